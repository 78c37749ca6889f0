/*
 * Shows one picklist's transport details. The constructor that takes an id builds the controls,
 * creates a view model, loads it with that id, and binds the labels and progress bar to paths on
 * the view model. ApplyResources swaps the designer's title texts for localized strings. The Back
 * button disposes the view model and closes the form. A failure during construction is logged and
 * shown in a message box instead of being thrown, so the form can still open half built.
 */
namespace Core.Gui.Base.Information
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.ViewModel.Information;

    public partial class FormWarehouseTransportInfo : Core.Gui.Base.FormBase
    {
        /// <summary>
        /// This constructor never calls InitializeComponent, so every control and ViewModel stay
        /// null.
        /// </summary>
        public FormWarehouseTransportInfo()
        {
        }

        public FormWarehouseTransportInfo(int? id)
        {
            try
            {                
                this.InitializeComponent();
                this.ViewModel = new VMWarehouseTransportInfo();
                this.ViewModel.Load(id);
                // Bindings read both the controls and ViewModel, so this call must come after both
                // are created.
                this.SetDataBindings();

                lblNumber.BringToFront();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        public override void ApplyResources()
        {
            lblNumberTitle.Text = Core.Resource.Common.Field_Number;
            lblDestLocTitle.Text = Core.Resource.Warehouse.Field_DestLocation_SHORT;
            lblWarehouseTransportsTitle.Text = Core.Resource.Warehouse.Field_WarehouseTransports;
            lblPriorityTitle.Text = Core.Resource.Warehouse.Field_Priority;
            lblDescriptionTitle.Text = Core.Resource.Common.Field_Description;
        }

        #region Methods

        #region Bindings

        private void SetDataBindings()
        {
            this.lblNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Picklist.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblDestLoc.DataBindings.Add(new XBinding("Text", this.ViewModel, "Picklist.LocationDest.Name", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Count is a property of the view model itself, not a path under Picklist.
            this.lblWarehouseTransports.DataBindings.Add(new XBinding("Text", this.ViewModel, "Count", true, DataSourceUpdateMode.OnPropertyChanged, ""));     
            this.lblPriority.DataBindings.Add(new XBinding("Text", this.ViewModel, "Picklist.Priority", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblDescription.DataBindings.Add(new XBinding("Text", this.ViewModel, "Picklist.Description", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // ProgressBar rejects a Value above its current Maximum, so Maximum is bound before
            // Value, which would otherwise meet the designer's Maximum of 5.
            this.progressBarTrans.DataBindings.Add(new XBinding("Maximum", this.ViewModel, "Picklist.PicklistInfo.WarehouseTransportCount", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // With 2 of 5 transports finished, the bar shows two fifths.
            this.progressBarTrans.DataBindings.Add(new XBinding("Value", this.ViewModel, "Picklist.PicklistInfo.FinishedWarehouseTransportCount", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        #endregion of Bindings

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The view model is disposed before the form closes.
            this.ViewModel.Dispose();
            this.Close();
        }
        #endregion
    }
}
