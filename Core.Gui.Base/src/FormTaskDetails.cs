/*
 * Shows the details of one task picked from a task list. The constructor builds the controls,
 * copies the list's selected task into a new details view model and binds the status text, info
 * label, processing state and button visibility to that view model. The buttons call the view
 * model to start or confirm the task, close the form, or open a modal positions form that shares
 * the view model. A task-confirmed event from the data store is routed to the same handler as the
 * done button. That subscription is removed in Dispose.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.ViewModel;
using Core.Resource;
using Component = System.ComponentModel.Component;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace Core.Gui.Base
{
    public partial class FormTaskDetails
    {
        #region -----[Constants]-------------------------------------------------------------------
        #endregion

        #region -----[Fields]----------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private LabelExtended lblWarehouseTransportInfo;
        private ButtonExtended btnBack;
        private ButtonExtended btnDone;
        private ButtonExtended btnArrived;
        private ButtonExtended btnPositions;
        #endregion

        #region -----[Events]----------------------------------------------------------------------
        public delegate void TaskCofirmed(object sender, DataStoreTaskManagerTaskReachedEventArgs e);
        #endregion

        #region -----[Properties]------------------------------------------------------------------
        public VMTaskDetails ViewModel { get; private set; }
        #endregion

        #region -----[Constructor]-----------------------------------------------------------------
        public FormTaskDetails(VMTaskList viewmodel)
        {
            try
            {
                // Processing is flagged for the whole build; the finally block clears it again
                // even when construction throws.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMTaskDetails { VMTaskList = viewmodel };
                // Needs VMTaskList.SelectedItem to be set. If it is not, the exception is caught
                // below and the form stays open without bindings or the event subscription.
                ViewModel.TaskItemCurrent = ViewModel.VMTaskList.SelectedItem.CloneTask();
                SetDataBindings();
                // Detached again in Dispose, so the data store no longer calls this form's handler
                // once the form is disposed.
                DataStoreTaskmanager.DataStoreTaskManagerTaskConfirmed += BtnDoneClick;
            }
            catch (Exception exp)
            {
                LogManagerBase.WriteToLog(exp);
                // Shows the full exception text, stack included, to the user after logging it.
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region -----[BaseClass Methods]-----------------------------------------------------------
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The binding follows a nested path, so the label shows TaskInfoExtended of whichever
            // task object TaskItemCurrent holds.
            lblWarehouseTransportInfo.DataBindings.Add(new XBinding("Text", ViewModel, "TaskItemCurrent.TaskInfoExtended", true, DataSourceUpdateMode.OnPropertyChanged));
            // The done and arrived buttons share the location (191, 212), so these two visibility
            // bindings decide which of them the user sees in that spot.
            btnDone.DataBindings.Add(new XBinding("Visible", ViewModel, "DoneVisible", false, DataSourceUpdateMode.OnPropertyChanged));
            btnArrived.DataBindings.Add(new XBinding("Visible", ViewModel, "ArrivedVisible", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            // Replaces the placeholder captions set in InitializeComponent, such as "Abbruch" and
            // "N", with resource strings.
            Text     = Caption.FRM_TaskDetails;
            btnBack.Caption   = Caption.BTN_Back;
            btnDone.Caption   = Caption.BTN_Done;
            btnArrived.Caption = Common.Field_Arrived;
            btnPositions.Caption = Caption.BTN_Positions;
        }
        #endregion

        #region -----[Handler Methods]-------------------------------------------------------------
        private void BtnDoneClick(object sender, EventArgs e)
        {
            // Also runs when the data store raises its task-confirmed event, so an outside
            // confirmation closes this form too.
            ViewModel.ConfirmTask();
            Close();
        }

        private void BtnArrivedClick(object sender, EventArgs e)
        {
            ViewModel.StartTask();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPositions_Click(object sender, EventArgs e)
        {
            // Passes the same view model, so the positions form works on the same cloned task.
            ShowFormModal( new FormTaskDetailsPositions( ViewModel ) );
        }
        #endregion

        #region -----[Private Methods]------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Runs only on an explicit dispose, not from the finalizer path.
                DataStoreTaskmanager.DataStoreTaskManagerTaskConfirmed -= BtnDoneClick;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
