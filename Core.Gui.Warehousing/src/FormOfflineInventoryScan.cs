/*
 * Drives an offline stock count at one location. The user scans a location, an optional collo and
 * an article, fills in any required property such as charge or a date, then enters weight or
 * quantity and confirms. The form binds its controls to a VMOfflineInventoryScan in
 * SetDataBindings. Pressing Enter in a text box calls a lookup on the view model. The view model
 * then raises completion events, and their handlers move focus to the next field to fill. The
 * single-requirement box txtReq is reused for every article and is rebound in
 * ViewModelArticleLookupCompleted, depending on how many requirements the article has.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.ViewModel;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    public partial class FormOfflineInventoryScan : FormBase
    {
        #region public VMOfflineInventoryScan ViewModel

        /// <summary>
        /// Created once in the constructor. Every binding, key handler and event handler below
        /// reads this instance, so nothing here works before the constructor has assigned it.
        /// </summary>
        public VMOfflineInventoryScan ViewModel { get; private set; }

        #endregion

        #region public FormOfflineInventoryScan(OfflineInventory oi)

        /// <summary>
        /// InitializeComponent must run first because the later steps touch the controls. The view
        /// model is initialised with the offline inventory before the handlers subscribe, so events
        /// raised inside Init(oi) never reach this form.
        /// </summary>
        public FormOfflineInventoryScan(OfflineInventory oi)
        {
            try
            {
                InitializeComponent();
                ViewModel = new VMOfflineInventoryScan();
                ViewModel.Init(oi);
                ViewModel.LocationLookupCompleted += ViewModelLocationLookupCompleted;
                ViewModel.ArticleLookupCompleted += ViewModelArticleLookupCompleted;
                ViewModel.MoreThanOne += ViewModel_MoreThanOne;
                ViewModel.PropertyLookupSucceeded += ViewModelPropertyLookupSucceeded;
                ViewModel.HandoutCompleted += ViewModelHandoutCompleted;

                // The two client configuration flags lock the location box or the collo box
                // against manual entry. The locked value then comes only through the view model
                // bindings.
                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.PickByLocationsFix))
                    txtLocation.Enabled = false;

                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.PickByArticlesFix))
                    txtColloNumber.Enabled = false;

                // Bindings are added only after ViewModel exists, since every XBinding points at
                // it.
                SetDataBindings();

                Text = Core.Resource.Caption.FRM_LocationInventory;
                txtLocation.Focus();
            }

            catch (Exception exc)
            {
                // Any failure during setup is logged and shown to the user as the full exception
                // text. The form object is still constructed, possibly with only part of its
                // bindings in place.
                LogManagerBase.WriteToLog(exc);
                MessageBox.Show(exc.ToString());
            }
            finally
            {
                // Runs whether or not setup failed, so the form never starts out in the processing
                // state.
                IsProcessing = false;
            }
        }

        #endregion

        #region public void ViewModel_MoreThanOne(object sender, ObjectEventArgs e)

        /// <summary>
        /// Raised by the view model when a lookup finds several candidates. The sender object is
        /// handed to the list picker as its data source. The chosen item is written back into
        /// e.Object so the raiser can read the choice after this returns. If the user picks
        /// nothing, e.Object keeps whatever value it already had. IsProcessing is cleared before
        /// the modal picker opens.
        /// </summary>
        public void ViewModel_MoreThanOne(object sender, ObjectEventArgs e)
        {
            IsProcessing = false;
            ListPickerForm p = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
            ShowFormModal(p);
            if (p.SelectedItem != null)
            {
                e.Object = p.SelectedItem;
            }
        }

        #endregion

        #region public override void ApplyResources()

        /// <summary>
        /// Replaces the designer's placeholder texts with localized resource strings and appends a
        /// colon to each field label. The stock count label is emptied here and filled later
        /// through its binding to ArticleOriginalStockCount.
        /// </summary>
        public override void ApplyResources()
        {
            lblSourceLocationTitle.Text = Warehouse.Field_Source;
            lblLocation.Text = Warehouse.Field_LocationSource_SHORT + ":";
            lblColloNumber.Text = Common.Field_ColloNumber + ":";
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
            lblWeight.Text = Warehouse.Field_Weight + ":";
            lblArticleOriginalStockCount.Text = "";

            btnInventoryLocationDone.Caption = Caption.BTN_Finish;
            btnCancelArticle.Caption = Caption.BTN_Storno;
            btnPrintArticle.Caption = Caption.BTN_SM_ArticleInfo;
            btnReprintInventory.Caption = Caption.BTN_ReprintInventory;
            btnUpload.Caption = Caption.BTN_Upload;
            btnBack.Caption = Caption.BTN_Back;
        }

        #endregion

        /// <summary>
        /// Pure green (R 0, G 155, B 0). ViewModelPropertyLookupSucceeded paints txtReq with it
        /// when the entered requirement value was accepted.
        /// </summary>
        public static readonly Color BUTTON_GREEN = Color.FromArgb(0x00, 0x9b, 0x00);

        #region private void SetDataBindings()

        /// <summary>
        /// Connects control properties to view model properties, several of them through nested
        /// paths such as CurrentInventoryRecord.Quantity. The form's own IsProcessing is bound in
        /// both directions, and the form's IsActivated follows IsScannerEnabled. txtReq is
        /// deliberately left unbound here because its target changes per article.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentWarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.OnPropertyChanged));

            // DisplayMember is set before the DataSource binding so the picker shows the Name
            // property as soon as the input type list arrives.
            lpInputType.DisplayMember = "Name";
            lpInputType.DataBindings.Add(new XBinding("DataSource", ViewModel, "InventoryInputTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpInputType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "InventoryInputTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lpInputType.ResetForm = true;

            txtLocation.DataBindings.Add(new XBinding("Text", ViewModel, "LocationSourceName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The collo box is enabled only while the view model reports IsNotResolveCollo. The
            // same flag decides in ViewModelLocationLookupCompleted whether focus goes to the
            // collo box.
            txtColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNotResolveCollo", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            lblSystemUnitName.DataBindings.Add(new XBinding("Text", ViewModel, "SystemUnitShortName", true, DataSourceUpdateMode.OnPropertyChanged));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged));
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            // The weight box edits the current record's InputValue. Its Enabled state,
            // WeightTextFieldIsEnabled, is also what the focus routing checks when choosing
            // between the weight and quantity boxes.
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentInventoryRecord.InputValue", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Enabled", ViewModel, "WeightTextFieldIsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentInventoryRecord.Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The quantity validator comes from the view model, so the view model decides which
            // quantity input counts as valid.
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));

            lblArticleOriginalStockCount.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleOriginalStockCount", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        #endregion

        #region Events

        #region protected override void OnKeyDown(KeyEventArgs e)

        /// <summary>
        /// F3 toggles the on-screen input panel and marks the key as handled. The base handler is
        /// still called afterwards.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.F3)
            {
                Tools.SwitchInputPanel();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        #endregion

        #region private void TxtLocationKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Only Enter starts the location lookup. Every other key simply edits the text.
        /// </summary>
        private void TxtLocationKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                ViewModel.LookupLocation();
        }

        #endregion

        #region private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Enter resolves the collo. The result arrives through the view model's state, not through
        /// a return value.
        /// </summary>
        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                ViewModel.LookupCollo();
        }

        #endregion

        #region private void TxtArticleNumberKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Any key other than Enter means the article number is being edited, so the earlier lookup
        /// result is marked as stale until Enter triggers a new lookup.
        /// </summary>
        private void TxtArticleNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ViewModel.LookupArticle();
            }
            else
            {
                ViewModel.WasArticleLookedUp = false;
            }
        }

        #endregion

        #region private void TxtReqKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Enter sends all eight ColloArticle property values to GetOriginalStock, even though
        /// txtReq is bound to only one of them. The other seven are passed as they currently stand.
        /// Any other key clears IsValidCharge so an edited value counts as unchecked.
        /// </summary>
        private void TxtReqKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ViewModel.GetOriginalStock(ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber,
                                           ViewModel.ColloArticle.BestBeforeDate, ViewModel.ColloArticle.ExpirationDate,
                                           ViewModel.ColloArticle.VariantCode1, ViewModel.ColloArticle.VariantCode2,
                                           ViewModel.ColloArticle.VariantCode3, ViewModel.ColloArticle.VariantCode4);

            }
            else
            {
                ViewModel.IsValidCharge = false;
            }
        }

        #endregion

        #region private void TxtWeightKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Enter asks the view model to calculate the quantity; any result reaches the screen
        /// through the quantity binding.
        /// </summary>
        private void TxtWeightKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ViewModel.CalculateQuantity();
            }
        }

        #endregion

        #region private void TxtQuantityKeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Enter tries to complete the current article. On success the green from an accepted
        /// requirement is cleared from txtReq. Focus returns to the article number in both cases,
        /// ready for the next scan.
        /// </summary>
        private void TxtQuantityKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (ViewModel.ArticleInventoryCompleted())
                    txtReq.BackColor = Color.White;
                txtArticleNumber.Focus();
            }
        }

        #endregion

        #region private void BtnInventoryLocationDoneClick(object sender, EventArgs e)

        /// <summary>
        /// Reset and refocus happen only when the view model reports the location as completed. On
        /// false the current entries stay on screen.
        /// </summary>
        private void BtnInventoryLocationDoneClick(object sender, EventArgs e)
        {
            if (ViewModel.WarehouseTransportCompleted())
            {
                ViewModel.Reset();
                txtArticleNumber.Focus();
            }
        }

        #endregion

        #region private void ViewModelLocationLookupCompleted(object sender, EventArgs eventArgs)

        /// <summary>
        /// Chooses the next field after a location lookup. An empty location name sends focus back
        /// to the location box with its text selected, ready to be rescanned. A found location goes
        /// to the collo box when collos are resolved manually, and otherwise straight to the
        /// article number.
        /// </summary>
        private void ViewModelLocationLookupCompleted(object sender, EventArgs eventArgs)
        {
            if (ViewModel.LocationSourceName != "" && ViewModel.IsNotResolveCollo)
            {
                txtColloNumber.Focus();
            }
            else if (ViewModel.LocationSourceName != "")
            {
                txtArticleNumber.Focus();
            }
            else
            {
                txtLocation.Focus();
                txtLocation.SelectAll();
            }
        }

        #endregion

        #region private void ViewModelColloLookupCompleted(object sender, EventArgs eventArgs)

        /// <summary>
        /// An empty collo number on the current record sends focus to the quantity box; any other
        /// value sends it to the article number.
        /// </summary>
        private void ViewModelColloLookupCompleted(object sender, EventArgs eventArgs)
        {
            if (ViewModel.CurrentInventoryRecord.ColloNumber != "")
            {
                txtArticleNumber.Focus();
            }
            else
            {
                txtQuantity.Focus();
            }
        }

        #endregion

        #region private void ViewModelPropertyLookupSucceeded(object sender, BoolEventArgs e)

        /// <summary>
        /// Shows the requirement lookup result as a background colour on txtReq: green when
        /// accepted, white when not. Only on success does focus move on, to weight when that box is
        /// enabled and otherwise to quantity. A failed value keeps focus where it is.
        /// </summary>
        private void ViewModelPropertyLookupSucceeded(object sender, BoolEventArgs e)
        {
            txtReq.BackColor = e.Value ? BUTTON_GREEN : Color.White;

            if (e.Value)
            {
                if (ViewModel.WeightTextFieldIsEnabled)
                    txtWeight.Focus();
                else
                    txtQuantity.Focus();
            }
        }

        #endregion

        #region private void ViewModelArticleLookupCompleted(object sender, EventArgs eventArgs)

        /// <summary>
        /// Routes the flow according to the looked-up article. An empty article number sends focus
        /// back for rescanning. Otherwise the requirement count selects one of three paths: no
        /// requirement field, the article detail form, or the single reusable txtReq box.
        /// </summary>
        private void ViewModelArticleLookupCompleted(object sender, EventArgs eventArgs)
        {
            if (ViewModel.CurrentArticleInventoryInfo.ArticleNumber != "")
            {
                int reqCount = ViewModel.CountRequirements();
                if (reqCount == 0) //no requirement
                {
                    lblReq.Visible = false;
                    txtReq.Visible = false;
                    ViewModel.GetOriginalStock();
                    if (ViewModel.WeightTextFieldIsEnabled)
                        txtWeight.Focus();
                    else
                        txtQuantity.Focus();
                }
                else if (reqCount > 1) //more than one requirement
                {
                    // For several requirements a fresh ColloArticle is built that copies each
                    // Required flag from the looked-up article info. The detail form edits it. The
                    // form opens non-modally, and its Closing event continues the flow in
                    // FrmArticleDetailOnClosed.
                    lblArticleDetails.Visible = false;
                    ViewModel.ColloArticle = new ColloArticle()
                    {
                        Article = new Article()
                        {
                            Number = ViewModel.CurrentArticleInventoryInfo.ArticleNumber,
                            Name = ViewModel.CurrentArticleInventoryInfo.ArticleName,
                            ChargeRequired = ViewModel.CurrentArticleInventoryInfo.ChargeRequired,
                            SerialNumberRequired = ViewModel.CurrentArticleInventoryInfo.SerialNumberRequired,
                            BestBeforeDateRequired = ViewModel.CurrentArticleInventoryInfo.BestBeforeDateRequired,
                            ExpirationDateRequired = ViewModel.CurrentArticleInventoryInfo.ExpirationDateRequired,
                            VariantCode1Required = ViewModel.CurrentArticleInventoryInfo.VariantCode1Required,
                            VariantCode2Required = ViewModel.CurrentArticleInventoryInfo.VariantCode2Required,
                            VariantCode3Required = ViewModel.CurrentArticleInventoryInfo.VariantCode3Required,
                            VariantCode4Required = ViewModel.CurrentArticleInventoryInfo.VariantCode4Required
                        }
                    };
                    FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                    frmArticleDetail.Closing += FrmArticleDetailOnClosed;
                    ShowForm(frmArticleDetail);
                }
                else if (reqCount == 1) //one requirement
                {
                    // Clears any green left on txtReq from the previous article before it is shown
                    // again.
                    txtReq.BackColor = Color.White;
                    lblArticleDetails.Visible = false;
                    lblReq.Visible = true;
                    txtReq.Visible = true;

                    // txtReq serves a different property for each article. Clearing its bindings
                    // and validator first leaves only the binding for the current requirement, so
                    // the previous article's field does not stay bound as well.
                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;
                    // Picks the first required flag in this fixed order: charge, serial number,
                    // best-before date, expiration date, then variant codes 1 to 4. For example,
                    // an article whose only requirement is its expiration date reaches the fourth
                    // branch.
                    if (ViewModel.CurrentArticleInventoryInfo.ChargeRequired) //charge
                    {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.SerialNumberRequired) //sn
                    {
                        lblReq.Text = Warehouse.Field_SerialNumber + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.BestBeforeDateRequired) //BestBeforeDate
                    {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        // Only the two date branches attach a validator, taken from the view
                        // model's DateTimeValidator. The other branches keep the null validator
                        // set above.
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.ExpirationDateRequired) //ExpirationDate
                    {
                        lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.VariantCode1Required) //VariantCode1
                    {
                        lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.VariantCode2Required) //VariantCode2
                    {
                        lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.VariantCode3Required) //VariantCode3
                    {
                        lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.CurrentArticleInventoryInfo.VariantCode4Required) //VariantCode4
                    {
                        lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    txtReq.Focus();
                }
                else
                {
                    // Reached only if CountRequirements returns a negative number; focus then goes
                    // to quantity.
                    txtQuantity.Focus();
                }
            }
            else //no item with the entered reference
            {
                txtArticleNumber.Focus();
            }
        }

        #endregion

        #region private void ViewModelHandoutCompleted(object sender, EventArgs eventArgs)

        /// <summary>
        /// The form closes as soon as the view model signals that the handout is complete.
        /// </summary>
        private void ViewModelHandoutCompleted(object sender, EventArgs eventArgs)
        {
            Close();
        }

        #endregion

        #region private void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)

        /// <summary>
        /// Runs when an article detail form closes, whether it was opened after the lookup or from
        /// the details label. It hides the single-requirement row and shows the details label
        /// instead. It then raises a change on ArticleDetails so the label's binding re-reads the
        /// text. Finally it fetches the original stock using the values entered in the detail form.
        /// </summary>
        private void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {
            txtReq.Visible = false;
            lblReq.Visible = false;
            lblArticleDetails.Visible = true;
            ViewModel.RaisePropertyChanged("ArticleDetails");
            ViewModel.GetOriginalStock(ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber,
                                           ViewModel.ColloArticle.BestBeforeDate, ViewModel.ColloArticle.ExpirationDate,
                                           ViewModel.ColloArticle.VariantCode1, ViewModel.ColloArticle.VariantCode2,
                                           ViewModel.ColloArticle.VariantCode3, ViewModel.ColloArticle.VariantCode4);
            if (ViewModel.WeightTextFieldIsEnabled)
                txtWeight.Focus();
            else
                txtQuantity.Focus();
        }
        #endregion
        #region private void BtnBackClick(object sender, EventArgs e)
        /// <summary>
        /// close form button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The form closes only after the user answers Yes in the confirmation dialog.
            if (ShowFormModal(new MessageBoxExtended(SystemMessage.Confirmation_CloseInventoryTitle,
                                                SystemMessage.Confirmation_CloseInventory, MessageBoxButtons.YesNo)) ==
                DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion

        #region private void BtnUploadClick(object sender, EventArgs e)
        /// <summary>
        /// Delegates the upload of stored inventory records to the view model; any result is
        /// reported through the bound status text.
        /// </summary>
        private void BtnUploadClick(object sender, EventArgs e)
        {
            ViewModel.UploadExistingInventoryRecords();
        }
        #endregion
        #region private void BtnCancelArticleClick(object sender, EventArgs e)
        /// <summary>
        /// cancel article button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancelArticleClick(object sender, EventArgs e)
        {
            // Delegates to the view model, which cancels the articles recorded so far; the screen
            // updates through the bindings.
            ViewModel.CancelCurrentArticles();
        }
        #endregion
        #region private void BtnReprintInventoryClick(object sender, EventArgs e)
        /// <summary>
        /// reprints the label for the existing inventory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReprintInventoryClick(object sender, EventArgs e)
        {

            // The reprint itself happens in the view model; this handler passes no arguments.
            ViewModel.ReprintInventoryLabel();
        }
        #endregion
        #region private void BtnPrintArticle(object sender, EventArgs e)
       
        private void BtnPrintArticle(object sender, EventArgs e)
        {

            // Prints a label for the current article through the view model.
            ViewModel.PrintArticleLabel();
        }
        #endregion
        #region private void LblArticleDetailsClick(object sender, EventArgs e)

        /// <summary>
        /// Reopens the detail form for the ColloArticle built earlier, this time modally. Each new
        /// instance subscribes to the same Closing handler, so the original stock is fetched again
        /// after any edit.
        /// </summary>
        private void LblArticleDetailsClick(object sender, EventArgs e)
        {
            FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
            frmArticleDetail.Closing += FrmArticleDetailOnClosed;
            ShowFormModal(frmArticleDetail);
        }

        #endregion
        #endregion
    }
}
