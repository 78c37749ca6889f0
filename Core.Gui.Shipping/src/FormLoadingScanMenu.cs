/*
 * Shows a menu with two buttons that each open a new loading-scan form through ShowForm, and a
 * back button that closes the menu. The form is built around a VMStartMenu passed in by the
 * caller. It binds its own IsProcessing and IsActivated to that view model's IsProcessing and
 * IsScannerEnabled. The constructor runs in a fixed order: controls first, then the view model,
 * then the bindings that need it. Any exception there is logged and shown rather than rethrown.
 * ApplyResources later replaces the designer's placeholder captions and label widths.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Core.Controls;
using Core.Controls.Styling;

using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    /// <summary>
    /// Menu that opens one of two loading-scan screens.
    /// </summary>
    public class FormLoadingScanMenu : Core.Gui.Base.FormBase
    {
        #region Controls
        #region Vom Windows Form Designer generierter Code
        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnColloLoadingScan;
        private Core.Controls.ButtonExtended btnLoadingScanColloBased;

        #endregion
        #endregion
        #region VM
        /// <summary>
        /// Set once in the constructor, and both bindings read from this instance.
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }
        #endregion
        #region Construct/Destruct/Load/Close

        public FormLoadingScanMenu(Core.ViewModel.VMStartMenu viewmodel)
        {
            try
            {
                // Raised while the form is built and reset in the finally block, so it ends false
                // even when the catch block ran.
                IsProcessing = true;

                InitializeComponent();

                // The view model comes from the caller and is shared with it, so disposing this
                // form must not dispose it.
                DisposeViewModelOnFormDispose = false;

                ViewModel = viewmodel;

                Text = Core.Resource.Caption.FRM_GoodsReceiptSelect;

                // Must run after ViewModel is assigned, since both bindings use it as their
                // source.
                SetDataBindings();

            }
            catch (Exception f)
            {
                Core.Base.LogManagerBase.WriteToLog(f);
                // The full exception text goes to a message box, and the partly built form is
                // still returned to the caller.
                MessageBox.Show(f.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new Core.Base.XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows IsScannerEnabled on the view model.
            DataBindings.Add(new Core.Base.XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            // All three buttons get the same label width. For example, 160 with a Multiplicator of
            // 2 gives 80.
            int buttonWidth = 160 / DataStoreManager.Multiplicator;
            btnColloLoadingScan.LabelWidth = buttonWidth;
            btnLoadingScanColloBased.LabelWidth = buttonWidth;
            btnBack.LabelWidth = buttonWidth;


            // The captions match the form each button opens, not the button names.
            // btnColloLoadingScan opens the carrier list and shows the transport caption.
            btnColloLoadingScan.Caption = Caption.BTN_TransportLoadingScan;
            btnLoadingScanColloBased.Caption = Caption.BTN_ColloLoadingScan;
            btnBack.Caption = Caption.BTN_Back;
        }

        #endregion

        #region Button Handling

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click builds a fresh form, and nothing is kept between clicks.
        /// </summary>
        private void btnLoadingScanColloBased_Click(object sender, EventArgs e)
        {
            ShowForm(new FormLoadingScanColloBased());
        }

        private void btnColloLoadingScan_Click(object sender, EventArgs e)
        {
            ShowForm(new FormLoadingScanCarrierList());
        }


        #endregion


        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // failing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadingScanMenu));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnColloLoadingScan = new Core.Controls.ButtonExtended();
            this.btnLoadingScanColloBased = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.btnBack.Location = new System.Drawing.Point(16, 199);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnColloLoadingScan
            // 
            this.btnColloLoadingScan.Attention = false;
            this.btnColloLoadingScan.AttentionImage = null;
            this.btnColloLoadingScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloLoadingScan.BackgroundImage")));
            this.btnColloLoadingScan.Caption = "e";
            this.btnColloLoadingScan.CaptionMargin = 5;
            this.btnColloLoadingScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloLoadingScan.DisabledImage = null;
            this.btnColloLoadingScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloLoadingScan.LabelWidth = 0;
            this.btnColloLoadingScan.Location = new System.Drawing.Point(16, 21);
            this.btnColloLoadingScan.Name = "btnColloLoadingScan";
            this.btnColloLoadingScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloLoadingScan.PressedImage")));
            this.btnColloLoadingScan.Size = new System.Drawing.Size(52, 65);
            this.btnColloLoadingScan.StretchImage = true;
            this.btnColloLoadingScan.StyleName = "ButtonSmallCaption";
            this.btnColloLoadingScan.TabIndex = 1083;
            this.btnColloLoadingScan.Click += new System.EventHandler(this.btnColloLoadingScan_Click);
            // 
            // btnLoadingScanColloBased
            // 
            this.btnLoadingScanColloBased.Attention = false;
            this.btnLoadingScanColloBased.AttentionImage = null;
            this.btnLoadingScanColloBased.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoadingScanColloBased.BackgroundImage")));
            this.btnLoadingScanColloBased.Caption = "e";
            this.btnLoadingScanColloBased.CaptionMargin = 5;
            this.btnLoadingScanColloBased.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLoadingScanColloBased.DisabledImage = null;
            this.btnLoadingScanColloBased.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLoadingScanColloBased.LabelWidth = 0;
            this.btnLoadingScanColloBased.Location = new System.Drawing.Point(160, 21);
            this.btnLoadingScanColloBased.Name = "btnLoadingScanColloBased";
            this.btnLoadingScanColloBased.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLoadingScanColloBased.PressedImage")));
            this.btnLoadingScanColloBased.Size = new System.Drawing.Size(52, 65);
            this.btnLoadingScanColloBased.StretchImage = true;
            this.btnLoadingScanColloBased.StyleName = "ButtonSmallCaption";
            this.btnLoadingScanColloBased.TabIndex = 1084;
            this.btnLoadingScanColloBased.Click += new System.EventHandler(this.btnLoadingScanColloBased_Click);
            // 
            // FormLoadingScanMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnLoadingScanColloBased);
            this.Controls.Add(this.btnColloLoadingScan);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLoadingScanMenu";
            this.Text = "GoodsReceiptSelect";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
