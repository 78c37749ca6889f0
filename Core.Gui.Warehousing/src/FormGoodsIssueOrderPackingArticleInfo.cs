using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Edits one packed line of the order packing list: quantity and the article details. The
    /// caller hands over a copy of the line and takes it back into the list on OK.
    /// </summary>
    public class FormGoodsIssueOrderPackingArticleInfo : FormBase
    {
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private LabelExtended lblArticleNrTitle;
        private LabelExtended lblArticleNr;
        private LabelExtended lblArticleName;
        private LabelExtended lblQuantity;
        private TextBoxExtended txtQuantity;
        private LabelExtended lblArticleDetails;

        public VMGoodsIssueOrderPackingArticleInfo ViewModel { get; private set; }

        public FormGoodsIssueOrderPackingArticleInfo(ColloArticle colloArticle, DecimalValidator quantityValidator)
        {
            try
            {
                // IsProcessing stays set while the form is built. The finally clears it even when
                // setup throws, after the error is logged and shown.
                IsProcessing = true;

                InitializeComponent();

                // The view model must exist before SetDataBindings, which binds every control to
                // it.
                ViewModel = new VMGoodsIssueOrderPackingArticleInfo { ColloArticle = colloArticle, QuantityValidator = quantityValidator };
                SetDataBindings();

                Text = Caption.FRM_ArticleInfo;
            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            lblArticleNrTitle.Text = Warehouse.Field_Article + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Number and name are display only; Never keeps the labels from writing back into the
            // article.
            lblArticleNr.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblArticleName.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // Quantity is written back as it is typed, so BtnOKClick reads the current text even
            // while the box still has focus.
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        /// <summary>
        /// The details are edited in the article detail form; the summary follows on close.
        /// </summary>
        private void lblArticleDetails_Click(object sender, EventArgs e)
        {
            var frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, true);
            // FormArticleDetail edits the article directly, so the view model gets no change
            // notice. Raising ArticleDetails on closing makes the label re-read its summary.
            frmArticleDetail.Closing += (s, args) => ViewModel.RaisePropertyChanged("ArticleDetails");
            ShowFormModal(frmArticleDetail);
        }

        /// <summary>
        /// OK closes only with a valid quantity and every required detail filled in.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            // The validator checks its own Value, not the article, so the current quantity is
            // copied in first.
            ViewModel.QuantityValidator.Value = ViewModel.ColloArticle.Quantity;
            if (!ViewModel.QuantityValidator.Validate())
            {
                ViewModel.StatusText = ViewModel.QuantityValidator.Message;
                SoundManager.PlayError();
                return;
            }
            // Requirements are checked only once the quantity passes, so the status bar shows one
            // error at a time.
            if (!ViewModel.CheckRequirements())
            {
                ViewModel.StatusText = Warehouse.Error_AllRequirementsHaveToBeFilled;
                SoundManager.PlayError();
                return;
            }
            // DialogResult is set before Close so the caller sees OK and takes the line back.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Method required for Designer support. Do not modify.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderPackingArticleInfo));
            StatusBar = new StatusBarExtended();
            btnOK = new ButtonExtended();
            btnBack = new ButtonExtended();
            lblArticleNrTitle = new LabelExtended();
            lblArticleNr = new LabelExtended();
            lblArticleName = new LabelExtended();
            lblQuantity = new LabelExtended();
            txtQuantity = new TextBoxExtended();
            lblArticleDetails = new LabelExtended();
            this.SuspendLayout();
            //
            // StatusBar
            //
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 6;
            this.StatusBar.TabStop = false;
            //
            // btnOK
            //
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.Location = new System.Drawing.Point(196, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            //
            // btnBack
            //
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.Location = new System.Drawing.Point(4, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            //
            // lblArticleNrTitle
            //
            this.lblArticleNrTitle.Location = new System.Drawing.Point(3, 4);
            this.lblArticleNrTitle.Name = "lblArticleNrTitle";
            this.lblArticleNrTitle.Size = new System.Drawing.Size(71, 18);
            this.lblArticleNrTitle.StyleName = "LabelSmall";
            this.lblArticleNrTitle.TabStop = false;
            this.lblArticleNrTitle.Text = "Article";
            //
            // lblArticleNr
            //
            this.lblArticleNr.Location = new System.Drawing.Point(81, 4);
            this.lblArticleNr.Name = "lblArticleNr";
            this.lblArticleNr.Size = new System.Drawing.Size(155, 18);
            this.lblArticleNr.StyleName = "LabelSmall";
            this.lblArticleNr.TabStop = false;
            this.lblArticleNr.Text = "123456789";
            //
            // lblArticleName
            //
            this.lblArticleName.Location = new System.Drawing.Point(3, 26);
            this.lblArticleName.Name = "lblArticleName";
            this.lblArticleName.Size = new System.Drawing.Size(233, 36);
            this.lblArticleName.StyleName = "LabelSmall";
            this.lblArticleName.TabStop = false;
            this.lblArticleName.WordWrap = true;
            //
            // lblQuantity
            //
            this.lblQuantity.Location = new System.Drawing.Point(3, 70);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(71, 18);
            this.lblQuantity.StyleName = "LabelSmall";
            this.lblQuantity.TabStop = false;
            this.lblQuantity.Text = "Quantity";
            //
            // txtQuantity
            //
            this.txtQuantity.IsNumeric = true;
            this.txtQuantity.Location = new System.Drawing.Point(81, 68);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(100, 21);
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 1;
            //
            // lblArticleDetails
            //
            this.lblArticleDetails.Location = new System.Drawing.Point(3, 96);
            this.lblArticleDetails.Name = "lblArticleDetails";
            this.lblArticleDetails.Size = new System.Drawing.Size(233, 130);
            this.lblArticleDetails.StyleName = "LabelSmall";
            this.lblArticleDetails.TabStop = false;
            this.lblArticleDetails.WordWrap = true;
            this.lblArticleDetails.Click += new System.EventHandler(this.lblArticleDetails_Click);
            //
            // FormGoodsIssueOrderPackingArticleInfo
            //
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblArticleName);
            this.Controls.Add(this.lblArticleNr);
            this.Controls.Add(this.lblArticleNrTitle);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsIssueOrderPackingArticleInfo";
            this.ResumeLayout(false);
        }
    }
}
