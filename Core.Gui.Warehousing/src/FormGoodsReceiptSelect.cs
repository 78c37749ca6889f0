/*
 * Offers the entry choices for goods receipt: one button opens FormGoodsReceiptAvisoIndependent,
 * another opens FormAvisoList, and Back closes the form. The VMStartMenu passed to the constructor
 * is kept as ViewModel. Only the processing flag and the scanner activation are bound to it.
 * Button captions are replaced with localized texts in ApplyResources, and each target form is
 * handed to ShowForm from the form base class.
 */
namespace Core.Gui.Warehousing
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.ViewModel;
    using Core.ViewModel.Base;

    #endregion Using Directives

    public class FormGoodsReceiptSelect : FormBase
    {
        #region Destructor

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">
        /// Falls die verwalteten Ressourcen gel<EFBFBD>scht werden sollen, +diesen auf WAHR+ setzen, andernfalls FALSCH.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not on the finalizer path
            // where disposing is false.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Destructor

        #region WinForm-Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormGoodsReceiptSelect));
            this.StatusBar = new StatusBarExtended();
            this.btnBack = new ButtonExtended();
            this.btnAvisoIndependent = new ButtonExtended();
            this.btnAvisoList = new ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 195);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnAvisoIndependent
            // 
            this.btnAvisoIndependent.Attention = false;
            this.btnAvisoIndependent.AttentionImage = null;
            this.btnAvisoIndependent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoIndependent.BackgroundImage")));
            this.btnAvisoIndependent.Caption = "Warenübernahme";
            this.btnAvisoIndependent.CaptionMargin = 5;
            this.btnAvisoIndependent.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAvisoIndependent.DisabledImage = null;
            this.btnAvisoIndependent.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnAvisoIndependent.LabelWidth = 0;
            this.btnAvisoIndependent.Location = new System.Drawing.Point(10, 21);
            this.btnAvisoIndependent.Name = "btnAvisoIndependent";
            this.btnAvisoIndependent.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoIndependent.PressedImage")));
            this.btnAvisoIndependent.Size = new System.Drawing.Size(52, 65);
            this.btnAvisoIndependent.StretchImage = true;
            this.btnAvisoIndependent.StyleName = "ButtonSmallCaption";
            this.btnAvisoIndependent.TabIndex = 1079;
            this.btnAvisoIndependent.Click += new EventHandler(this.btnAvisoIndependent_Click);
            // 
            // btnAvisoList
            // 
            this.btnAvisoList.Attention = false;
            this.btnAvisoList.AttentionImage = null;
            this.btnAvisoList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoList.BackgroundImage")));
            this.btnAvisoList.Caption = "Warenübernahme";
            this.btnAvisoList.CaptionMargin = 5;
            this.btnAvisoList.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAvisoList.DisabledImage = null;
            this.btnAvisoList.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnAvisoList.LabelWidth = 0;
            this.btnAvisoList.Location = new System.Drawing.Point(176, 21);
            this.btnAvisoList.Name = "btnAvisoList";
            this.btnAvisoList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoList.PressedImage")));
            this.btnAvisoList.Size = new System.Drawing.Size(52, 65);
            this.btnAvisoList.StretchImage = true;
            this.btnAvisoList.StyleName = "ButtonSmallCaption";
            this.btnAvisoList.TabIndex = 1082;
            this.btnAvisoList.Click += new EventHandler(this.btnAvisoList_Click);
            // 
            // FormGoodsReceiptSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnAvisoList);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnAvisoIndependent);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsReceiptSelect";
            this.Text = "GoodsReceiptSelect";
            this.ResumeLayout(false);
        }

        #endregion WinForm-Designer

        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private ButtonExtended btnAvisoIndependent;
        private ButtonExtended btnAvisoList;

        #region ViewModel

        /// <summary>
        /// ViewModel
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }

        #endregion ViewModel

        #region Constructors

        /// <summary>
        /// The given view model is stored as it is and has to be in place before SetDataBindings,
        /// because the bindings are created against this.ViewModel.
        /// </summary>
        public FormGoodsReceiptSelect(VMStartMenu viewmodel)
        {
            // Errors during setup are logged and shown rather than thrown, so construction still
            // returns a form.
            try
            {
                // Set for the duration of setup and cleared in the finally block, even when a step
                // fails.
                this.IsProcessing = true;

                // Required for Windows Form Designer support
                this.InitializeComponent();

                // Set up ViewModel
                this.ViewModel = viewmodel;

                // Set DataBindings
                this.SetDataBindings();

                // Set Title
                Text = Resource.Caption.FRM_GoodsReceiptSelect;
            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion Constructors

        #region Events

        private void SetDataBindings()
        {
            // Both bindings use DataSourceUpdateMode.OnPropertyChanged, linking the form's
            // IsProcessing and IsActivated to the view model's IsProcessing and IsScannerEnabled;
            // no display data is bound on this form.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// ApplyResources
        /// </summary>
        public override void ApplyResources()
        {
            // Replaces the designer captions, in which both main buttons read the same text, with
            // separate localized captions.
            this.btnAvisoIndependent.Caption = Core.Resource.Caption.BTN_CALNORA_AvisoIndependent;
            this.btnAvisoList.Caption = Core.Resource.Caption.BTN_CALNORA_AvisoList;
            this.btnBack.Caption = Resource.Caption.BTN_Back;
        }

        #endregion Events

        #region eventHandlers

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Closes without setting a DialogResult.
            this.Close();
        }

        private void btnAvisoIndependent_Click(object sender, EventArgs e)
        {
            // A new form instance is created on every click and passed to ShowForm.
            this.ShowForm(new FormGoodsReceiptAvisoIndependent());
        }

        private void btnAvisoList_Click(object sender, EventArgs e)
        {
            this.ShowForm(new FormAvisoList());
        }

        #endregion eventHandlers
    }
}
