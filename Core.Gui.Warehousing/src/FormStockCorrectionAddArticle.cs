/*
 * Lets the user add stock for an article to one destination collo as a stock correction. The
 * constructor creates a VMStockCorrectionAddArticle for that collo and binds the form's controls
 * to its properties, so values typed here flow straight into the view model. When the Done button
 * is pressed, the view model performs the stock movement. After an article lookup, the form picks
 * how requirement data is entered: a separate detail form when more than one requirement applies,
 * the single txtReq field rebound to the one required value, or just moving focus on when there
 * are none. The view model's completion event puts focus back on the article number for the next
 * entry.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;

using Core.Gui.Base;
using Core.Gui.Warehousing.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.Warehousing;
using Core.Gui.Base.Information;

using Binding = Core.Base.XBinding;

using Collo = Core.ViewModel.DataService.Collo;

namespace Core.Gui.Warehousing
{
	public partial class FormStockCorrectionAddArticle : FormWarehouseBase
	{
		#region Constructors (1) 

        /// <summary>
        /// Errors are logged and shown rather than thrown, so the form can still be returned half
        /// set up. A null colloDest fails only at the DisplayNumber read, after the view model and
        /// bindings already exist. The finally block always resets IsProcessing.
        /// </summary>
        public FormStockCorrectionAddArticle(Collo colloDest)
        {
            try
            {
                IsProcessing = true;

                // This must run before SetDataBindings, which adds bindings to the controls
                // created here.
                InitializeComponent();

                ViewModel = new VMStockCorrectionAddArticle { ColloDest = colloDest };

                // The handler is attached before any bindings are made, so no completion raised
                // afterwards is missed.
                ViewModel.StockCorrectionCompleted += ViewModel_StockCorrectionCompleted;
                
                SetDataBindings();

                Text = "Artikel hinzufügen";

                lblColloNumberValue.Text = colloDest.DisplayNumber;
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

		#endregion Constructors 

		#region Properties (1) 

        /// <summary>
        /// Declared with new, so code in this class gets the typed VMStockCorrectionAddArticle,
        /// while base-class code keeps using its own ViewModel property.
        /// </summary>
        public new VMStockCorrectionAddArticle ViewModel { get; private set; }

		#endregion Properties 

        #region Methods 

        /// <summary>
        /// Returns focus to the article number after a completed correction, ready for the next
        /// article.
        /// </summary>
        void ViewModel_StockCorrectionCompleted(object sender, EventArgs e)
        {
            txtArticleNumber.Focus();
        }

        /// <summary>
        /// Only these two labels take resource texts; the collo, reason and AI labels keep the
        /// fixed texts from the designer.
        /// </summary>
        public override void ApplyResources()
        {
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
        }

        /// <summary>
        /// Form state is tied to the view model: IsProcessing follows it, and IsActivated follows
        /// IsScannerEnabled with formatting off. The package-type controls all share
        /// ShowArticlePackageType for visibility with DataSourceUpdateMode.Never, so they only read
        /// that flag.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // The nested path means the text follows whichever article the view model's
            // ColloArticle currently holds.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));

            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The chained assignment sets both display members to PackageTypeName before the data
            // source binding is added.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            
            lpReason.DataBindings.Add(new XBinding("DataSource", ViewModel, "AccountingRecordSubTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpReason.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AccountingRecordSubTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpReason.ResetForm = true;

            lpAlternativeIdentification.FormDisplayMember = lpAlternativeIdentification.DisplayMember = "Reference";
            lpAlternativeIdentification.DataBindings.Add(new XBinding("DataSource", ViewModel, "AlternativeIdentificationList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lpAlternativeIdentification.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AlternativeIdentificationSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The AI picker and its label appear only when the current article has alternative
            // identification.
            lpAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// The base handler runs first. Any key other than Enter counts as editing the quantity and
        /// empties both package-type values. Enter only confirms, so it leaves them as they are.
        /// </summary>
        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.txtQuantity_KeyPress(sender, e);

            if (e.KeyChar != '\r')
            {
                ViewModel.QtyArticlePackageType = null;
                ViewModel.ArticlePackageTypeSelected = null;
            }
        }

        /// <summary>
        /// Opens article info for the current article's ID as a modal dialog.
        /// </summary>
        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            var frmArticleInfo = new FormArticleInfo();
            frmArticleInfo.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            frmArticleInfo.ShowDialog();
        }

        /// <summary>
        /// Hiding txtReq and clearing its bindings first stops a previous article's requirement
        /// binding from carrying over. An article ID of 0 means the lookup found nothing.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            lblReq.Visible = false;
            txtReq.Visible = false;

            txtReq.DataBindings.Clear();

            if (ViewModel.ColloArticle.Article.ID != 0) //article found
            {
                // With more than one requirement, a true CheckRequirements result runs the close
                // handler directly, skipping the detail form. Otherwise the flow continues when
                // FormArticleDetail raises Closing.
                int reqCount = ViewModel.CountRequirements();

                if (reqCount > 1)
                {
                    if (ViewModel.CheckRequirements())
                    {
                        FrmArticleDetailOnClosed(this, EventArgs.Empty);
                    }
                    else
                    {
                        var frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);

                        frmArticleDetail.Closing += FrmArticleDetailOnClosed;

                        ShowForm(frmArticleDetail);
                    }
                }
                else if (reqCount == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    // The validator is reset as well, so a date validator left from an earlier
                    // article does not apply to a charge or variant code.
                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;

                    // The first true flag wins: an article needing both a charge and a best-before
                    // date binds only the charge here. If no flag matches, txtReq is still shown
                    // but has no binding and the label keeps its old text.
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
                        // The date requirements bind to view-model properties rather than to
                        // ColloArticle, and they add the DateTimeValidator.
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
                    SelectNextControl(txtArticleNumber, true, true, false, false);
            }
            else //article not found
            {
                // The text is selected so the next scan overwrites it. DisableNextEnter is called
                // on the field before the next Enter arrives.
                txtArticleNumber.Focus();
                txtArticleNumber.SelectAll();
                txtArticleNumber.DisableNextEnter();
            }
        }

        /// <summary>
        /// Has an empty body.
        /// </summary>
        private void ViewModelDestLookupCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form without performing a stock movement.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form stays open; StockCorrectionCompleted brings focus back to the article number.
        /// </summary>
        private void BtnDoneClick(object sender, EventArgs e)
        {
            ViewModel.ArticleStockMovement();
        }

        /// <summary>
        /// Enter in the requirement field first asks the view model for alternative identification
        /// and then moves focus on.
        /// </summary>
        protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.txtReq_KeyPress(sender, e);

            if (e.KeyChar == '\r')
            {
                ViewModel.GetAlternativeIdentification();

                // The package-type quantity gets focus when the ShowArticlePackageType client
                // setting exists and is anything but "Never", compared without regard to case. A
                // missing setting or "Never" sends focus to the quantity field.
                if (Configuration.GetClientConfig(ClientConfigNames.ShowArticlePackageType) != null && !Configuration.GetClientConfig(ClientConfigNames.ShowArticlePackageType).EqualsIgnoreCase("Never"))
                    txtQtyArticlePackageType.Focus();
                else
                    txtQuantity.Focus();

                // This runs after the focus choice above, so articles with alternative
                // identification end up focused on the AI picker instead.
                if (ViewModel.ColloArticle.Article.HasAlternativeIdentification)
                {
                    lpAlternativeIdentification.Focus();
                }
            }
        }

		#endregion Methods 
	}
}
