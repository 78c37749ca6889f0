/*
 * Shows one collo (its number, location, dimensions, weight, package type and article grid) on a
 * compact form backed by a VMColloInfo view model. The constructor builds the controls, creates
 * the view model, optionally looks up a collo, then binds controls to view-model properties and
 * finally builds the grid's column style from the bound data source. Buttons hand printing to the
 * view model, open a packing form on the same view model, or dispose it and close. A mapped key
 * command switches the collo between locked and unlocked after a Yes/No confirmation.
 */
#undef DEBUG
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Information;
using Core.Controls.Styling;

namespace Core.Gui.Base.Information
{
    public partial class FormColloInfoArticle : FormBase
    {
        #region constructor
        /// <summary>
        /// Passes an empty collo number, so the form opens without looking up any collo.
        /// </summary>
        public FormColloInfoArticle()
            : this("")
        {
        }

        public FormColloInfoArticle(string colloNr)
        {
            try
            {
                InitializeComponent();

                ViewModel = new VMColloInfo();

                // Null or empty skips the lookup; the view model then starts with whatever Collo
                // it holds after construction.
                if (!string.IsNullOrEmpty(colloNr))
                {
                    ViewModel.ColloSearchString = colloNr;
                    ViewModel.LookupCollo();
                }

                // Bindings come before the grid layout because that method reads
                // gridArticleList.DataSource, which the ArticleList binding set here supplies.
                SetDataBindings();


                ApplyTableLayoutDataFoundArticleList();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only the constructor assigns it; the packing form receives this same instance.
        /// </summary>
        public VMColloInfo ViewModel { private set; get; }

        #endregion

        #region events

        #region GUI events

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

        private void BtnPackingClick(object sender, EventArgs e)
        {
            // The packing form works on this form's view model instance rather than a new one.
            ShowFormModal(new Information.FormColloInfoPacking(ViewModel));
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // The view model is disposed before closing, so nothing on this form may use ViewModel
            // after this point.
            ViewModel.Dispose();
            Close();
        }
        #endregion

        #endregion

        #region private/protected methods

        #region Bindings
        private void SetDataBindings()
        {
            // The form's own IsProcessing follows the view model, and IsActivated follows
            // IsScannerEnabled on each property change.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            lblColloNrValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            lblLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            lblWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            lblHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            lblWeightData.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            // DataSourceUpdateMode.Never keeps this label from writing back; it only refreshes
            // when the view model reports a change.
            lblPackTypData.DataBindings.Add(new XBinding("Text", ViewModel, "PackageTypeSelected.Name", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblLocationValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Location.Name", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            gridArticleList.DataBindings.Add(new Binding("DataSource", this.ViewModel, "ArticleList", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Resources
        public override void ApplyResources()
        {
            Text = Caption.FRM_ColloInfo;
            lblPackageType.Text = Common.Field_PackageType + ":";
            lblWeight.Text = Common.Field_Weight + ":";
            // Built from resource strings with "*" between the parts and no trailing colon,
            // replacing the designer text.
            lblLengthWidthHeight.Text = Common.Field_Length_Short + "*" 
                                      + Common.Field_Width_Short + "*" 
                                      + Common.Field_Height_Short;

            btnPrintColloLabel.Caption = Caption.BTN_PrintCollo;
            btnPrintArticleLabel.Caption = Caption.BTN_PrintArticle;
            btnPrintTransportColloLabel.Caption = Caption.BTN_PrintTransportCollo;

            btnPacking.Caption = Caption.BTN_Packing;
            btnBack.Caption = Caption.BTN_OK;
           
        }
        #endregion

        #region Override OnKeyDown
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Keys are turned into commands by KeyCommandExecuter; only LockUnlockCollo is handled
            // here, and every other command is ignored.
            KeyCommands keyComand = KeyCommandExecuter.Current.LookupCommand(this, e);
            MessageBoxExtended messageBox;

            //Execute commands
            switch (keyComand)
            {
                case KeyCommands.LockUnlockCollo:
                    // Lock/Unlock Collo if it exists in database
                    if(ViewModel.Collo != null
                        && ViewModel.Collo.ID > 0
                        && ViewModel.Collo.ColloStatusCurrent != null)
                    {
                        // once collo is locked then only it can be released and vice versa
                        if (ViewModel.Collo.ColloStatusCurrent.StatusID == "MAN"
                            || ViewModel.Collo.ColloStatusCurrent.StatusID == "IMP"
                            || ViewModel.Collo.ColloStatusCurrent.StatusID == "ATS"
                            || ViewModel.Collo.ColloStatusCurrent.StatusID == "ULK")
                        {
                            messageBox = new MessageBoxExtended(SystemMessage.Message_Question, SystemMessage.Message_LockCollo,
                                                                         MessageBoxButtons.YesNo);

                            ShowFormModal(messageBox);

                            // DialogResult is read after the modal box returns; only Yes changes
                            // the status.
                            if (messageBox.DialogResult == DialogResult.Yes)
                            {
                                ViewModel.LockUnlockCollo("LOK");
                            }
                        }
                        // if collo is locked only then it can be again unlocked and vice versa
                        else if (ViewModel.Collo.ColloStatusCurrent.StatusID == "LOK")
                        {
                            messageBox = new MessageBoxExtended(SystemMessage.Message_Question, SystemMessage.Message_UnlockCollo,
                                                                         MessageBoxButtons.YesNo);

                            ShowFormModal(messageBox);

                            if (messageBox.DialogResult == DialogResult.Yes)
                            {
                                ViewModel.LockUnlockCollo("ULK");
                            }
                        }
                    }
                    break;
            }
        }
        #endregion

        #region Arrange Controls

        private void ApplyTableLayoutDataFoundArticleList()
        {
            // Every call divides the row height again, so this method must run only once per grid;
            // it is called only from the constructor.
            gridArticleList.PreferredRowHeight = gridArticleList.PreferredRowHeight / DataStoreManager.Multiplicator;


            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The style's mapping name must equal the runtime type name of the bound data source
            // for the grid to use these columns.
            tableStyle.MappingName = gridArticleList.DataSource.GetType().Name;


            DataGridTextBoxColumn articleNumber = new DataGridTextBoxColumn();
            articleNumber.MappingName = "ArticleNumber";
            articleNumber.HeaderText = Warehouse.Field_ArticleNumber;
            // All four widths scale by the same divisor; with a Multiplicator of 2 they become 90,
            // 50, 50 and 75.
            articleNumber.Width = 180 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(articleNumber);

            DataGridTextBoxColumn articleQuantity = new DataGridTextBoxColumn();
            articleQuantity.MappingName = "Quantity";
            articleQuantity.HeaderText = Warehouse.Field_Quantity;
            articleQuantity.Width = 100 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(articleQuantity);

            DataGridTextBoxColumn articleUnitDescription = new DataGridTextBoxColumn();
            articleUnitDescription.MappingName = "ArticleSystemUnitName";
            articleUnitDescription.HeaderText = Warehouse.Field_SystemUnit_Short;
            articleUnitDescription.Width = 100 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(articleUnitDescription);


            DataGridTextBoxColumn info = new DataGridTextBoxColumn();
            info.MappingName = "Info";
            info.HeaderText = Common.Field_SM_Info;
            info.Width = 150/DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(info);

            // Clearing first leaves this style as the grid's only table style.
            gridArticleList.TableStyles.Clear();
            gridArticleList.TableStyles.Add(tableStyle);
        }
        #endregion




        #endregion





    }
}
