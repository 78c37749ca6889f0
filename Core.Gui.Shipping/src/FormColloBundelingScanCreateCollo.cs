/*
 * Edits one collo's package type, dimensions, weight and master collo number by binding controls
 * to a VMColloBundelingScan passed in by the caller. The OK and print buttons each call one
 * view-model method. The form does not dispose the view model when it closes, so the caller still
 * owns it.
 */
using Core.Base;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.Shipping;
using System;
using System.Windows.Forms;

namespace Core.Gui.Shipping
{

    public partial class FormColloBundelingScanCreateCollo : FormBase
    {
        public VMColloBundelingScan ViewModel { get; private set; }
        
        public FormColloBundelingScanCreateCollo(VMColloBundelingScan viewmodel)
        {
            try
            {
                this.CloseOnEscapeKey = false;
                this.ControlBox = false;
                this.DisposeViewModelOnFormDispose = false;
                InitializeComponent();
                // The view model must be stored before SetDataBindings runs, because every binding
                // there reads from this property.
                this.ViewModel = viewmodel;
                this.Text = Caption.FRM_ColloInfo;
                SetDataBindings();
            }
            catch (Exception ex)
            {
                // If setup fails, the full exception text is shown and the form closes instead of
                // staying open half bound.
                MessageBox.Show(ex.ToString());
                this.Close();
            }
        }

        public override void ApplyResources()
        {
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnOK.Caption = Caption.BTN_OK;
            this.btnPrintTransportColloLabel.Caption = Caption.BTN_PrintTransportCollo;

            // The designer's fixed texts are replaced by resource captions, each with a colon
            // added.
            this.lblPackageType.Text = Caption.FRM_PackageTypeShort + ":";
            this.lblWeight.Text = Common.Field_Weight + ":";
            this.lblLength.Text = Caption.LBL_ColloDimensions + ":";
            this.lblColloSearchString.Text = Common.Field_Collo + ":";
        }

        private void SetDataBindings()
        {
            // Lets the view model's IsProcessing flag drive the form's own IsProcessing state.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));

            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.ResetForm = true;
            

            txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", this.ViewModel, "Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Only the weight box gets a decimal validator; the three dimension boxes have none.
            txtWeight.FieldValidator = new DecimalValidator(false, null, null);

            // Updates to the control on property change let the box show a collo number that the
            // view model sets itself, not only what is typed.
            txtColloSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "MasterColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // The view model outlives this form, so its status text is cleared before closing.
            this.ViewModel.StatusText = "";
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form stays open; the outcome appears through the bound properties, such as the
            // status bar text.
            ViewModel.ColloConsolidateWithoutShipmentCreateCollo();
        }

        private void btnPrintTransportColloLabel_Click(object sender, EventArgs e)
        {
            ViewModel.ColloLabelPrint();
        }
    }
}
