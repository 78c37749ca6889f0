namespace Core.Gui.Warehousing
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Warehousing.Base;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Warehousing;
    using Core.ViewModel.Warehousing.Base;

    public class FormGoodsIssueOrderPackingAlternative : FormWarehouseBase
    {
        private System.ComponentModel.IContainer components = null;
        private StatusBarExtended StatusBar;
        private LabelExtended lblOrderNrValue;
        private LabelExtended lblOrderNr;
        private ButtonExtended btnBack;
        private ButtonExtended btnPack;
        private LabelExtended lblArticleInfoExtended;
        private LabelExtended lblArticleInfoTitle;
        private LabelExtended lblArticleInfo;
        private ButtonExtended btnNextArticle;
        private ButtonExtended btnReprint;
        private TextBoxExtended txtColloNumber;
        private LabelExtended lblColloNr;
        private LabelExtended lblLastInfo;

        public VMGoodsIssueOrderPackingAlternative ViewModel { get; private set; }

        public FormGoodsIssueOrderPackingAlternative(OrderShortInfo orderShortInfo, string locationName) : base()
        {
            try
            {
                this.IsProcessing = true;
                this.InitializeComponent();

                this.ViewModel = new VMGoodsIssueOrderPackingAlternative
                {
                    OrderNumber = orderShortInfo.OrderNumber,
                    OrderID = orderShortInfo.OrderID,
                    LocationName = locationName
                };

                this.SetDataBindings();
                this.Text = Core.Resource.Caption.FRM_GoodsIssueOrderPacking;
                this.ViewModel.LookupNextOrderArticleInfo();
                lblArticlePackageType.Visible = false;
                txtQtyArticlePackageType.Visible = false;
                lpArticlePackageType.Visible = false;
                this.ViewModel.Context = ContextType.OrderID;
                this.ViewModel.ContextValue = orderShortInfo.OrderID.ToString();
                this.txtArticleNumber.Focus();
            }
            catch (System.Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;

            this.txtReq.DataBindings.Clear();

            if (this.ViewModel.ColloArticle.Article.ID > 0)
            {
                //save the last ArticleColloPackage
                this.ViewModel.ColloArticleLast = this.ViewModel.ColloArticle.Clone();
                this.ViewModel.LookupNextOrderArticleInfo(this.ViewModel.ColloArticle.Article.Number);

                var countedRequirements = this.ViewModel.CountRequirements();

                if (countedRequirements > 1)
                {
                    var frmArticleDetail = new FormArticleDetail(this.ViewModel.ColloArticle, true);
                    frmArticleDetail.Closing += this.FrmArticleDetailOnClosed;
                    this.ShowForm(frmArticleDetail);
                }
                else if (countedRequirements == 1)
                {
                    this.lblReq.Visible = true;
                    this.txtReq.Visible = true;

                    this.txtReq.DataBindings.Clear();

                    if (this.ViewModel.ColloArticle.Article.ChargeRequired || this.ViewModel.ColloArticle.Article.ChargeRequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.SerialNumberRequired || this.ViewModel.ColloArticle.Article.SerialNumberRequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.BestBeforeDateRequired || this.ViewModel.ColloArticle.Article.BestBeforeDateRequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.ExpirationDateRequired || this.ViewModel.ColloArticle.Article.ExpirationDateRequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode1Required || this.ViewModel.ColloArticle.Article.VariantCode1RequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode2Required || this.ViewModel.ColloArticle.Article.VariantCode2RequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode3Required || this.ViewModel.ColloArticle.Article.VariantCode3RequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode4Required || this.ViewModel.ColloArticle.Article.VariantCode4RequiredOnPacking)
                    {
                        this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }

                    this.txtReq.Focus();
                }
                else
                {
                    this.txtQuantity.Focus();
                    this.txtQuantity.SelectAll();
                }
            }
            else
            {
                this.ViewModel.ColloArticleLast = null;
                this.txtArticleNumber.Focus();
            }
        }

        public override void ApplyResources()
        {
            this.lblOrderNr.Text = Core.Resource.Warehouse.Field_OrderNumber + ":";
            this.lblArticleNumber.Text = Core.Resource.Warehouse.Field_ArticleNumber + ":";
            this.lblQuantity.Text = Core.Resource.Warehouse.Field_Quantity + ":";
            this.btnBack.Caption = Core.Resource.Caption.BTN_Back;
            this.btnNextArticle.Caption = Core.Resource.Caption.BTN_Next;
            this.btnPack.Caption = Core.Resource.Caption.BTN_Packing;
            this.btnReprint.Caption = Core.Resource.Caption.BTN_Reprint;
        }

        #region Methods
        #region private
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, String.Empty));
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.txtArticleNumber.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtQuantity.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator"));
            this.txtColloNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloDestNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtColloNumber.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblOrderNrValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "OrderNumber", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.lblArticleInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleInfoFormatted", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblArticleInfoTitle.DataBindings.Add(new XBinding("Text", this.ViewModel, "InfoString", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", this.ViewModel, "OrderArticleInfo.ArticleName", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.btnPack.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "ColloArticleListHasItems", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.btnReprint.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsReprintingPossible", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.btnNextArticle.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.lblLastInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "LastColloArticleInfo", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        }

        private void Reset()
        {
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;
            this.lblArticleDetails.Visible = false;
            this.txtArticleNumber.Focus();
        }
        #endregion
        #region protected

        protected override void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.ViewModel.SaveLastArticle();
            }

            base.txtArticleNumber_KeyPress(sender, e);
        }

        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if(this.ViewModel.CheckRequirements() && this.ViewModel.QuantityValidator.Validate() && this.ViewModel.ColloArticle.Article != null && this.ViewModel.ColloArticle.Article.ID > 0)
                {
                    this.ViewModel.ManuallyAdded = true;
                    this.ViewModel.AddToList();
                    this.Reset();
                }
            }
        }
        #endregion
        #endregion

        #region EventHandling
        private void btnPack_Click(object sender, EventArgs e)
        {
            if (ConfigurationBase.ClientID == 40120)
            {
                if (this.ViewModel.DoBatch())
                {
                    this.ViewModel.ResetList();
                    this.ViewModel.LookupNextOrderArticleInfo();
                    this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_Saved;
                }
            }
            else
            {
                var frmPacking = new FormGoodsIssueOrderPackingColloInfo(this.ViewModel.ColloArticleList, this.ViewModel.OrderID, this.ViewModel.LocationName);
                var frmResult = this.ShowFormModal(frmPacking);

                if (frmResult == DialogResult.OK)
                {
                    this.ViewModel.ResetList();
                    this.ViewModel.LookupNextOrderArticleInfo();
                    this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_Saved;
                }
            }
        }

        private void btnNextArticle_Click(object sender, EventArgs e)
        {
            this.ViewModel.LookupNextOrderArticleInfo();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblLastInfo_Click(object sender, EventArgs e)
        {
            var frmOverview = new FormGoodsIssueOrderPackingOverview(this.ViewModel.ColloArticleList);
            this.ShowFormModal(frmOverview);

            this.ViewModel.LookupNextOrderArticleInfo();
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            this.ViewModel.ReprintLastLabel();
        }

        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (this.ViewModel.DoBatch(this.ViewModel.ColloDestNumber))
                {
                    this.ViewModel.ResetList();
                    this.ViewModel.LookupNextOrderArticleInfo();
                    this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_Saved;
                }
            }
        }
        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var command = KeyCommandExecuter.Current.LookupCommand(this, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderPackingAlternative));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblOrderNrValue = new Core.Controls.LabelExtended();
            this.lblOrderNr = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnPack = new Core.Controls.ButtonExtended();
            this.lblArticleInfoExtended = new Core.Controls.LabelExtended();
            this.lblArticleInfoTitle = new Core.Controls.LabelExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.btnNextArticle = new Core.Controls.ButtonExtended();
            this.btnReprint = new Core.Controls.ButtonExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.lblLastInfo = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(81, 91);
            this.txtReq.Size = new System.Drawing.Size(123, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(4, 94);
            this.lblArticleDetails.Size = new System.Drawing.Size(231, 21);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(81, 67);
            this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(4, 70);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(4, 94);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(81, 115);
            this.txtQuantity.Size = new System.Drawing.Size(123, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(4, 118);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 271);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 110;
            this.StatusBar.TabStop = false;
            // 
            // lblOrderNrValue
            // 
            this.lblOrderNrValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblOrderNrValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderNrValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrderNrValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrderNrValue.Location = new System.Drawing.Point(56, 3);
            this.lblOrderNrValue.Name = "lblOrderNrValue";
            this.lblOrderNrValue.Rotate = false;
            this.lblOrderNrValue.Size = new System.Drawing.Size(136, 20);
            this.lblOrderNrValue.StyleName = "LabelSmall";
            this.lblOrderNrValue.TabIndex = 1037;
            this.lblOrderNrValue.TabStop = false;
            this.lblOrderNrValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOrderNrValue.WordWrap = false;
            // 
            // lblOrderNr
            // 
            this.lblOrderNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrderNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrderNr.Location = new System.Drawing.Point(3, 3);
            this.lblOrderNr.Name = "lblOrderNr";
            this.lblOrderNr.Rotate = false;
            this.lblOrderNr.Size = new System.Drawing.Size(72, 20);
            this.lblOrderNr.StyleName = "LabelSmall";
            this.lblOrderNr.TabIndex = 1040;
            this.lblOrderNr.TabStop = false;
            this.lblOrderNr.Text = "Order#:";
            this.lblOrderNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOrderNr.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1072;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnPack
            // 
            this.btnPack.Attention = false;
            this.btnPack.AttentionImage = null;
            this.btnPack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPack.BackgroundImage")));
            this.btnPack.Caption = "Verpacken";
            this.btnPack.CaptionMargin = 5;
            this.btnPack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPack.DisabledImage")));
            this.btnPack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPack.LabelWidth = 0;
            this.btnPack.Location = new System.Drawing.Point(195, 216);
            this.btnPack.Name = "btnPack";
            this.btnPack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPack.PressedImage")));
            this.btnPack.Size = new System.Drawing.Size(40, 55);
            this.btnPack.StretchImage = true;
            this.btnPack.StyleName = "ButtonDefault";
            this.btnPack.TabIndex = 1073;
            this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
            // 
            // lblArticleInfoExtended
            // 
            this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoExtended.Location = new System.Drawing.Point(9, 47);
            this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
            this.lblArticleInfoExtended.Rotate = false;
            this.lblArticleInfoExtended.Size = new System.Drawing.Size(183, 17);
            this.lblArticleInfoExtended.StyleName = "";
            this.lblArticleInfoExtended.TabIndex = 1112;
            this.lblArticleInfoExtended.TabStop = false;
            this.lblArticleInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleInfoExtended.WordWrap = false;
            // 
            // lblArticleInfoTitle
            // 
            this.lblArticleInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblArticleInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoTitle.Location = new System.Drawing.Point(9, 19);
            this.lblArticleInfoTitle.Name = "lblArticleInfoTitle";
            this.lblArticleInfoTitle.Rotate = false;
            this.lblArticleInfoTitle.Size = new System.Drawing.Size(183, 14);
            this.lblArticleInfoTitle.StyleName = "LabelCenterSmall";
            this.lblArticleInfoTitle.TabIndex = 1111;
            this.lblArticleInfoTitle.TabStop = false;
            this.lblArticleInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleInfoTitle.WordWrap = false;
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.White;
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfo.Location = new System.Drawing.Point(4, 29);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(188, 22);
            this.lblArticleInfo.StyleName = "";
            this.lblArticleInfo.TabIndex = 1110;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfo.WordWrap = false;
            // 
            // btnNextArticle
            // 
            this.btnNextArticle.Attention = false;
            this.btnNextArticle.AttentionImage = null;
            this.btnNextArticle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.BackgroundImage")));
            this.btnNextArticle.Caption = "Abbruch";
            this.btnNextArticle.CaptionMargin = 5;
            this.btnNextArticle.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNextArticle.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.DisabledImage")));
            this.btnNextArticle.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNextArticle.LabelWidth = 0;
            this.btnNextArticle.Location = new System.Drawing.Point(195, 3);
            this.btnNextArticle.Name = "btnNextArticle";
            this.btnNextArticle.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.PressedImage")));
            this.btnNextArticle.Size = new System.Drawing.Size(40, 55);
            this.btnNextArticle.StretchImage = true;
            this.btnNextArticle.StyleName = "ButtonDefault";
            this.btnNextArticle.TabIndex = 1113;
            this.btnNextArticle.Click += new System.EventHandler(this.btnNextArticle_Click);
            // 
            // btnReprint
            // 
            this.btnReprint.Attention = false;
            this.btnReprint.AttentionImage = null;
            this.btnReprint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprint.BackgroundImage")));
            this.btnReprint.Caption = "aaa";
            this.btnReprint.CaptionMargin = 5;
            this.btnReprint.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprint.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnReprint.DisabledImage")));
            this.btnReprint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnReprint.LabelWidth = 0;
            this.btnReprint.Location = new System.Drawing.Point(129, 216);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprint.PressedImage")));
            this.btnReprint.Size = new System.Drawing.Size(40, 55);
            this.btnReprint.StretchImage = true;
            this.btnReprint.StyleName = "ButtonDefault";
            this.btnReprint.TabIndex = 1128;
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(81, 141);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(150, 19);
            this.txtColloNumber.StyleName = "TextBoxSmall";
            this.txtColloNumber.TabIndex = 1222;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNumber_KeyPress);
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(3, 141);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(62, 21);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1223;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // 
            // lblLastInfo
            // 
            this.lblLastInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblLastInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblLastInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLastInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLastInfo.Location = new System.Drawing.Point(4, 164);
            this.lblLastInfo.Name = "lblLastInfo";
            this.lblLastInfo.Rotate = false;
            this.lblLastInfo.Size = new System.Drawing.Size(227, 50);
            this.lblLastInfo.StyleName = "LabelDefault";
            this.lblLastInfo.TabIndex = 1224;
            this.lblLastInfo.TabStop = false;
            this.lblLastInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLastInfo.WordWrap = false;
            this.lblLastInfo.Click += new System.EventHandler(this.lblLastInfo_Click);
            // 
            // FormGoodsIssueOrderPackingAlternative
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblLastInfo);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.btnReprint);
            this.Controls.Add(this.btnNextArticle);
            this.Controls.Add(this.lblArticleInfoExtended);
            this.Controls.Add(this.lblArticleInfoTitle);
            this.Controls.Add(this.lblArticleInfo);
            this.Controls.Add(this.btnPack);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblOrderNrValue);
            this.Controls.Add(this.lblOrderNr);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsIssueOrderPackingAlternative";
            this.Text = "Order Issue Packing";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.lblOrderNr, 0);
            this.Controls.SetChildIndex(this.lblOrderNrValue, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnPack, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.lblArticleInfoTitle, 0);
            this.Controls.SetChildIndex(this.lblArticleInfoExtended, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.btnNextArticle, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.btnReprint, 0);
            this.Controls.SetChildIndex(this.lblColloNr, 0);
            this.Controls.SetChildIndex(this.txtColloNumber, 0);
            this.Controls.SetChildIndex(this.lblLastInfo, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
