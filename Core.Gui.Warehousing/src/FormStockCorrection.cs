/*
 * Lets the user correct the stock quantity of a collo article. The constructor builds a
 * VMStockCorrection seeded from the given ColloArticle, binds the controls to it, and closes the
 * form when the view model raises StockAdjustmentCompleted. When the form is loaded,
 * CheckRequirements either shows a single requirement entry row (charge, serial number, dates or a
 * variant code) or shows the article details label instead. Pressing Enter in the quantity box or
 * clicking OK starts the correction. Pressing Enter in the requirement box loads alternative
 * identifications and moves focus. Closing the article detail form hides the requirement row again
 * and refreshes the details text.
 */
namespace Core.Gui.Warehousing
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Warehousing;

    public partial class FormStockCorrection : Core.Gui.Base.FormBase
    {
        #region Constructors

        /// <summary>
        /// IsProcessing is raised for the whole setup and reset in finally. Any exception is logged
        /// and shown in a message box, but the form is still constructed, so the load handler has
        /// to cope with a missing view model.
        /// </summary>
        public FormStockCorrection(ColloArticle ca, string colloDisplayNumber)
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();
                // ViewModel is assigned only after the whole object initializer succeeds. If ca is
                // null, or ca.Quantity has no value, the exception is thrown before the assignment
                // and ViewModel stays null. QuantityOld keeps the original stock value, while the
                // editable Quantity starts equal to it.
                this.ViewModel = new VMStockCorrection()
                {
                    ColloArticle = ca,
                    QuantityOld = ca.Quantity,
                    Quantity = ca.Quantity.Value,
                    ColloDisplayNumber = colloDisplayNumber
                };

                // The subscription must exist before any correction can run, because the view
                // model only reports completion through this event and the form has no other way
                // to close itself after a successful adjustment.
                this.ViewModel.StockAdjustmentCompleted += ViewModel_StockAdjustmentCompleted; 

                // Bindings need the view model to exist, so this call has to follow its creation.
                SetDataBindings();
                this.Text = Caption.FRM_StockCorrection;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
              MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Closing here ends the dialog once the view model reports that the adjustment is done.
        /// </summary>
        private void ViewModel_StockAdjustmentCompleted(object sender, EventArgs e)
        {
          this.Close();
        }

        #endregion Constructors

        #region Properties

        public VMStockCorrection ViewModel { get; private set; }

        #endregion Properties
      
        #region Methods

        /// <summary>
        /// Replaces the designer's fixed label texts with resource strings. lblReq is not set here
        /// because its text depends on which requirement CheckRequirements picks.
        /// </summary>
        public override void ApplyResources()
        {
            this.lblColloNumber.Text = Resource.Common.Field_Cll;
            this.lblArticleNumber.Text = Resource.Warehouse.Field_ArticleNumberShort; 
            this.lblArticleName.Text = Resource.Common.Field_Name;           
            this.lblQuantity.Text = Resource.Warehouse.Field_Quantity + ":";
            this.lblReason.Text = Resource.Warehouse.Field_Reason + ":";
            this.lblCalculator.Text = Resource.Warehouse.Field_OperationType + ":";
            this.lblQuantityPreviewTitle.Text = Resource.Warehouse.Field_FinalResult + ":";
        }

        /// <summary>
        /// Every binding points at the current ViewModel instance, so this method must run once,
        /// after that instance is created. Calling it again would add a second set of bindings to
        /// the same properties.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            this.lblArticleNameValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblArticleNumberValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            this.lblColloNumberValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDisplayNumber", true, DataSourceUpdateMode.OnValidation, string.Empty));
            // OnPropertyChanged writes each edit of the quantity text straight into Quantity, so
            // QuantityPreview can follow as the user types.
            this.txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));

            this.lpReason.DataBindings.Add(new XBinding("DataSource", ViewModel, "AccountingRecordSubTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpReason.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AccountingRecordSubTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
           
            this.lpCalculator.DataBindings.Add(new XBinding("DataSource", ViewModel, "CalculatorTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpCalculator.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "CalculatorTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            this.lblQuantityPreview.DataBindings.Add(new XBinding("Text", ViewModel, "QuantityPreview", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));           

            // The requirements button is enabled only while the view model reports
            // HasRequirements.
            this.btnRequirements.DataBindings.Add(new XBinding("Enabled", ViewModel, "HasRequirements", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            
            // Switches the picker to show the Reference member instead of the designer's Name.
            // This is set before the DataSource binding so the list is displayed with the right
            // member from the start.
            this.lpAlternativeIdentification.FormDisplayMember = this.lpAlternativeIdentification.DisplayMember = "Reference";
            this.lpAlternativeIdentification.DataBindings.Add(new XBinding("DataSource", ViewModel, "AlternativeIdentificationList",true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));            
            this.lpAlternativeIdentification.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AlternativeIdentificationSelected", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));            
            // The picker and its label both follow HasAlternativeIdentification.
            // DataSourceUpdateMode.Never makes the binding read-only, so hiding the controls never
            // writes back to the article.
            this.lpAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification",true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification",true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
        }
     
        /// <summary>
        /// The requirement row is used only when CountRequirements returns exactly 1. Its existing
        /// bindings are cleared first, so no earlier binding stays attached to the text box. The
        /// flags are tested in a fixed order and only the first match is bound. For example, an
        /// article with both ChargeRequired and BestBeforeDateRequired gets the charge field.
        /// </summary>
        private void CheckRequirements()
        {
            if (ViewModel.CountRequirements() == 1)
            {
              lblReq.Visible = true;
              txtReq.Visible = true;
              txtReq.DataBindings.Clear();
              if (this.ViewModel.ColloArticle.Article.ChargeRequired)
              {
                lblReq.Text = Resource.Warehouse.Field_Charge + ":";
                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }
              else if (this.ViewModel.ColloArticle.Article.SerialNumberRequired)
              {
                  lblReq.Text = Resource.Warehouse.Field_SerialNumberRequired + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }
              else if (this.ViewModel.ColloArticle.Article.BestBeforeDateRequired)
              {
                  lblReq.Text = Resource.Warehouse.Field_BestBeforeDate + ":";
                  // Date requirements bind to view-model properties rather than to ColloArticle
                  // and get DateTimeValidator. Charge, serial number and variant codes are bound
                  // directly to the collo article with no validator.
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                  txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
              }
              else if (this.ViewModel.ColloArticle.Article.ExpirationDateRequired)
              {
                  lblReq.Text = Resource.Warehouse.Field_ExpirationDate + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                  txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
              }
              else if (this.ViewModel.ColloArticle.Article.VariantCode1Required)
              {
                  lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }
              else if (this.ViewModel.ColloArticle.Article.VariantCode2Required)
              {
                  lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }
              else if (this.ViewModel.ColloArticle.Article.VariantCode3Required)
              {
                  lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }
              else if (this.ViewModel.ColloArticle.Article.VariantCode4Required)
              {
                  lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
                  txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
              }

              // Focus goes to the requirement box so the user can type or scan the value first.
              this.txtReq.Focus();
            }
            else
            {
                // With zero or several requirements no single field is edited here. The details
                // label is shown instead, and clicking it opens the full article detail form.
                this.lblArticleDetails.Visible = true;
                this.lpReason.Focus();
            }
        }

        /// <summary>
        /// Runs on the detail form's Closing event. Afterwards the requirement row is always
        /// hidden, because its values are now edited in the detail form. RaisePropertyChanged
        /// forces the ArticleDetails label to pick up any changes made there.
        /// </summary>
        private void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {            
            this.txtReq.Visible = false;
            this.lblReq.Visible = false;

            this.lblArticleDetails.Visible = true;            
            this.ViewModel.RaisePropertyChanged("ArticleDetails");
            this.lpReason.Focus();
        }

        #endregion Methods

        #region EventHandling

        /// <summary>
        /// Opens the article info dialog modally, loaded by the article ID of the collo article
        /// being corrected.
        /// </summary>
        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            var articleInfo = new Core.Gui.Base.Information.FormArticleInfo();
            articleInfo.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            articleInfo.ShowDialog();
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            ViewModel.StockCorrection();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Character 13 is the carriage return sent by Enter. It starts the same StockCorrection
        /// call as the OK button.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ViewModel.StockCorrection();
            }
        }

        /// <summary>
        /// Opens the article detail form for the collo article; the handler attached to Closing
        /// restores this form's layout and focus when it closes.
        /// </summary>
        private void lblArticleDetails_Click(object sender, EventArgs e)
        {
            var frmArticleDetail = new Core.Gui.Base.FormArticleDetail(this.ViewModel.ColloArticle, false);
            frmArticleDetail.Closing += FrmArticleDetailOnClosed;
            this.ShowFormModal(frmArticleDetail);
        }

        /// <summary>
        /// Does the same as clicking the details label, so both ways into the detail form end in
        /// FrmArticleDetailOnClosed.
        /// </summary>
        private void btnRequirements_Click(object sender, EventArgs e)
        {
          var frmArticleDetail = new Core.Gui.Base.FormArticleDetail(this.ViewModel.ColloArticle, false);
          frmArticleDetail.Closing += FrmArticleDetailOnClosed;
          this.ShowFormModal(frmArticleDetail);
        }

        private void FormStockCorrection_MyLoaded(object sender, System.EventArgs e)
        {
            // A null view model means the constructor failed before assigning it; the form closes
            // at once instead of running CheckRequirements against missing data.
            if (this.ViewModel == null)
            {
                this.Close();
                return;
            }

            CheckRequirements();
        }

        /// <summary>
        /// On Enter the alternative identifications are loaded first, then focus moves on. It goes
        /// to the picker if the article has alternative identification, otherwise straight to the
        /// reason picker.
        /// </summary>
        private void txtReq_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.ViewModel.GetAlternativeIdentification();
                if (this.ViewModel.ColloArticle.Article.HasAlternativeIdentification)
                {
                  this.lpAlternativeIdentification.Focus();
                }
                else
                {                  
                  this.lpReason.Focus();   
                }                                
            }
        }

        #endregion EventHandling
    }
}
