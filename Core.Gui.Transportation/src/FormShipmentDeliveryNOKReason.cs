/*
 * Lets the user pick a delivery-obstacle reason from a grid bound to VMShipmentDeliveryProcess,
 * enter a comment, optionally take a photo, and then confirm or cancel. The constructor sets up
 * data bindings first and only then builds the grid's table style, because the style's MappingName
 * is read from the bound DataSource. Done calls ViewModel.DeliveryNOK and closes with OK, while
 * Back clears the grid bindings and closes with Cancel. Comment text comes back from
 * ExtendedInputForm through its Finished event into txtComment, whose binding passes it to
 * Description. The photo handlers are attached only while the form is active.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.ClientData.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// Form shows the incident view
    /// </summary>
    public partial class FormShipmentDeliveryNOKReason : FormBase
    {
        #region Properties

        /// <summary>
        /// Gets the ViewModel where all events go.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel
        {
            get;
            private set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FormShipmentDeliveryNOKReason(VMShipmentDeliveryProcess viewmodel)
        {
            // An exception during setup is logged instead of thrown, and finally resets
            // IsProcessing either way.
            try
            {
                this.IsProcessing = true;
                // The view model comes from the caller, and this flag keeps the form's dispose
                // from disposing it.
                this.DisposeViewModelOnFormDispose = false;
                this.InitializeComponent();

                // This must come before SetDataBindings and ApplyTableLayoutDataFound, because
                // both of them dereference ViewModel.
                this.ViewModel = viewmodel;
                this.Text = Resource.Caption.FRM_DeliveryObstacle;

                // Set the Binding - Control -> Logic                    
                this.ViewModel.NOKSubStatusListSelectedItem = new SubStatus();

                // This order is required: ApplyTableLayoutDataFound reads
                // gridDeliveryNOKReasons.DataSource, which is set only by the binding made here.
                this.SetDataBindings();
                this.ApplyTableLayoutDataFound();
                this.ViewModel.StatusText = "";
                // Configures the photo button before OnActivated attaches its picture events.
                TakePictureButton.Type = "Shipment";
                TakePictureButton.toTempDirectory = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller still gets the form
                // instance.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set Databindings
        /// </summary>
        private void SetDataBindings()
        {
            // BINDING COMMON
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));

            // BINDING SPECIAL
            this.gridDeliveryNOKReasons.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "NOKSubStatusList", false, DataSourceUpdateMode.Never));
            // Selection binds both ways: a grid click updates the view model, and view-model
            // changes move the grid's selection.
            this.gridDeliveryNOKReasons.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "NOKSubStatusListSelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // btnDone_Click checks NOKDoneVisible again, because the Enter key in the grid can
            // reach it while the button is hidden.
            this.btnDone.DataBindings.Add(new XBinding("Visible", this.ViewModel, "NOKDoneVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnDone.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsNOKButtonEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            // Text written by ChangeText flows through this binding into Description.
            this.txtComment.DataBindings.Add(new XBinding("Text", this.ViewModel, "Description", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtComment.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "TextValidator"));

        }

        /// <summary>
        /// Apply resources in all languages
        /// </summary>
        public override void ApplyResources()
        {
            this.btnBack.Caption = Resource.Caption.BTN_Back;
            this.TakePictureButton.Caption = Resource.Caption.BTN_Photo;
            this.ucTakePicture.Caption = Resource.Caption.BTN_Photo; 
            // BTN_OK is used when MoreShipment is true and BTN_Ready when it is false.
            this.btnDone.Caption = this.ViewModel.MoreShipment ? Resource.Caption.BTN_OK : Resource.Caption.BTN_Ready;
            this.btnComment.Caption = Resource.Caption.BTN_SM_Comment;
            // This text also becomes the title passed to ExtendedInputForm in btnComment_Click.
            this.lblComment.Text = Resource.Common.Field_Info + ":";
        }

        /// <summary>
        /// Calculates the preferred Row Height acording to the number of lines of Substatus Text
        /// </summary>
        private int CalculatePreferredRowHeight()
        {
            #region calculates the length in characters that can fit into one line on the current device
            Graphics graph = this.CreateGraphics();
            // Characters per line are the screen width divided by the width of "M", truncated. For
            // example, 240 / 13.0 = 18.46 gives 18.
            this.ViewModel.SetGridTextLength((int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / graph.MeasureString("M", this.gridDeliveryNOKReasons.Font).Width));
            #endregion

            // The row height is the truncated height of "g" times the line count of
            // GetSubStatusText, which runs after SetGridTextLength. For example, a height of 16.7
            // becomes 16, and text with two '\n' has 3 lines, so 16 * 3 = 48, and adding 8 gives
            // 56.
            int height = (int)graph.MeasureString("g", this.gridDeliveryNOKReasons.Font).Height * this.ViewModel.GetSubStatusText().Split('\n').Count();

            //for borders
            height += 8;

            return height;
        }

        /// <summary>
        /// Build the Tablelayout if it is necessary
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // For Telderen the designer value of 60 is kept; every other client uses the measured
            // height.
            if (ConfigurationBase.ClientID != ClientIDs.Telderen) this.gridDeliveryNOKReasons.PreferredRowHeight = this.CalculatePreferredRowHeight();

            // Both cases are then divided by Multiplicator using integer division. For example, 60
            // / 2 = 30.
            this.gridDeliveryNOKReasons.PreferredRowHeight = this.gridDeliveryNOKReasons.PreferredRowHeight/DataStoreManager.Multiplicator;

            DataGridTableStyle tabNOKReasonGrid = new DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName matches the bound list's
            // name, so the runtime type name of the DataSource is used here.
            tabNOKReasonGrid.MappingName = this.gridDeliveryNOKReasons.DataSource.GetType().Name;

            DataGridTextBoxColumn tbcName = new DataGridTextBoxColumn();
            // This column-source choice follows the same client test that decides the row height.
            tbcName.MappingName = ConfigurationBase.ClientID != ClientIDs.Telderen ? "FormattedName" : "Name";
            tbcName.HeaderText = Resource.Common.Field_Shipmentdetails;
            // For example, with Multiplicator 2 the width is 340 / 2 = 170.
            tbcName.Width = 340/DataStoreManager.Multiplicator;
            tbcName.NullText = "-";

            tabNOKReasonGrid.GridColumnStyles.Add(tbcName);
            
            // Clearing first leaves this style as the grid's only table style.
            this.gridDeliveryNOKReasons.TableStyles.Clear();
            this.gridDeliveryNOKReasons.TableStyles.Add(tabNOKReasonGrid);
        }

        #endregion

        #region Form Events

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // The grid stays on row 0 at the top. UnSelect removes the old row's highlight before
            // the index moves.
            if (this.gridDeliveryNOKReasons.CurrentRowIndex > 0)
            {
                this.gridDeliveryNOKReasons.UnSelect(this.gridDeliveryNOKReasons.CurrentRowIndex);
                this.gridDeliveryNOKReasons.CurrentRowIndex = this.gridDeliveryNOKReasons.CurrentRowIndex - 1;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // For example, with Count 5 the rows are 0 to 4, so at row 4 nothing happens.
            if (this.gridDeliveryNOKReasons.CurrentRowIndex < this.gridDeliveryNOKReasons.Count - 1)
            {
                this.gridDeliveryNOKReasons.UnSelect(this.gridDeliveryNOKReasons.CurrentRowIndex);
                this.gridDeliveryNOKReasons.CurrentRowIndex = this.gridDeliveryNOKReasons.CurrentRowIndex + 1;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The grid bindings are removed before the form closes with Cancel.
            this.gridDeliveryNOKReasons.DataBindings.Clear();
            this.DialogResult = DialogResult.Cancel;
            this.CloseOnChildWindowClose();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // When NOKDoneVisible is false, nothing is saved and the status bar asks for a valid
            // reason.
            if (this.ViewModel.NOKDoneVisible)
            {
                this.ViewModel.DeliveryNOK();
                this.DialogResult = DialogResult.OK;
                this.CloseOnChildWindowClose();
            }
            else this.ViewModel.StatusText = Resource.SystemMessage.Message_InsertValidReason;
        }

        private void btnComment_Click(object sender, EventArgs e)
        {
            // The current comment prefills the input form. The selected reason's
            // DescriptionRequirement is passed, or false when no reason is selected.
            ExtendedInputForm frmInput = this.ViewModel.NOKSubStatusListSelectedItem != null
                                        ? new ExtendedInputForm(this.lblComment.Text,
                                                                this.txtComment.Text,
                                                                true,
                                                                this.ViewModel.NOKSubStatusListSelectedItem.DescriptionRequirement)
                                        : new ExtendedInputForm(this.lblComment.Text, this.txtComment.Text, true, false);

            // The handler is attached only around the modal call and detached right after it, so
            // no subscription on frmInput remains.
            frmInput.Finished += new EventHandler<StringEventArgs>(this.ChangeText);
            this.ShowFormModal(frmInput);
            frmInput.Finished -= new EventHandler<StringEventArgs>(this.ChangeText);

            this.btnDone.Focus();
        }

        private void gridDeliveryNOKReasons_Click(object sender, EventArgs e)
        {
            // Only row 0 is copied into the view model here; for other rows the SelectedItem
            // binding alone carries the selection.
            if (this.gridDeliveryNOKReasons.CurrentRowIndex == 0)
            {
                this.ViewModel.NOKSubStatusListSelectedItem = (SubStatus)this.gridDeliveryNOKReasons.SelectedItem;
            }
        }

        /// <summary>
        /// Event which is fired after the comment input form is finished.
        /// </summary>
        public void ChangeText(Object sender, StringEventArgs e)
        {
            this.txtComment.Text = e.Text;
            // Raising this makes btnDone's Enabled binding read IsNOKButtonEnabled again after the
            // comment changes.
            this.ViewModel.RaisePropertyChanged("IsNOKButtonEnabled");
        }

        void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name must be stored before SetPicture is called.
            this.ViewModel.PictureFileName = e.FileName;
            this.ViewModel.SetPicture();
        }

        void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // The picture is cancelled whenever the view model reports the picture button as
            // disabled.
            e.Cancel = !this.ViewModel.IsPictureButtonEnabled();
        }

        /// <summary>
        /// Event which is fired when a key is pressed in the Datagrid.
        /// </summary>
        private void gridDeliveryNOKReasons_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the grid does the same as Done, including its NOKDoneVisible
            // check.
            if (e.KeyChar == '\r')
            {
                this.btnDone_Click(sender, new EventArgs());
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (this.TakePictureButton != null)
            {
                // These handlers are attached on every activation and removed in OnDeactivate, so
                // each pair stays balanced.
                this.TakePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
                this.TakePictureButton.PictureTakeStarted += new EventHandler<PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (this.TakePictureButton != null)
            {
                this.TakePictureButton.PictureTakenCompleted -= new EventHandler<PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
                this.TakePictureButton.PictureTakeStarted -= new EventHandler<PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
            }
        }

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // The form auto-closes only when the view model and its current stop exist and that
            // stop is completed; otherwise it returns false.
            if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
