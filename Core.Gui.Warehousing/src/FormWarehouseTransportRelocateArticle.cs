/*
 * Runs one warehouse relocation for the given transport: the user scans or types a source collo,
 * an article number, a quantity and a destination collo, and the view model does each lookup and
 * the stock movement. The form reacts to the view model's three completion events by moving focus,
 * showing a single requirement field or the article detail form, or closing once the movement
 * succeeds. Controls show view-model state through the bindings made in SetDataBindings, so the
 * view model must exist before that call. The event handlers are attached in the constructor and
 * detached in OnClosing, so both must stay in step.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    public partial class FormWarehouseTransportRelocateArticle : FormBase
    {
        /// <summary>
        /// Set once in the constructor. It stays null if the constructor throws before the
        /// assignment, which is why OnKeyDown checks it for null.
        /// </summary>
        public VMWarehouseTransportRelocateArticle ViewModel { get; private set; }

        public FormWarehouseTransportRelocateArticle(WarehouseTransport transport)
        {
            try
            {
                InitializeComponent();
                // Replaces the designer's 8pt font on the destination box with the same face and
                // style at 9pt; it must come after InitializeComponent, which creates the control.
                txtDestinationColloNumber.Font = new System.Drawing.Font(txtDestinationColloNumber.Font.Name, 9, txtDestinationColloNumber.Font.Style);

                DisposeViewModelOnFormDispose = true;
                // The view model holds all workflow state for this form; the transport passed in
                // is the only input it gets here.
                ViewModel = new VMWarehouseTransportRelocateArticle { WarehouseTransport = transport };
                // Subscribed before any lookup can run, since lookups only start from key presses
                // after the form is shown.
                ViewModel.ColloSrcLookupCompleted += ViewModel_ColloSrcLookupCompleted;
                ViewModel.ArticleLookupCompleted += ViewModel_ArticleLookupCompleted;
                ViewModel.ColloDestLookupCompleted += ViewModel_ColloDestLookupCompleted;

                SetDataBindings();
                this.Text = Caption.FRM_WarehouseTransportRelocateArticle;
            }
            catch (Exception exception)
            {
                LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
            finally 
            {
                // Runs on success and on failure, so the form never starts in the processing
                // state.
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            // Replaces the designer's fixed texts with localized resources; the article title
            // label takes the quantity caption.
            lblSourceLocationTitle.Text = Warehouse.Field_Source;
            lblArticleInfoTitle.Text = Warehouse.Field_Quantity;
            lblSourceColloNumber.Text = Warehouse.Field_Source + ":";
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
            lblDestination.Text = Warehouse.Field_Destination;
            lblDestinationColloNumber.Text = Common.Field_DestCollo_SHORT + ":";
        }

        /// <summary>
        /// Needs ViewModel to be set. Bindings with DataSourceUpdateMode.Never are one-way displays
        /// fed from the view model.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // Indents the article summary by 15 pixels on the left; set here in code, not in the
            // layout.
            lblArticleInfo.ContentPadding = new Thickness(15, 0, 0, 0);
            lblArticleInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfoExtended", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged));

            // The details label is enabled only while RequirementsEnabled is true.
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            txtSourceColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrcDisplaynumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Both collo boxes are editable only while NotForced is true (see the same binding on
            // the destination box below).
            txtSourceColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Bound through the nested path ColloArticle.Article.Number, so it shows the article
            // of the current collo article.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The designer leaves FieldValidator null; the quantity box gets its validator only
            // through this binding.
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));

            txtDestinationColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtDestinationColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "Destination", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The instructions button is shown only when the transport has instructions, so
            // btnInstructions_Click is reachable only then.
            btnInstructions.DataBindings.Add(new XBinding("Visible", ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));

            // Priority text and its colour both come from the view model and refresh on property
            // change.
            lblPriority.DataBindings.Add(new XBinding("Text", ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblPriority.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Loads article data by the transport's ArticleID, then copies charge, serial number and
        /// expiration date from the current collo article into the info view model.
        /// </summary>
        public void ShowArticleInfoForm()
        {
            FormArticleInfo form = new FormArticleInfo();
            form.ViewModel.Load(ViewModel.WarehouseTransport.ArticleID);
            form.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
            form.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
            form.ViewModel.ArticleExpirationDate = ViewModel.ColloArticle.ExpirationDate;

            ShowForm(form);
        }

        /// <summary>
        /// Opens the transport info by the transport's PicklistID, and does nothing when no
        /// transport is set.
        /// </summary>
        void ShowWarehouseTransportInfo()
        {
            if (ViewModel.WarehouseTransport != null)
            {
                var frm = new FormWarehouseTransportInfo(ViewModel.WarehouseTransport.PicklistID);
                ShowForm(frm);
            }
        }

        /// <summary>
        /// The collo info form opens even without a source collo; it is loaded only when the source
        /// collo has a positive ID.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo frm = new FormColloInfo();
            if (ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
            {
                frm.ViewModel.Load(ViewModel.ColloSrc.ID);
            }
            ShowForm(frm);
        }

        public void ShowSystemInfoForm()
        {
            FormMenuSystemInfo frm = new FormMenuSystemInfo();
            ShowForm(frm);
        }

        private void btnReprintPutDownLabel_Click(object sender, EventArgs e)
        {
            ViewModel.ReprintLastLabel();
        }

        /// <summary>
        /// KeyCommandExecuter maps the key to a command for this form; keys with no mapped command,
        /// and MenuBack, do nothing here.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            var command = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (command)
            {
                // Tries four collos in a fixed order and prints for the first one with a positive
                // ID: the view model's source collo, its destination collo, then the transport's
                // source and destination collos. At most one print call is made.
                case KeyCommands.PrintLabelCollo:
                    if (ViewModel != null && ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloSrc.ID, 1);
                    }
                    else if (ViewModel != null && ViewModel.ColloDest != null && ViewModel.ColloDest.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.ColloDest.ID, 1);
                    }
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloSrc != null && ViewModel.WarehouseTransport.ColloSrc.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloSrc.ID, 1);
                    }
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ColloDest != null && ViewModel.WarehouseTransport.ColloDest.ID > 0)
                    {
                        PrinterManager.PrintColloLabel(ViewModel, ViewModel.WarehouseTransport.ColloDest.ID, 1);
                    };
                    break;
                case KeyCommands.PrintLabelArticle:
                    // Prefers the scanned collo article with all its batch data and variant codes.
                    // Otherwise falls back to the transport's article with its to-pick values and
                    // no variant codes.
                    if (ViewModel != null && ViewModel.ColloArticle != null && ViewModel.ColloArticle.Article != null && ViewModel.ColloArticle.Article.ID > 0)
                    {
                        PrinterManager.PrintArticleLabel(ViewModel, ViewModel.ColloArticle.Article.ID, ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber, ViewModel.ColloArticle.BestBeforeDate, ViewModel.ColloArticle.ExpirationDate, ViewModel.ColloArticle.VariantCode1, ViewModel.ColloArticle.VariantCode2, ViewModel.ColloArticle.VariantCode3, ViewModel.ColloArticle.VariantCode4, 1);
                    }
                    else if (ViewModel != null && ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.Article != null)
                    {
                        PrinterManager.PrintArticleLabel(ViewModel, ViewModel.WarehouseTransport.Article.ID, 
                            ViewModel.WarehouseTransport.ChargeToPick, 
                            ViewModel.WarehouseTransport.SerialNumberToPick, 
                            ViewModel.WarehouseTransport.BestBeforeDateToPick, 
                            ViewModel.WarehouseTransport.ExpirationDateToPick, 
                            null, null, null, null, 1);
                    }
                    break;
                case KeyCommands.ColloInfo:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.ArticleInfo:
                    ShowArticleInfoForm();
                    break;
                case KeyCommands.SystemInfo:
                    ShowSystemInfoForm();
                    break;
                case KeyCommands.WarehouseTransportInfo:
                    ShowWarehouseTransportInfo();
                    break;
                case KeyCommands.MenuBack:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter starts the source collo lookup with the typed text; other keys pass through
        /// unchanged.
        /// </summary>
        private void txtSourceColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupCollo(txtSourceColloNumber.Text);
                // Marking the key handled keeps the Enter character out of the text box.
                e.Handled = true;
                // After the lookup, a source collo ID of 0 means nothing was found, so focus stays
                // on the box for a rescan.
                if (ViewModel.ColloSrc.ID == 0)
                {
                    txtSourceColloNumber.Focus();
                }
            }
        }

        private void txtDestinationColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Uses the same lookup call as the source box; only the text passed differs.
                ViewModel.LookupCollo(txtDestinationColloNumber.Text);
                e.Handled = true;
            }
        }

        private void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Looks up the article without passing text; the box's text reaches the view model
                // through its binding.
                ViewModel.LookupArticle();
                e.Handled = true;
            }
        }

        private void btnMenuArticleInfo_Click(object sender, EventArgs e)
        {
            ShowArticleInfoForm();
        }

        /// <summary>
        /// Picks the next field after a source collo lookup. No collo (ID 0 or below) returns focus
        /// to the source box. A collo whose article has a positive ID goes on to the requirement
        /// check, and any other collo sends focus to the article number box.
        /// </summary>
        private void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e)
        {
            if (ViewModel.ColloSrc.ID <= 0)
            {
                txtSourceColloNumber.Focus();
            }
            else if (ViewModel.ColloArticle.Article.ID > 0)
            {
                // CountRequirements decides the input path: more than one requirement opens the
                // full detail form, exactly one shows the inline txtReq row, and none goes
                // straight to quantity.
                int count = ViewModel.CountRequirements();
                if (count > 1)
                {
                    FormArticleDetail articleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                    // The handler runs on the detail form's Closing event and swaps the layout
                    // back to the summary label.
                    articleDetail.Closing += FrmArticleDetailOnClosed;
                    ShowForm(articleDetail);
                }
                else if (count == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    // Clearing the bindings and validator first keeps a requirement bound by an
                    // earlier lookup from staying on the reused box.
                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;

                    // The first true flag wins in this fixed order: charge, serial number,
                    // best-before date, expiration date, then variant codes 1 to 4. For example,
                    // an article needing only an expiration date skips the first three branches
                    // and binds ExpirationDate with the date validator.
                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        // Date requirements bind to the view model's own date properties, not
                        // ColloArticle, and add DateTimeValidator so the typed text is checked as
                        // a date.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));

                    }
                    else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    txtReq.Focus();
                }
                else
                {
                    txtQuantity.Focus();
                }
            }
            else
            {
                txtArticleNumber.Focus();
            }
        }

        /// <summary>
        /// A destination collo lookup immediately tries the stock movement; the form closes only
        /// when ArticleStockMovement returns true, and otherwise stays open.
        /// </summary>
        private void ViewModel_ColloDestLookupCompleted(object sender, EventArgs e)
        {
            if (ViewModel.ArticleStockMovement())
            {
                Close();
            }

        }

        /// <summary>
        /// The inline requirement row and lblArticleDetails share the same row of the layout, so
        /// one is hidden while the other is shown.
        /// </summary>
        private void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {
            txtReq.Visible = false;
            lblReq.Visible = false;
            lblArticleDetails.Visible = true;
            // Raising ArticleDetails makes the bound label read the values entered in the detail
            // form again.
            ViewModel.RaisePropertyChanged("ArticleDetails");
            txtQuantity.Focus();
        }

        /// <summary>
        /// Same decision tree as the source lookup handler, minus the source collo check. Here date
        /// requirements bind directly to ColloArticle's dates and set no validator.
        /// </summary>
        private void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
        {
            if (ViewModel.ColloArticle.Article.ID > 0)
            {
                int count = ViewModel.CountRequirements();
                if (count > 1)
                {
                    FormArticleDetail articleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                    articleDetail.Closing += FrmArticleDetailOnClosed;
                    ShowForm(articleDetail);
                }
                else if (count == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;

                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }

                    txtReq.Focus();
                }
                else
                {
                    txtQuantity.Focus();
                }
            }
            else
            {
                txtArticleNumber.Focus();
            }
        }

        private void btnArticleNotAvailable_Click(object sender, EventArgs e)
        {
            var ret = false;
            // Acts only for a transport that has a positive ID; otherwise the click does nothing.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
                // An empty or missing pincode setting skips the prompt and allows the booking
                // straight away.
                var pincode = Configuration.GetClientConfig(ClientConfigNames.TaskDifferentialBookingPincode);
                if (!string.IsNullOrEmpty(pincode))
                {
                    var inputForm = new ExtendedInputForm("Pin Code", "", true, false);
                    ShowFormModal(inputForm);
                    // Compares the configured pincode with the input after trimming and
                    // upper-casing it, so "ab12 " matches a configured "AB12" but never a
                    // lowercase setting. A wrong pin shows no message and leads straight to the
                    // refocus below.
                    if (pincode.Equals(inputForm.TextValue.Trim().ToUpper()))
                    {
                        ret = true;
                    }
                }
                else
                {
                    ret = true;
                }

                if (ret)
                {
                    // Asks for confirmation with the transport's QuantityToPick formatted into the
                    // message; only Yes marks the transport completed and closes the form.
                    var result = MessageBox.Show(string.Format(Common.Field_DifferentialLocationBooking, ViewModel.WarehouseTransport.QuantityToPick), Common.Field_MessageBoxQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        ViewModel.WarehouseTransportSetCompleted();
                        Close();
                    }
                }
                // Reached after a refused pin or a No answer, and also after the Close above.
                txtSourceColloNumber.Focus();
            }
        }

        /// <summary>
        /// Closes without any stock movement or change to the transport.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same success check as the destination lookup: the form closes only when the movement
        /// reports success.
        /// </summary>
        private void btnPutDown_Click(object sender, EventArgs e)
        {
            if (ViewModel.ArticleStockMovement())
            {
                Close();
            }
        }

        /// <summary>
        /// Opens the detail form modally so the stored requirement values can be edited again; the
        /// same Closing handler restores the layout.
        /// </summary>
        private void lblArticleDetails_Click(object sender, EventArgs e)
        {
            FormArticleDetail articleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
            articleDetail.Closing += FrmArticleDetailOnClosed;
            ShowFormModal(articleDetail);
        }

        /// <summary>
        /// Detaches the three handlers attached in the constructor before base handling, so
        /// completion events raised after closing no longer reach this form's controls.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            ViewModel.ColloSrcLookupCompleted -= this.ViewModel_ColloSrcLookupCompleted;
            ViewModel.ArticleLookupCompleted -= this.ViewModel_ArticleLookupCompleted;
            ViewModel.ColloDestLookupCompleted -= this.ViewModel_ColloDestLookupCompleted;
            base.OnClosing(e);
        }

        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // Shows the transport's instruction text in a modal OK box; its title is the localized
            // instructions caption.
            ShowFormModal(new Controls.MessageBoxExtended(Common.Field_Instructions, ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }

        private void lblArticleInfo_Click(object sender, EventArgs e)
        {
            ShowArticleInfoText();
        }

        private void lblArticleInfoExtended_Click(object sender, EventArgs e)
        {
            ShowArticleInfoText();
        }

        /// <summary>
        /// Both article labels have word wrap turned off in the layout, so this modal box shows
        /// both texts in full, one per line.
        /// </summary>
        private void ShowArticleInfoText()
        {
            ShowFormModal(new Core.Controls.MessageBoxExtended(Resource.Common.Field_Information, ViewModel.ArticleInfo + Environment.NewLine + ViewModel.ArticleInfoExtended, MessageBoxButtons.OK));
        }
    }
}
