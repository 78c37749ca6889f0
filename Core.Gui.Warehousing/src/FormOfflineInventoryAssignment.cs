/*
 * Offline-inventory screen that passes scanned input and upload requests to a view model and shows
 * the view model's state through data bindings. The constructor creates the view model for the
 * offline-inventory transport type, then the controls, then the bindings. It subscribes to
 * ScanFinished so that a finished scan opens the scan form modally on the view model's
 * OfflineInventory. Pressing Enter in the scan box or clicking Next starts decoding. Each
 * activation of the form refreshes the count of files waiting for upload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;

namespace Core.Gui.Warehousing
{
    public class FormOfflineInventoryAssignment : Gui.Base.FormBase
    {
        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtScan;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnNext;
        private Core.Controls.LabelExtended lblScan;
        private Core.Controls.ButtonExtended btnUpload;
        private Core.Controls.LabelExtended lblFileCount;

        public ViewModel.Warehousing.VMOfflineInventoryAssignment ViewModel
        {
            get;
            private set;
        }

        public FormOfflineInventoryAssignment()
        {
            try
            {
                // IsProcessing covers the whole setup and is reset in finally even when setup
                // throws. Errors are logged and shown instead of propagated, so the form can still
                // open partly initialised.
                base.IsProcessing = true;

                ViewModel = new ViewModel.Warehousing.VMOfflineInventoryAssignment(Core.ViewModel.DataService.WarehouseTransportType.OfflineInventory);
                // Required for Windows Form Designer support
                InitializeComponent();
                // SetDataBindings needs both the controls from InitializeComponent and the
                // ViewModel created above. Calling it any earlier would bind to null.
                SetDataBindings();

                this.Text = Resource.Caption.FRM_WarehouseTransport;

                ViewModel.ScanFinished += new EventHandler<EventArgs>(ViewModel_ScanFinished);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                base.IsProcessing = false;
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOfflineInventoryAssignment));
            StatusBar = new Core.Controls.StatusBarExtended();
            txtScan = new Core.Controls.TextBoxExtended();
            btnBack = new Core.Controls.ButtonExtended();
            btnNext = new Core.Controls.ButtonExtended();
            lblScan = new Core.Controls.LabelExtended();
            btnUpload = new Core.Controls.ButtonExtended();
            lblFileCount = new Core.Controls.LabelExtended();
            SuspendLayout();
            // 
            // StatusBar
            // 
            StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            StatusBar.Dock = DockStyle.Bottom;
            StatusBar.Location = new Point(0, 272);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new Size(240, 22);
            StatusBar.StyleName = "StatusBarDefault";
            StatusBar.TabIndex = 309;
            StatusBar.TabStop = false;
            // 
            // txtScan
            // 
            txtScan.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtScan.FieldValidator = null;
            txtScan.Font = new Font("Verdana", 9F, FontStyle.Regular);
            txtScan.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtScan.IsNumeric = false;
            txtScan.Location = new Point(16, 27);
            txtScan.Name = "txtScan";
            txtScan.Size = new Size(208, 21);
            txtScan.StyleName = "TextBoxDefault";
            txtScan.TabIndex = 310;
            txtScan.KeyPress += new KeyPressEventHandler(TxtScanKeyPress);
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = null;
            btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            btnBack.Caption = "";
            btnBack.CaptionMargin = 0;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
            btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(16, 226);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            btnBack.Size = new Size(40, 40);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonDefault";
            btnBack.TabIndex = 1069;
            btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // btnNext
            // 
            btnNext.Attention = false;
            btnNext.AttentionImage = null;
            btnNext.BackgroundImage = (Image)resources.GetObject("btnNext.BackgroundImage");
            btnNext.Caption = "";
            btnNext.CaptionMargin = 0;
            btnNext.DisabledForeColor = Color.Gray;
            btnNext.DisabledImage = (Image)resources.GetObject("btnNext.DisabledImage");
            btnNext.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnNext.LabelWidth = 0;
            btnNext.Location = new Point(184, 226);
            btnNext.Name = "btnNext";
            btnNext.PressedImage = (Image)resources.GetObject("btnNext.PressedImage");
            btnNext.Size = new Size(40, 40);
            btnNext.StretchImage = true;
            btnNext.StyleName = "ButtonDefault";
            btnNext.TabIndex = 1071;
            btnNext.Click += new EventHandler(BtnNextClick);
            // 
            // lblScan
            // 
            lblScan.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblScan.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblScan.Location = new Point(16, 6);
            lblScan.Name = "lblScan";
            lblScan.Rotate = false;
            lblScan.Size = new Size(120, 15);
            lblScan.StyleName = "LabelDefault";
            lblScan.TabIndex = 1079;
            lblScan.TabStop = false;
            lblScan.Text = "Scan:";
            lblScan.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            lblScan.WordWrap = false;
            // 
            // btnUpload
            // 
            btnUpload.Anchor = AnchorStyles.None;
            btnUpload.Attention = false;
            btnUpload.AttentionImage = null;
            btnUpload.BackgroundImage = (Image)resources.GetObject("btnUpload.BackgroundImage");
            btnUpload.Caption = "Upload";
            btnUpload.CaptionMargin = 2;
            btnUpload.DisabledForeColor = Color.Gray;
            btnUpload.DisabledImage = null;
            btnUpload.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnUpload.LabelWidth = 0;
            btnUpload.Location = new Point(96, 90);
            btnUpload.Name = "btnUpload";
            btnUpload.PressedImage = (Image)resources.GetObject("btnUpload.PressedImage");
            btnUpload.Size = new Size(40, 50);
            btnUpload.StretchImage = true;
            btnUpload.StyleName = "ButtonSmallCaption";
            btnUpload.TabIndex = 1208;
            btnUpload.Click += new EventHandler(BtnUploadClick);
            // 
            // lblFileCount
            // 
            lblFileCount.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblFileCount.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblFileCount.Location = new Point(16, 146);
            lblFileCount.Name = "lblFileCount";
            lblFileCount.Rotate = false;
            lblFileCount.Size = new Size(208, 34);
            lblFileCount.StyleName = "LabelDefault";
            lblFileCount.TabIndex = 1209;
            lblFileCount.TabStop = false;
            lblFileCount.Text = "32 Datei(en) zum Upload bereit";
            lblFileCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            lblFileCount.WordWrap = false;
            // 
            // FormOfflineInventoryAssignment
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(240, 294);
            ControlBox = false;
            Controls.Add(lblFileCount);
            Controls.Add(btnUpload);
            Controls.Add(lblScan);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            Controls.Add(txtScan);
            Controls.Add(StatusBar);
            Name = "FormOfflineInventoryAssignment";
            Activated += new EventHandler(FormOfflineInventoryAssignment_Activated);
            ResumeLayout(false);
        }
        #endregion

        #region Methoden

        public override void ApplyResources()
        {
            // Replaces the fixed designer texts with resource strings.
            lblScan.Text = Resource.Common.Field_Scan;

            btnUpload.Caption = Resource.Caption.BTN_Upload;
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled, so the view model
            // controls whether the scanner is available.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            
            txtScan.DataBindings.Add(new XBinding("Text", ViewModel, "ScanValue", false, DataSourceUpdateMode.OnPropertyChanged));

            // Once bound, FileCount replaces the designer's placeholder text.
            lblFileCount.DataBindings.Add(new XBinding("Text", ViewModel, "FileCount", false, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Events
        private void TxtScanKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtScan.DisableNextEnter();
                // Marking Enter as handled keeps it out of the text box. Decoding reads ScanValue,
                // which the Text binding has already updated on each change.
                e.Handled = true;
                ViewModel.DecodeInput();
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            // Uses the same decode path as Enter, without the key handling.
            ViewModel.DecodeInput();
        }

        private void BtnUploadClick(object sender, EventArgs e)
        {
            ViewModel.UploadFiles();
        }

        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            FormOfflineInventoryScan formOfflineInventoryScan = new FormOfflineInventoryScan(ViewModel.OfflineInventory);
            ShowFormModal(formOfflineInventoryScan);
        }

        private void FormOfflineInventoryAssignment_Activated(object sender, System.EventArgs e)
        {
            // Runs whenever the form regains focus, including after the modal scan form closes, so
            // the upload count is reread each time.
            ViewModel.RefreshFilesToUpdateCount();
        }
        #endregion
    }
}
