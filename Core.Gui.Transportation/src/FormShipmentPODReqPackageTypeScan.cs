/*
 * Shows the traded package types of the current stop in a grid and lets the user change each
 * delivered quantity with the plus and minus buttons, digit keys on the grid or a modal scan form.
 * It then routes to the next proof-of-delivery step. The constructor binds the form to the shared
 * VMShipmentDeliveryProcess, builds the grid style from the bound list, optionally asks for
 * suggestions, preselects the first entry and moves the grid cursor onto it. Each quantity change
 * goes through ViewModel.StopCurrent and is followed by Select(), which puts the cursor back on
 * the selected entry. btnDone chooses the next form from the COD value, the chosen sub-status and
 * client configuration, and the form closes with its child once the stop is completed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public class FormShipmentPODReqPackageTypeScan : FormBase
    {
        public FormShipmentPODReqPackageTypeScan(VMShipmentDeliveryProcess viewModel)
        {
            try
            {
                // Marks the form busy while it is set up; the finally block clears the flag even
                // when setup throws.
                IsProcessing = true;
                // The view model is handed on to every follow-up form, so closing this form must
                // not dispose it.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                ViewModel = viewModel;

                Text = Caption.FRM_TransportPackageTypeTraded;

                // Order matters: the bindings set the grid's DataSource, and
                // ApplyTableLayoutDataFound reads that DataSource's type to build the table style.
                SetDataBindings();
                ApplyTableLayoutDataFound();
                // Suggestions are made before the preselection below, so the first entry is taken
                // from the list the suggestions produced.
                if (Configuration.IsClientConfigSet(ClientConfigNames.PackageTypeSuggestion))
                    ViewModel.SuggestPackageTypes();

                // Preselects the first package type; on an empty list the selection becomes null.
                ViewModel.StopCurrent.PackageTypeTradedSelected =
                    ViewModel.StopCurrent.PackageTypeTradedList.FirstOrDefault();

                Select();
            }
            catch (Exception exc)
            {
                // Setup errors are only logged, so the form still opens, possibly without bindings
                // or style.
                LogManagerBase.WriteToLog(exc);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        private void SetDataBindings()
        {
            // The form's IsProcessing follows the view model's flag, and IsActivated follows
            // IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false,
                DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false,
                DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true,
                DataSourceUpdateMode.OnValidation, ""));
            // DataSource and SelectedItem are bound both ways on property change, so choosing a
            // row writes PackageTypeTradedSelected, which the quantity methods change.
            gridPackageTypes.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopCurrent.PackageTypeTradedList",
                true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", ViewModel,
                "StopCurrent.PackageTypeTradedSelected", true, DataSourceUpdateMode.OnPropertyChanged,
                ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        ///   Resources for all design Items
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnDone.Caption = Caption.BTN_Next;
            btnDecrease.Caption = Caption.BTN_Minus;
            btnIncrease.Caption = Caption.BTN_Plus;
            btnScanPackageType.Caption = Caption.BTN_ScanBoxNr;
            lblDeliveredExplanation.Text = Caption.LBL_DeliveredExplanation;
            lblPickedUpExplanation.Text = Caption.LBL_PickedUpExplanation;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Designer sizes are divided by DataStoreManager.Multiplicator; for example, a row
            // height of 60 with a multiplicator of 2 becomes 30.
            gridPackageTypes.PreferredRowHeight = gridPackageTypes.PreferredRowHeight/DataStoreManager.Multiplicator;
            // A DataGrid applies a table style only when MappingName equals the bound list's type
            // name, so the name is read from the live DataSource.
            var tableStylePart = new DataGridTableStyle
                {
                    MappingName = gridPackageTypes.DataSource.GetType().Name,
                };
            // Only two columns are shown, the package type name and the delivered quantity, with
            // "-" shown for null values.
            var column = new DataGridTextBoxColumn
                {
                    MappingName = "PackageTypeName",
                    HeaderText = Common.Field_Name,
                    Width = 300/DataStoreManager.Multiplicator,
                    NullText = "-"
                };
            tableStylePart.GridColumnStyles.Add(column);
            column = new DataGridTextBoxColumn
                {
                    MappingName = "QuantityDelivered",
                    HeaderText = Common.Field_NumberOfResults,
                    Width = 60/DataStoreManager.Multiplicator,
                    NullText = "-"
                };
            tableStylePart.GridColumnStyles.Add(column);

            // Clearing first leaves this style as the grid's only table style.
            gridPackageTypes.TableStyles.Clear();
            gridPackageTypes.TableStyles.Add(tableStylePart);
        }

        public void Select()
        {
            // Counts the entries before the first one whose name matches the selection, which
            // gives its row index. For the list [A, B, C] with B selected, TakeWhile yields A, so
            // the row is 1. Matching is by name, so with duplicate names the first one wins.
            gridPackageTypes.CurrentRowIndex =
                ViewModel.StopCurrent.PackageTypeTradedList.TakeWhile(
                    t => t.PackageTypeName != ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName).Count();
        }

        public void CompleteStop()
        {
            // The stop is completed first, then the remaining shipments for the same recipient are
            // counted: index 0 holds deliveries and index 1 pickups.
            ViewModel.StopComplete();
            var shipmentCounts = ViewModel.ShipmentsWithSameRecipient();
            // If any delivery or pickup remains, an error sound plays and a modal box lists the
            // pickups, then the deliveries.
            if (shipmentCounts[0] > 0 || shipmentCounts[1] > 0)
            {
                SoundManager.PlayError();
                ShowFormModal(new MessageBoxExtended(Common.Field_Info,
                                                     SystemMessage.Message_FurtherShipmentsExisting + ": " +
                                                     Environment.NewLine + Common.Field_Pickups + ": " +
                                                     shipmentCounts[1] + Environment.NewLine + Common.Field_Deliverys +
                                                     ": " + shipmentCounts[0]));
            }
            CloseOnChildWindowClose();
        }

        #region trigger

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            // After the quantity change, the grid cursor is moved back onto the selected entry.
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(+1);
            Select();
        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1);
            Select();
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // The cursor moves up only from row 1 or lower down; the old row's highlight is
            // cleared before the move.
            if (gridPackageTypes.CurrentRowIndex > 0)
            {
                gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex--;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row, Count - 1.
            if (gridPackageTypes.CurrentRowIndex < gridPackageTypes.Count - 1)
            {
                gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex++;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ShowNextForm()
        {
            // With delivery-and-unloading set, the steps are checked in the order digital
            // signature, physical signature, receiver name. Otherwise the receiver name is checked
            // first. If none applies, AutoscanMode completes the stop at once; without it, the
            // completion form opens.
            if (Configuration.IsClientConfigSet(ClientConfigNames.TransportDeliveryAndUnloading))
            {
                // A digital signature is needed when the Unload requirement holds and no real
                // sub-status is chosen (null or ID 0) or the chosen one requires it, or when auto
                // mode requires it; && binds tighter than ||.
                if ((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Unload) &&
                     (ViewModel.DVDSubStatusListSelectedItem == null ||
                      ViewModel.DVDSubStatusListSelectedItem.ID == 0 ||
                      ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)
                     || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature)
                    ))
                    ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
                else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature)
                         ||
                         (ViewModel.DVDSubStatusListSelectedItem != null &&
                          ViewModel.DVDSubStatusListSelectedItem.ID > 0 &&
                          ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement)
                         ||
                         (ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature))
                    )
                    ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
                else if (((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.RecipientName) &&
                           (ViewModel.DVDSubStatusListSelectedItem == null ||
                            ViewModel.DVDSubStatusListSelectedItem.ID == 0 ||
                            ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement))
                          || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverName)))
                    ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
                else if (Configuration.IsClientConfigSet(ClientConfigNames.AutoscanMode))
                    CompleteStop();
                else
                    ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
            }
            else
            {
                // Same tests as above, with the receiver name asked for before either signature.
                if (((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.RecipientName) &&
                      (ViewModel.DVDSubStatusListSelectedItem == null ||
                       ViewModel.DVDSubStatusListSelectedItem.ID == 0 ||
                       ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement))
                     || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverName)))
                    ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
                else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Unload) &&
                         (ViewModel.DVDSubStatusListSelectedItem == null ||
                          ViewModel.DVDSubStatusListSelectedItem.ID == 0 ||
                          ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)
                         || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature)
                    )
                    ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
                else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature)
                         ||
                         (ViewModel.DVDSubStatusListSelectedItem != null &&
                          ViewModel.DVDSubStatusListSelectedItem.ID > 0 &&
                          ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement)
                         || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature)
                    )
                    ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
                else if (Configuration.IsClientConfigSet(ClientConfigNames.AutoscanMode))
                    CompleteStop();
                else
                    ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // A COD value above zero always goes to cash collection first.
            if (ViewModel.StopCurrent.ValueOfGoodsCOD > 0)
                ShowForm(new FormShipmentPODReqCODCollect(ViewModel));
            else if ((ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 &&
                      !ViewModel.DVDSubStatusListSelectedItem.IsReceiverRequired))
            {
                // A real sub-status (ID > 0) that needs no receiver skips all signature and name
                // forms.
                if (Configuration.IsClientConfigSet(ClientConfigNames.AutoscanMode))
                    CompleteStop();
                else
                    ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
            }
            else
                ShowNextForm();
        }

        private void btnScanPackageType_Click(object sender, EventArgs e)
        {
            // The scan form is created before SetQuantity runs, then shown modally; Select()
            // re-syncs the grid after it closes.
            var formShipmentPODReqPackageTypeScanSpecific = new FormShipmentPODReqPackageTypeScanSpecific(ViewModel);
            ViewModel.SetQuantity();
            ShowFormModal(formShipmentPODReqPackageTypeScanSpecific);
            Select();
        }

        #endregion

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Returns true, so this form closes with its child, only when the stop is completed;
            // otherwise it only realigns the grid cursor.
            if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
                return true;
            else
            {
                Select();
                return false;
            }
        }

        private void gridPackageTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit keys are appended to the current quantity: 12 followed by '5' gives "125", so
            // 125. When PackageTypeChanged is set, the key replaces the quantity instead, so '7'
            // gives 7. Appending is allowed only while the quantity has fewer than 4 digits, so
            // 999 can become 9995 but 1234 takes no more digits; other keys are ignored.
            var keyInput = ViewModel.StopCurrent.PackageTypeTradedSelected.QuantityDelivered;
            if (keyInput.ToString().Length < 4 || ViewModel.StopCurrent.PackageTypeChanged)
            {
                var key = e.KeyChar;
                if (key.ToString(CultureInfo.InvariantCulture).isNumeric())
                {
                    ViewModel.StopCurrent.SetQuantityTransportPackageTypeTraded(
                        Convert.ToInt32(ViewModel.StopCurrent.PackageTypeChanged
                                            ? e.KeyChar.ToString(CultureInfo.InvariantCulture)
                                            : ViewModel.StopCurrent.PackageTypeTradedSelected.QuantityDelivered +
                                              e.KeyChar.ToString(CultureInfo.InvariantCulture)));
                    Select();
                }
            }
        }

        #region Dispose

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the view model is left to its owner.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        private IContainer components;
        private ButtonExtended btnIncrease;
        private ButtonExtended btnDecrease;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private DataGridExtended gridPackageTypes;
        private ButtonExtended btnDone;
        private ButtonExtended btnBack;
        private StatusBarExtended StatusBar;
        private LabelExtended lblDeliveredExplanation;
        private LabelExtended lblPickedUpExplanation;
        private ButtonExtended btnScanPackageType;

        /// <summary>
        /// Lays out the 240 x 294 screen, loads button images from resources and wires the Click
        /// and KeyPress handlers. The grid's BeginInit/EndInit pair brackets its configuration.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (FormShipmentPODReqPackageTypeScan));
            btnIncrease = new ButtonExtended();
            btnDecrease = new ButtonExtended();
            btnScrollDown = new ButtonExtended();
            btnScrollUp = new ButtonExtended();
            gridPackageTypes = new DataGridExtended();
            btnDone = new ButtonExtended();
            btnBack = new ButtonExtended();
            StatusBar = new StatusBarExtended();
            lblDeliveredExplanation = new LabelExtended();
            lblPickedUpExplanation = new LabelExtended();
            btnScanPackageType = new ButtonExtended();
            ((ISupportInitialize) (gridPackageTypes)).BeginInit();
            SuspendLayout();
            // 
            // btnIncrease
            // 
            btnIncrease.Attention = false;
            btnIncrease.AttentionImage = (Image) (resources.GetObject("btnIncrease.AttentionImage"));
            btnIncrease.BackgroundImage = (Image) (resources.GetObject("btnIncrease.BackgroundImage"));
            btnIncrease.Caption = "+";
            btnIncrease.CaptionMargin = 5;
            btnIncrease.DisabledForeColor = Color.Gray;
            btnIncrease.DisabledImage = (Image) (resources.GetObject("btnIncrease.DisabledImage"));
            btnIncrease.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnIncrease.LabelWidth = 0;
            btnIncrease.Location = new Point(128, 212);
            btnIncrease.Name = "btnIncrease";
            btnIncrease.PressedImage = (Image) (resources.GetObject("btnIncrease.PressedImage"));
            btnIncrease.Size = new Size(40, 55);
            btnIncrease.StretchImage = true;
            btnIncrease.StyleName = "ButtonDefault";
            btnIncrease.TabIndex = 5;
            btnIncrease.Click += new EventHandler(btnIncrease_Click);
            // 
            // btnDecrease
            // 
            btnDecrease.Attention = false;
            btnDecrease.AttentionImage = (Image) (resources.GetObject("btnDecrease.AttentionImage"));
            btnDecrease.BackgroundImage = (Image) (resources.GetObject("btnDecrease.BackgroundImage"));
            btnDecrease.Caption = "-";
            btnDecrease.CaptionMargin = 5;
            btnDecrease.DisabledForeColor = Color.Gray;
            btnDecrease.DisabledImage = (Image) (resources.GetObject("btnDecrease.DisabledImage"));
            btnDecrease.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnDecrease.LabelWidth = 0;
            btnDecrease.Location = new Point(72, 212);
            btnDecrease.Name = "btnDecrease";
            btnDecrease.PressedImage = (Image) (resources.GetObject("btnDecrease.PressedImage"));
            btnDecrease.Size = new Size(40, 55);
            btnDecrease.StretchImage = true;
            btnDecrease.StyleName = "ButtonDefault";
            btnDecrease.TabIndex = 6;
            btnDecrease.Click += new EventHandler(btnDecrease_Click);
            // 
            // btnScrollDown
            // 
            btnScrollDown.Attention = false;
            btnScrollDown.AttentionImage = null;
            btnScrollDown.BackgroundImage = (Image) (resources.GetObject("btnScrollDown.BackgroundImage"));
            btnScrollDown.Caption = "";
            btnScrollDown.CaptionMargin = 0;
            btnScrollDown.DisabledForeColor = Color.Gray;
            btnScrollDown.DisabledImage = null;
            btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnScrollDown.LabelWidth = 0;
            btnScrollDown.Location = new Point(194, 165);
            btnScrollDown.Name = "btnScrollDown";
            btnScrollDown.PressedImage = (Image) (resources.GetObject("btnScrollDown.PressedImage"));
            btnScrollDown.Size = new Size(40, 40);
            btnScrollDown.StretchImage = true;
            btnScrollDown.StyleName = "ButtonDefault";
            btnScrollDown.TabIndex = 4;
            btnScrollDown.Click += new EventHandler(btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            btnScrollUp.Attention = false;
            btnScrollUp.AttentionImage = null;
            btnScrollUp.BackgroundImage = (Image) (resources.GetObject("btnScrollUp.BackgroundImage"));
            btnScrollUp.Caption = "";
            btnScrollUp.CaptionMargin = 0;
            btnScrollUp.DisabledForeColor = Color.Gray;
            btnScrollUp.DisabledImage = null;
            btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnScrollUp.LabelWidth = 0;
            btnScrollUp.Location = new Point(194, 27);
            btnScrollUp.Name = "btnScrollUp";
            btnScrollUp.PressedImage = (Image) (resources.GetObject("btnScrollUp.PressedImage"));
            btnScrollUp.Size = new Size(40, 40);
            btnScrollUp.StretchImage = true;
            btnScrollUp.StyleName = "ButtonDefault";
            btnScrollUp.TabIndex = 3;
            btnScrollUp.Click += new EventHandler(btnScrollUp_Click);
            // 
            // gridPackageTypes
            // 
            gridPackageTypes.BackgroundColor = Color.FromArgb(169, 169, 169);
            gridPackageTypes.Font = new Font("Verdana", 10F, FontStyle.Bold);
            gridPackageTypes.Location = new Point(0, 27);
            gridPackageTypes.Name = "gridPackageTypes";
            gridPackageTypes.PreferredRowHeight = 60;
            gridPackageTypes.SelectedItem = null;
            gridPackageTypes.Size = new Size(191, 178);
            gridPackageTypes.StyleName = "DataGridPackageType";
            gridPackageTypes.TabIndex = 1;
            gridPackageTypes.KeyPress += new KeyPressEventHandler(gridPackageTypes_KeyPress);
            // 
            // btnDone
            // 
            btnDone.Attention = false;
            btnDone.AttentionImage = (Image) (resources.GetObject("btnDone.AttentionImage"));
            btnDone.BackgroundImage = (Image) (resources.GetObject("btnDone.BackgroundImage"));
            btnDone.Caption = "11";
            btnDone.CaptionMargin = 5;
            btnDone.DisabledForeColor = Color.Gray;
            btnDone.DisabledImage = null;
            btnDone.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnDone.LabelWidth = 0;
            btnDone.Location = new Point(194, 212);
            btnDone.Name = "btnDone";
            btnDone.PressedImage = (Image) (resources.GetObject("btnDone.PressedImage"));
            btnDone.Size = new Size(40, 55);
            btnDone.StretchImage = true;
            btnDone.StyleName = "ButtonDefault";
            btnDone.TabIndex = 2;
            btnDone.Click += new EventHandler(btnDone_Click);
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = (Image) (resources.GetObject("btnBack.AttentionImage"));
            btnBack.BackgroundImage = (Image) (resources.GetObject("btnBack.BackgroundImage"));
            btnBack.Caption = "11";
            btnBack.CaptionMargin = 5;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = null;
            btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(3, 212);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image) (resources.GetObject("btnBack.PressedImage"));
            btnBack.Size = new Size(40, 55);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonDefault";
            btnBack.TabIndex = 8;
            btnBack.Click += new EventHandler(btnBack_Click);
            // 
            // StatusBar
            // 
            StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            StatusBar.Dock = DockStyle.Bottom;
            StatusBar.Location = new Point(0, 270);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new Size(240, 22);
            StatusBar.StyleName = "StatusBarDefault";
            StatusBar.TabIndex = 1065;
            StatusBar.TabStop = false;
            // 
            // lblDeliveredExplanation
            // 
            lblDeliveredExplanation.BackColor = Color.FromArgb(45, 39, 35);
            lblDeliveredExplanation.Font = new Font("Verdana", 13F, FontStyle.Regular);
            lblDeliveredExplanation.ForeColor = Color.FromArgb(220, 220, 220);
            lblDeliveredExplanation.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblDeliveredExplanation.Location = new Point(3, 3);
            lblDeliveredExplanation.Name = "lblDeliveredExplanation";
            lblDeliveredExplanation.Rotate = false;
            lblDeliveredExplanation.Size = new Size(114, 18);
            lblDeliveredExplanation.StyleName = "LabelDefault";
            lblDeliveredExplanation.TabIndex = 1076;
            lblDeliveredExplanation.TabStop = false;
            lblDeliveredExplanation.Text = "ZUS = zugestellt";
            lblDeliveredExplanation.VerticalContentAlignment = VerticalAlignment.Top;
            lblDeliveredExplanation.WordWrap = false;
            // 
            // lblPickedUpExplanation
            // 
            lblPickedUpExplanation.BackColor = Color.FromArgb(45, 39, 35);
            lblPickedUpExplanation.Font = new Font("Verdana", 13F, FontStyle.Regular);
            lblPickedUpExplanation.ForeColor = Color.FromArgb(220, 220, 220);
            lblPickedUpExplanation.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblPickedUpExplanation.Location = new Point(116, 3);
            lblPickedUpExplanation.Name = "lblPickedUpExplanation";
            lblPickedUpExplanation.Rotate = false;
            lblPickedUpExplanation.Size = new Size(121, 18);
            lblPickedUpExplanation.StyleName = "LabelDefault";
            lblPickedUpExplanation.TabIndex = 1077;
            lblPickedUpExplanation.TabStop = false;
            lblPickedUpExplanation.Text = "ABH = abgeholt";
            lblPickedUpExplanation.VerticalContentAlignment = VerticalAlignment.Top;
            lblPickedUpExplanation.WordWrap = false;
            // 
            // btnScanPackageType
            // 
            btnScanPackageType.Attention = false;
            btnScanPackageType.AttentionImage = (Image) (resources.GetObject("btnScanPackageType.AttentionImage"));
            btnScanPackageType.BackgroundImage = (Image) (resources.GetObject("btnScanPackageType.BackgroundImage"));
            btnScanPackageType.Caption = "1";
            btnScanPackageType.CaptionMargin = 5;
            btnScanPackageType.DisabledForeColor = Color.Gray;
            btnScanPackageType.DisabledImage = null;
            btnScanPackageType.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnScanPackageType.LabelWidth = 0;
            btnScanPackageType.Location = new Point(193, 84);
            btnScanPackageType.Name = "btnScanPackageType";
            btnScanPackageType.PressedImage = (Image) (resources.GetObject("btnScanPackageType.PressedImage"));
            btnScanPackageType.Size = new Size(40, 55);
            btnScanPackageType.StretchImage = true;
            btnScanPackageType.StyleName = "ButtonSmallCaption";
            btnScanPackageType.TabIndex = 7;
            btnScanPackageType.Click += new EventHandler(btnScanPackageType_Click);
            // 
            // FormShipmentPODReqPackageTypeScan
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(240, 294);
            Controls.Add(btnScanPackageType);
            Controls.Add(lblPickedUpExplanation);
            Controls.Add(lblDeliveredExplanation);
            Controls.Add(StatusBar);
            Controls.Add(btnBack);
            Controls.Add(btnDone);
            Controls.Add(btnScrollDown);
            Controls.Add(btnScrollUp);
            Controls.Add(gridPackageTypes);
            Controls.Add(btnIncrease);
            Controls.Add(btnDecrease);
            Name = "FormShipmentPODReqPackageTypeScan";
            Text = "Lademittel";
            ((ISupportInitialize) (gridPackageTypes)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
