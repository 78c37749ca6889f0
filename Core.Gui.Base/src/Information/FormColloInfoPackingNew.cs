/*
 * Looks up a collo by a search string and shows its article information, with label printing,
 * through a VMColloInfoNew view model that holds the state. The constructor builds the controls,
 * creates the view model with the given search string, binds control properties to it and sets a
 * text width, then runs a first lookup if the string is not empty. Pressing Enter in the search
 * box runs the lookup again, the two unlabeled buttons lower or raise the view model's Index, and
 * the print button prints the current article.
 */
namespace Core.Gui.Base.Information
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel.Information;

    public partial class FormColloInfoPackingNew : FormBase
    {
        public VMColloInfoNew ViewModel { get; private set; }

        #region constructors and destructors


        public FormColloInfoPackingNew(string searchString)
        {
            try
            {
                this.InitializeComponent();

                this.ViewModel = new VMColloInfoNew
                {
                    ColloSearchString = searchString
                };
                // Bindings are attached before the lookup below, so the controls are already
                // listening when the view model's properties change.
                this.SetDataBindings();

                Graphics g = this.CreateGraphics();

                // The width is how many "M" characters of the info label's font fit across the
                // primary screen, minus 2; for example, a 240-pixel screen and an 8-pixel M give
                // 30 - 2 = 28, and the int cast truncates any fraction.
                this.ViewModel.TextLength = (int)(Screen.PrimaryScreen.Bounds.Width / g.MeasureString("M", this.lblArticleInfo.Font).Width) - 2;

                if (!string.IsNullOrEmpty(searchString))
                {
                    this.ViewModel.LookupCollo();
                }
            }
            catch (Exception error)
            {

                // Construction errors are logged and shown, not rethrown, so the form may still
                // open partly set up.
                LogManagerBase.WriteToLog(error);

                MessageBox.Show(error.ToString());

            }
        }
        #endregion

        public override void ApplyResources()
        {
            Text = Caption.FRM_ColloInfo;
            lblColloSearchString.Text = Common.Field_ColloSearchString + ":";
            lblNumberOfLabels.Text = Common.Field_NumberOfLabels;
        }

        private void SetDataBindings()
        {

            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            txtColloSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            // This binding uses the short XBinding overload, unlike the others, which pass
            // formatting and an update mode.
            txtNumberOfLabels.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfArticleLabels"));
            lblArticleInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCount.DataBindings.Add(new XBinding("Text", this.ViewModel, "CountFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
            btnPrintArticleWithInfoLabel.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ArticleLabelVisible", true, DataSourceUpdateMode.OnPropertyChanged));

        }

        private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.ViewModel.LookupCollo();
            }
        }
        private void BtnPrintArticleWithInfoLabelClick(object sender, EventArgs e)
        {
            // Nothing is printed when no article is current.
            if (this.ViewModel.ArticleCurrent != null)
            {
                this.ViewModel.PrintColloArticleLabel(this.ViewModel.ArticleCurrent);
            }

        }
        private void buttonExtended1_Click(object sender, EventArgs e)
        {
            // The form only changes Index; which article is shown for it is left to the view
            // model.
            this.ViewModel.Index--;
        }

        private void buttonExtended2_Click(object sender, EventArgs e)
        {
            this.ViewModel.Index++;
        }
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
