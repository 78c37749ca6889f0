/*
 * A handheld-style form for receiving goods against one aviso and sorting them into destination
 * zones and collos. The constructor wraps the given aviso in a VMGoodsReceiptAndSort, binds the
 * controls to its properties and marks the aviso ID as the view model's context. Pressing Return
 * in the collo field books the receipt through the view model. The OK button confirms and finishes
 * the whole receipt, then raises GoodsReceiptFinished and closes. Article lookups and selections
 * from the aviso position list both feed back into the same view model.
 */
namespace Core.Gui.Warehousing
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Base.Information;
    using Core.Gui.Warehousing.Base;
    using Core.ViewModel.Warehousing;

    public partial class FormGoodsReceiptAndSort : FormWarehouseBase
    {
        private ButtonExtended btnBack;
        private LabelExtended txtAvisoNumber;
        private LabelExtended lblAvisoNr;
        private TextBoxExtended txtColloNr;
        private LabelExtended lblColloNr;
        private LabelExtended lblDestinationZone;
        private LabelExtended lblDestinationCollo;
        private LabelExtended lblDestinationColloLabel;
        private LabelExtended lblProgressDelivered;
        private LabelExtended lblProgressLabel;
        private LabelExtended lblProgressLabelOf;
        private LabelExtended lblProgressAnnounced;
        private LabelExtended lblDestination;
        private ButtonExtended btnAvisoInfo;
        private ButtonExtended btnArticleInfo;
        private ButtonExtended btnOK;
        private Panel panel1;
        private ButtonExtended btnAvisoPosList;
        private TextBoxExtended txtNumberOfArticleLabels;
        private LabelExtended lblNumberOfArticleLabels;
        private ImageList imageList;
        private StatusBarExtended StatusBar;

        /// <summary>
        /// Raised only after the user answers Yes and GoodsReceiptFinish returns true. It carries
        /// the view model's aviso.
        /// </summary>
        public event EventHandler<GoodsReceiptFinishedEventArgs> GoodsReceiptFinished;

        public VMGoodsReceiptAndSort ViewModel { get; private set; }

        /// <summary>
        /// IsProcessing brackets the whole setup and is reset in finally, even when a step throws.
        /// Exceptions are logged and shown in a message box rather than passed to the caller.
        /// </summary>
        public FormGoodsReceiptAndSort(ViewModel.DataService.Aviso aviso)
        {
            try
            {
                IsProcessing = true;

                this.InitializeComponent();

                this.ViewModel = new VMGoodsReceiptAndSort()
                {
                    Aviso = aviso
                };

                // Must run after ViewModel is assigned, because every binding uses this.ViewModel
                // as its source object.
                SetDataBindings();

                this.Text = Resource.Caption.FRM_GoodsReceiptAndSort;

                this.ViewModel.Context = Core.ViewModel.Warehousing.Base.ContextType.Aviso;
                // The aviso must be non-null here. Otherwise the ID access throws and the catch
                // block below reports it.
                this.ViewModel.ContextValue = this.ViewModel.Aviso.ID.ToString();

                // The package-type controls are hidden unconditionally, so this screen never shows
                // a package-type quantity.
                lblArticlePackageType.Visible = false;
                txtQtyArticlePackageType.Visible = false;
                lpArticlePackageType.Visible = false;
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
        /// Replaces the designer's fixed German and sample texts with resource strings. Field
        /// captions get a trailing colon, while the zone, collo and progress headings above value
        /// boxes do not.
        /// </summary>
        public override void ApplyResources()
        {
            lblAvisoNr.Text = Resource.Warehouse.Field_AvisoNumber + ":";
            lblArticleNumber.Text = Resource.Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Resource.Warehouse.Field_Quantity + ":";
            lblColloNr.Text = Resource.Common.Field_ColloNumber + ":";
            lblDestination.Text = Resource.Warehouse.Field_Zone;
            lblDestinationColloLabel.Text = Resource.Common.Field_ColloNumber;
            lblNumberOfArticleLabels.Text = Resource.Common.Field_NumberOfArticleLabels + ":";
            lblProgressLabel.Text = Resource.Warehouse.Field_Progress;
            lblProgressLabelOf.Text = Resource.Warehouse.Field_ProgressOf;
        }

        /// <summary>
        /// The form's own IsProcessing and IsActivated follow the view model, with IsActivated
        /// tracking IsScannerEnabled. The quantity validator is bound with
        /// DataSourceUpdateMode.Never, so it only flows from the view model to the control. The
        /// collo number writes back only on validation, not on every keystroke. The article number
        /// and details fall back to an empty string when the path cannot be resolved.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            txtAvisoNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Aviso.Number", true, DataSourceUpdateMode.OnPropertyChanged));
            txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnValidation));
            txtNumberOfArticleLabels.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDestinationZone.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestinationZone.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDestinationCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestinationCollo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            lblProgressDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityDeliveredFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
            lblProgressAnnounced.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityAnnouncedFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the Return key starts GoodsReceipt. Other keys are left to the text box as usual.
        /// </summary>
        private void txtColloNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Return)
            {
                this.ViewModel.GoodsReceipt();
            }
        }

        /// <summary>
        /// A No answer, or a false result from GoodsReceiptFinish, leaves the form open with no
        /// event raised.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Resource.SystemMessage.Message_FinishGoodsReceipt,
                Resource.SystemMessage.Message_FinishGoodsReceiptTitle,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (this.ViewModel.GoodsReceiptFinish())
                {
                    // Fire Finished Event
                    if (this.GoodsReceiptFinished != null)
                    {
                        this.GoodsReceiptFinished(this, new GoodsReceiptFinishedEventArgs() { Aviso = this.ViewModel.Aviso });
                    }

                    this.Close();
                }
            }
        }

        /// <summary>
        /// ColloArticle and its Article must be set before this runs, because their members are
        /// read without checks.
        /// </summary>
        private void btnArticleInfo_Click(object sender, EventArgs e)
        {
            FormArticleInfo frmArticleInfo = new FormArticleInfo(this.ViewModel.ColloArticle.Article.Number,
                this.ViewModel.ColloArticle.Charge,
                this.ViewModel.ColloArticle.SerialNumber,
                this.ViewModel.ExpirationDate);
            this.ShowForm(frmArticleInfo);
        }

        /// <summary>
        /// Finished is subscribed before ShowForm, so a selection made in the list reaches
        /// AvisoPosList_Finished.
        /// </summary>
        private void btnAvisoPosList_Click(object sender, EventArgs e)
        {
            FormAvisoPosList frmAvisoPosList = new FormAvisoPosList(this.ViewModel.Aviso);
            frmAvisoPosList.Finished += new EventHandler<Core.Base.ObjectEventArgs>(AvisoPosList_Finished);
            this.ShowForm(frmAvisoPosList);
        }

        private void AvisoPosList_Finished(object sender, ObjectEventArgs e)
        {
            // Whatever object the position list reports is handed unchanged to the view model's
            // Load.
            this.ViewModel.Load(e.Object);
        }

        /// <summary>
        /// The base handler runs first, then the key is mapped to a command. Unmatched commands are
        /// ignored.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            KeyCommands keyCmd = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch (keyCmd)
            {
                case KeyCommands.PrintArticleLabel:
                    // Prints exactly one label, ignoring the count entered in
                    // txtNumberOfArticleLabels.
                    this.ViewModel.ArticleLabelPrint(1);
                    break;
                case KeyCommands.ShowFormArticleInfo:
                    // Reuses the click handler, so the same ColloArticle precondition applies to
                    // the key shortcut.
                    btnArticleInfo_Click(this, e);
                    break;
            }
        }

        /// <summary>
        /// After the base lookup completes, the destination zone and collo for the found article
        /// are requested from the view model.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            base.ViewModelArticleLookupCompleted(sender, e);

            this.ViewModel.GetArticleDestination();
        }
    }
}
