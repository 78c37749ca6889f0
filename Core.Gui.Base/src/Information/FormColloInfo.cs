/*
 * Shows one collo's number, location, current status, dimensions, weight and package type on a
 * small form, with every value coming from a VMColloInfo view model through XBinding data
 * bindings. The constructor builds the controls, creates the view model, looks up a collo if a
 * number was passed, then binds the controls and builds the print menu. Enter in the search box,
 * the buttons and a lock/unlock key command each pass on to view model methods. Locking, unlocking
 * and reporting goods as not found first ask for confirmation in a modal dialog. The OK button
 * disposes the view model and then closes the form.
 */
using System;
using System.Windows.Forms;

using Core.Controls;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public partial class FormColloInfo : FormBase
    {
        /// <summary>
        /// Set once in the constructor; the legacy packing form is handed this same instance rather
        /// than a copy of its data.
        /// </summary>
        public VMColloInfo ViewModel { get; private set; }

        public FormColloInfo()
            : this("")
        {
        }

        /// <summary>
        /// All setup runs inside one try block, so an exception is logged and swallowed and the
        /// later steps are skipped, leaving the form open but only partly wired. The lookup for a
        /// passed-in number runs before SetDataBindings, so it happens before any control is bound.
        /// </summary>
        public FormColloInfo(string colloNr)
        {
            try
            {
                InitializeComponent();

                ViewModel = new VMColloInfo();
                // Subscribed before the initial LookupCollo call, so a lookup started from the
                // constructor also reaches the handler.
                ViewModel.ColloLookupCompleted += ViewModel_ColloLookupCompleted;
                if (!string.IsNullOrEmpty(colloNr))
                {
                    ViewModel.ColloSearchString = colloNr;
                    ViewModel.LookupCollo();
                }

                SetDataBindings();

                CreateContextMenu();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
        }

        /// <summary>
        /// Repaints the lock button after each lookup so it shows the lock state of the collo just
        /// loaded.
        /// </summary>
        private void ViewModel_ColloLookupCompleted(object sender, EventArgs e)
        {
            btnChangeLock.Invalidate();
        }

        /// <summary>
        /// Builds the print menu as three entries with "-" separator items between them. It is
        /// attached to the print-options button and opened by that button's click handler.
        /// </summary>
        private void CreateContextMenu()
        {
            OperationMenu = new ContextMenu();

            MenuItem PrintCollo = new MenuItem { Text = Caption.BTN_PrintCollo };
            MenuItem PrintArticle = new MenuItem { Text = Caption.BTN_PrintArticle };
            MenuItem PrintTransport = new MenuItem { Text = Caption.BTN_PrintTransportCollo };

            PrintCollo.Click += BtnPrintColloLabelClick;
            PrintArticle.Click += BtnPrintArticleLabelClick;
            PrintTransport.Click += BtnPrintTransportColloLabelClick;

            OperationMenu.MenuItems.Add(PrintCollo);
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });
            OperationMenu.MenuItems.Add(PrintArticle);
            OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });
            OperationMenu.MenuItems.Add(PrintTransport);

            btnPrintOptions.ContextMenu = OperationMenu;
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with localized captions. The collo and
        /// location captions come from the view model, so this needs ViewModel to be set.
        /// </summary>
        public override void ApplyResources()
        {
            Text = Caption.FRM_ColloInfo;
            lblPackageType.Text = Common.Field_PackageType + ":";
            lblWeight.Text = Common.Field_Weight + ":";
            lblColloSearchString.Text = Common.Field_ColloSearchString + ":";
            lblColloNr.Text = ViewModel.ColloLabelInfo;
            lblLength.Text = Common.Field_Length_Short + "*" + Common.Field_Width_Short + "*" + Common.Field_Height_Short;
            lblLocation.Text = ViewModel.LocationLabelInfo;
            btnPacking.Caption = Caption.BTN_Packing;
            btnBack.Caption = Caption.BTN_OK;
        }

        #region private method(s)
        /// <summary>
        /// Binds the form's processing and scanner state and every field control to view model
        /// properties.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            // The client config flag chooses what the two large labels show. When set, the number
            // label shows the unloading point postal code and the location label shows the
            // delivery relation name; otherwise they show the display number and the location
            // name.
            if (Configuration.IsClientConfigSet(ClientConfigNames.HTRequestPrintDelPointNumberInsteadOfColloNumber))
                lblColloNrValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.UnloadingPointAddressPostalCode", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            else
                lblColloNrValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            cboPackageType.DisplayMember = "Name";
            // Both package type bindings use DataSourceUpdateMode.Never: the list and the
            // selection flow from the view model to the combo box only, so picking an item does
            // not write back through these bindings.
            cboPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            cboPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            if (Configuration.IsClientConfigSet(ClientConfigNames.HTRequestPrintDelPointNumberInsteadOfColloNumber))
                lblLocationValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DeliveryRelationName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            else
                lblLocationValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Location.Name", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblCurrentStatus.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentColloStatus", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            btnDamagedAndInfo.DataBindings.Add(new XBinding("ReferenceID", ViewModel, "Collo.ID", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The lock button's Attention state follows IsLocked.
            btnChangeLock.DataBindings.Add(new XBinding("Attention", ViewModel, "IsLocked", true, DataSourceUpdateMode.OnValidation));
        }

        #endregion

        #region Control event handler(s)
        /// <summary>
        /// '\r' is Enter. The text binding updates on every property change, so ColloSearchString
        /// already holds the typed text when the lookup starts.
        /// </summary>
        private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                ViewModel.LookupCollo();
        }

        private void BtnPrintColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloLabel();
        }

        private void BtnPrintArticleLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintArticleLabel();
        }

        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloTransportLabel();
        }

        /// <summary>
        /// The config flag picks which packing form opens. The new form gets only the search
        /// string. The old form shares this view model, so DisposeViewModelOnFormDispose is turned
        /// off; this form still uses the view model and disposes it itself in BtnBackClick.
        /// </summary>
        private void BtnPackingClick(object sender, EventArgs e)
        {
            if (Configuration.IsClientConfigSet(ClientConfigNames.DisplayNewColloPacking))
                ShowForm(new FormColloInfoPackingNew(ViewModel.ColloSearchString));
            else
            {
                FormColloInfoPacking frm = new FormColloInfoPacking(ViewModel);
                frm.DisposeViewModelOnFormDispose = false;
                ShowForm(frm);
            }
        }

        /// <summary>
        /// Disposes the view model before closing, because no other step in this form releases it.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            ViewModel.Dispose();
            this.Close();
        }

        #endregion

        /// <summary>
        /// Only the LockUnlockCollo command is handled, and only for a loaded collo with a positive
        /// ID and a current status. Statuses MAN, IMP, ATS and ULK offer locking, LOK offers
        /// unlocking, and any other status does nothing. For example, with status ULK the lock
        /// question appears, and answering Yes calls LockUnlockCollo("LOK").
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (command)
            {
                case KeyCommands.LockUnlockCollo:
                    if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
                    {
                        if (ViewModel.Collo.ColloStatusCurrent != null)
                        {
                            if (ViewModel.Collo.ColloStatusCurrent.StatusID == "MAN" ||
                                ViewModel.Collo.ColloStatusCurrent.StatusID == "IMP" ||
                                ViewModel.Collo.ColloStatusCurrent.StatusID == "ATS" ||
                                ViewModel.Collo.ColloStatusCurrent.StatusID == "ULK")
                            {
                                MessageBoxExtended msg = new MessageBoxExtended(SystemMessage.Message_Question, SystemMessage.Message_LockCollo, MessageBoxButtons.YesNo);

                                ShowFormModal(msg);

                                if (msg.DialogResult == DialogResult.Yes)
                                {
                                    ViewModel.LockUnlockCollo("LOK");
                                }
                            }
                            else if (ViewModel.Collo.ColloStatusCurrent.StatusID == "LOK")
                            {
                                MessageBoxExtended msg = new MessageBoxExtended(SystemMessage.Message_Question, SystemMessage.Message_UnlockCollo, MessageBoxButtons.YesNo);

                                ShowFormModal(msg);

                                if (msg.DialogResult == DialogResult.Yes)
                                {
                                    ViewModel.LockUnlockCollo("ULK");
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns without asking when the collo has no display number. Otherwise it puts that
        /// number in the confirmation text and reports the goods as not found only after a Yes.
        /// </summary>
        private void btnColloNotAvailable_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(ViewModel.Collo.DisplayNumber))
                return;

            MessageBoxExtended msg = new MessageBoxExtended("", string.Format(SystemMessage.Confirmation_ColloDifference, ViewModel.Collo.DisplayNumber), MessageBoxButtons.YesNo);

            if (ShowFormModal(msg) == DialogResult.Yes)
                ViewModel.WarehouseGoodsNotFound();
        }

        /// <summary>
        /// Opens the sender's context menu, which is OperationMenu, at the pointer position moved
        /// up by one menu height.
        /// </summary>
        private void btnPrintOptions_Click(object sender, EventArgs e)
        {
            ((ButtonExtended)sender).ContextMenu.Show(this, new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y - SystemInformation.MenuHeight));
        }

        /// <summary>
        /// Unlike the LockUnlockCollo key command, this button calls ChangeLock directly and does
        /// not ask for confirmation first.
        /// </summary>
        private void btnChangeLock_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeLock();
        }
    }
}
