/*
 * Edits the packaging details of one collo in a small dialog: package type and count, length,
 * width and height, and weight and net weight, with volume and loading metre bound but hidden. The
 * constructor wraps the collo in a VMWarehouseTransportShippingInformation, preselects a package
 * type from client configuration and then binds each control to that view model, so edits flow
 * into it while the dialog is open. The caller reads the outcome from DialogResult and the public
 * ViewModel. The finish button returns OK only once a real package type is chosen, and the back
 * button returns Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;
using Core.Controls.Styling;
using Core.Base;
using Core.Resource;

namespace Core.Gui.Warehousing
{
	public partial class FormWarehouseTransportColloDimensions : Core.Gui.Base.FormBase
	{
		/// <summary>
		/// Public so the caller can read the edited collo after the dialog closes; it is set only
		/// in the constructor.
		/// </summary>
		public VMWarehouseTransportShippingInformation ViewModel { get; private set; }

		public FormWarehouseTransportColloDimensions(Collo collo)
		{
			try
			{
                // Held true during setup and cleared in the finally block, so it is reset even
                // when construction throws.
                this.IsProcessing = true;

				InitializeComponent();

				this.ViewModel = new VMWarehouseTransportShippingInformation
				{
					Collo = collo
				};

                // Runs before the configured default is applied, so it takes the view model's
                // initial selection, or "0" when there is none; "0" is also the ID the finish
                // button refuses.
                this.ViewModel.Collo.PackageTypeID = this.ViewModel.PackageTypeSelected != null ? this.ViewModel.PackageTypeSelected.ID : "0";

                // When client config names a default package type, the first cached type with that
                // ID becomes the selection; with no match FirstOrDefault leaves it null, and
                // finishing stays blocked until the user picks one.
                if (!string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.WarehouseTransportColloDefaultPackageType)))
                    this.ViewModel.PackageTypeSelected = DataCacheManager
                        .Current
                        .PackageTypeList
                        .FirstOrDefault(x => x.ID == Configuration.GetClientConfig(ClientConfigNames.WarehouseTransportColloDefaultPackageType));

                // A collo with no quantity starts at one package.
                this.ViewModel.Collo.QtyPackageType = this.ViewModel.Collo.QtyPackageType ?? 1;
				SetDataBindings();

				Text = Caption.FRM_ColloEditor_Edit;
			}
            catch (Exception ex)
            {
                // Any setup error is logged and its full text shown in a message box instead of
                // being thrown to the caller.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
		}

		public FormWarehouseTransportColloDimensions(Collo collo, string locationName)
            : this(collo)
		{
			// The designer gives this label no text, so it stays blank when the one-argument
			// constructor is used.
			lblLocationName.Text = locationName;
        }

        /// <summary>
        /// Replaces the designer's fixed label texts with localized field names, each followed by a
        /// colon.
        /// </summary>
        public override void ApplyResources()
        {
			lblDimensions.Text = Common.Field_Dimensions + ":";
			lblWeight.Text = Common.Field_Weight_Short + ":";
			lblVolume.Text = Common.Field_Volume + ":";
            lblLoadingMetre.Text = Common.Field_LoadingMetre + ":";
            lblQtyPT.Text = Common.Field_PackageType_Short + ":";
        }

		private void SetDataBindings()
		{
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.ViewModel.IsScannerEnabled = false;
			// Status messages, such as the package-type prompt from the finish button, reach the
			// user through this binding.
			StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lblColloInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpPackageType.ResetForm = true;
            txtQtyPackageType.DataBindings.Add(new XBinding("Text", this.ViewModel, "QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtWidth.DataBindings.Add(new XBinding("Text", this.ViewModel, "Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtHeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtVolume.DataBindings.Add(new XBinding("Text", this.ViewModel, "Volume", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Volume and loading metre stay bound to the view model but are hidden from the user.
            lblVolume.Visible = false;
            txtVolume.Visible = false;
            txtLoadingMetre.DataBindings.Add(new XBinding("Text", this.ViewModel, "LoadingMetre", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblLoadingMetre.Visible = false;
            txtLoadingMetre.Visible = false;
			txtWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtNetWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "NetWeight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
            this.Close();
		}

		private void BtnColloFinishClick(object sender, EventArgs e)
		{
            // A null selection and the placeholder ID "0" both count as no package type.
            if(this.ViewModel.PackageTypeSelected != null && this.ViewModel.PackageTypeSelected.ID != "0")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The dialog stays open, and only the status bar tells the user what is missing.
                this.ViewModel.StatusText = Resource.SystemMessage.Message_PackageTypeChoose;
            }
		}
	}
}
