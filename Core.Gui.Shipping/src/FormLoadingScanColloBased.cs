/*
 * A WinForms screen for loading scans, built around a single collo. The constructor builds the
 * controls and creates a VMLoadingScanColloBased seeded with the passed collo and shipment text.
 * It then binds the text boxes and labels to that view model, so state lives in the view model and
 * the form only relays input. Enter in the collo box calls LookupCollo. Enter in the transport box
 * calls SaveCollo if a transport number is present. Scanner input arrives through the view model's
 * ScanFinished event, which is subscribed only while the form is active, and the back button
 * resets the view model and closes the form.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Windows.Forms;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Common = Core.Resource.Common;
using XBinding = Core.Base.XBinding;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;

#endregion

namespace Core.Gui.Shipping
{
    #region Class FormLoadingScanColloBased

    public class FormLoadingScanColloBased : FormBase
    {
        private IContainer components;
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtColloSearchString;
        private LabelExtended lblColloSearchString;
        private ButtonExtended btnBack;
        private TextBoxExtended txtTransportNumber;
        private LabelExtended labelExtended3;
        private TextBoxExtended textBoxExtended1;
        private LabelExtended lblRelation;
        private LabelExtended lblPLZ;
        private LabelExtended lblShipment;

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from the finalizer
        /// path, and the base class always gets its call afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadingScanColloBased));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtTransportNumber = new Core.Controls.TextBoxExtended();
            this.labelExtended3 = new Core.Controls.LabelExtended();
            this.textBoxExtended1 = new Core.Controls.TextBoxExtended();
            this.lblRelation = new Core.Controls.LabelExtended();
            this.lblPLZ = new Core.Controls.LabelExtended();
            this.lblShipment = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloSearchString.FieldValidator = null;
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(65, 3);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(161, 21);
            this.txtColloSearchString.StayInBoxAfterEnter = false;
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 2;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtShipmentSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(10, 3);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Rotate = false;
            this.lblColloSearchString.Size = new System.Drawing.Size(40, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 2;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "Collo:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloSearchString.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // txtTransportNumber
            // 
            this.txtTransportNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransportNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtTransportNumber.FieldValidator = null;
            this.txtTransportNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtTransportNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtTransportNumber.IsNumeric = false;
            this.txtTransportNumber.Location = new System.Drawing.Point(92, 185);
            this.txtTransportNumber.Name = "txtTransportNumber";
            this.txtTransportNumber.Size = new System.Drawing.Size(134, 21);
            this.txtTransportNumber.StayInBoxAfterEnter = false;
            this.txtTransportNumber.StyleName = "TextBoxDefault";
            this.txtTransportNumber.TabIndex = 1;
            this.txtTransportNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportNumber_KeyPress);
            // 
            // labelExtended3
            // 
            this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended3.Location = new System.Drawing.Point(12, 185);
            this.labelExtended3.Name = "labelExtended3";
            this.labelExtended3.Rotate = false;
            this.labelExtended3.Size = new System.Drawing.Size(74, 21);
            this.labelExtended3.StyleName = "LabelDefault";
            this.labelExtended3.TabIndex = 1134;
            this.labelExtended3.TabStop = false;
            this.labelExtended3.Text = "Transport:";
            this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended3.WordWrap = false;
            // 
            // textBoxExtended1
            // 
            this.textBoxExtended1.AcceptsReturn = true;
            this.textBoxExtended1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtended1.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.textBoxExtended1.FieldValidator = null;
            this.textBoxExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.textBoxExtended1.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.textBoxExtended1.IsNumeric = false;
            this.textBoxExtended1.Location = new System.Drawing.Point(65, 110);
            this.textBoxExtended1.Name = "textBoxExtended1";
            this.textBoxExtended1.Size = new System.Drawing.Size(161, 21);
            this.textBoxExtended1.StayInBoxAfterEnter = false;
            this.textBoxExtended1.StyleName = "TextBoxDefault";
            this.textBoxExtended1.TabIndex = 1133;
            // 
            // lblRelation
            // 
            this.lblRelation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblRelation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblRelation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRelation.Location = new System.Drawing.Point(12, 72);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Rotate = false;
            this.lblRelation.Size = new System.Drawing.Size(214, 21);
            this.lblRelation.StyleName = "LabelCenterLarge";
            this.lblRelation.TabIndex = 1138;
            this.lblRelation.TabStop = false;
            this.lblRelation.Text = "Tour:";
            this.lblRelation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblRelation.WordWrap = false;
            // 
            // lblPLZ
            // 
            this.lblPLZ.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPLZ.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPLZ.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPLZ.Location = new System.Drawing.Point(12, 48);
            this.lblPLZ.Name = "lblPLZ";
            this.lblPLZ.Rotate = false;
            this.lblPLZ.Size = new System.Drawing.Size(96, 21);
            this.lblPLZ.StyleName = "LabelDefault";
            this.lblPLZ.TabIndex = 1136;
            this.lblPLZ.TabStop = false;
            this.lblPLZ.Text = "PLZ: 2540";
            this.lblPLZ.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPLZ.WordWrap = false;
            // 
            // lblShipment
            // 
            this.lblShipment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipment.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipment.Location = new System.Drawing.Point(12, 30);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Rotate = false;
            this.lblShipment.Size = new System.Drawing.Size(214, 21);
            this.lblShipment.StyleName = "LabelDefault";
            this.lblShipment.TabIndex = 1135;
            this.lblShipment.TabStop = false;
            this.lblShipment.Text = "Shp:   500000055555001";
            this.lblShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblShipment.WordWrap = false;
            // 
            // FormLoadingScanColloBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.lblPLZ);
            this.Controls.Add(this.lblShipment);
            this.Controls.Add(this.txtTransportNumber);
            this.Controls.Add(this.labelExtended3);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLoadingScanColloBased";
            this.Text = "LoadingScan";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormLoadingScanColloBased"/> class.
        /// </summary>
        public FormLoadingScanColloBased() 
            : this(new ColloScan(), string.Empty)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormLoadingScanColloBased"/> class.
        /// </summary>
        /// <param name="collo"> </param>
        /// <param name="shipmentInfo"> </param>
        public FormLoadingScanColloBased(ColloScan collo, string shipmentInfo)
        {
            try
            {
                // IsProcessing is cleared in the finally block, so a failed construction still
                // leaves the form usable.
                this.IsProcessing = true;

                this.InitializeComponent();

                // Seeding ColloNumber from the collo means the bound collo box shows that number
                // as soon as the bindings are set. The parameterless constructor passes a fresh
                // ColloScan and an empty shipment text, so collo.Number is read from a new object
                // rather than a null reference.
                this.ViewModel = new VMLoadingScanColloBased
                                     {
                                         Collo = collo,
                                         ColloNumber = collo.Number,
                                         ShipmentInfoReturn = shipmentInfo,
                                     };

                // The form owns the view model and disposes it with itself.
                this.DisposeViewModelOnFormDispose = true;

                this.Text = Caption.FRM_LoadingScan;

                // The bindings need both the controls and ViewModel, so this must follow
                // InitializeComponent and the ViewModel assignment.
                this.SetDataBindings();

                // Focus starts on the transport box, since the caller may already have supplied
                // the collo.
                this.txtTransportNumber.Focus();
            }
            catch (Exception ex)
            {
                // Any exception here is only logged, so the form is still returned and can be
                // shown with missing bindings or a null ViewModel.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        public VMLoadingScanColloBased ViewModel { get; private set; }

        /// <summary>
        /// Applys the resources.
        /// </summary>
        public override void ApplyResources()
        {
            // Only static captions are localized here; the shipment, PLZ and relation labels are
            // overwritten by their bindings, so their designer texts never reach the user once
            // bound.
            this.lblColloSearchString.Text = Common.Field_Collo + ":";
            this.labelExtended3.Text = Common.Field_Transport + ":";

            this.btnBack.Caption = Caption.BTN_Back;
        }

        private void SetDataBindings()
        {
            // IsProcessing is only written back to the view model on validation. The form's
            // IsActivated is tied to the view model's IsScannerEnabled and pushed on every
            // property change.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // A null status text is shown as an empty string.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Both text boxes push each change to the view model at once, so TransportNumber and
            // ColloNumber are already current when the Enter handlers and ViewModel_ScanFinished
            // test them.
            this.txtColloSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtTransportNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "TransportNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // These three labels are display-only and just mirror text the view model fills in,
            // typically after LookupCollo.
            this.lblShipment.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblRelation.DataBindings.Add(new XBinding("Text", this.ViewModel, "RelationInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblPLZ.DataBindings.Add(new XBinding("Text", this.ViewModel, "PlzInfo", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Other keys pass through untouched; e.Handled is not set, so Enter also reaches the
            // text box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Lookup runs before focus moves, so the bound labels update while the collo box
                // is still active. Focus then moves forward in tab order without wrapping.
                this.ViewModel.LookupCollo();
                // The arguments move forward from the active control, honour tab stops, include
                // nested controls and do not wrap past the last control.
                this.SelectNextControl(this.ActiveControl, true, true, false, false);
            }
        }

        /// <summary>
        /// Unlike the collo box, this handler leaves focus where it is, so several collos can be
        /// saved to the same transport in a row.
        /// </summary>
        private void txtTransportNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with an empty transport number is ignored, so nothing is saved without a
            // target transport.
            if (e.KeyChar == (char)Keys.Enter && !string.IsNullOrEmpty(this.ViewModel.TransportNumber))
                this.ViewModel.SaveCollo();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Reset runs before Close, while the view model has not yet been disposed with the
            // form.
            this.ViewModel.Reset();
            this.Close();
        }

        /// <summary>
        /// A transport number takes priority: with one present, the scan saves; otherwise it looks
        /// up the collo. With both empty, the scan does nothing.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // Example: a transport "T1" with collo "C1" saves. An empty transport with collo "C1"
            // looks up C1.
            if (!string.IsNullOrEmpty(this.ViewModel.TransportNumber))
                this.ViewModel.SaveCollo();
            else if (!string.IsNullOrEmpty(this.ViewModel.ColloNumber))
                this.ViewModel.LookupCollo();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // ViewModel stays null if the constructor failed before assigning it, since that
            // exception is only logged.
            if (this.ViewModel != null)
            {
                // Each activation adds the handler and each deactivation removes it, so scans only
                // reach the form in front. Without the matching removal, a reactivated form would
                // run the handler twice per scan.
                this.ViewModel.ScanFinished += this.ViewModel_ScanFinished;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (this.ViewModel != null)
            {
                // Unsubscribing a handler that was never added is harmless, so a deactivate
                // without a matching activate needs no guard beyond the null check.
                this.ViewModel.ScanFinished -= this.ViewModel_ScanFinished;
            }
        }
    }

    #endregion
}
