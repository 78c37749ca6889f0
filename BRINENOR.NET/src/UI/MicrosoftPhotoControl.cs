/*
 * A maximized, topmost camera form: on load it opens the camera, takes a picture to a file in the
 * application's Export folder, copies the shown image into bmp, optionally stamps the file name
 * and time on it, and displays it. setParas must run before loading, because its FILENAME value
 * becomes the base of that path. Ok saves bmp as JPEG over that file and raises Send with "1" or
 * "0", while Abbrechen sends "0" without saving; after either, the form's child controls are
 * disabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Base.Logging;
using Base.Windows.Forms;
using BRINENOR.NET.Hardware;

namespace BRINENOR.NET.UI
{
    public class MicrosoftPhotoControl : Form, IControl
    {
        private string _filename;
        private MainMenu mainMenu1;
        private PictureBox picFoto;
        private ELRALIOButton btnNeu;
        private MenuItem btnCancel;
        private MenuItem btnOk;

        /// <summary>
        /// Stamped copy of the captured image, owned by this form. It is disposed and replaced on
        /// each new picture and is written to disk by savePhoto.
        /// </summary>
        private Bitmap bmp = null;
        private bool _showDateOnPicture = false;
        private bool _showFileNameOnPicture = false;

        private string LiDateTimeLongFormat = "yyyy.MM.dd HH:mm"; // long date and time format
        private int fontsize = 10;
        private bool canType = true; // new property to indicate that the control can accept scancode input
        private System.ComponentModel.IContainer components = null;

        public MicrosoftPhotoControl()
        {
            InitializeComponent();
            picFoto.SizeMode = PictureBoxSizeMode.StretchImage;
        }


        protected override void OnLoad(EventArgs e)
        {
            Cursor.Current = Cursors.Default;
            // The first picture is taken as soon as the form loads, with no user action.
            TakeFoto();
        }

        public void OnFButtonClick(object sender)
        {
            // do nothing
        }

        private void TakeFoto()
        {
            try
            {
                // Dispose Previous
                if (bmp != null)
                {
                    // Detached before disposal so the picture box is never left pointing at a
                    // disposed bitmap.
                    if (picFoto.Image == bmp) picFoto.Image = null;
                    bmp.Dispose();
                    bmp = null;
                }
                GC.Collect();

                // Open Camera
                Base.DeviceManager.DeviceFactory.Create().Photo.OpenCamera( "MSCAM1:", picFoto, -1);


                // Take Photo
                _filename = NewFilename;


                // _filename has just been turned into a full path, so FILENAME=foto.jpg gives
                // <application path>\Export\foto.jpg. A retake keeps that path, because
                // Path.Combine returns a rooted second argument unchanged.
                DialogResult result = Base.DeviceManager.DeviceFactory.Create().Photo.TakePictureAsFile(_filename);
                if (DialogResult.OK == result)
                {
                    // Convert it to a Bitmap Picture
                    bmp = new Bitmap(picFoto.Image);
                    // The bitmap copied from picFoto.Image is stamped before it is shown, so the
                    // preview matches what savePhoto writes.
                    PhotoButtonPressed();
                    // Show it
                    picFoto.Image = bmp;
                    picFoto.Refresh();
                    Application.DoEvents();
                }
                else  if (DialogResult.Abort == result)
                {

                    // Abort starts another full capture by recursion, with no limit on retries.
                    TakeFoto();

                }
                else
                {
                    ScanLog.err("what the Fuck");
                }
            }
            catch (System.ArgumentException ae)
            {
                // Only these three exception types are caught and traced; any other propagates to
                // the caller of TakeFoto.
                Common.Trace(ae.Message + " " + ae.StackTrace + " " + ae.InnerException);
            }
            catch (System.OutOfMemoryException ae)
            {
                Common.Trace(ae.Message + " " + ae.StackTrace + " " + ae.InnerException);
            }
            catch (InvalidOperationException ae)
            {
                Common.Trace(ae.Message + " " + ae.StackTrace + " " + ae.InnerException);
            }

        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            TakeFoto();
        }

        public void setParas(string[] paras)
        {
            if (paras[0].StartsWith("/*HIDDEN*/"))
            {
                paras[0] = paras[0].Replace("/*HIDDEN*/", "");
            }

            foreach (string para in paras[0].Split(';'))
            {
                if (para.IndexOf("=") >= 0)
                {
                    // Keys match case-insensitively, but the flags only turn on for the exact
                    // uppercase value TRUE, so SHOWDATE=true leaves the date off. The FILENAME
                    // value is taken untrimmed.
                    if (para.ToUpper().StartsWith("FILENAME="))
                    {
                        _filename = para.Substring(para.IndexOf("=") + 1);
                    }
                    else if (para.ToUpper().StartsWith("SHOWDATE"))
                    {
                        _showDateOnPicture = para.Substring(para.IndexOf("=") + 1).Trim() == "TRUE";
                    }
                    else if (para.ToUpper().StartsWith("SHOWFILENAME"))
                    {
                        _showFileNameOnPicture = para.Substring(para.IndexOf("=") + 1).Trim() == "TRUE";
                    }
                }
            }
        }

        public event SendEventHandler Send;

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Send receives "1" only when the JPEG was written and found on disk, otherwise "0".
            // With no subscriber, nothing is reported.
            if (savePhoto())
            {
                if (Send != null)
                {
                    Send(this, "1");
                }
            }
            else
            {
                if (Send != null)
                {
                    Send(this, "0");
                }
            }
            // Disables the form's direct child controls, the Neu button and the picture box. The
            // Ok and Abbrechen menu items are not in Controls and stay enabled.
            foreach (Control c in Controls)
            {
                c.Enabled = false;
            }
            Application.DoEvents();

        }

        private bool savePhoto()
        {
            try
            {
                ScanLog.info("SAVE PHOTO " + DateTime.Now);
                btnNeu.Enabled = false;
                try
                {
                    // The old file is removed first because FileMode.CreateNew throws when the
                    // file already exists.
                    if (File.Exists(_filename))
                    {
                        File.Delete(_filename);
                    }
                    
                    GC.Collect();
                    
                    using (System.IO.FileStream fs = new System.IO.FileStream(_filename, FileMode.CreateNew, FileAccess.Write))
                    {
                        bmp.Save(fs, ImageFormat.Jpeg);
                    }
                }
                catch (Exception ex)
                {
                    ScanLog.err("SavePhoto File", ex);
                    // Any failure while writing returns false here, including a null bmp when no
                    // picture was taken.
                    return false;
                }
                FileInfo fi = new FileInfo(_filename);
                if (fi.Exists)
                {
                    ScanLog.info("SAVE PHOTO ENDE" + DateTime.Now);
                    ScanLog.info("Datei " + _filename.ToString(System.Globalization.CultureInfo.InvariantCulture) + " mit der Größe von " + fi.Length.ToString() + " Byte geschrieben.");
                    return true;
                }
            }
            catch (Exception ex)
            {
                ScanLog.err("SavePhoto", ex);
            }
            ScanLog.info("SAVE PHOTO ENDE" + DateTime.Now);
            return false;
        }

        private string NewFilename
        {
            get {
                // Creates the Export folder under the application path on first use, then appends
                // the current _filename to it.
                string path = Base.Common.GlobalValues.PathApplication + "\\Export";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                return Path.Combine(path, _filename);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel reports "0" and disables the controls without saving bmp.
            if (Send != null)
            {
                Send(this, "0");
            }
            foreach (Control c in Controls)
            {
                c.Enabled = false;
            }
        }

        private void PhotoButtonPressed()
        {
            // The label is used only to supply its font name for the stamps.
            ELRALIOTransparentLabel l = new ELRALIOTransparentLabel();
            try
            {
                if (_showDateOnPicture || _showFileNameOnPicture)
                {
                   using( Graphics g = Graphics.FromImage(bmp))
                    {

                        if (_showFileNameOnPicture)
                        {
                            // Positions use integer division first, so a 640x480 image gives x =
                            // 6*5 = 30, and y = 4*90 = 360 for the file name or 4*97 = 388 for the
                            // date, drawn in red bold at size 10.
                            g.DrawString(Path.GetFileName(_filename), new Font(l.Font.Name, fontsize, FontStyle.Bold), new SolidBrush(Color.Red), (bmp.Width / 100) * 5, (bmp.Height / 100) * 90);

                        }
                        if (_showDateOnPicture)
                        {
                            // The stamp uses the current local time in the yyyy.MM.dd HH:mm
                            // format.
                            string d = DateTime.Now.ToString(LiDateTimeLongFormat);
                           
                            g.DrawString(d, new Font(l.Font.Name, fontsize, FontStyle.Bold), new SolidBrush(Color.Red), (bmp.Width / 100) * 5, (bmp.Height / 100) * 97);

                        }

                        g.Dispose();
                    }
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                ScanLog.err(ex.Message);
                ScanLog.err(ex.StackTrace);
            }
            finally
            {
                ScanLog.info("PHOTOBUTTON PRESSED ENDE" + DateTime.Now);
            }
        }

        public void ScanCodeReceived(string scanCode)
        {
            // Scanned codes are only stored in Controller.LastBarcode, and this form does not act
            // on them.
            Controller.LastBarcode = scanCode;
        }

        public bool CanType
        {
            // The flag is only stored, with a default of true, and nothing in this form reads it.
            get { return this.canType; }
            set { this.canType = value; }
        }

        public void ExitForRestart()
        {
            Send(this,"0");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.btnNeu = new Base.Windows.Forms.ELRALIOButton();
            this.btnCancel = new System.Windows.Forms.MenuItem();
            this.btnOk = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();

            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.btnCancel);
            this.mainMenu1.MenuItems.Add(this.btnOk);



            // picFoto
            this.picFoto.Location = new System.Drawing.Point(0, 31);
            this.picFoto.Name = "picFoto";
            this.picFoto.Size = new System.Drawing.Size(238, 177);

            
            // btnNeu
            this.btnNeu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnNeu.Location = new System.Drawing.Point(4, 214);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(76, 35);
            this.btnNeu.TabIndex = 1;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);

            // btnCancel
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // btnOk
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            
            // MicrosoftPhotoControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.ControlBox = false;
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.picFoto);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "MicrosoftPhotoControl";
            this.Text = "MicrosoftPhotoControl";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }
}
