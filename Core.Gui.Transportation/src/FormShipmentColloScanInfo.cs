/*
 * Displays the shipments of a stop one at a time in a small fixed-layout form, with previous and
 * next buttons and a position counter. Each constructor builds the controls, creates the view
 * model from the stop, and binds the labels and status bar to view-model properties. That order
 * matters, because the bindings need both the controls and the view model to exist. The buttons
 * only change the view model's Index or close the form. The shown labels update through the
 * bindings rather than being set directly.
 */
namespace Core.Gui.Transportation
{
    using Core.Base;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Transportation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows one shipment of a stop at a time, with paging buttons and a position counter.
    /// </summary>
    public class FormShipmentColloScanInfo : FormBase
    {
        private IContainer components;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnLeft;
        private Core.Controls.ButtonExtended btnRight;
        private Core.Controls.LabelExtended lblCount;
        private Core.Controls.LabelExtended lblInfo;
        private Core.Controls.LabelExtended lblSdgNr;
        private Core.Controls.LabelExtended lblShipper;
        private Core.Controls.StatusBarExtended StatusBar;

        public FormShipmentColloScanInfo(Stop stop)
        {
            try
            {
                base.IsProcessing = true;
                // Controls are created first because SetDataBindings attaches bindings to them. An
                // exception here skips all later steps.
                this.InitializeComponent();
                // This overload passes an empty selection list, so the view model decides which
                // shipments of the stop to page through.
                this.ViewModel = new VMShipmentColloScanInfo(stop, new List<Shipment>());
                this.Text = Core.Resource.Caption.FRM_Information;
                // Needs the view model created above as its data source, so it must come after
                // that assignment.
                this.SetDataBindings();
                // Set after the bindings exist so the status bar is updated through its binding
                // and starts empty.
                this.ViewModel.StatusText = "";
            }
            catch (Exception exception)
            {
                // Construction errors are logged and swallowed, so the form can still open with
                // partly set up controls or a null view model.
                LogManagerBase.WriteToLog(exception);
            }
            finally
            {
                // Cleared in finally so a failure during setup never leaves the form marked as
                // busy.
                base.IsProcessing = false;
            }
        }

        /// <summary>
        /// Passes the caller's selection through to the view model, instead of the empty list used
        /// by the other constructor.
        /// </summary>
        public FormShipmentColloScanInfo(Stop stop, List<Shipment> selectedShipments)
        {
            try
            {
                base.IsProcessing = true;
                this.InitializeComponent();
                // Unlike the other constructor, the caption is not set here; it comes only from
                // ApplyResources or the designer text.
                this.ViewModel = new VMShipmentColloScanInfo(stop, selectedShipments);
                this.SetDataBindings();
                this.ViewModel.StatusText = "";
            }
            catch (Exception exception)
            {
                LogManagerBase.WriteToLog(exception);
            }
            finally
            {
                base.IsProcessing = false;
            }
        }

        /// <summary>
        /// Replaces the "2" captions and the caption text that InitializeComponent sets with the
        /// resource strings.
        /// </summary>
        public override void ApplyResources()
        {
            this.Text = Core.Resource.Caption.FRM_Information;
            this.btnBack.Caption = Core.Resource.Caption.BTN_Back;
            this.btnRight.Caption = Core.Resource.Caption.BTN_NextEntry;
            this.btnLeft.Caption = Core.Resource.Caption.BTN_PreviousEntry;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Only the index changes here; keeping it in range and refreshing the bound labels is
            // left to the view model.
            this.ViewModel.Index -= 1;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Mirrors btnLeft_Click, stepping forward by one entry.
            this.ViewModel.Index++;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class is disposed on both the disposing path and the finalizer path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the controls at fixed pixel positions on a 240-wide client area. The bottom row
        /// is btnLeft at x 50 with width 40, lblCount at 0x60 (96) ending at 136, btnRight at 0x8e
        /// (142), and btnBack at 0xc5 (197). The label texts set here are overwritten once
        /// SetDataBindings pushes view-model values.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormShipmentColloScanInfo));
            this.lblSdgNr = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblShipper = new Core.Controls.LabelExtended();
            this.btnRight = new Core.Controls.ButtonExtended();
            this.btnLeft = new Core.Controls.ButtonExtended();
            this.lblCount = new Core.Controls.LabelExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            base.SuspendLayout();
            this.lblSdgNr.Font = new System.Drawing.Font("Verdana", 10f, FontStyle.Regular);
            this.lblSdgNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSdgNr.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblSdgNr.Location = new System.Drawing.Point(1, 0);
            this.lblSdgNr.Name = "lblSdgNr";
            this.lblSdgNr.Rotate = false;
            this.lblSdgNr.Size = new System.Drawing.Size(0xee, 0x15);
            this.lblSdgNr.StyleName = "LabelDefault";
            this.lblSdgNr.TabIndex = 0x428;
            this.lblSdgNr.TabStop = false;
            this.lblSdgNr.Text = "Info:";
            this.lblSdgNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblSdgNr.WordWrap = false;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = (System.Drawing.Image)resources.GetObject("btnBack.AttentionImage");
            this.btnBack.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "2";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = (System.Drawing.Image)resources.GetObject("btnBack.DisabledImage");
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7f, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(0xc5, 0xd6);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (System.Drawing.Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new System.Drawing.Size(40, 0x37);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 7;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(0x5f, 0x59, 0x55);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 0x16);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 0x43f;
            this.StatusBar.TabStop = false;
            this.lblShipper.Font = new System.Drawing.Font("Verdana", 10f, FontStyle.Regular);
            this.lblShipper.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipper.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipper.Location = new System.Drawing.Point(1, 0x15);
            this.lblShipper.Name = "lblShipper";
            this.lblShipper.Rotate = false;
            this.lblShipper.Size = new System.Drawing.Size(0xee, 0x31);
            this.lblShipper.StyleName = "LabelDefault";
            this.lblShipper.TabIndex = 0x441;
            this.lblShipper.TabStop = false;
            this.lblShipper.Text = "Info:";
            this.lblShipper.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblShipper.WordWrap = false;
            this.btnRight.Attention = false;
            this.btnRight.AttentionImage = (System.Drawing.Image)resources.GetObject("btnRight.AttentionImage");
            this.btnRight.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnRight.BackgroundImage");
            this.btnRight.Caption = "2";
            this.btnRight.CaptionMargin = 5;
            this.btnRight.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRight.DisabledImage = (System.Drawing.Image)resources.GetObject("btnRight.DisabledImage");
            this.btnRight.Font = new System.Drawing.Font("Tahoma", 7f, FontStyle.Regular);
            this.btnRight.LabelWidth = 0;
            this.btnRight.Location = new System.Drawing.Point(0x8e, 0xd6);
            this.btnRight.Name = "btnRight";
            this.btnRight.PressedImage = (System.Drawing.Image)resources.GetObject("btnRight.PressedImage");
            this.btnRight.Size = new System.Drawing.Size(40, 0x37);
            this.btnRight.StretchImage = true;
            this.btnRight.StyleName = "ButtonDefault";
            this.btnRight.TabIndex = 0x443;
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            this.btnLeft.Attention = false;
            this.btnLeft.AttentionImage = (System.Drawing.Image)resources.GetObject("btnLeft.AttentionImage");
            this.btnLeft.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnLeft.BackgroundImage");
            this.btnLeft.Caption = "2";
            this.btnLeft.CaptionMargin = 5;
            this.btnLeft.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLeft.DisabledImage = (System.Drawing.Image)resources.GetObject("btnLeft.DisabledImage");
            this.btnLeft.Font = new System.Drawing.Font("Tahoma", 7f, FontStyle.Regular);
            this.btnLeft.LabelWidth = 0;
            this.btnLeft.Location = new System.Drawing.Point(50, 0xd6);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PressedImage = (System.Drawing.Image)resources.GetObject("btnLeft.PressedImage");
            this.btnLeft.Size = new System.Drawing.Size(40, 0x37);
            this.btnLeft.StretchImage = true;
            this.btnLeft.StyleName = "ButtonDefault";
            this.btnLeft.TabIndex = 0x444;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.lblCount.Font = new System.Drawing.Font("Verdana", 10f, FontStyle.Regular);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCount.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblCount.Location = new System.Drawing.Point(0x60, 0xdf);
            this.lblCount.Name = "lblCount";
            this.lblCount.Rotate = false;
            this.lblCount.Size = new System.Drawing.Size(40, 30);
            this.lblCount.StyleName = "LabelDefaultCenter";
            this.lblCount.TabIndex = 0x445;
            this.lblCount.TabStop = false;
            this.lblCount.Text = "1 / 2";
            this.lblCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblCount.WordWrap = false;
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10f, FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblInfo.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(1, 80);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(0xee, 0x84);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 0x446;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text = "Info:";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblInfo.WordWrap = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new System.Drawing.Size(240, 0x126);
            base.ControlBox = false;
            base.Controls.Add(this.lblInfo);
            base.Controls.Add(this.lblCount);
            base.Controls.Add(this.btnLeft);
            base.Controls.Add(this.btnRight);
            base.Controls.Add(this.lblShipper);
            base.Controls.Add(this.StatusBar);
            base.Controls.Add(this.btnBack);
            base.Controls.Add(this.lblSdgNr);
            base.Name = "FormShipmentColloScanInfo";
            this.Text = "Zustelldetails";
            base.ResumeLayout(false);
        }

        private void SetDataBindings()
        {
            // Bound first so the view model's processing flag drives the form's busy state;
            // bindings added later rely on the same data source.
            base.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // Ties the form's IsActivated state to the view model's IsScannerEnabled flag.
            base.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // Unlike the label bindings, this binding updates the source only on validation.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // Bound through a nested path, so the label follows the current shipment whenever the
            // view model replaces it.
            this.lblSdgNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "SCurrent.ShipmentInfoExtended", false, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblShipper.DataBindings.Add(new XBinding("Text", this.ViewModel, "InvolvedParty", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Replaces the designer text "1 / 2" with the view model's position text.
            this.lblCount.DataBindings.Add(new XBinding("Text", this.ViewModel, "CountFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "Info", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Assigned only inside the constructors. It stays null if the constructor throws before
        /// the assignment.
        /// </summary>
        public VMShipmentColloScanInfo ViewModel { get; private set; }
    }
}
