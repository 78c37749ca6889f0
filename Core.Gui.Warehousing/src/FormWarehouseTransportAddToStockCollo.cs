/*
 * Runs the screen that moves one collo from a warehouse transport into stock. The constructor
 * creates a view model for the transport, seeds the collo number when one is given, hooks two
 * view-model events and binds the controls to view-model properties. Enter in either entry box, or
 * the OK button, hands the typed text to DecodeInput with "collo" or "destination". The view model
 * steers the screen back through its events: a finished stock movement closes the form, and a move
 * to the next transport puts focus on the collo box. Key commands resolved in OnKeyDown print a
 * label or open the info forms for the collo, location, system or transport.
 */
namespace Core.Gui.Warehousing
{
    using System;
    using System.Windows.Forms;

    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Base.Information;
    using Core.ViewModel.Warehousing;

    /// <summary>
    /// Add Collo to stock collo
    /// </summary>
    public class FormWarehouseTransportAddToStockCollo : Core.Gui.Base.FormBase
    {
      #region Constructor

        /// <summary>
        /// Opens the put-away screen for one transport. Any exception during setup is logged and
        /// shown, and the form is still returned, possibly only partly bound.
        /// </summary>
        public FormWarehouseTransportAddToStockCollo(Core.ViewModel.DataService.WarehouseTransport transport, string colloNumber) : base()
        {
            try
            {
                // IsProcessing stays true for the whole setup. The finally block resets it even
                // when setup throws.
                this.IsProcessing = true;

                // Must run first, because SetDataBindings and both handlers reach controls created
                // here.
                InitializeComponent();
                // Each form gets its own view model. The ViewModel property below exposes it to
                // callers.
                this.ViewModel = new VMWarehouseTransportAddToStockCollo();
                // With this off, disposing the form leaves the view model alive, so a caller can
                // still read it through the public ViewModel property after Close.
                this.DisposeViewModelOnFormDispose = false;
                // The transport is stored before the collo number and before any binding, so the
                // view model already has it when bindings first read their properties.
                this.ViewModel.WarehouseTransport = transport;

                // A null or empty collo number leaves the view model's own ColloNumber as it is.
                if (!string.IsNullOrEmpty(colloNumber))
                {
                    this.ViewModel.ColloNumber = colloNumber;
                }                

                // Both handlers are attached before the bindings, so events raised while binding
                // already reach the form.
                this.ViewModel.ColloStockMovementCompleted += new System.EventHandler<EventArgs>(ViewModel_ColloStockMovementCompleted);
                this.ViewModel.NextWarehouseTransport += new System.EventHandler<EventArgs>(ViewModel_NextWarehouseTransport);
                SetDataBindings();
                // Replaces the designer caption with the localized one.
                this.Text = Resource.Caption.FRM_AddColloToStock;
            }
            catch (Exception err)
            {
                // The error is logged first, then the full exception text, with its stack trace,
                // is shown to the user.
                Core.Base.LogManagerBase.WriteToLog(err);
                System.Windows.Forms.MessageBox.Show(err.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
      #endregion

      #region Properties
        /// <summary>
        /// Set only in the constructor. It stays null only if InitializeComponent throws before the
        /// view model is created.
        /// </summary>
        public VMWarehouseTransportAddToStockCollo ViewModel { get; private set; }
      #endregion

      #region Methods
        /// <summary>
        /// Replaces the designer's placeholder captions, such as "Collo#:" and "Dest.:", with
        /// localized resource texts.
        /// </summary>
        public override void ApplyResources()
        {
            lblSourceLocationTitle.Text = Core.Resource.Warehouse.Field_Source;
            lblColloInfoTitle.Text = Core.Resource.Warehouse.Field_ColloNumber;
            // Entry-field captions get a trailing colon. Section titles do not.
            lblColloNr.Text = Core.Resource.Warehouse.Field_ColloNumber + ":";
            lblDestinationNumber.Text = Core.Resource.Warehouse.Field_DestLocation_SHORT + ":";
            lblDestinationLocationTitle.Text = Core.Resource.Warehouse.Field_Destination;
            lblDestination.Text = Core.Resource.Warehouse.Field_DestinationZone;
        }

        /// <summary>
        /// Display-only labels use DataSourceUpdateMode.Never, so they only read from the view
        /// model. The two entry boxes use OnPropertyChanged in both directions, so scanned or typed
        /// text and view-model changes flow both ways.
        /// </summary>
        private void SetDataBindings()
        {
            // Binds the form's own IsProcessing to the view model, so the busy state set by
            // view-model work reaches the form.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // Scanner activation follows IsScannerEnabled without formatting.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // The trailing "" is passed as the last XBinding argument for the status bar's Text
            // binding.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "SourceLocation", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblColloInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ColloInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblColloInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "ColloInfoExtended", true, DataSourceUpdateMode.Never));
            // OnPropertyChanged pushes every keystroke or scan into ColloNumber. The view model
            // therefore holds the text by the time Enter calls DecodeInput.
            txtColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Edits in the destination box go straight into LocationNumber, and changes to
            // LocationNumber are written back into the box.
            txtDestinationNumber.DataBindings.Add(new XBinding("Text", ViewModel, "LocationNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The view model decides through DestLocationEnabled when the destination box accepts
            // input.
            txtDestinationNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "DestLocationEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDestinationLocation.DataBindings.Add(new XBinding("Text", ViewModel, "Location", true, DataSourceUpdateMode.Never));
            // The destination location label and its title share IsLocationVisible, so they show
            // and hide together. The zone pair does the same.
            lblDestinationLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));
            lblDestinationLocationTitle.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));
            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "Zone", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtDestination.DataBindings.Add(new XBinding("Visible", ViewModel, "IsZoneVisible", true, DataSourceUpdateMode.Never));
            lblDestination.DataBindings.Add(new XBinding("Visible", ViewModel, "IsZoneVisible", true, DataSourceUpdateMode.Never));
            // Shows the instructions button only while HasInstructions is true.
            // btnInstructions_Click reads the transport's Instruction without a null check on the
            // transport.
            btnInstructions.DataBindings.Add(new XBinding("Visible", ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));
            // The priority label takes both its text and its colour from the view model, so the
            // two update together.
            lblPriority.DataBindings.Add(new XBinding("Text", ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Looks up the collo in this order: the number typed on screen, then the source collo's
        /// display number, then an empty info form.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo form;

            // A typed or scanned number wins over the transport's source collo, even if it differs
            // from that collo.
            if (!string.IsNullOrEmpty(this.ViewModel.ColloNumber))
                form = new FormColloInfo(this.ViewModel.ColloNumber);
            else if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null)
                form = new FormColloInfo(this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber);
            else
                form = new FormColloInfo();

            ShowForm(form);            
        }

        /// <summary>
        /// Does nothing when no transport is set. Otherwise it opens the transport info by the
        /// transport's PicklistID.
        /// </summary>
        private void ShowWarehouseTransportInfo()
        {
            if (this.ViewModel.WarehouseTransport != null)
            {
                FormWarehouseTransportInfo form = new FormWarehouseTransportInfo(this.ViewModel.WarehouseTransport.PicklistID);

                ShowForm(form);
            }
        }


        /// <summary>
        /// Requires WarehouseTransport to be set, because its LocationSrcID is read without a
        /// check.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            FormLocationInfo form;

            form = new FormLocationInfo();
            // The location form loads the source location of the transport, not the destination.
            form.ViewModel.Load(this.ViewModel.WarehouseTransport.LocationSrcID);

            ShowForm(form);
        }

        /// <summary>
        /// Needs no view-model state, so it works even without a transport.
        /// </summary>
        public void ShowSystemInfoForm()
        {
            FormMenuSystemInfo form;

            form = new FormMenuSystemInfo();

            ShowForm(form);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Maps the raw key to a command for this form. Keys with no command reach the default
            // case below.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);
            // Every key counts as handled unless the default case clears the flag. base.OnKeyDown
            // runs in both cases.
            e.Handled = true;

            switch (command)
            {
                case KeyCommands.PrintLabel:
                    // Prints only for a stored source collo, meaning one with an ID above zero.
                    // Otherwise the key is still consumed and nothing happens.
                    if (this.ViewModel != null && this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
                    {
                        // Passes the view model and the stored source collo's ID. The collo typed
                        // on screen is not used here.
                        Core.ViewModel.PrinterManager.PrintColloLabel(this.ViewModel, this.ViewModel.WarehouseTransport.ColloSrc.ID, 1);
                    }
                    break;
                case KeyCommands.ColloInfo:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.LocationInfo:
                    ShowLocationInfoForm();
                    break;
                case KeyCommands.SystemInfo:
                    ShowSystemInfoForm();
                    break;
                case KeyCommands.WarehouseTransportInfo:
                    ShowWarehouseTransportInfo();
                    break;
                default:
                    e.Handled = false;
                    break;
            }

            base.OnKeyDown(e);
        }   
      #endregion

      #region Event Handling
        /// <summary>
        /// Closes the form without setting DialogResult. Back, by contrast, returns Cancel.
        /// </summary>
        private void ViewModel_ColloStockMovementCompleted(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the cursor to the collo entry box, so the next scan starts a new collo.
        /// </summary>
        private void ViewModel_NextWarehouseTransport(object sender, EventArgs e)
        {
            //Go to the collo number input box
            txtColloNumber.Focus();
        }

        /// <summary>
        /// OK runs the same destination decoding as Enter in the destination box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.ViewModel.DecodeInput("destination");
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Callers can tell Back apart from a completed movement by DialogResult, which only
            // this path sets.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();

        }

        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers decoding. Every other character reaches the text box as usual,
            // and e.Handled stays unset.
            if (e.KeyChar == '\r')
            {
                // "collo" and "destination" are the only two keys this form passes to DecodeInput.
                // This one makes it read ColloNumber.
                this.ViewModel.DecodeInput("collo");
            }        
        }

        /// <summary>
        /// InitializeComponent wires this to txtDestinationNumber's KeyPress. txtDestination itself
        /// is a label.
        /// </summary>
        private void txtDestination_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Routes to the destination step, which is also what OK runs.
                this.ViewModel.DecodeInput("destination");
            }        
        }

        /// <summary>
        /// Unlike ShowColloInfoForm, this ignores the typed number and uses the source collo only
        /// when its ID is positive.
        /// </summary>
        private void btnColloInfo_Click(object sender, EventArgs e)
        {
            FormColloInfo form;

            // An ID above zero marks a stored collo, the same test the PrintLabel key uses.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                form = new FormColloInfo(this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber);
            }
            else
            {
                form = new FormColloInfo();
            }

            ShowForm(form);
        }

        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // The button is visible only when HasInstructions is true. The text shown comes from
            // the transport's Instruction.
            ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Instructions, this.ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }



        /// <summary>
        /// Disposes the designer container when there is one, then lets FormBase dispose the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportAddToStockCollo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.txtDestinationNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationNumber = new Core.Controls.LabelExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnColloInfo = new Core.Controls.ButtonExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblColloInfoTitle = new Core.Controls.LabelExtended();
            this.lblColloInfo = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.LabelExtended();
            this.lblColloInfoExtended = new Core.Controls.LabelExtended();
            this.lblDestinationLocationTitle = new Core.Controls.LabelExtended();
            this.lblDestinationLocation = new Core.Controls.LabelExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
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
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(2, 124);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(62, 21);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1005;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // 
            // txtDestinationNumber
            // 
            this.txtDestinationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationNumber.FieldValidator = null;
            this.txtDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDestinationNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationNumber.IsNumeric = false;
            this.txtDestinationNumber.Location = new System.Drawing.Point(59, 147);
            this.txtDestinationNumber.Name = "txtDestinationNumber";
            this.txtDestinationNumber.Size = new System.Drawing.Size(129, 21);
            this.txtDestinationNumber.StayInBoxAfterEnter = false;
            this.txtDestinationNumber.StyleName = "TextBoxDefault";
            this.txtDestinationNumber.TabIndex = 2;
            this.txtDestinationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestination_KeyPress);
            // 
            // lblDestinationNumber
            // 
            this.lblDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationNumber.Location = new System.Drawing.Point(2, 147);
            this.lblDestinationNumber.Name = "lblDestinationNumber";
            this.lblDestinationNumber.Rotate = false;
            this.lblDestinationNumber.Size = new System.Drawing.Size(62, 21);
            this.lblDestinationNumber.StyleName = "LabelDefault";
            this.lblDestinationNumber.TabIndex = 1004;
            this.lblDestinationNumber.TabStop = false;
            this.lblDestinationNumber.Text = "Dest.:";
            this.lblDestinationNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationNumber.WordWrap = false;
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(59, 124);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(129, 19);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxSmall";
            this.txtColloNumber.TabIndex = 1;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNumber_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(194, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1083;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1082;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnColloInfo
            // 
            this.btnColloInfo.Attention = false;
            this.btnColloInfo.AttentionImage = null;
            this.btnColloInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.BackgroundImage")));
            this.btnColloInfo.Caption = "";
            this.btnColloInfo.CaptionMargin = 0;
            this.btnColloInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.DisabledImage")));
            this.btnColloInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloInfo.LabelWidth = 0;
            this.btnColloInfo.Location = new System.Drawing.Point(194, 9);
            this.btnColloInfo.Name = "btnColloInfo";
            this.btnColloInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.PressedImage")));
            this.btnColloInfo.Size = new System.Drawing.Size(40, 40);
            this.btnColloInfo.StretchImage = true;
            this.btnColloInfo.StyleName = "ButtonDefault";
            this.btnColloInfo.TabIndex = 1105;
            this.btnColloInfo.Click += new System.EventHandler(this.btnColloInfo_Click);
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceLocation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(5, 15);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(180, 27);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1106;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 4);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(180, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1110;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblColloInfoTitle
            // 
            this.lblColloInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblColloInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoTitle.Location = new System.Drawing.Point(5, 35);
            this.lblColloInfoTitle.Name = "lblColloInfoTitle";
            this.lblColloInfoTitle.Rotate = false;
            this.lblColloInfoTitle.Size = new System.Drawing.Size(180, 14);
            this.lblColloInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColloInfoTitle.TabIndex = 1111;
            this.lblColloInfoTitle.TabStop = false;
            this.lblColloInfoTitle.Text = "Collo";
            this.lblColloInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloInfoTitle.WordWrap = false;
            // 
            // lblColloInfo
            // 
            this.lblColloInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloInfo.ForeColor = System.Drawing.Color.White;
            this.lblColloInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfo.Location = new System.Drawing.Point(5, 48);
            this.lblColloInfo.Name = "lblColloInfo";
            this.lblColloInfo.Rotate = false;
            this.lblColloInfo.Size = new System.Drawing.Size(180, 19);
            this.lblColloInfo.StyleName = "";
            this.lblColloInfo.TabIndex = 1112;
            this.lblColloInfo.TabStop = false;
            this.lblColloInfo.Text = "00000000000000000000";
            this.lblColloInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfo.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 235);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1114;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(49, 246);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(142, 20);
            this.txtDestination.StyleName = "";
            this.txtDestination.TabIndex = 1113;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblColloInfoExtended
            // 
            this.lblColloInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblColloInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoExtended.Location = new System.Drawing.Point(5, 72);
            this.lblColloInfoExtended.Name = "lblColloInfoExtended";
            this.lblColloInfoExtended.Rotate = false;
            this.lblColloInfoExtended.Size = new System.Drawing.Size(180, 32);
            this.lblColloInfoExtended.StyleName = "";
            this.lblColloInfoExtended.TabIndex = 1115;
            this.lblColloInfoExtended.TabStop = false;
            this.lblColloInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfoExtended.WordWrap = false;
            // 
            // lblDestinationLocationTitle
            // 
            this.lblDestinationLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocationTitle.Location = new System.Drawing.Point(54, 185);
            this.lblDestinationLocationTitle.Name = "lblDestinationLocationTitle";
            this.lblDestinationLocationTitle.Rotate = false;
            this.lblDestinationLocationTitle.Size = new System.Drawing.Size(126, 14);
            this.lblDestinationLocationTitle.StyleName = "LabelCenterSmall";
            this.lblDestinationLocationTitle.TabIndex = 1117;
            this.lblDestinationLocationTitle.TabStop = false;
            this.lblDestinationLocationTitle.Text = "Ziellagerplatz";
            this.lblDestinationLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationLocationTitle.WordWrap = false;
            // 
            // lblDestinationLocation
            // 
            this.lblDestinationLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocation.ForeColor = System.Drawing.Color.White;
            this.lblDestinationLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocation.Location = new System.Drawing.Point(49, 205);
            this.lblDestinationLocation.Name = "lblDestinationLocation";
            this.lblDestinationLocation.Rotate = false;
            this.lblDestinationLocation.Size = new System.Drawing.Size(142, 24);
            this.lblDestinationLocation.StyleName = "";
            this.lblDestinationLocation.TabIndex = 1116;
            this.lblDestinationLocation.TabStop = false;
            this.lblDestinationLocation.Text = "40001";
            this.lblDestinationLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDestinationLocation.WordWrap = false;
            // 
            // btnInstructions
            // 
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.BackgroundImage")));
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstructions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.DisabledImage")));
            this.btnInstructions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new System.Drawing.Point(194, 55);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1228;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(5, 108);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1233;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // FormWarehouseTransportAddToStockCollo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.lblDestinationLocationTitle);
            this.Controls.Add(this.lblDestinationLocation);
            this.Controls.Add(this.lblColloInfoExtended);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblColloInfo);
            this.Controls.Add(this.lblColloInfoTitle);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.btnColloInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.txtDestinationNumber);
            this.Controls.Add(this.lblDestinationNumber);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportAddToStockCollo";
            this.Text = "Add Collo To Stock";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblColloNr;
        /// <summary>
        /// The entry box for the destination location. Its KeyPress goes to
        /// txtDestination_KeyPress, and its Enabled state follows DestLocationEnabled.
        /// </summary>
        private Core.Controls.TextBoxExtended txtDestinationNumber;
        private Core.Controls.LabelExtended lblDestinationNumber;
        /// <summary>
        /// The collo entry box. It has TabIndex 1, so it comes before the destination box in tab
        /// order.
        /// </summary>
        private Core.Controls.TextBoxExtended txtColloNumber;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnColloInfo;
        private Core.Controls.LabelExtended lblSourceLocation;
        private Core.Controls.LabelExtended lblSourceLocationTitle;
        private Core.Controls.LabelExtended lblColloInfoTitle;
        private Core.Controls.LabelExtended lblColloInfo;
        private Core.Controls.LabelExtended lblDestination;
        /// <summary>
        /// Despite its txt prefix this is a label. It shows the destination zone and is visible
        /// only while IsZoneVisible is true.
        /// </summary>
        private Core.Controls.LabelExtended txtDestination;
        private Core.Controls.LabelExtended lblColloInfoExtended;
        private Core.Controls.LabelExtended lblDestinationLocationTitle;
        /// <summary>
        /// Shows the destination location. It hides and shows together with its title through
        /// IsLocationVisible.
        /// </summary>
        private Core.Controls.LabelExtended lblDestinationLocation;
        private Core.Controls.ButtonExtended btnInstructions;
        private Core.Controls.LabelExtended lblPriority;
        #endregion
    }
}
