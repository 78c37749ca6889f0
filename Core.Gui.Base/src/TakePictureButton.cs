/*
 * Wraps a single picture button that captures a photo, saves it under a unique file name and
 * reports where it went. A click first raises PictureTakeStarted, so handlers can cancel or choose
 * a type, and then runs TakePicture. TakePicture stops the scanner, makes sure both save folders
 * exist, and opens one of two capture dialogs depending on the device. A successful capture raises
 * PictureTakenCompleted with a path built from the file name. The scanner is restarted however the
 * capture ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Core.Base;
using Core.Resource;
using System.IO;
using System.Windows.Forms;
using Core.Controls;
using Microsoft.WindowsMobile.Forms;

namespace Core.Gui.Base
{
    public class TakePictureButton : UserControl
    {
        private const string PictureExtension = ".jpg";
        private IContainer components;
        private ButtonExtended btnPicture;
        public event EventHandler<PictureTakenEventArgs> PictureTakenCompleted;
        public event EventHandler<PictureTakenEventArgs> PictureTakeStarted;
        /// <summary>
        /// Only read and written through PictureQuality; the stock capture dialog below sets its
        /// own quality.
        /// </summary>
        private CameraCaptureStillQuality _PictureQuality = CameraCaptureStillQuality.Normal;
        public string Type { get; set; }
        /// <summary>
        /// Chooses the temporary save folder over the normal one for every path built in
        /// TakePicture.
        /// </summary>
        public bool toTempDirectory;
        /// <summary>
        /// A configured value of 0 means unset, giving 640; the height below falls back to 480 the
        /// same way.
        /// </summary>
        public int ResolutionWidth { get { return (ConfigurationBase.CCResWidth != 0) ? ConfigurationBase.CCResWidth : 640; } }
        public int ResolutionHeight { get { return (ConfigurationBase.CCResHeight != 0) ? ConfigurationBase.CCResHeight : 480; } }
        public CameraCaptureStillQuality PictureQuality { get { return _PictureQuality; } set { _PictureQuality = value; } }
        public string Caption { get { return this.btnPicture.Caption; } set { this.btnPicture.Caption = value; } }
        public int CaptionMargin { get { return this.btnPicture.CaptionMargin; } set { this.btnPicture.CaptionMargin = value; } }

        public TakePictureButton()
        {
            InitializeComponent();
            // If the camera check throws, the control is hidden as though no camera were present.
            try { this.Visible = SystemInfo.CameraEnabled; }
            catch { this.Visible = false; }
        }

        public bool TakePicture() { return TakePicture(""); }

        public bool TakePicture(string type) { return TakePicture(type, ""); }

        /// <summary>
        /// Returns true only once a capture is confirmed. Errors are shown in a message box rather
        /// than thrown, and the method returns false unless a capture was already confirmed, so an
        /// exception from a PictureTakenCompleted handler still returns true.
        /// </summary>
        public bool TakePicture(string type, string infoText)
        {
            if (!SystemInfo.CameraEnabled)
            {
                // Returns before the scanner is stopped, so the finally block that restarts it is
                // not reached here.
                MessageBox.Show(SystemMessage.Message_CameraDisabled, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            bool pictureTaken = false;

            try
            {
                ScannerManager.End();

                // An empty argument falls back to the Type property, which is how a click with no
                // type set by a handler still gets one.
                if (string.IsNullOrEmpty(type)) { type = Type; }

                // The GUID keeps names unique within one type and day, for example
                // "T_yyyyMMdd_<guid>.jpg".
                string pictureFileName = type + "_" + DateTime.UtcNow.ToString("yyyyMMdd") + "_" + Guid.NewGuid() + PictureExtension;
                // One log file per device serial number per UTC day, passed to the custom capture
                // form below.
                string pictureLogFile = "CCLog_" + SystemInfo.LogicalSerialNumber + "_" + DateTime.UtcNow.ToString("yyyyMMdd") + ".txt";

                DirectoryInfo directory = new DirectoryInfo(ConfigurationBase.SaveDirectory);
                DirectoryInfo directoryTemporary = new DirectoryInfo(ConfigurationBase.SaveTempDirectory);

                if (!directory.Exists)
                {
                    directory.Create();
                    directory.Refresh(); // Mono keeps the "does not exist" it read before Create
                    directory.Attributes = FileAttributes.Normal;
                }

                if (!directoryTemporary.Exists)
                {
                    directoryTemporary.Create();
                    directoryTemporary.Refresh(); // Mono keeps the "does not exist" it read before Create
                    directoryTemporary.Attributes = FileAttributes.Normal;
                }

                // Since && binds tighter than ||, this is three manufacturer-and-model pairs, any
                // one of which selects the custom capture form.
                if (SystemInfo.PlatformManufacturer.ToUpper().Contains("MOTOROLA")
                    && (SystemInfo.PlatformName.Equals("MC65")
                    || SystemInfo.PlatformName.Equals("MC95"))
                    || SystemInfo.PlatformManufacturer.ToUpper().Contains("OPTICON")
                    && (SystemInfo.PlatformName.Equals("H22") || SystemInfo.PlatformName.Equals("H-21"))
                    || SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA")
                    && SystemInfo.PlatformName.Equals("Elf"))
                {
                    string pictureFilePath = Path.Combine(toTempDirectory ? ConfigurationBase.SaveTempDirectory : ConfigurationBase.SaveDirectory,pictureFileName);
                    string logFilePath = Path.Combine(ConfigurationBase.ApplicationDataPath, pictureLogFile);

                    using (FormTakePhoto formTakePhoto = new FormTakePhoto(pictureFilePath, logFilePath, ResolutionWidth, ResolutionHeight,infoText))
                    {
                        DialogResult result = formTakePhoto.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            LogManagerBase.WriteToLog("Picture Taken! FileName: " + pictureFileName);
                            pictureTaken = true;
                            if (PictureTakenCompleted != null)
                            {
                                  // Joins the first three underscore-separated parts with '/', so
                                  // "T_yyyyMMdd_<guid>.jpg" becomes "T/yyyyMMdd/<guid>.jpg". An
                                  // empty type gives a leading '/'.
                                  PictureTakenCompleted.Invoke(this, new PictureTakenEventArgs(pictureFileName.Split('_')[0] + '/' + pictureFileName.Split('_')[1] + '/' + pictureFileName.Split('_')[2]));                            	
                            }
                        }
                        else
                        {
                            LogManagerBase.WriteToLog("No Picture Taken!");
                        }
                    }
                }
                else
                {
                    DialogResult result;
                    // The directory and file name given here must match the path checked after the
                    // dialog closes.
                    using (CameraCaptureDialog photoDialog = new CameraCaptureDialog()
                                                             	{
                                                             		Owner = this,
                                                             		InitialDirectory = toTempDirectory ? ConfigurationBase.SaveTempDirectory : ConfigurationBase.SaveDirectory,
                                                             		DefaultFileName = pictureFileName,
                                                             		Resolution = new Size(ResolutionWidth, ResolutionHeight),
                                                             		Mode = CameraCaptureMode.Still,
                                                             		StillQuality = CameraCaptureStillQuality.Normal
                                                             	})
                    {
                        result = photoDialog.ShowDialog();
                    }
                    if (result == DialogResult.OK)
                    {
                        // An OK result alone does not count here: the picture is taken only if a
                        // file exists under the expected name.
                        if (File.Exists(Path.Combine(toTempDirectory ? ConfigurationBase.SaveTempDirectory : ConfigurationBase.SaveDirectory, pictureFileName)))
                        {
                            // Logging is skipped when the control is hosted in a designer.
                            if (this.Site == null || !this.Site.DesignMode)
                            {
                                LogManagerBase.WriteToLog("Picture Taken! FileName: " + pictureFileName);
                            }
                            pictureTaken = true;
                            if (PictureTakenCompleted != null)
                                PictureTakenCompleted.Invoke(this, new PictureTakenEventArgs(pictureFileName.Split('_')[0] + '/' + pictureFileName.Split('_')[1] + '/' + pictureFileName.Split('_')[2]));
                        }
                        else
                        {
                            if (this.Site == null || !this.Site.DesignMode) { LogManagerBase.WriteToLog("No Picture Taken!"); }
                        }
                    }
                }
            }
            catch (ArgumentException ex) { MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }
            catch (OutOfMemoryException ex) { MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }
            catch (Exception ex) { MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }
            finally
            {
                // Runs on success, cancel and error alike, undoing the End call made before the
                // capture.
                ScannerManager.Start();
            }
            return pictureTaken;
        }

        /// <summary>
        /// A handler may set Cancel to stop the capture, or set Type to choose the file name
        /// prefix.
        /// </summary>
        private void BtnPictureClick(object sender, EventArgs e)
        {
            PictureTakenEventArgs args = new PictureTakenEventArgs();
            if (PictureTakeStarted != null)
                PictureTakeStarted.Invoke(this, args);
            if (!args.Cancel)
                TakePicture(args.Type);
        }

        #region Vormgever

        /// <summary>
        /// Releases the designer container together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer-built layout: one button docked left with the caption "Foto", and the control
        /// sized 40 by 55 to match it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakePictureButton));
            this.btnPicture = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnPicture
            // 
            this.btnPicture.Attention = false;
            this.btnPicture.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnPicture.AttentionImage")));
            this.btnPicture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.btnPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPicture.BackgroundImage")));
            this.btnPicture.Caption = "Foto";
            this.btnPicture.CaptionMargin = 5;
            this.btnPicture.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPicture.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPicture.DisabledImage")));
            this.btnPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPicture.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPicture.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnPicture.Location = new System.Drawing.Point(0, 0);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPicture.PressedImage")));
            this.btnPicture.Size = new System.Drawing.Size(40, 55);
            this.btnPicture.StretchImage = true;
            this.btnPicture.StyleName = "ButtonDefault";
            this.btnPicture.TabIndex = 1;
            this.btnPicture.Click += new System.EventHandler(this.BtnPictureClick);
            // 
            // TakePictureButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.Controls.Add(this.btnPicture);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "TakePictureButton";
            this.Size = new System.Drawing.Size(40, 55);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
