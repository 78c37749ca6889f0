/*
 * Shows the traded package types of the current stop in a grid, lets the user change each type's
 * delivered and received quantities, and then moves on to the next proof-of-delivery step. The
 * constructor binds the grid to the view model's list, builds the column layout, optionally asks
 * the view model to suggest values, preselects one row and highlights it. The plus and minus
 * buttons change quantities through the stop, then Select puts the grid's current row back on the
 * selected item. Done may ask for confirmation, then chooses cash-on-delivery collection,
 * completion, or ShowNextForm. Every following form receives the same view model instance.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Drawing;

namespace Core.Gui.Transportation
{
    using Core.Base;
    using Core.Gui.Base;
    using Core.Controls;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Transportation;

    public class FormShipmentPODReqPackageTypeScanNew : FormBase
    {
        private System.ComponentModel.IContainer components;
        private ButtonExtended btnIncreaseDelivery;
        private ButtonExtended btnDecreaseDelivery;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        /// <summary>
        /// Its rows mirror StopCurrent.TransportPackageTypeTradedList, and its current row index is
        /// what Select and the scroll buttons move.
        /// </summary>
        private DataGridExtended gridPackageTypes;
        private ButtonExtended btnDone;
        private ButtonExtended btnBack;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnIncreasePickup;
        private ButtonExtended btnDecreasePickup;
        private LabelExtended lblDelivery;
        private LabelExtended lblPickup;

        /// <summary>
        /// Set once in the constructor and handed unchanged to every form opened from here.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        /// <summary>
        /// Order matters here: SetDataBindings must run before ApplyTableLayoutDataFound, because
        /// the table style reads gridPackageTypes.DataSource and the designer sets no DataSource.
        /// The preselection must come before Select, which looks up the selected item's name.
        /// </summary>
        public FormShipmentPODReqPackageTypeScanNew(VMShipmentDeliveryProcess viewModel)
        {
            try
            {
                //Starts the processing
                IsProcessing = true;

                //Suppress Dispose of the ViewModel when the Form is disposing
                this.DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                ViewModel = viewModel;

                this.Text = Caption.FRM_TransportPackageTypeTraded;

                SetDataBindings();
                ApplyTableLayoutDataFound();

                // When the flag is set, the view model fills in suggested values before a row is
                // preselected. This means a suggestion can never overwrite the preselection below.
                if (Configuration.IsClientConfigSet(ClientConfigNames.PackageTypeSuggestNew))
                {
                    ViewModel.SuggestPackageTypesNew();
                }

                // auf eur, 201 setzen nach Kundenwunsch - das nur bei einem Satz, die andern bleiben alle 0
                if (ViewModel.StopCurrent.TransportPackageTypeTradedList.Any(x => x.PackageTypeID == "EUR" || x.PackageTypeID == "201"))
                    ViewModel.StopCurrent.TransportPackageTypeTradedSelected = ViewModel.StopCurrent.TransportPackageTypeTradedList.FirstOrDefault(x => x.PackageTypeID == "EUR" || x.PackageTypeID == "201");
                else
                    ViewModel.StopCurrent.TransportPackageTypeTradedSelected = ViewModel.StopCurrent.TransportPackageTypeTradedList.FirstOrDefault();

                // Moves the grid's highlight to the item chosen above, because the SelectedItem
                // binding alone does not clear highlights on other rows.
                Select();
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and its full text is shown in a message box.
                // The constructor still returns, so the form is created in whatever state it
                // reached.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs whether or not setup failed, so the form never stays in the processing
                // state.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// IsProcessing and IsActivated follow the view model, and the status bar shows StatusText.
        /// The grid's DataSource flows only from the view model (Never writes back). SelectedItem
        /// is synced both ways on property change, so the grid row and the stop's selected item
        /// stay in step.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            gridPackageTypes.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "StopCurrent.TransportPackageTypeTradedList", true, DataSourceUpdateMode.Never));
            gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "StopCurrent.TransportPackageTypeTradedSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Overwrites the designer captions with localized ones. The two labels reuse the same
        /// captions as the grid's quantity column headers.
        /// </summary>
        override public void ApplyResources()
        {
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnDone.Caption = Caption.BTN_Next;
            this.btnScrollDown.Caption = Caption.BTN_Down;
            this.btnScrollUp.Caption = Caption.BTN_Up;

            this.lblDelivery.Text = Caption.BTN_DeliveryShipments;
            this.lblPickup.Text = Caption.BTN_PickupShipments;
        }

        /// <summary>
        /// Builds one table style with three columns: name, delivered quantity and received
        /// quantity. Every size is divided by DataStoreManager.Multiplicator using integer
        /// division. For example, with a multiplicator of 2 the designer's 60 px row becomes 30,
        /// the name column 150 and each quantity column 30.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Divides the current value, so calling this method a second time would shrink the
            // rows again.
            this.gridPackageTypes.PreferredRowHeight = (this.gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator);
            DataGridTableStyle tableStyle = new DataGridTableStyle();

            // A DataGrid applies a table style only when MappingName matches the bound list's type
            // name, so this must be the runtime type of the bound list.
            tableStyle.MappingName = this.gridPackageTypes.DataSource.GetType().Name;

            DataGridTextBoxColumn colPackageTypeTradedName = new System.Windows.Forms.DataGridTextBoxColumn();
            colPackageTypeTradedName.MappingName = "PackageTypeName";
            colPackageTypeTradedName.HeaderText = Common.Field_Name;
            colPackageTypeTradedName.Width = 300 / DataStoreManager.Multiplicator;
            colPackageTypeTradedName.NullText = "-";
            tableStyle.GridColumnStyles.Add(colPackageTypeTradedName);

            DataGridTextBoxColumn colDeliverys = new System.Windows.Forms.DataGridTextBoxColumn();
            colDeliverys.MappingName = "QuantityDelivered";
            colDeliverys.HeaderText = Caption.BTN_DeliveryShipments;
            colDeliverys.Width = 60 / DataStoreManager.Multiplicator;
            colDeliverys.NullText = "-";
            tableStyle.GridColumnStyles.Add(colDeliverys);

            DataGridTextBoxColumn colPickups = new System.Windows.Forms.DataGridTextBoxColumn();
            colPickups.MappingName = "QuantityReceived";
            colPickups.HeaderText = Caption.BTN_PickupShipments;
            colPickups.Width = 60 / DataStoreManager.Multiplicator;
            colPickups.NullText = "-";
            tableStyle.GridColumnStyles.Add(colPickups);

            // Clearing first leaves this style as the only one the grid can use.
            this.gridPackageTypes.TableStyles.Clear();
            this.gridPackageTypes.TableStyles.Add(tableStyle);
            this.gridPackageTypes.ColumnHeadersVisible = true;
        }

        /// <summary>
        /// First clears the highlight on every row, then sets the current row to the number of
        /// items that come before the first item with the selected item's name. For example, with
        /// the list [A, B, EUR] and EUR selected, TakeWhile yields A and B, so the index is 2. With
        /// duplicate names, the first match wins.
        /// </summary>
        public void Select()
        {
            for (int i = 0; i < gridPackageTypes.Count; i++)
            {
                this.gridPackageTypes.UnSelect(i);
            }

            gridPackageTypes.CurrentRowIndex = this.ViewModel.StopCurrent.TransportPackageTypeTradedList.TakeWhile(t => t.PackageTypeName != this.ViewModel.StopCurrent.TransportPackageTypeTradedSelected.PackageTypeName).Count();
        }

        /// <summary>
        /// Completes the stop in the view model, then asks how many other shipments share the
        /// recipient. Index 0 is shown as deliveries and index 1 as pickups. If either count is
        /// above zero, an error sound plays and a modal notice lists both counts before the form
        /// closes.
        /// </summary>
        public void CompleteStop()
        {
            this.ViewModel.StopComplete();
            //Ask for Delivery/Pickups of same Receiver
            var furtherShipments = this.ViewModel.ShipmentsWithSameRecipient();
            // For example, {2, 0} shows the notice with "Pickups: 0" and "Deliveries: 2". Only {0,
            // 0} skips it.
            if (furtherShipments[0] > 0 || furtherShipments[1] > 0)
            {
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine + Common.Field_Pickups + ": " + furtherShipments[1] + Environment.NewLine + Common.Field_Deliverys + ": " + furtherShipments[0], MessageBoxButtons.OK));
            }
            //Close the Form
            this.CloseOnChildWindowClose();
        }

        /// <summary>
        /// Passes +1 with true, the flag the delivery buttons use; the pickup buttons pass false.
        /// The stop applies the change, and Select then puts the grid's current row back on the
        /// selected item.
        /// </summary>
        private void btnIncreaseDelivery_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(1, true);
            Select();
        }

        /// <summary>
        /// Same as increase with -1. Any lower limit is up to
        /// ChangeQuantityTransportPackageTypeTraded.
        /// </summary>
        private void btnDecreaseDelivery_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1, true);
            Select();
        }

        /// <summary>
        /// Pickup side: +1 with false.
        /// </summary>
        private void btnIncreasePickup_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(1, false);
            Select();
        }

        /// <summary>
        /// Pickup side: -1 with false.
        /// </summary>
        private void btnDecreasePickup_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1, false);
            Select();
        }

        /// <summary>
        /// Moves one row up and stops at row 0. The old row's highlight is cleared first so only
        /// one row looks selected.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (gridPackageTypes.CurrentRowIndex > 0)
            {
                this.gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex--;
            }
        }

        /// <summary>
        /// Stops at the last row. On an empty grid, Count - 1 is -1, so nothing happens.
        /// </summary>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            if (gridPackageTypes.CurrentRowIndex < gridPackageTypes.Count - 1)
            {
                this.gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex++;
            }
        }

        /// <summary>
        /// Returns Cancel and closes without completing the stop. Quantity changes already made
        /// through the view model are not undone here.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Acts only when no sub-status is selected or the selected one requires a receiver. With
        /// CheckPODRequirementsForMFK set, it tests digital signature, physical signature and
        /// cleartext in that order; otherwise cleartext comes first. The first match opens its
        /// form. If none matches, AutoCompleteMFScan completes the stop at once; otherwise the
        /// completion form opens.
        /// </summary>
        private void ShowNextForm()
        {
            if (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.IsReceiverRequired)
            {
                if (Configuration.IsClientConfigSet(ClientConfigNames.CheckPODRequirementsForMFK))
                {
                    // Since && binds tighter than ||, each test reads "(POD requirement and
                    // sub-status allows it) or auto mode requires it". For example, a Signature
                    // requirement with sub-status ID 5 that lacks DigitalSignatureRequirement
                    // fails unless AutoModeRequires(DigitalSignature) is true. In the
                    // physical-signature test, the POD requirement alone is enough.
                    if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Signature) && (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature))
                    {
                        //Digital Signature is required
                        this.ShowForm(new FormShipmentPODReqSignatureDigital(this.ViewModel));
                    }
                    else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature) || (ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 && ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature)))
                    {
                        //Physical Signature or more informations are required
                        this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel));
                    }
                    else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Cleartext) && (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement)
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.Cleartext))
                    {
                        //Receiver and/or DeliveryslipNumber is required
                        this.ShowForm(new FormShipmentPODReqReceiverCleartext(this.ViewModel));
                    }
                    else if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteMFScan))
                    {
                        //Completion
                        this.CompleteStop();
                    }
                    else
                    {
                        //Completion
                        this.ShowForm(new FormShipmentDeliveryCompletion(this.ViewModel));
                    }
                }
                else
                {
                     // Same three tests with cleartext moved to the front. A stop that needs both
                     // cleartext and a digital signature opens the cleartext form here, but the
                     // signature form when the flag is set.
                     if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Cleartext) && (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement)
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.Cleartext))
                    {
                        //Receiver and/or DeliveryslipNumber is required
                        this.ShowForm(new FormShipmentPODReqReceiverCleartext(this.ViewModel));
                    }
                    else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Signature) && (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature))
                    {
                        //Digital Signature is required
                        this.ShowForm(new FormShipmentPODReqSignatureDigital(this.ViewModel));
                    }
                    else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature) || (ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 && ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement
                        || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature)))
                    {
                        //Physical Signature or more informations are required
                        this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel));
                    }
                    else if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteMFScan))
                    {
                        //Completion
                        this.CompleteStop();
                    }
                    else
                    {
                        //Completion
                        this.ShowForm(new FormShipmentDeliveryCompletion(this.ViewModel));
                    }
                }
            }
        }

        /// <summary>
        /// With AskForCompleteQuantityPackageTypeTraded set, any item whose QuantityDiff is below
        /// zero triggers a yes/no question, and No leaves the user on this form. Because &amp;&amp;
        /// short-circuits, the dialog is shown only when the list exists and has such an item.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            //CHECK OF ALL PACKAGE TYPES IS QUANTITY 0
            
            if (Configuration.IsClientConfigSet(ClientConfigNames.AskForCompleteQuantityPackageTypeTraded))
            {
                if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.TransportPackageTypeTradedList != null && 
                    this.ViewModel.StopCurrent.TransportPackageTypeTradedList.Any(pt => pt.QuantityDiff < 0) &&
                    this.ShowFormModal(new MessageBoxExtended(SystemMessage.Confirmation_AreYouSure, SystemMessage.Confirmation_PackageTypeTradedIncomplete, MessageBoxButtons.YesNo))
                    == DialogResult.No)
                {
                    return;
                }
            }
            

            // Cash on delivery takes precedence over everything else. A selected sub-status with
            // ID above 0 that needs no receiver skips the proof-of-delivery forms entirely.
            if (this.ViewModel.StopCurrent.ValueOfGoodsCOD > 0)
            {
                //ShowCOD Payment Collection Form
                this.ShowForm(new FormShipmentPODReqCODCollect(this.ViewModel));
            }
            else if (ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 && !ViewModel.DVDSubStatusListSelectedItem.IsReceiverRequired)
            {
                //Completion
                if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteMFScan))
                {
                    //Completion
                    this.CompleteStop();
                }
                else
                {
                    //Completion
                    this.ShowForm(new FormShipmentDeliveryCompletion(this.ViewModel));
                }
            }
            else
            {
                ShowNextForm();
            }
        }

        /// <summary>
        /// Returns true once the current stop is completed. Otherwise it restores the grid
        /// highlight, which a child form may have left out of step, and returns false.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted)
                return true;

            Select();
            return false;
        }

        /// <summary>
        /// Disposes only the designer container. The view model is kept because the constructor
        /// turned off disposing it with the form.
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

        /// <summary>
        /// Lays out the 240×294 form. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
        /// property setting so the grid and layout update once at the end. ApplyResources
        /// overwrites the captions it covers, and the grid gets no DataSource here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPODReqPackageTypeScanNew));
            this.btnIncreaseDelivery = new Core.Controls.ButtonExtended();
            this.btnDecreaseDelivery = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridPackageTypes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnIncreasePickup = new Core.Controls.ButtonExtended();
            this.btnDecreasePickup = new Core.Controls.ButtonExtended();
            this.lblDelivery = new Core.Controls.LabelExtended();
            this.lblPickup = new Core.Controls.LabelExtended();
            this.gridPackageTypes.BeginInit();
            this.SuspendLayout();
            // btnIncreaseDelivery
            this.btnIncreaseDelivery.Attention = false;
            this.btnIncreaseDelivery.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.AttentionImage")));
            this.btnIncreaseDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.BackgroundImage")));
            this.btnIncreaseDelivery.Caption = "";
            this.btnIncreaseDelivery.CaptionMargin = 0;
            this.btnIncreaseDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreaseDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.DisabledImage")));
            this.btnIncreaseDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncreaseDelivery.LabelWidth = 0;
            this.btnIncreaseDelivery.Location = new System.Drawing.Point(61, 154);
            this.btnIncreaseDelivery.Name = "btnIncreaseDelivery";
            this.btnIncreaseDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.PressedImage")));
            this.btnIncreaseDelivery.Size = new System.Drawing.Size(40, 40);
            this.btnIncreaseDelivery.StretchImage = true;
            this.btnIncreaseDelivery.StyleName = "ButtonDefault";
            this.btnIncreaseDelivery.TabIndex = 6;
            this.btnIncreaseDelivery.Click += new System.EventHandler(this.btnIncreaseDelivery_Click);
            // btnDecreaseDelivery
            this.btnDecreaseDelivery.Attention = false;
            this.btnDecreaseDelivery.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.AttentionImage")));
            this.btnDecreaseDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.BackgroundImage")));
            this.btnDecreaseDelivery.Caption = "";
            this.btnDecreaseDelivery.CaptionMargin = 0;
            this.btnDecreaseDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreaseDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.DisabledImage")));
            this.btnDecreaseDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecreaseDelivery.LabelWidth = 0;
            this.btnDecreaseDelivery.Location = new System.Drawing.Point(15, 154);
            this.btnDecreaseDelivery.Name = "btnDecreaseDelivery";
            this.btnDecreaseDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.PressedImage")));
            this.btnDecreaseDelivery.Size = new System.Drawing.Size(40, 40);
            this.btnDecreaseDelivery.StretchImage = true;
            this.btnDecreaseDelivery.StyleName = "ButtonDefault";
            this.btnDecreaseDelivery.TabIndex = 5;
            this.btnDecreaseDelivery.Click += new System.EventHandler(this.btnDecreaseDelivery_Click);
            // btnScrollDown
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "Down";
            this.btnScrollDown.CaptionMargin = 5;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(61, 209);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 55);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // btnScrollUp
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "Up";
            this.btnScrollUp.CaptionMargin = 5;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(136, 209);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 55);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 4;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // gridPackageTypes
            this.gridPackageTypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridPackageTypes.Location = new System.Drawing.Point(3, 3);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridPackageTypes.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Size = new System.Drawing.Size(234, 121);
            this.gridPackageTypes.StyleName = "DataGridDefault";
            this.gridPackageTypes.TabIndex = 1;
            // btnDone
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDone.AttentionImage")));
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "11";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 209);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 2;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // btnBack
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 209);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 9;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // StatusBar
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1065;
            this.StatusBar.TabStop = false;
            // btnIncreasePickup
            this.btnIncreasePickup.Attention = false;
            this.btnIncreasePickup.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.AttentionImage")));
            this.btnIncreasePickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.BackgroundImage")));
            this.btnIncreasePickup.Caption = "";
            this.btnIncreasePickup.CaptionMargin = 0;
            this.btnIncreasePickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreasePickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.DisabledImage")));
            this.btnIncreasePickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncreasePickup.LabelWidth = 0;
            this.btnIncreasePickup.Location = new System.Drawing.Point(182, 154);
            this.btnIncreasePickup.Name = "btnIncreasePickup";
            this.btnIncreasePickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.PressedImage")));
            this.btnIncreasePickup.Size = new System.Drawing.Size(40, 40);
            this.btnIncreasePickup.StretchImage = true;
            this.btnIncreasePickup.StyleName = "ButtonDefault";
            this.btnIncreasePickup.TabIndex = 8;
            this.btnIncreasePickup.Click += new System.EventHandler(this.btnIncreasePickup_Click);
            // btnDecreasePickup
            this.btnDecreasePickup.Attention = false;
            this.btnDecreasePickup.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.AttentionImage")));
            this.btnDecreasePickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.BackgroundImage")));
            this.btnDecreasePickup.Caption = "";
            this.btnDecreasePickup.CaptionMargin = 0;
            this.btnDecreasePickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreasePickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.DisabledImage")));
            this.btnDecreasePickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecreasePickup.LabelWidth = 0;
            this.btnDecreasePickup.Location = new System.Drawing.Point(136, 154);
            this.btnDecreasePickup.Name = "btnDecreasePickup";
            this.btnDecreasePickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.PressedImage")));
            this.btnDecreasePickup.Size = new System.Drawing.Size(40, 40);
            this.btnDecreasePickup.StretchImage = true;
            this.btnDecreasePickup.StyleName = "ButtonDefault";
            this.btnDecreasePickup.TabIndex = 7;
            this.btnDecreasePickup.Click += new System.EventHandler(this.btnDecreasePickup_Click);
            // lblDelivery
            this.lblDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDelivery.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDelivery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDelivery.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDelivery.Location = new System.Drawing.Point(15, 130);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Rotate = false;
            this.lblDelivery.Size = new System.Drawing.Size(86, 18);
            this.lblDelivery.StyleName = "LabelCenterDefault";
            this.lblDelivery.TabIndex = 1081;
            this.lblDelivery.TabStop = false;
            this.lblDelivery.Text = "zugestellt";
            this.lblDelivery.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDelivery.WordWrap = false;
            // lblPickup
            this.lblPickup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblPickup.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblPickup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPickup.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblPickup.Location = new System.Drawing.Point(136, 130);
            this.lblPickup.Name = "lblPickup";
            this.lblPickup.Rotate = false;
            this.lblPickup.Size = new System.Drawing.Size(86, 18);
            this.lblPickup.StyleName = "LabelCenterDefault";
            this.lblPickup.TabIndex = 1082;
            this.lblPickup.TabStop = false;
            this.lblPickup.Text = "abgeholt";
            this.lblPickup.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPickup.WordWrap = false;
            // FormShipmentPODReqPackageTypeScanNew
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblPickup);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.btnIncreasePickup);
            this.Controls.Add(this.btnDecreasePickup);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypes);
            this.Controls.Add(this.btnIncreaseDelivery);
            this.Controls.Add(this.btnDecreaseDelivery);
            this.Name = "FormShipmentPODReqPackageTypeScanNew";
            this.Text = "Lademittel";
            this.gridPackageTypes.EndInit();
            this.ResumeLayout(false);
        }
    }
}
