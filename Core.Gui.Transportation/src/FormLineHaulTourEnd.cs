/*
 * Collects the closing mileage and depot name that end a line-haul tour, with both text boxes
 * bound to the VMLineHaul view model the caller passes in. Three routes lead to the same check in
 * BtnEndClick: the OK button, Enter in the depot box, and the view model's TourStartEnd event,
 * which the constructor subscribes to and Reset removes. On success StopTransport runs, the
 * entered values are cleared and the form closes. Cancel also clears the values, sets the closing
 * mileage on DataStoreTransport.Transport to zero and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Controls;
using Core.Base;

namespace Core.Gui.Transportation
{
    public class FormLineHaulTourEnd : Gui.Base.FormBase
    {
        #region Fields

        /// <summary>
        /// Public field that no code in this class assigns; CheckAutoCloseOnChildWindowClose reads
        /// its DialogResult.
        /// </summary>
        public FormTransportPackageTypeTraded Form;
        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.LabelExtended lblDepot;
        private Core.Controls.TextBoxExtended txtDepot;
        private Core.Controls.LabelExtended lblMileage;
        private Core.Controls.TextBoxExtended txtMileage;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// As in the logbook form, IsProcessing stays true during setup, and a failure is logged
        /// and shown but not rethrown. If SetDataBindings throws, TourEnd is never subscribed.
        /// </summary>
        public FormLineHaulTourEnd(Core.ViewModel.Transportation.VMLineHaul viewmodel)
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();

                ViewModel = viewmodel;
                // The view model is passed in by the caller and outlives this form, so closing the
                // form must not dispose it.
                DisposeViewModelOnFormDispose = false;

                SetDataBindings();

                // TourEnd runs the same path as Enter in the depot box, so a TourStartEnd raised
                // by the view model ends the tour when both fields are filled.
                ViewModel.TourStartEnd += new EventHandler(this.TourEnd);
                Text = Core.Resource.Caption.FRM_TourEnd;
                // Puts the cursor in the mileage box first, since Enter in the depot box is what
                // tries to end the tour.
                txtMileage.Focus();
            }
            catch (Exception exception)
            {
                LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion Constructors

        #region Properties

        public Core.ViewModel.Transportation.VMLineHaul ViewModel { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// BtnEndClick and TxtDepotKeyPress read ViewModel.MileageEnd and DepotName, not the text
        /// boxes. They therefore rely on these bindings, which are passed OnPropertyChanged, to
        /// carry the typed values across. Each text box also gets its validator from the view
        /// model.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            txtMileage.DataBindings.Add(new XBinding("Text", ViewModel, "MileageEnd", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            txtMileage.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "MileageValidator"));
            txtDepot.DataBindings.Add(new XBinding("Text", ViewModel, "DepotName", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDepot.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "StringValidator"));
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        /// <summary>
        /// Only the depot label is localized; the mileage label keeps its designer text "km:".
        /// </summary>
        public override void ApplyResources()
        {
            lblDepot.Text = Core.Resource.Common.Field_Depot + ":";
        }

        private void TxtDepotKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter in the depot box sends focus back to the mileage box while no closing
                // mileage above zero is entered, instead of trying to end the tour.
                if (!ViewModel.MileageEnd.HasValue || (ViewModel.MileageEnd ?? 0) == 0)
                {
                    txtMileage.Focus();
                    return;
                }

                // BtnEndClick does not use its arguments, so the key event can be passed on; it
                // still checks the depot name itself.
                this.BtnEndClick(sender, e);
            }
        }

        private void TourEnd(object sender, EventArgs e)
        {
            // (char)Keys.Enter is carriage return (13), the character the depot box receives on
            // Enter. The view model's event therefore takes the same keyboard path, including the
            // fallback to the mileage box.
            this.TxtDepotKeyPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }


        #region Events

        private void BtnEndClick(object sender, System.EventArgs e)
        {
            // Ending needs a mileage above zero and a non-empty depot name; otherwise only the
            // status text changes and the form stays open.
            if (ViewModel.MileageEnd.HasValue && (ViewModel.MileageEnd ?? 0) > 0 && !string.IsNullOrEmpty(ViewModel.DepotName))
            {
                // The form clears its fields and closes only when StopTransport returns true; on
                // false, the entered values stay for another try.
                if (ViewModel.StopTransport())
                {
                    // Reset runs before Close, so TourEnd is unsubscribed and the view model is
                    // left blank for its next use.
                    Reset();
                    Close();
                }
            }
            else
            {
                ViewModel.StatusText = Core.Resource.SystemMessage.Message_FillAllFields;
            }
        }

        private void BtnCancelClick(object sender, System.EventArgs e)
        {
            Reset();
            // Cancel also sets the closing mileage on the shared transport object to zero, besides
            // clearing the view model fields.
            Core.ViewModel.DataStoreTransport.Transport.MileageEnd = 0;
            Close();
        }

        /// <summary>
        /// Clears the entered values and status, and unsubscribes TourEnd so a later TourStartEnd
        /// no longer reaches this closed form.
        /// </summary>
        private void Reset()
        {
            ViewModel.DepotName = "";
            ViewModel.MileageEnd = null;
            ViewModel.StatusText = "";
            // Skipped when no handler is attached. Removing a new delegate for this.TourEnd works
            // because delegates compare equal by target and method.
            if (ViewModel.TourStartEnd != null)
            {
                ViewModel.TourStartEnd -= new EventHandler(this.TourEnd);
            }
        }

        #endregion Events

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Returns true only when Form closed with Cancel; Form is read without a null check,
            // so it must be set before this is called.
            if (Form.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires btnOK to BtnEndClick, btnCancel to BtnCancelClick, and only txtDepot's KeyPress to
        /// TxtDepotKeyPress. txtMileage has no key handler, so Enter there does not end the tour.
        /// The constructor replaces the title "Tour End" set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLineHaulTourEnd));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.lblDepot = new Core.Controls.LabelExtended();
            this.txtDepot = new Core.Controls.TextBoxExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.txtMileage = new Core.Controls.TextBoxExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1054;
            this.StatusBar.TabStop = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.TabIndex = 1072;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(174, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(52, 52);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "";
            this.btnOK.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.BtnEndClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DisabledImage")));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(13, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 52);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblDepot
            // 
            this.lblDepot.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDepot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDepot.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDepot.Location = new System.Drawing.Point(13, 115);
            this.lblDepot.Name = "lblDepot";
            this.lblDepot.Size = new System.Drawing.Size(91, 21);
            this.lblDepot.StyleName = "LabelDefault";
            this.lblDepot.TabIndex = 1127;
            this.lblDepot.TabStop = false;
            this.lblDepot.Text = "Depot:";
            this.lblDepot.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDepot.WordWrap = false;
            // 
            // txtDepot
            // 
            this.txtDepot.AcceptsReturn = true;
            this.txtDepot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDepot.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDepot.FieldValidator = null;
            this.txtDepot.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDepot.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDepot.IsNumeric = false;
            this.txtDepot.Location = new System.Drawing.Point(115, 115);
            this.txtDepot.Name = "txtDepot";
            this.txtDepot.Size = new System.Drawing.Size(111, 21);
            this.txtDepot.StyleName = "TextBoxDefault";
            this.txtDepot.TabIndex = 2;
            this.txtDepot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDepotKeyPress);
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Location = new System.Drawing.Point(13, 88);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Size = new System.Drawing.Size(64, 21);
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabIndex = 1126;
            this.lblMileage.TabStop = false;
            this.lblMileage.Text = "km:";
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblMileage.WordWrap = false;
            // 
            // txtMileage
            // 
            this.txtMileage.AcceptsReturn = true;
            this.txtMileage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtMileage.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileage.FieldValidator = null;
            this.txtMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileage.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileage.IsNumeric = false;
            this.txtMileage.Location = new System.Drawing.Point(115, 88);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Size = new System.Drawing.Size(111, 21);
            this.txtMileage.StyleName = "TextBoxDefault";
            this.txtMileage.TabIndex = 1124;
            // 
            // FormLineHaulTourEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblDepot);
            this.Controls.Add(this.txtDepot);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLineHaulTourEnd";
            this.Text = "Tour End";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
