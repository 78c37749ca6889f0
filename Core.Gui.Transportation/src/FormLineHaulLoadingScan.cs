/*
 * Runs a scan screen for loading collos onto a line-haul transport, backed by a VMLineHaul view
 * model that the caller supplies. The constructor subscribes to the view model's LoadingCompleted
 * event, binds the controls to view-model properties and builds the grid's column layout. After
 * that, pressing Enter in the search box asks the view model to load a collo, and the view model
 * reports special outcomes back through LoadingCompleted as a code string. The buttons move the
 * grid's current row, cancel a collo, or close the form, and both closing paths first unsubscribe
 * from LoadingCompleted.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public partial class FormLineHaulLoadingScan : FormBase
    {
        public VMLineHaul ViewModel { get; private set; }

        #region constructor
        public FormLineHaulLoadingScan(VMLineHaul viewmodel)
        {
            try
            {
                // IsProcessing is reset in the finally block, so it is cleared even if setup
                // throws; such exceptions are only logged, so the caller still gets a form.
                IsProcessing = true;
                this.InitializeComponent();
                this.ViewModel = viewmodel;
                // The view model belongs to the caller, so the form is told not to dispose it
                // along with itself.
                DisposeViewModelOnFormDispose = false;

                // This handler must be removed before the form closes, as BtnDoneClick and
                // BtnBackClick do, or the view model keeps calling into a closed form.
                this.ViewModel.LoadingCompleted += ViewModelLoadCompleted;
                
                this.ViewModel.Loading = true;
                this.Text = Core.Resource.Caption.FRM_LoadingScan;

                SetDataBindings();
                // Must run after SetDataBindings: the table style's MappingName is read from the
                // grid's DataSource type, which the DataSource binding is expected to have filled;
                // a null DataSource would throw here and end up in the catch.
                ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region apply resource
        public override void ApplyResources()
        {
            lblTour.Text = Core.Resource.Common.Field_Tour + ":";
            lblColloSearchString.Text = Core.Resource.Common.Field_ColloSearchString + ":";
            btnBack.Caption = Core.Resource.Caption.BTN_Back;
            btnDone.Caption = Core.Resource.Caption.BTN_Done;
            btnDown.Caption = Core.Resource.Caption.BTN_Down;
            btnUp.Caption = Core.Resource.Caption.BTN_Up;
            btnStorno.Caption = Core.Resource.Caption.BTN_Storno;
        }
        #endregion

        #region DataBinding
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation));
            // Never: the label only displays the relation name read through the nested path
            // CurrentRelation.Name.
            lblTourValue.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentRelation.Name", true, DataSourceUpdateMode.Never));

            txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSearchString", true, DataSourceUpdateMode.OnPropertyChanged));

            gridColloList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            // SelectedItem is synchronised in both directions on property change, so a selection
            // made in the view model also moves the grid.
            gridColloList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region table layout
        private void ApplyTableLayoutDataFound()
        {
            // Sizes are divided by DataStoreManager.Multiplicator using integer division; for
            // example, a multiplicator of 2 makes the number column 260 / 2 = 130 pixels wide.
            this.gridColloList.PreferredRowHeight = this.gridColloList.PreferredRowHeight / DataStoreManager.Multiplicator;
            var columnColloState = new ColloSymbolDataGridColumn
            {
                MappingName = "ColloRef",
                HeaderText = Core.Resource.Common.Field_Status,
                Width = 50 / DataStoreManager.Multiplicator,
                SymbolWidth = 64 / DataStoreManager.Multiplicator,
                SymbolHeight = 32 / DataStoreManager.Multiplicator,
                NullText = "-"
            };
            var columnColloNumber = new DataGridTextBoxColumn
            {
                MappingName = "DisplayNumber",
                HeaderText = Core.Resource.Common.Field_Number,
                Width = 260 / DataStoreManager.Multiplicator,
                NullText = ""
            };
            var columnColloQuantity = new DataGridTextBoxColumn
            {
                MappingName = "MasterColloCount",
                HeaderText = Core.Resource.Common.Field_Quantity,
                Width = 60 / DataStoreManager.Multiplicator,
                NullText = ""
            };
            // The grid applies a table style only when its MappingName equals the type name of the
            // bound list.
            DataGridTableStyle tableStyle = new DataGridTableStyle
            {
                MappingName = this.gridColloList.DataSource.GetType().Name
            };
            tableStyle.GridColumnStyles.Add(columnColloState);
            tableStyle.GridColumnStyles.Add(columnColloNumber);
            tableStyle.GridColumnStyles.Add(columnColloQuantity);
            // Clearing first leaves exactly one style in place.
            this.gridColloList.TableStyles.Clear();
            this.gridColloList.TableStyles.Add(tableStyle);
        }
        #endregion

        #region event

        #region ViewModelLoadCompleted
        public void ViewModelLoadCompleted(object sender, StringEventArgs e)
        {
            // Code "1" asks the user whether to continue and, on Yes, reloads with LoadCollo(1)
            // instead of the 0 used on Enter; code "2" only shows a message; any other text does
            // nothing.
            switch (e.Text)
            {
                case "1":
                    {
                        MessageBoxExtended messageLoaded = new MessageBoxExtended("", Core.Resource.SystemMessage.Message_IgnoreRelation, MessageBoxButtons.YesNo, true);
                        messageLoaded.ShowDialog();
                        if (messageLoaded.DialogResult == DialogResult.Yes)
                        {
                            ViewModel.LoadCollo(1);
                        }
                        break;
                    }
                case "2":
                    {
                        MessageBox.Show(SystemMessage.Message_WrongTransportForThisCollo);
                        break;
                    }
                default:
                    break;
            }
        }
        #endregion

        #region txtColloSearchString Event
        private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return sent by Enter, so a scan ending in Enter triggers the
            // load.
            if (e.KeyChar == 13)
            {
                ViewModel.LoadCollo(0);
            }
        }
        #endregion

        #region Button Events
        private void BtnDoneClick(object sender, EventArgs e)
        {
            MessageBoxExtended messageFinishLoading = new MessageBoxExtended(Core.Resource.SystemMessage.Message_Question, Core.Resource.SystemMessage.Message_LoadingScanFin, MessageBoxButtons.YesNo, true);
            ShowFormModal(messageFinishLoading);
            if (messageFinishLoading.DialogResult == DialogResult.Yes)
            {
                // The transport is marked as loaded only when the user confirms with Yes;
                // answering No leaves the form open and the flag unchanged.
                DataStoreTransport.Transport.IsLineHaulLoaded = true;
                ViewModel.ColloSearchString = "";
                this.ViewModel.LoadingCompleted -= ViewModelLoadCompleted;
                this.Close();
            }
        }

        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // The guard keeps the index within 0..Count-1; with 5 rows and row 4 current, the
            // click does nothing. The old row is unselected first so that its highlight does not
            // stay behind.
            if (gridColloList.CurrentRowIndex < gridColloList.Count - 1)
            {
                gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                gridColloList.CurrentRowIndex += 1;
            }
        }

        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            if (gridColloList.CurrentRowIndex > 0)
            {
                gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                gridColloList.CurrentRowIndex -= 1;
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Unlike Done, Back clears the status and search text and closes without setting
            // IsLineHaulLoaded.
            ViewModel.StatusText = "";
            ViewModel.ColloSearchString = "";
            this.ViewModel.LoadingCompleted -= ViewModelLoadCompleted;
            this.Close();
        }

        private void BtnStornoClick(object sender, EventArgs e)
        {
            // No confirmation is asked here; the view model works on its own state, such as the
            // collo bound through ColloSelected.
            ViewModel.StornoCollo();
        }
        #endregion

        #endregion
    }
}
