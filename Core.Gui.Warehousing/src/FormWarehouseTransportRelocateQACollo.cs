/*
 * Runs a handheld screen that moves a quality-check collo from its source location to a
 * destination, keeping all screen state in a VMWarehouseTransportRelocateQACollo. The constructor
 * fills the view model from the given transport and optional collo number, subscribes to its two
 * completion events and then binds the controls to its properties. Enter in the collo field starts
 * the source lookup, and when that lookup completes, focus jumps to the destination field, where
 * Enter starts the destination lookup. OK asks the view model to relocate, and the form closes
 * when the view model reports the stock movement as done. A separate collo-not-available path
 * checks an optional PIN, asks for confirmation, marks the transport completed and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Resource;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Handheld screen for relocating a quality-check collo. It shows the source location, collo
    /// details, priority and destination, reads the scanned collo and destination numbers, and
    /// books the move through the view model.
    /// </summary>
    public class FormWarehouseTransportRelocateQACollo : FormBase
    {
        private IContainer components;

        #region Controls
        private LabelExtended lblDestinationLocationTitle;
        private LabelExtended lblDestinationLocation;
        private LabelExtended lblColloInfoExtended;
        private LabelExtended lblDestination;
        /// <summary>
        /// Display-only label for the view model's WTColloDest value; all its bindings use
        /// DataSourceUpdateMode.Never, so it never writes back, unlike txtDestinationNumber.
        /// </summary>
        private LabelExtended txtDestination;
        private LabelExtended lblColloInfo;
        private LabelExtended lblColloInfoTitle;
        private LabelExtended lblSourceLocationTitle;
        private LabelExtended lblSourceLocation;
        private ButtonExtended btnColloInfo;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        /// <summary>
        /// Entry field for the scanned or typed collo number, two-way bound to the view model's
        /// ColloNumber.
        /// </summary>
        private TextBoxExtended txtColloNumber;
        private LabelExtended lblDestinationNumber;
        private LabelExtended lblColloNr;
        /// <summary>
        /// Shows the view model's StatusText, docked at the bottom of the form.
        /// </summary>
        private StatusBarExtended StatusBar;
        private ButtonExtended btnColloNotAvailable;
        private ButtonExtended btnInstructions;
        /// <summary>
        /// Entry field for the destination number, bound to DestNumber; its KeyPress is wired to
        /// the handler named txtDestination_KeyPress, not to the label txtDestination.
        /// </summary>
        private TextBoxExtended txtDestinationNumber;
        /// <summary>
        /// Shows the transport priority, with its text colour also taken from the view model.
        /// </summary>
        private LabelExtended lblPriority;
        #endregion
        #region Properties
        /// <summary>
        /// Created once in the constructor and never replaced; every binding and handler in this
        /// form reads or drives this instance.
        /// </summary>
        public VMWarehouseTransportRelocateQACollo ViewModel { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FormWarehouseTransportRelocateQACollo(WarehouseTransport transport, string colloNumber)
        {
            // Exceptions are caught here and not rethrown, so the caller still gets a form object
            // even if setup stopped partway.
            try
            {
                // Kept true during setup and reset in finally, so it clears even when setup
                // throws.
                this.IsProcessing = true;

                // Must run first: SetDataBindings and the handlers below touch controls that only
                // exist after this call.
                InitializeComponent();

                this.ViewModel = new VMWarehouseTransportRelocateQACollo();
                this.DisposeViewModelOnFormDispose = false;

                // The transport is set before the collo number and before the bindings, so the
                // first values the controls read already reflect it. A null transport is accepted
                // here; the collo info and collo-not-available handlers test for null before using
                // it.
                this.ViewModel.WarehouseTransport = transport;

                // An empty or null argument leaves the view model's collo number as it is.
                if (!string.IsNullOrEmpty(colloNumber))
                {
                    this.ViewModel.ColloNumber = colloNumber;
                }

                // These handlers are attached before the bindings are set, so they are already in
                // place when the first lookup can complete.
                this.ViewModel.ColloStockMovementCompleted += new EventHandler<EventArgs>(ViewModel_ColloStockMovementCompleted);
                this.ViewModel.ColloSrcLookupCompleted += new EventHandler<EventArgs>(ViewModel_ColloSrcLookupCompleted);

                // Runs last in setup, so the controls' first values come from a view model that
                // already holds the transport and collo number.
                SetDataBindings();

                // Replaces the designer caption with the resource caption.
                this.Text = Caption.FRM_RelocateCollo;
            }
            catch (Exception ex)
            {
                // The error is written to the log first and then shown to the user with its full
                // text, stack trace included.
                LogManagerBase.WriteToLog(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Moves focus to the destination field so that the next scan lands there once the source
        /// collo is found.
        /// </summary>
        void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e)
        {
            this.txtDestinationNumber.Focus();
        }
        #endregion

        #region Methods

        #region Override Methods

        /// <summary>
        /// Applies resources to the controls.
        /// </summary>
        public override void ApplyResources()
        {
            // These resource texts replace the texts set in the designer.
            this.lblSourceLocationTitle.Text = Warehouse.Field_Source;
            this.lblColloInfoTitle.Text = Warehouse.Field_ColloNumber;
            // The two input captions get a trailing colon, while the title bars above the value
            // fields show the bare field name.
            this.lblColloNr.Text = Warehouse.Field_ColloNumber + ":";
            this.lblDestinationNumber.Text = Warehouse.Field_Destination + ":";
            this.lblDestinationLocationTitle.Text = Warehouse.Field_Destination; 
            // The label above the WTColloDest value uses its own resource text, separate from the
            // destination field name.
            this.lblDestination.Text = Warehouse.Field_Collo_Dest; 
        }
        #endregion

        /// <summary>
        /// Ties each control property to a view model property through XBinding. Display-only
        /// values use DataSourceUpdateMode.Never, and the two entry fields push on every property
        /// change. Called once, from the constructor, after the view model has been filled.
        /// </summary>
        private void SetDataBindings()
        {
            // The form's own IsProcessing follows the view model's busy state.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The scanner is active only while the view model allows it. Formatting is off for
            // this binding.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // A null status text is shown as an empty string.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Read-only display of the source location; the label refreshes whenever the view
            // model raises a change for SourceLocation.
            this.lblSourceLocation.DataBindings.Add(new XBinding("Text", this.ViewModel, "SourceLocation", true,DataSourceUpdateMode.Never,ControlUpdateMode.OnPropertyChanged));

            // Collo summary line; the extended label below shows the longer detail text and has no
            // explicit control update mode.
            this.lblColloInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloInfo", true,DataSourceUpdateMode.Never,ControlUpdateMode.OnPropertyChanged));
            this.lblColloInfoExtended.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloInfoExtended", true, DataSourceUpdateMode.Never));

            // Pushed on each property change so that ColloNumber is already current when Enter
            // fires LookupColloSrc in the KeyPress handler. A null value shows as empty text.
            this.txtColloNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Two-way: typed or scanned text reaches DestNumber at once, and a value the view
            // model sets or clears is written back into the box.
            this.txtDestinationNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Lager Destination Location
            this.lblDestinationLocation.DataBindings.Add(new XBinding("Text", this.ViewModel, "Location", true, DataSourceUpdateMode.Never));
            // The location value and its title share one visibility flag, so they are shown and
            // hidden together.
            this.lblDestinationLocation.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));

            this.lblDestinationLocationTitle.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));

            // QA COLLO DESTINATION (WTColloDest)
            this.txtDestination.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTColloDest", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The destination text and its caption share one visibility flag.
            this.txtDestination.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsWTColloDestVisible", true, DataSourceUpdateMode.Never));

            this.lblDestination.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsWTColloDestVisible", true, DataSourceUpdateMode.Never));

            // The instructions button is shown only while the view model reports HasInstructions.
            this.btnInstructions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));

            //Priority
            this.lblPriority.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Priority colour comes from TextForeColor, so the view model can change how the
            // priority looks without the form knowing why.
            this.lblPriority.DataBindings.Add(new XBinding("ForeColor", this.ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Events

        /// <summary>
        /// Closes without setting DialogResult, unlike the back button.
        /// </summary>
        void ViewModel_ColloStockMovementCompleted(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnColloInfo_Click(object sender, EventArgs e)
        {
            // Opened non-modally with ShowForm, unlike the modal dialogs used elsewhere in this
            // form.
            FormColloInfo frmColloInfo;
            // The info form is opened with the collo number only when the transport has a stored
            // source collo (ID > 0). Otherwise it opens empty.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                frmColloInfo = new FormColloInfo(this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber);
            }
            else
            {
                frmColloInfo = new FormColloInfo();
            }
            this.ShowForm(frmColloInfo);
        }

        /// <summary>
        /// BtnOK Click: execute the relocation of the warehouse transport
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form stays open here; it closes only if the view model later raises
            // ColloStockMovementCompleted, which the constructor wired to Close.
            this.ViewModel.WarehouseTransportRelocate();
        }

        /// <summary>
        /// BtnBack Click
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Set before Close so that the caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// TxtDestination KeyPress: execute destination lookup
        /// </summary>
        private void txtDestination_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the lookup. e.Handled is not set, so every key, Enter included,
            // continues its normal processing in the text box.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupDest();
            }
        }

        /// <summary>
        /// Only Enter (carriage return) starts the source collo lookup.
        /// </summary>
        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Reads the ColloNumber already pushed by the OnPropertyChanged binding. On
                // success, ColloSrcLookupCompleted moves focus to the destination field.
                this.ViewModel.LookupColloSrc();
            }
        }

        /// <summary>
        /// Books the transport as completed even though the collo is not found at the source. A
        /// configured PIN may be required first.
        /// </summary>
        private void btnColloNotAvailable_Click(object sender, EventArgs e)
        {
            //first check for PIN
            bool isOk = false;

            // Without a transport that has a stored ID (> 0), the button does nothing.
            if (this.ViewModel.WarehouseTransport != null &&
                this.ViewModel.WarehouseTransport.ID > 0)
            {
                // The PIN comes from client configuration under the warehouse QA differential
                // booking setting.
                string pin = Core.ViewModel.Configuration.GetClientConfig(ClientConfigNames.WarehouseQADifferentialLocationBookingPin);

                // An empty or unset PIN setting skips the prompt, and the booking goes straight to
                // confirmation.
                if (!string.IsNullOrEmpty(pin)) //inline PIN confirmation
                {
                    // The modal dialog collects the PIN; its TextValue is read after ShowFormModal
                    // returns.
                    ExtendedInputForm dlg = new ExtendedInputForm("Pin Code", "", true, false);
                    this.ShowFormModal(dlg);

                    // The input is trimmed and upper-cased before it is compared. The configured
                    // PIN is compared exactly as stored. A wrong PIN skips the confirmation.
                    if (pin.Equals(dlg.TextValue.Trim().ToUpper()))
                    {
                        isOk = true;
                    }
                }
                else
                {
                    isOk = true;
                }
                // Reached with isOk true either after a matching PIN or when no PIN is configured.
                if (isOk == true)
                {
                    // The collo number shown is the entered one if there is one. Otherwise it is
                    // the display number of the transport's source collo, or empty if it has none.
                    if (this.ShowFormModal(new MessageBoxExtended(Common.Field_MessageBoxQuestion,
                                                Common.Field_ColloDifferentialLocationBooking +
                                                Environment.NewLine +
                                                Common.Field_ColloNumber + ": " +
                                                (!string.IsNullOrEmpty(this.ViewModel.ColloNumber) ? this.ViewModel.ColloNumber : (this.ViewModel.WarehouseTransport.ColloSrc != null ? this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber : "")),
                                                MessageBoxButtons.YesNo)) == DialogResult.Yes)
                    {
                        // Marks the transport completed in the view model even though the collo
                        // was not moved.
                        this.ViewModel.WarehouseTransportSetCompleted();
                        // Closes directly instead of waiting for ColloStockMovementCompleted,
                        // which only the relocate path relies on.
                        this.Close();
                    }

                }

                // Reached when the PIN is wrong or the user answers No. Focus goes back to the
                // collo field for a new scan.
                this.txtColloNumber.Focus();
            }
        }

        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // Shows the transport's instruction text in a modal box with only an OK button.
            this.ShowFormModal(new MessageBoxExtended(Common.Field_Instructions,
                               this.ViewModel.WarehouseTransport.Instruction,
                               MessageBoxButtons.OK));
        }
        #endregion

        #region Dispore 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components before the base class dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRelocateQACollo));
            this.lblDestinationLocationTitle = new Core.Controls.LabelExtended();
            this.lblDestinationLocation = new Core.Controls.LabelExtended();
            this.lblColloInfoExtended = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.LabelExtended();
            this.lblColloInfo = new Core.Controls.LabelExtended();
            this.lblColloInfoTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.btnColloInfo = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationNumber = new Core.Controls.LabelExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnColloNotAvailable = new Core.Controls.ButtonExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.txtDestinationNumber = new Core.Controls.TextBoxExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // lblDestinationLocationTitle
            // 
            this.lblDestinationLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocationTitle.Location = new System.Drawing.Point(54, 219);
            this.lblDestinationLocationTitle.Name = "lblDestinationLocationTitle";
            this.lblDestinationLocationTitle.Rotate = false;
            this.lblDestinationLocationTitle.Size = new System.Drawing.Size(126, 14);
            this.lblDestinationLocationTitle.StyleName = "LabelCenterSmall";
            this.lblDestinationLocationTitle.TabIndex = 1134;
            this.lblDestinationLocationTitle.TabStop = false;
            this.lblDestinationLocationTitle.Text = "Ziellagerplatz";
            this.lblDestinationLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationLocationTitle.WordWrap = false;
            // 
            // lblDestinationLocation
            // 
            this.lblDestinationLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocation.ForeColor = System.Drawing.Color.White;
            this.lblDestinationLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocation.Location = new System.Drawing.Point(49, 233);
            this.lblDestinationLocation.Name = "lblDestinationLocation";
            this.lblDestinationLocation.Rotate = false;
            this.lblDestinationLocation.Size = new System.Drawing.Size(142, 24);
            this.lblDestinationLocation.StyleName = "";
            this.lblDestinationLocation.TabIndex = 1133;
            this.lblDestinationLocation.TabStop = false;
            this.lblDestinationLocation.Text = "40001";
            this.lblDestinationLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDestinationLocation.WordWrap = false;
            // 
            // lblColloInfoExtended
            // 
            this.lblColloInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblColloInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoExtended.Location = new System.Drawing.Point(5, 71);
            this.lblColloInfoExtended.Name = "lblColloInfoExtended";
            this.lblColloInfoExtended.Rotate = false;
            this.lblColloInfoExtended.Size = new System.Drawing.Size(180, 32);
            this.lblColloInfoExtended.StyleName = "";
            this.lblColloInfoExtended.TabIndex = 1132;
            this.lblColloInfoExtended.TabStop = false;
            this.lblColloInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678" +
                "900123456789";
            this.lblColloInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfoExtended.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 173);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1131;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(5, 184);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(229, 20);
            this.txtDestination.StyleName = "";
            this.txtDestination.TabIndex = 1130;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblColloInfo
            // 
            this.lblColloInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloInfo.ForeColor = System.Drawing.Color.White;
            this.lblColloInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfo.Location = new System.Drawing.Point(5, 46);
            this.lblColloInfo.Name = "lblColloInfo";
            this.lblColloInfo.Rotate = false;
            this.lblColloInfo.Size = new System.Drawing.Size(180, 19);
            this.lblColloInfo.StyleName = "";
            this.lblColloInfo.TabIndex = 1129;
            this.lblColloInfo.TabStop = false;
            this.lblColloInfo.Text = "00000000000000000000";
            this.lblColloInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfo.WordWrap = false;
            // 
            // lblColloInfoTitle
            // 
            this.lblColloInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblColloInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoTitle.Location = new System.Drawing.Point(5, 33);
            this.lblColloInfoTitle.Name = "lblColloInfoTitle";
            this.lblColloInfoTitle.Rotate = false;
            this.lblColloInfoTitle.Size = new System.Drawing.Size(180, 14);
            this.lblColloInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColloInfoTitle.TabIndex = 1128;
            this.lblColloInfoTitle.TabStop = false;
            this.lblColloInfoTitle.Text = "Collo";
            this.lblColloInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloInfoTitle.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 2);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(180, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1127;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceLocation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(5, 13);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(180, 27);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1126;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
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
            this.btnColloInfo.Location = new System.Drawing.Point(194, 7);
            this.btnColloInfo.Name = "btnColloInfo";
            this.btnColloInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloInfo.PressedImage")));
            this.btnColloInfo.Size = new System.Drawing.Size(40, 40);
            this.btnColloInfo.StretchImage = true;
            this.btnColloInfo.StyleName = "ButtonDefault";
            this.btnColloInfo.TabIndex = 1125;
            this.btnColloInfo.Click += new System.EventHandler(this.btnColloInfo_Click);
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
            this.btnOK.Location = new System.Drawing.Point(194, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1123;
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
            this.btnBack.Location = new System.Drawing.Point(3, 224);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1124;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(59, 123);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(129, 19);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxSmall";
            this.txtColloNumber.TabIndex = 1118;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNumber_KeyPress);
            // 
            // lblDestinationNumber
            // 
            this.lblDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationNumber.Location = new System.Drawing.Point(2, 146);
            this.lblDestinationNumber.Name = "lblDestinationNumber";
            this.lblDestinationNumber.Rotate = false;
            this.lblDestinationNumber.Size = new System.Drawing.Size(62, 21);
            this.lblDestinationNumber.StyleName = "LabelDefault";
            this.lblDestinationNumber.TabIndex = 1121;
            this.lblDestinationNumber.TabStop = false;
            this.lblDestinationNumber.Text = "Dest.:";
            this.lblDestinationNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationNumber.WordWrap = false;
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(2, 123);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(62, 21);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1122;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloNr.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1120;
            this.StatusBar.TabStop = false;
            // 
            // btnColloNotAvailable
            // 
            this.btnColloNotAvailable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnColloNotAvailable.Attention = false;
            this.btnColloNotAvailable.AttentionImage = null;
            this.btnColloNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloNotAvailable.BackgroundImage")));
            this.btnColloNotAvailable.Caption = "";
            this.btnColloNotAvailable.CaptionMargin = 0;
            this.btnColloNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloNotAvailable.DisabledImage = null;
            this.btnColloNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloNotAvailable.LabelWidth = 0;
            this.btnColloNotAvailable.Location = new System.Drawing.Point(194, 109);
            this.btnColloNotAvailable.Name = "btnColloNotAvailable";
            this.btnColloNotAvailable.PressedImage = null;
            this.btnColloNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnColloNotAvailable.StretchImage = true;
            this.btnColloNotAvailable.StyleName = "ButtonDefault";
            this.btnColloNotAvailable.TabIndex = 1135;
            this.btnColloNotAvailable.Text = "C# NA";
            this.btnColloNotAvailable.Click += new System.EventHandler(this.btnColloNotAvailable_Click);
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
            this.btnInstructions.Location = new System.Drawing.Point(194, 53);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1226;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // txtDestinationNumber
            // 
            this.txtDestinationNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDestinationNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationNumber.FieldValidator = null;
            this.txtDestinationNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtDestinationNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationNumber.IsNumeric = false;
            this.txtDestinationNumber.Location = new System.Drawing.Point(59, 144);
            this.txtDestinationNumber.Name = "txtDestinationNumber";
            this.txtDestinationNumber.Size = new System.Drawing.Size(129, 19);
            this.txtDestinationNumber.StayInBoxAfterEnter = false;
            this.txtDestinationNumber.StyleName = "TextBoxSmall";
            this.txtDestinationNumber.TabIndex = 1119;
            this.txtDestinationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestination_KeyPress);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(3, 109);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1233;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPriority.WordWrap = false;
            // 
            // FormWarehouseTransportRelocateQACollo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.txtDestinationNumber);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnColloNotAvailable);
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
            this.Controls.Add(this.lblDestinationNumber);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportRelocateQACollo";
            this.Text = "Relocate Collo";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
