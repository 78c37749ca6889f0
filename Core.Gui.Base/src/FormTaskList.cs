/*
 * Shows task items from a VMTaskList view model in a two-column grid, with buttons that toggle the
 * All, Open and Done filters, a refresh button, and row activation that opens FormTaskDetails. The
 * constructor builds the controls, creates the view model, binds the form and controls to it,
 * builds the grid table style from the bound list, and then subscribes to DataStoreTaskmanager's
 * task-reached event, which Dispose removes again. Double-click and Enter share the same checks
 * before opening details on this form's own view model. A due-task event opens details on a fresh
 * view model instead, after starting that task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
    public class FormTaskList : FormBase
    {
        private IContainer components;
        private ButtonExtended btnRefresh;
        private DataGridExtended gridShipments;
        private ImageList imageList;
        private ButtonExtended btnAll;
        private ButtonExtended btnDone;
        private ButtonExtended btnOpen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is added in the constructor. Removing it here, only on a disposing call,
            // stops the event source from calling into a disposed form and from keeping it
            // referenced.
            if (disposing) DataStoreTaskmanager.DataStoreTaskManagerTaskReached -= DataStoreTaskmanagerDataStoreTaskManagerTaskReached;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the four buttons across the top at y 8 and the grid below at y 46, anchored on
        /// all sides so it resizes with the 240x294 client area. It also wires every event handler,
        /// so the handlers depend on this running first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTaskList));
            btnRefresh = new ButtonExtended();
            gridShipments = new DataGridExtended();
            imageList = new ImageList();
            btnAll = new ButtonExtended();
            btnDone = new ButtonExtended();
            btnOpen = new ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(gridShipments)).BeginInit();
            SuspendLayout();
            // 
            // btnRefresh
            // 
            btnRefresh.BackgroundImage = ((Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            btnRefresh.DisabledForeColor = Color.Gray;
            btnRefresh.DisabledImage = null;
            btnRefresh.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnRefresh.Location = new Point(201, 8);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.PressedImage = ((Image)(resources.GetObject("btnRefresh.PressedImage")));
            btnRefresh.Size = new Size(35, 32);
            btnRefresh.StretchImage = true;
            btnRefresh.StyleName = "ButtonDefault";
            btnRefresh.TabIndex = 4;
            btnRefresh.Click += new EventHandler(BtnRefreshClick);
            // 
            // gridShipments
            // 
            gridShipments.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            gridShipments.BackgroundColor = Color.FromArgb(128, 128, 128);
            gridShipments.Font = new Font("Verdana", 10F, FontStyle.Bold);
            gridShipments.Location = new Point(0, 46);
            gridShipments.Name = "gridShipments";
            gridShipments.PreferredRowHeight = 60;
            gridShipments.SelectedItem = null;
            gridShipments.Size = new Size(236, 248);
            gridShipments.StyleName = "DataGridHeaderInvisible100";
            gridShipments.TabIndex = 5;
            gridShipments.DoubleClick += new EventHandler(GridShipmentsDoubleClick);
            gridShipments.CurrentCellChanged += new EventHandler(GridResourcesCurrentCellChanged);
            gridShipments.KeyPress += new KeyPressEventHandler(GridShipmentsKeyPress);
            // 
            // imageList
            // 
            imageList.Images.Clear();
            imageList.Images.Add(((Image)(resources.GetObject("resource"))));
            imageList.Images.Add(((Image)(resources.GetObject("resource1"))));
            imageList.Images.Add(((Image)(resources.GetObject("resource2"))));
            imageList.Images.Add(((Image)(resources.GetObject("resource3"))));
            // 
            // btnAll
            // 
            btnAll.BackgroundImage = ((Image)(resources.GetObject("btnAll.BackgroundImage")));
            btnAll.DisabledForeColor = Color.Gray;
            btnAll.DisabledImage = null;
            btnAll.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnAll.Location = new Point(3, 8);
            btnAll.Name = "btnAll";
            btnAll.PressedImage = null;
            btnAll.Size = new Size(53, 32);
            btnAll.StretchImage = true;
            btnAll.StyleName = "ButtonDefault";
            btnAll.TabIndex = 1;
            btnAll.Text = "All";
            btnAll.Click += new EventHandler(BtnAllClick);
            // 
            // btnDone
            // 
            btnDone.BackgroundImage = ((Image)(resources.GetObject("btnDone.BackgroundImage")));
            btnDone.DisabledForeColor = Color.Gray;
            btnDone.DisabledImage = null;
            btnDone.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnDone.Location = new Point(134, 8);
            btnDone.Name = "btnDone";
            btnDone.PressedImage = null;
            btnDone.Size = new Size(53, 32);
            btnDone.StretchImage = true;
            btnDone.StyleName = "ButtonDefault";
            btnDone.TabIndex = 3;
            btnDone.Text = "Done";
            btnDone.Click += new EventHandler(BtnDoneClick);
            // 
            // btnOpen
            // 
            btnOpen.BackgroundImage = ((Image)(resources.GetObject("btnOpen.BackgroundImage")));
            btnOpen.DisabledForeColor = Color.Gray;
            btnOpen.DisabledImage = null;
            btnOpen.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnOpen.Location = new Point(68, 8);
            btnOpen.Name = "btnOpen";
            btnOpen.PressedImage = null;
            btnOpen.Size = new Size(53, 32);
            btnOpen.StretchImage = true;
            btnOpen.StyleName = "ButtonDefault";
            btnOpen.TabIndex = 2;
            btnOpen.Text = "Open";
            btnOpen.Click += new EventHandler(BtnOpenClick);
            // 
            // frmTaskList
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoScroll = true;
            ClientSize = new Size(240, 294);
            Controls.Add(btnOpen);
            Controls.Add(btnDone);
            Controls.Add(btnAll);
            Controls.Add(gridShipments);
            Controls.Add(btnRefresh);
            Name = "frmTaskList";
            Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(gridShipments)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Set once in the constructor and passed to FormTaskDetails when a row is opened, so the
        /// details form works on this list's SelectedItem.
        /// </summary>
        public VMTaskList ViewModel { get; private set; }

        public FormTaskList()
        {
            try
            {
                // The catch logs and shows the exception instead of rethrowing, so construction
                // never fails outward. A failure can leave a partly built form, for example with
                // ViewModel still null.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMTaskList();
                // Bindings must come before the table layout, which reads gridShipments.DataSource
                // (bound to TaskItemList) and would throw on null.
                SetDataBindings();
                ApplyTableLayoutDataFound();
                // Subscribing last means an exception in any earlier step skips the subscription,
                // so that form never reacts to due tasks.
                DataStoreTaskmanager.DataStoreTaskManagerTaskReached += DataStoreTaskmanagerDataStoreTaskManagerTaskReached;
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

        private void SetDataBindings()
        {
            // IsActivated, which gates due-task handling, is bound to the view model's
            // IsScannerEnabled rather than to a property of the same name.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing"));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled"));

            // With update mode Never the grid does not write its DataSource back to TaskItemList.
            // SelectedItem uses XBinding's default mode.
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "TaskItemList", false, DataSourceUpdateMode.Never));
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem"));

            // Each button's StretchImage follows its filter flag, so the buttons show which
            // filters are on.
            btnAll.DataBindings.Add(new XBinding("StretchImage", ViewModel, "ShowAll"));
            btnOpen.DataBindings.Add(new XBinding("StretchImage", ViewModel, "ShowOpen"));
            btnDone.DataBindings.Add(new XBinding("StretchImage", ViewModel, "ShowDone"));
        }

        /// <summary>
        /// Overwrites the designer's English texts with captions from the resource classes.
        /// </summary>
        public override void ApplyResources()
        {
            Text = Caption.FRM_TaskList;

            btnAll.Text = Caption.BTN_All;
            btnOpen.Text = Caption.BTN_Open;
            btnDone.Text = Caption.BTN_Done;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Scales the designer height down once per construction, e.g. a Multiplicator of 2
            // turns 60 into 30.
            gridShipments.PreferredRowHeight = gridShipments.PreferredRowHeight / DataStoreManager.Multiplicator;

            DataGridTableStyle gridStyle = new DataGridTableStyle();
            // The table style applies only when MappingName equals the bound list's type name.
            gridStyle.MappingName = gridShipments.DataSource.GetType().Name;

            // Both MappingNames must match property names of the items in the bound list, or the
            // columns stay empty.
            TaskItemSymbolDataGridColumn colRefStatusSequence =
                new TaskItemSymbolDataGridColumn();
            colRefStatusSequence.MappingName = "RefStatus";
            colRefStatusSequence.HeaderText = Common.Field_Status;
            // Integer division scales the column widths. A Multiplicator of 2 gives 50 and 170,
            // and a Multiplicator of 3 gives 33 and 113. The 32x16 symbol size is not scaled.
            colRefStatusSequence.Width = 100 / DataStoreManager.Multiplicator;
            colRefStatusSequence.SymbolWidth = 32;
            colRefStatusSequence.SymbolHeight = 16;

            

            colRefStatusSequence.NullText = "-";
            gridStyle.GridColumnStyles.Add(colRefStatusSequence);

            DataGridTextBoxColumn colTaskInfo = new DataGridTextBoxColumn();
            colTaskInfo.MappingName = "TaskInfo";
            colTaskInfo.HeaderText = Common.Field_Details;
            colTaskInfo.Width = 340 / DataStoreManager.Multiplicator;
            colTaskInfo.NullText = "-";
            gridStyle.GridColumnStyles.Add(colTaskInfo);

            // Clearing first leaves this style as the only one the grid can match.
            gridShipments.TableStyles.Clear();
            gridShipments.TableStyles.Add(gridStyle);
        }

        private void GridResourcesCurrentCellChanged(object sender, EventArgs e)
        {

            if (gridShipments.CurrentRowIndex >= 0)
            {
                // Selecting the current row highlights the whole row rather than a single cell; -1
                // means no row.
                gridShipments.Select(gridShipments.CurrentRowIndex);
            }

        }

        private void BtnAllClick(object sender, EventArgs e)
        {
            // Each click flips only its own flag. The bindings in SetDataBindings update the
            // button's StretchImage, and filtering is left to the view model.
            ViewModel.ShowAll = !ViewModel.ShowAll;
        }

        private void BtnOpenClick(object sender, EventArgs e)
        {
            ViewModel.ShowOpen = !ViewModel.ShowOpen;
        }

        private void BtnDoneClick(object sender, EventArgs e)
        {
            ViewModel.ShowDone = !ViewModel.ShowDone;
        }

        private void GridShipmentsDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // No catch here, so an exception from ShowForm propagates, but the finally still
                // clears IsProcessing.
                IsProcessing = true;

                // Negative TaskItemIDs never open details; tasks with status "DVD" show a message
                // instead.
                if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.TaskItemID >= 0)
                {
                    // The null check on StatusCurrent lets items without a status open normally.
                    if (ViewModel.SelectedItem.StatusCurrent != null && ViewModel.SelectedItem.StatusCurrent.ID == "DVD")
                    {
                        MessageBox.Show(SystemMessage.Message_TaskAlreadyDone);
                    }
                    else
                    {
                        // Passing this form's view model means the details form acts on the row
                        // chosen in this grid.
                        ShowForm(new FormTaskDetails(ViewModel));
                    }
                }
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void GridShipmentsKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPress fires for every key, so IsProcessing is toggled even when the key is
                // not Enter.
                IsProcessing = true;

                // Only Enter opens the details, with the same checks as a double-click.
                if ((e.KeyChar == '\r') && ViewModel.SelectedItem != null && ViewModel.SelectedItem.TaskItemID >= 0)
                {
                    if (ViewModel.SelectedItem.StatusCurrent != null && ViewModel.SelectedItem.StatusCurrent.ID == "DVD")
                    {
                        MessageBox.Show(SystemMessage.Message_TaskAlreadyDone);
                    }
                    else
                    {
                        ShowForm(new FormTaskDetails(ViewModel));
                    }
                }
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void BtnRefreshClick(object sender, EventArgs e)
        {
            // The grid refreshes only through the TaskItemList binding. This handler makes no
            // direct grid call.
            ViewModel.ShipmentListRefresh();
        }

        /// <summary>
        /// The signature matches TaskReachedM so Invoke can pass sender and e through.
        /// </summary>
        public delegate void TaskReached(object sender, DataStoreTaskManagerTaskReachedEventArgs e);

        public void DataStoreTaskmanagerDataStoreTaskManagerTaskReached(object sender, DataStoreTaskManagerTaskReachedEventArgs e)
        {
            // Due tasks are ignored unless this form is active and access is enabled; nothing
            // queues them for later.
            if (IsActivated && ViewModel.AccessRight == AccessRight.Enabled)
            {
                // Invoke runs TaskReachedM on the thread that owns the form and blocks the raising
                // thread until it returns, so the details form is always created on the UI thread.
                Invoke(new TaskReached(TaskReachedM), sender, e);
            }
        }

        private void TaskReachedM(object sender, DataStoreTaskManagerTaskReachedEventArgs e)
        {
            // A separate view model is used so that opening the due task leaves this list's own
            // SelectedItem untouched.
            VMTaskList vmTaskList = new VMTaskList();
            // The item is looked up by ID in DataStoreTaskmanager.TaskList, not in this grid's
            // filtered TaskItemList, so a task hidden by the current filters can still open.
            vmTaskList.SelectedItem = DataStoreTaskmanager.TaskList.Find(t => t.TaskItemID == e.TaskID);
            FormTaskDetails frm = new FormTaskDetails(vmTaskList);
            // The task is started before the form is shown, so the details form opens on an
            // already started task.
            frm.ViewModel.StartTask();
            ShowForm(frm);
        }
    }
}
