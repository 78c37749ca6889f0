/*
 * Hosts a camera capture form, a browser-backed HTML label and a plain message form, and a host
 * drives both forms through setParas and the IControl members. PhotoControl gets the device's
 * photo interface in its constructor and fills the camera list. It then selects the first entry,
 * which opens a live preview. The hardware photo button, or btnTakeFoto, switches between
 * capturing a still and reopening the preview. The captured bitmap stays in bmp until OK writes it
 * as a JPEG under the application's Export folder and reports "1" or "0" through Send. setParas
 * must run before OK, because it supplies the file name used both for saving and for the optional
 * stamp.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.WindowsCE.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using BRINENOR.NET.LI;
using Base.DeviceManager;
using System.IO;
using Base.Logging;
using Base.Common;
using Base.Windows.Forms;
using System.Windows.Forms;

namespace BRINENOR.NET.UI
{
    public class PhotoControl : Form, IControl
    {
        /// <summary>
        /// Photo device from DeviceFactory; stays null if creating it throws in the constructor,
        /// which is why the handlers test it before use.
        /// </summary>
        private IPhoto _cam = null;
        /// <summary>
        /// Last captured picture: set by PhotoButtonPressed, stamped in place, shown in picFoto and
        /// written to disk by savePhoto.
        /// </summary>
        private Bitmap bmp = null;
        /// <summary>
        /// False while the live preview runs, true once a still is shown; PhotoButtonPressed uses
        /// it to choose between capturing and reopening the preview.
        /// </summary>
        private bool imageView = false;
        /// <summary>
        /// Taken from the FILENAME entry of setParas; combined with the Export folder when saving
        /// and drawn on the picture when SHOWFILENAME is TRUE.
        /// </summary>
        private string _filename;
        private bool _showDateOnPicture = false;
        private bool _showFileNameOnPicture = false;
        /// <summary>
        /// Format passed to DateTime.ToString for the date stamp drawn by PhotoButtonPressed.
        /// </summary>
        private string LiDateTimeLongFormat = "yyyy.MM.dd HH:mm";
        /// <summary>
        /// Point size of the file name and date stamps.
        /// </summary>
        private int fontsize = 10;
        private bool canType = true;
        private MainMenu mainMenu1;
        private InputPanel inputPanel1;
        private PictureBox picFoto;
        private MenuItem btnOK;
        private ComboBox cboCam;
        private System.Windows.Forms.Button btnSavePhotoNew;

        private MenuItem btnCancel;
        private Panel panel1;
        private Base.Windows.Forms.ELRALIOImageButton btnTakeFoto;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PhotoControl()
        {
            InitializeComponent();

            if (DeviceFactory.isWinCE)
            {
                // On Windows CE the panel is moved down by one menu height, so the menu bar does
                // not cover the preview.
                panel1.Top = SystemInformation.MenuHeight;
            }

            // Only multi-tablet devices get the on-screen shutter button; elsewhere it stays
            // hidden as the designer set it, and only the hardware button delegate triggers a
            // capture.
            if (DeviceFactory.devtype== eDeviceType.MultiTablet)
            {
                btnTakeFoto.Enabled = true;
                btnTakeFoto.Visible = true;
                btnTakeFoto.Image = Base.Windows.Forms.Images.Foto;
                this.Controls.Add(btnTakeFoto);
                btnTakeFoto.BringToFront();
                btnTakeFoto.Refresh();
            }
            
            if (DeviceFactory.gPlatformName == "Windows")
                this.ClientSize = new System.Drawing.Size(480, 640);
            try
            {
                // OK is enabled only after PhotoButtonPressed has captured bmp, so saving needs a
                // picture first.
                btnOK.Enabled = false;
                inputPanel1_EnabledChanged(null, null);

                ScanLog.info("DEVICE INIT " + DateTime.Now);
                // Any exception in this block is only logged, leaving the form open with whatever
                // was set up before the failure, for example no camera list.
                this._cam = DeviceFactory.Create().Photo;
                ScanLog.info("DEVICE INIT ENDE" + DateTime.Now);
                ScanLog.info("FIND CAMS " + DateTime.Now);
                List<string> CamList = _cam.GetCams();
                ScanLog.info("FIND CAMS ENDE" + DateTime.Now);
                // The handler is attached after binding, and the index is forced to -1 before 0,
                // so choosing the first camera is a real change that fires
                // cboCam_SelectedIndexChanged and opens its preview; an empty list opens no
                // camera.
                this.cboCam.DataSource = CamList;
                this.cboCam.SelectedIndexChanged += new EventHandler(cboCam_SelectedIndexChanged);
                cboCam.SelectedIndex = -1;
                if (CamList.Count > 0)
                    cboCam.SelectedIndex = 0;
                // Hardware photo button presses go to PhotoButtonPressed; PromptControl_Closing
                // removes this subscription again.
                this._cam.PhotoButtonPressedDelegate += new PhotoButtonPressedHandler(PhotoButtonPressed);
            }
            catch (Exception ex)
            {
                ScanLog.err("Start Photo: " + ex.Message);
            }

        }

        public void OnFButtonClick(object sender)
        {

        }

        /// <summary>
        /// paras[0] is a semicolon list of KEY=VALUE entries; for example
        /// "FILENAME=p1.jpg;SHOWDATE=TRUE" sets _filename to "p1.jpg" and turns the date stamp on.
        /// Keys match case-insensitively by prefix, but a flag value must be exactly "TRUE" after
        /// trimming, so "true" counts as false; entries without "=" are skipped and the file name
        /// is kept untrimmed.
        /// </summary>
        public void setParas(string[] paras)
        {
            // The marker is stripped before splitting so it does not become part of the first key.
            if (paras[0].StartsWith("/*HIDDEN*/"))
                paras[0] = paras[0].Replace("/*HIDDEN*/", "");

            string[] prompts = paras[0].Split(';');
            foreach (string s in prompts)
            {
                if (s.IndexOf("=") < 0)
                    continue;

                if (s.ToUpper().StartsWith("FILENAME="))
                    _filename = s.Substring(s.IndexOf("=") + 1);
                else if (s.ToUpper().StartsWith("SHOWDATE"))
                    _showDateOnPicture = s.Substring(s.IndexOf("=") + 1).Trim() == "TRUE";
                else if (s.ToUpper().StartsWith("SHOWFILENAME"))
                    _showFileNameOnPicture = s.Substring(s.IndexOf("=") + 1).Trim() == "TRUE";
            }
        }


        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }


        /// <summary>
        /// Reports "1" if savePhoto wrote the file and "0" otherwise. It then disables every
        /// control in this.Controls so no further capture or "Neu" click can start, and DoEvents
        /// repaints the disabled state. The menu items are not controls and are not affected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.savePhoto())
            {
                if (Send != null)
                    Send(this, "1");
            }
            else
            {
                if (Send != null)
                    Send(this, "0");
            }

            foreach (Control ctl in this.Controls)
                ctl.Enabled = false;
            Application.DoEvents();

        }

        /// <summary>
        /// Reports "0" without saving and closes the camera; the form itself is not closed here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Send != null)
                Send(this, "0");
            foreach (Control ctl in this.Controls)
                ctl.Enabled = false;
            if (_cam != null)
                _cam.Close();
        }

        private void PromptControl_Load(object sender, EventArgs e)
        {

        }
        public event SendEventHandler Send;

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares target and
        /// method, so this detaches the handler added in the constructor.
        /// </summary>
        private void PromptControl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_cam != null)
                _cam.PhotoButtonPressedDelegate -= new PhotoButtonPressedHandler(PhotoButtonPressed);
        }

        /// <summary>
        /// Choosing another camera in the list reopens the preview on that device.
        /// </summary>
        private void cboCam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.OpenCameraForNewPic();
            }
            catch (Exception ex)
            {
                ScanLog.err(ex);
            }
        }

        /// <summary>
        /// "Neu" drops the shown still and returns to the live preview, so the next shutter press
        /// captures again.
        /// </summary>
        private void btnSavePhotoNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenCameraForNewPic();
            }
            catch (Exception ex)
            {
                ScanLog.err("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Toggle: with a preview running it captures a still, and with a still shown it reopens
        /// the preview. A capture first covers picFoto with a red full-size label and pumps
        /// messages so it is painted before TakePictureAndClose blocks. It then stamps the optional
        /// text, removes the label, closes the camera and switches the form to review state.
        /// </summary>
        private void PhotoButtonPressed()
        {
			ELRALIOTransparentLabel lbl = null;
			try
			{
                ScanLog.info("PHOTOBUTTON PRESSED " + DateTime.Now);
                if (_cam != null)
                {
                    if (!imageView)
                    {
                        picFoto.Image = null;
						lbl = new ELRALIOTransparentLabel();
                        lbl.Top = picFoto.Top;
						lbl.Left = picFoto.Left;
                        lbl.Text = "Ruhig halten";
                        lbl.Width = picFoto.Width;
                        lbl.Height = picFoto.Height;
                        lbl.ForeColor = Color.Red;
						lbl.Font = new Font(lbl.Font.Name, 24f,FontStyle.Bold);
						this.Controls.Add(lbl);
						lbl.BringToFront();
						Application.DoEvents();

                        bmp = _cam.TakePictureAndClose();

                        // Stamp positions use integer division before multiplying; a 640x480
                        // picture gets x = 640/100*5 = 30, the file name at y = 480/100*90 = 360
                        // and the date at y = 480/100*97 = 388.
                        if (_showDateOnPicture || _showFileNameOnPicture)
                        {
							using (Graphics gr = Graphics.FromImage(bmp))
                            {
                                if (_showFileNameOnPicture)
									gr.DrawString(_filename, new Font(lbl.Font.Name, fontsize, FontStyle.Bold), new SolidBrush(Color.Red), bmp.Width / 100 * 5, bmp.Height/100*90);
								if (_showDateOnPicture)
								{
									string textDatum = DateTime.Now.ToString(LiDateTimeLongFormat);
									gr.DrawString(textDatum, new Font(lbl.Font.Name, fontsize, FontStyle.Bold), new SolidBrush(Color.Red), bmp.Width / 100 * 5, bmp.Height/100*97);
								}
                            }
                        }
						this.Controls.Remove(lbl);
						Application.DoEvents();

                        _cam.Close();
                        // Review state: the next press reopens the preview, "Neu" and OK become
                        // usable, and the camera list is hidden while a still is shown.
                        imageView = true;
                        picFoto.Image = bmp;
                        btnSavePhotoNew.BringToFront();
                        btnSavePhotoNew.Visible = true;
                        btnSavePhotoNew.Enabled = true;
                        btnOK.Enabled = true;
                        cboCam.Visible = false;
                    }
                    else
                        OpenCameraForNewPic();
                }
            }
            catch (Exception ex)
            {
                // The overlay label is removed on failure so it does not stay over the picture;
                // the other state is left as it was when the exception occurred.
                ScanLog.err(ex.Message);
                ScanLog.err(ex.StackTrace);
				if (lbl != null)
					this.Controls.Remove(lbl);
				
			}
            finally
            {
                ScanLog.info("PHOTOBUTTON PRESSED ENDE" + DateTime.Now);
            }
        }

        /// <summary>
        /// Writes bmp as a JPEG to Export under GlobalValues.PathApplication, creating the folder
        /// if needed, and names the file from _filename. It returns true only when the file exists
        /// afterwards and false after any exception. "Neu" is disabled first so the shown picture
        /// cannot be swapped during the save.
        /// </summary>
        private bool savePhoto()
        {
            try
            {
                ScanLog.info("SAVE PHOTO " + DateTime.Now);
                btnSavePhotoNew.Enabled = false;
                // Pfad zum Speichern des Bildes kreiieren

                string pathToSavePhoto = Path.Combine(GlobalValues.PathApplication, "Export");
                if (!Directory.Exists(pathToSavePhoto))
                    Directory.CreateDirectory(pathToSavePhoto);

                // Zusammenfügen des Bilderpfades
                string pathToSaveFileOnMobile = Path.Combine(
                    pathToSavePhoto,
                    _filename);

                // Speichern des Bildes im Dateisystem
                try
                {
                    using (var f = new FileStream(pathToSaveFileOnMobile, FileMode.Create, FileAccess.Write))
                    {
                        // Speichern des Bilder im JPEG-Format
                        bmp.Save(f, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                catch (Exception exc)
                {
                    ScanLog.err("SavePhoto File",exc);
                    return false;
                }
                // A Save that threw has returned false above; otherwise success is judged by
                // whether the file exists. FileMode.Create truncates any file already at that path.
                FileInfo fileInfo = new FileInfo(pathToSaveFileOnMobile);

                if (fileInfo.Exists)
                {
                    ScanLog.info("SAVE PHOTO ENDE" + DateTime.Now);
                    ScanLog.info("Datei " + pathToSaveFileOnMobile + " mit der Größe von " + fileInfo.Length.ToString() + " Byte geschrieben.");
                    return true;
                }

            }
            catch (Exception ex)
            {
                ScanLog.err("SavePhoto",ex);
            }
            ScanLog.info("SAVE PHOTO ENDE" + DateTime.Now);
            return false;
        }

        /// <summary>
        /// Puts the form back into preview state and opens the selected camera, by its list text,
        /// into picFoto at the configured screen resolution. With no selection only the visible
        /// controls change. Exceptions are logged here and not rethrown, so the callers' own catch
        /// blocks receive nothing from OpenCamera.
        /// </summary>
        private void OpenCameraForNewPic()
        {
            try
            {
                imageView = false;
                btnSavePhotoNew.Visible = false;
                cboCam.Visible = true;
                if (cboCam.SelectedIndex >= 0)
                {
                    ScanLog.info("OPEN CAM FOR NEW PIC " + DateTime.Now);
                    this._cam.OpenCamera(cboCam.Text, picFoto, Common.Setting.Screenresolution);
                    ScanLog.info("OPEN CAM FOR NEW PIC ENDE " + DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                ScanLog.err("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// This form does nothing with scanned barcodes beyond storing the last one in
        /// Controller.LastBarcode.
        /// </summary>
        public void ScanCodeReceived(string scanCode)
        {
            Controller.LastBarcode = scanCode;
        }

        /// <summary>
        /// On-screen equivalent of the hardware photo button, running the same capture or reopen
        /// toggle.
        /// </summary>
        private void btnTakeFoto_Click(object sender, EventArgs e)
        {
            PhotoButtonPressed();    
        }

        public bool CanType
        {
            get
            {
                return this.canType;
            }
            set
            {
                this.canType = value;
            }
        }

        /// <summary>
        /// Reports "0" through Send like Cancel, but leaves the camera open.
        /// </summary>
        public void ExitForRestart()
        {
            Send(this, "0");
        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnCancel = new System.Windows.Forms.MenuItem();
            this.btnOK = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.cboCam = new System.Windows.Forms.ComboBox();
            this.btnSavePhotoNew = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTakeFoto = new Base.Windows.Forms.ELRALIOImageButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.btnCancel);
            this.mainMenu1.MenuItems.Add(this.btnOK);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // picFoto
            // 
            this.picFoto.Location = new System.Drawing.Point(0, 46);
            this.picFoto.Name = "picFoto";
            this.picFoto.Size = new System.Drawing.Size(240, 177);
            this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // cboCam
            // 
            this.cboCam.Location = new System.Drawing.Point(144, 243);
            this.cboCam.Name = "cboCam";
            this.cboCam.Size = new System.Drawing.Size(83, 23);
            this.cboCam.TabIndex = 1;
            // 
            // btnSavePhotoNew
            // 
            this.btnSavePhotoNew.Location = new System.Drawing.Point(3, 227);
            this.btnSavePhotoNew.Name = "btnSavePhotoNew";
            this.btnSavePhotoNew.Size = new System.Drawing.Size(34, 38);
            this.btnSavePhotoNew.TabIndex = 2;
            this.btnSavePhotoNew.Text = "Neu";
            this.btnSavePhotoNew.Click += new System.EventHandler(this.btnSavePhotoNew_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTakeFoto);
            this.panel1.Controls.Add(this.btnSavePhotoNew);
            this.panel1.Controls.Add(this.cboCam);
            this.panel1.Controls.Add(this.picFoto);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // btnTakeFoto
            // 
            this.btnTakeFoto.Location = new System.Drawing.Point(43, 227);
            this.btnTakeFoto.Name = "btnTakeFoto";
            this.btnTakeFoto.Size = new System.Drawing.Size(75, 38);
            this.btnTakeFoto.TabIndex = 4;
            this.btnTakeFoto.Visible = false;
            this.btnTakeFoto.Click += new System.EventHandler(this.btnTakeFoto_Click);
            // 
            // PhotoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "PhotoControl";
            this.Text = "Photo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PromptControl_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PromptControl_Closing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Explicit IControl members forward to the Form's own Show and Close.
        /// </summary>
        void IControl.Show()
        {
            base.Show();
        }

        void IControl.Close()
        {
            base.Close();
        }
    }

    /// <summary>
    /// Shows its Text as an HTML page in an embedded WebBrowser instead of drawing it as a plain
    /// label.
    /// </summary>
    public class HtmlLabel : System.Windows.Forms.UserControl
    {
        private string text;

        private System.Windows.Forms.WebBrowser label1;
        private bool cf;
        public bool Autosize
        {
            get { return cf; }
            set { cf = value; }
        }

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public HtmlLabel()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        public override string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                // Probieren da ne neues Image anzulegen...
                if (DeviceFactory.isWinCE)
                {
                    text = text.Replace(".png", ".jpg");
                }
                Uri img = new Uri(Program.AppPath);
                text = text.Replace("file://", img + "//");
                text = text.Replace("\n", "<br/>");

                string csspath = System.IO.Path.Combine(Program.AppPath, "style.css" );
                string css = string.Empty;
                if (System.IO.File.Exists(System.IO.Path.Combine(Program.AppPath, "style.css")))
                {
                    using (System.IO.StreamReader sr = System.IO.File.OpenText(System.IO.Path.Combine(Program.AppPath, "style.css")))
                    {
                        css = "<style type=\"text/css\">" + sr.ReadToEnd() + "</style>";
                    }
                }
                label1.DocumentText = Common.CreateHTMLPage(this.Text,text);
            }
        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.ScriptErrorsSuppressed = true;
            this.label1.Size = new System.Drawing.Size(150, 150);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Name = "HtmlLabel";
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Form that shows a message passed in setParas and closes on its OK menu item or on Enter.
    /// </summary>
    public class ErrorControl : System.Windows.Forms.Form, IControl
    {
        #region Felder

        private bool canType = true;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Panel panel1;

        #endregion
        #region Konstruktoren

        public ErrorControl()
        {
            InitializeComponent();
            // Same layout adjustments as PhotoControl: the panel is moved below the menu on
            // Windows CE, and desktop Windows gets a 480x640 client area.
            if (DeviceFactory.isWinCE)
                this.panel1.Top = SystemInformation.MenuHeight;
            if (DeviceFactory.gPlatformName == "Windows")
                this.ClientSize = new System.Drawing.Size(480, 640);
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region Methoden

        public void OnFButtonClick(object sender)
        {

        }

        public event SendEventHandler Send;

        /// <summary>
        /// The whole first parameter becomes the label text. The Enter handler is attached here,
        /// and the designer's KeyPreview setting lets the form see keys before its child controls.
        /// </summary>
        public void setParas(string[] paras)
        {
            this.label1.Text = paras[0];
            this.KeyUp += new KeyEventHandler(ErrorControl_KeyUp);
        }

        public void ScanCodeReceived(string scanCode)
        {
            Controller.LastBarcode = scanCode;

        }

        /// <summary>
        /// Only Enter closes the form; Handled marks the key as consumed so it is not processed
        /// further.
        /// </summary>
        void ErrorControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Close();
                e.Handled = true;
            }
        }

        public bool CanType
        {
            get
            {
                return this.canType;
            }
            set
            {
                this.canType = value;
            }
        }

        /// <summary>
        /// Does nothing for this form; unlike PhotoControl it raises no Send.
        /// </summary>
        public void ExitForRestart()
        {

        }
        #endregion

        #region Designer Code
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "OK";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 268);
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 268);
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "ErrorControl";
            this.Text = "ErrorControl";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        void IControl.Show()
        {
            base.Show();
        }

        void IControl.Close()
        {
            base.Close();
        }
    }
}
