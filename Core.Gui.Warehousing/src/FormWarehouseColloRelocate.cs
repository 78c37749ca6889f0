/*
 * Runs a form for moving a collo to a destination location, driven by a VMWarehouseColloRelocate
 * view model that the form's controls are data-bound to. The operator enters a collo number and
 * presses Enter, which calls LookupCollo. When ColloLookupCompleted fires, focus moves to the
 * destination field, or back to the collo field if no collo was found. Enter in the destination
 * field calls LookupLocation, and its completion event starts WarehouseColloRelocate; the Done
 * button starts the same call directly. When ColloStockMovementCompleted fires, the view model is
 * reset and focus returns to the collo field for the next scan.
 */
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Caption = Core.Resource.Caption;
using Common = Core.Resource.Common;
using Warehouse = Core.Resource.Warehouse;

namespace Core.Gui.Warehousing
{
    public class FormWarehouseColloRelocate : FormBase
    {
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private LabelExtended lblShowColloNr;
        private TextBoxExtended txtDestinationLocation;
        private LabelExtended lblDestinationLocation;
        private TextBoxExtended txtColloNumber;
        private ButtonExtended btnBack;
        private ButtonExtended btnDone;
        private ButtonExtended btnPrintColloLabel;
        private LabelExtended lblLocationInfo;
        private LabelExtended lblLocationHeader;

        /// <summary>
        /// Default constructor. Called when form is newly instantiated and
        /// user will be required to specify a value by keying or scanning
        /// </summary>
        public FormWarehouseColloRelocate()
        {
            try
            {
                // IsProcessing is raised for the whole setup and always cleared in finally, even
                // if setup throws.
                IsProcessing = true;
                InitializeComponent();

                // The view model must exist before its events are subscribed and before
                // SetDataBindings, which binds every control to it.
                this.ViewModel = new VMWarehouseColloRelocate();
                this.ViewModel.ColloStockMovementCompleted +=
                    ViewModelColloStockMovementCompleted;
                this.ViewModel.LocationLookupCompleted +=
                    ViewModelLocationLookupCompleted;
                this.ViewModel.ColloLookupCompleted += ViewModelColloLookupCompleted;

                SetDataBindings();

                this.Text = Caption.FRM_RelocateCollo;
            }
            catch (System.Exception e)
            {
                LogManagerBase.WriteToLog(e);
                // Failures are logged and shown to the user instead of propagating, so the caller
                // still receives a form instance.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Overloaded constructor: called when user have a collo nr as input
        /// </summary>
        public FormWarehouseColloRelocate(Collo initialValue)
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();

                // A null initial collo gives an empty collo number, so the operator starts at the
                // collo field as with the default constructor.
                this.ViewModel = new VMWarehouseColloRelocate
                    {
                        Collo = initialValue,
                        ColloNumber = initialValue != null ? initialValue.DisplayNumber : ""
                    };

                this.ViewModel.ColloStockMovementCompleted +=
                    ViewModelColloStockMovementCompleted;
                this.ViewModel.LocationLookupCompleted +=
                    ViewModelLocationLookupCompleted;
                this.ViewModel.ColloLookupCompleted += ViewModelColloLookupCompleted;
                SetDataBindings();

                this.Text = Caption.FRM_RelocateCollo;
            }
            catch (System.Exception e)
            {
                LogManagerBase.WriteToLog(e);
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is only created by designer code that needs it, so it may
            // be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; the collo box has tab index 1 and the destination box 2, and each
        /// wires its Enter-key handler here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseColloRelocate));
            this.StatusBar = new StatusBarExtended();
            this.lblShowColloNr = new LabelExtended();
            this.txtDestinationLocation = new TextBoxExtended();
            this.lblDestinationLocation = new LabelExtended();
            this.txtColloNumber = new TextBoxExtended();
            this.btnBack = new ButtonExtended();
            this.btnDone = new ButtonExtended();
            this.btnPrintColloLabel = new ButtonExtended();
            this.lblLocationInfo = new LabelExtended();
            this.lblLocationHeader = new LabelExtended();
            this.SuspendLayout();
            //
            // StatusBar
            //
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            //
            // lblShowColloNr
            //
            this.lblShowColloNr.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblShowColloNr.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblShowColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShowColloNr.Location = new Point(5, 10);
            this.lblShowColloNr.Name = "lblShowColloNr";
            this.lblShowColloNr.Rotate = false;
            this.lblShowColloNr.Size = new Size(70, 20);
            this.lblShowColloNr.StyleName = "LabelDefault";
            this.lblShowColloNr.TabIndex = 1005;
            this.lblShowColloNr.TabStop = false;
            this.lblShowColloNr.Text = "Collo#:";
            this.lblShowColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShowColloNr.WordWrap = false;
            //
            // txtDestinationLocation
            //
            this.txtDestinationLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDestinationLocation.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtDestinationLocation.FieldValidator = null;
            this.txtDestinationLocation.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtDestinationLocation.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtDestinationLocation.IsNumeric = false;
            this.txtDestinationLocation.Location = new Point(71, 200);
            this.txtDestinationLocation.Name = "txtDestinationLocation";
            this.txtDestinationLocation.Size = new Size(149, 21);
            this.txtDestinationLocation.StyleName = "TextBoxDefault";
            this.txtDestinationLocation.TabIndex = 2;
            this.txtDestinationLocation.KeyPress += new KeyPressEventHandler(this.TxtDestinationLocationKeyPress);
            //
            // lblDestinationLocation
            //
            this.lblDestinationLocation.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDestinationLocation.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestinationLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationLocation.Location = new Point(5, 200);
            this.lblDestinationLocation.Name = "lblDestinationLocation";
            this.lblDestinationLocation.Rotate = false;
            this.lblDestinationLocation.Size = new Size(85, 20);
            this.lblDestinationLocation.StyleName = "LabelDefault";
            this.lblDestinationLocation.TabIndex = 1004;
            this.lblDestinationLocation.TabStop = false;
            this.lblDestinationLocation.Text = "Dst. Loc.:";
            this.lblDestinationLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationLocation.WordWrap = false;
            //
            // txtColloNumber
            //
            this.txtColloNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtColloNumber.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new Point(71, 10);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new Size(149, 21);
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 1;
            this.txtColloNumber.KeyPress += new KeyPressEventHandler(this.txtColloNumber_KeyPress);
            //
            // btnBack
            //
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1021;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            //
            // btnDone
            //
            this.btnDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = (Image)resources.GetObject("btnDone.BackgroundImage");
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new Point(191, 226);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = (Image)resources.GetObject("btnDone.PressedImage");
            this.btnDone.Size = new Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1019;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            //
            // btnPrintColloLabel
            //
            this.btnPrintColloLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = (Image)resources.GetObject("btnPrintColloLabel.BackgroundImage");
            this.btnPrintColloLabel.Caption = "";
            this.btnPrintColloLabel.CaptionMargin = 0;
            this.btnPrintColloLabel.DisabledForeColor = Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new Point(145, 226);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = (Image)resources.GetObject("btnPrintColloLabel.PressedImage");
            this.btnPrintColloLabel.Size = new Size(40, 40);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonDefault";
            this.btnPrintColloLabel.TabIndex = 1020;
            this.btnPrintColloLabel.Click += new System.EventHandler(this.btnPrintColloLabel_Click);
            //
            // lblLocationInfo
            //
            this.lblLocationInfo.BackColor = Color.FromArgb(65, 59, 55);
            this.lblLocationInfo.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.lblLocationInfo.ForeColor = Color.White;
            this.lblLocationInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLocationInfo.Location = new Point(20, 59);
            this.lblLocationInfo.Name = "lblLocationInfo";
            this.lblLocationInfo.Rotate = false;
            this.lblLocationInfo.Size = new Size(200, 33);
            this.lblLocationInfo.StyleName = "LabelCenterLarge";
            this.lblLocationInfo.TabIndex = 1017;
            this.lblLocationInfo.TabStop = false;
            this.lblLocationInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocationInfo.WordWrap = false;
            //
            // lblLocationHeader
            //
            this.lblLocationHeader.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblLocationHeader.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblLocationHeader.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLocationHeader.Location = new Point(20, 37);
            this.lblLocationHeader.Name = "lblLocationHeader";
            this.lblLocationHeader.Rotate = false;
            this.lblLocationHeader.Size = new Size(200, 20);
            this.lblLocationHeader.StyleName = "LabelCenterSmall";
            this.lblLocationHeader.TabIndex = 1018;
            this.lblLocationHeader.TabStop = false;
            this.lblLocationHeader.Text = "Lagerplatz";
            this.lblLocationHeader.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocationHeader.WordWrap = false;
            //
            // FormWarehouseColloRelocate
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblLocationHeader);
            this.Controls.Add(this.lblLocationInfo);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.txtDestinationLocation);
            this.Controls.Add(this.lblDestinationLocation);
            this.Controls.Add(this.lblShowColloNr);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseColloRelocate";
            this.Text = "Relocate";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Apply all resources to the form
        /// </summary>
        public override void ApplyResources()
        {
            // Replaces the fixed designer texts, such as the location header, with resource
            // strings.
            lblShowColloNr.Text = Common.Field_ColloNumber + ":";
            lblLocationHeader.Text = Warehouse.Field_LP;
            lblDestinationLocation.Text = Warehouse.Field_LocationNumber + ":";
        }

        private void TxtDestinationLocationKeyPress(
            object sender,
            KeyPressEventArgs e)
        {
            // Only Enter triggers the location lookup; other keys are typed into the box as usual.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupLocation();
            }
        }

        private void SetDataBindings()
        {
            // The form's IsProcessing state is taken from the view model, so the busy state
            // follows the view model's work.
            DataBindings.Add(
                new XBinding(
                    "IsProcessing",
                    this.ViewModel,
                    "IsProcessing",
                    true,
                    DataSourceUpdateMode.OnValidation));

            // The form's IsActivated property follows the view model's IsScannerEnabled flag as
            // soon as the flag changes.
            DataBindings.Add(
                new XBinding(
                    "IsActivated",
                    this.ViewModel,
                    "IsScannerEnabled",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(
                new XBinding(
                    "Text",
                    this.ViewModel,
                    "StatusText",
                    true,
                    DataSourceUpdateMode.OnValidation,
                    System.String.Empty));

            // ControlUpdateMode.OnPropertyChanged makes the text box refresh whenever the view
            // model changes ColloNumber, for example when Reset clears it.
            txtColloNumber.DataBindings.Add(new XBinding(
                                                "Text",
                                                this.ViewModel,
                                                "ColloNumber",
                                                true,
                                                DataSourceUpdateMode.OnPropertyChanged,
                                                ControlUpdateMode.OnPropertyChanged));

            txtDestinationLocation.DataBindings.Add(
                new XBinding(
                    "Text",
                    this.ViewModel,
                    "LocationNumber",
                    true,
                    DataSourceUpdateMode.OnPropertyChanged,
                    System.String.Empty));

            // The bold location panel only displays LocationInfo; the user cannot edit it.
            lblLocationInfo.DataBindings.Add(new XBinding(
                                                 "Text",
                                                 this.ViewModel,
                                                 "LocationInfo",
                                                 true,
                                                 DataSourceUpdateMode.OnPropertyChanged,
                                                 System.String.Empty));
        }

        private void btnPrintColloLabel_Click(object sender, System.EventArgs e)
        {
            this.ViewModel.PrintColloLabel();
        }

        public void ShowArticleInfoForm()
        {
            FormArticleInfo f = new FormArticleInfo();
            this.ShowForm(f);
        }

        public void ShowColloInfoForm()
        {
            FormColloInfo f = new FormColloInfo();

            // The info form loads data only for a collo with a positive ID; otherwise it opens
            // with nothing loaded.
            if (this.ViewModel.Collo != null && this.ViewModel.Collo.ID > 0)
            {
                f.ViewModel.Load(this.ViewModel.Collo.ID);
            }
            this.ShowForm(f);
        }

        public void ShowLocationInfoForm()
        {
            FormLocationInfo f = new FormLocationInfo();
            this.ShowForm(f);
        }

        public void ShowSystemInfoForm()
        {
            FormMenuSystemInfo f = new FormMenuSystemInfo();
            this.ShowForm(f);
        }

        public VMWarehouseColloRelocate ViewModel { get; private set; }

        #region Eventhandling

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // KeyCommandExecuter maps the pressed key to a command for this form; keys that map to
            // no listed command are ignored.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(
                this,
                e);

            switch (command)
            {
                case KeyCommands.ColloInformation:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.ArticleInformation:
                    ShowArticleInfoForm();
                    break;
                case KeyCommands.LocationInformation:
                    ShowLocationInfoForm();
                    break;
                case KeyCommands.SystemInformation:
                    ShowSystemInfoForm();
                    break;
                default:
                    break;
            }
        }

        private void ViewModelColloStockMovementCompleted(
            object sender,
            System.EventArgs e)
        {
            // Reset is called before the focus change so the fields are cleared for the next
            // collo.
            this.ViewModel.Reset();
            this.txtColloNumber.Focus();
        }

        private void ViewModelColloLookupCompleted(
            object sender,
            System.EventArgs e)
        {
            // An ID of 0 means no collo was matched, so the operator must enter the collo number
            // again.
            if (this.ViewModel.Collo.ID == 0)
            {
                this.txtColloNumber.Focus();
            }
            else
            {
                this.txtDestinationLocation.Focus();
            }
        }

        private void ViewModelLocationLookupCompleted(
            object sender,
            System.EventArgs e)
        {
            // Relocation starts automatically once the destination location has been looked up, so
            // Enter in the destination field completes the move without pressing Done.
            this.ViewModel.WarehouseColloRelocate();
        }

        #endregion

        #region Action commands

        private void BtnBackClick(object sender, System.EventArgs e)
        {
            // Outside test mode, Back closes the form only when no collo number has been entered;
            // otherwise the click has no effect.
            if (ConfigurationBase.IsTestMode)
            {
                this.Close();
            }

            if (System.String.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                this.Close();
            }
        }

        private void BtnDoneClick(object sender, System.EventArgs e)
        {
            // Done starts the relocation with the values currently in the view model, without a
            // fresh location lookup.
            this.ViewModel.WarehouseColloRelocate();
        }

        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, as sent by a scanner or keyboard, is what triggers the collo lookup.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo();
            }
        }

        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Focus is set here rather than in the constructor because the form must be loaded
            // before a control can take focus; a preloaded collo with a positive ID skips straight
            // to the destination field.
            if (this.ViewModel.Collo != null && this.ViewModel.Collo.ID > 0)
            {
                this.txtDestinationLocation.Focus();
            }

        }
    }
}
