/*
 * A screen that takes warehouse transports from VMWarehouseTransportAssignment and opens a task
 * screen that matches each one. The constructor creates the view model, subscribes to its
 * fetch-completed, unit-change and optional switch events, and binds the controls to it. When a
 * fetch completes, ViewModel_WarehouseTransportGetNextCompleted reads WarehouseTransportTypeID,
 * builds the matching screen and hooks SubFormClosing to it. When that screen closes,
 * SubFormClosing either takes over a follow-up transport of another type and runs the same
 * dispatch again, or cancels the screen's transport, records the previous transport and may fetch
 * again limited to the same type. Enter in the scan box or the Next button has the view model
 * decode the input, and in test mode Next offers fixed sample transports instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public partial class FormWarehouseTransportAssignment : FormBase
    {

		#region Properties

		/// <summary>
		/// Set once in the constructor; the private setter keeps other code from replacing it.
		/// </summary>
		public VMWarehouseTransportAssignment ViewModel { get; private set; }

        #endregion

        #region Constructors

		/// <summary>
		/// Passes null as the transport type.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Core.Gui.Warehousing.FormWarehouseTransportAssignment.lblModuleName.set_Text(System.String)")]
        public FormWarehouseTransportAssignment()
            : this(null)
        { 
        }

		/// <summary>
		/// Builds the form for an optional transport type, which goes straight to the view model.
		/// The caption is then chosen from WarehouseTransportTypeRestricted as read back from the
		/// view model, not from the argument itself. Any exception during setup is logged and shown
		/// in a message box instead of being thrown, so a caller always receives a form object,
		/// even if setup stopped partway.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Core.Controls.TextBoxExtended.set_Text(System.String)")]
        public FormWarehouseTransportAssignment(WarehouseTransportType? warehouseTransportType)
        {
            try
            {
                // IsProcessing stays true for the whole setup. The finally block resets it even
                // when setup throws.
                IsProcessing = true;
                // Creates the designer controls. Every later step reads or binds them, so this
                // call must come first.
                this.InitializeComponent();
				
                // The view model must exist before any event subscription, binding or caption
                // check below, because all of them read it.
                ViewModel = new VMWarehouseTransportAssignment(warehouseTransportType);
                // The handler opens the task screen for whatever ViewModel.WarehouseTransport
                // holds once a fetch finishes.
                ViewModel.WarehouseTransportGetNextCompleted += ViewModel_WarehouseTransportGetNextCompleted;
                // VM_ChangeTransportUnit marks the grid's current row again each time the view
                // model reports a unit change.
                ViewModel.ChangeTransportUnit += VM_ChangeTransportUnit;

                // Without this client config this form attaches no handler to the switch event, so
                // no prompt appears.
                if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_ShowInfoForTransportSwitch))
                {
                    // The handler checks InvokeRequired itself, so the view model may raise this
                    // event from a worker thread.
                    ViewModel.InfoForTransportSwitch += ViewModel_InfoForTransportSwitch;
                }
                // Must run before ApplyTableLayoutDataFound, which reads the grid's DataSource
                // that is bound here.
                SetDataBindings();

                Text = Core.Resource.Caption.FRM_WarehouseTransport;
                // Only an Inventory restriction changes the caption; every other case keeps the
                // general one.
                if (ViewModel.WarehouseTransportTypeRestricted.HasValue)
                {
                    if (ViewModel.WarehouseTransportTypeRestricted.Value == WarehouseTransportType.Inventory)
                    {
                        Text = Core.Resource.Caption.FRM_WarehouseTransportInventoryCount;
                    }
                }

                // Same condition as in SetDataBindings. The grid has a DataSource only when this
                // holds, so the table layout is applied only then.
                if (ViewModel.TransportUnitList != null && ViewModel.TransportUnitList.Count > 0)
                {
                    // Gives the bound grid a single LicenceNumber column with no headers and marks
                    // the current row.
                    ApplyTableLayoutDataFound();
                }
            }
            catch (Exception ex)
            {
                // sometimes in the constructor no error message is shown
                Core.Base.LogManagerBase.WriteToLog(ex);
                // ToString puts the exception type, message and stack trace into the box, not just
                // the message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Raised by the view model when a new transport replaces the one in work. wt is
        /// dereferenced directly, so it must not be null, while wtprevious is only stored. Choosing
        /// Yes runs the normal dispatch, which opens whatever ViewModel.WarehouseTransport holds,
        /// not wt. Choosing No, or closing the box any other way, stores wtprevious as the previous
        /// transport. For example, if wt has an order number and a destination but an empty
        /// picklist, the message shows the attention line, the order block and the destination
        /// block.
        /// </summary>
        void ViewModel_InfoForTransportSwitch(WarehouseTransport wtprevious, WarehouseTransport wt)
        {
            // The event may be raised off the UI thread. Invoke runs this method again on the UI
            // thread and waits for it, since the dialog and the view model state must be handled
            // there.
            if (this.InvokeRequired)
            {
                // _InfoForTransportSwitch is a delegate type with this method's signature.
                // Control.Invoke needs a Delegate, so the method group is wrapped in it first.
                _InfoForTransportSwitch Delegate = ViewModel_InfoForTransportSwitch;
                // Both arguments are passed on unchanged in the same order. The re-entered call
                // then takes the else branch, because it runs on the UI thread.
                this.Invoke(Delegate, wtprevious, wt);
            }
            else
            {
                // Only the order, picklist and destination lines whose value is non-empty appear
                // in the message.
                if (ShowFormModal(new MessageBoxExtended(Core.Resource.Warehouse.Field_NewWarehouseTransport, Core.Resource.Common.Field_Attention + "!" + Environment.NewLine + Environment.NewLine
                    + (string.IsNullOrEmpty(wt.OrderNumber) ? "" : Core.Resource.Common.Field_NewOrder + ":" + Environment.NewLine + wt.OrderNumber + Environment.NewLine + Environment.NewLine)
                    + (string.IsNullOrEmpty(wt.PicklistNumber) ? "" : Core.Resource.Warehouse.Field_NewPicklist + ":" + Environment.NewLine + wt.PicklistNumber + Environment.NewLine + Environment.NewLine)
                    + (string.IsNullOrEmpty(wt.LocationDestName) ? "" : Core.Resource.Warehouse.Field_NewDestLocation + ":" + Environment.NewLine + wt.LocationDestName), MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    // Yes opens the new transport through the normal dispatch.
                    ViewModel_WarehouseTransportGetNextCompleted(this, EventArgs.Empty);
                }
                else
                {
                    // No keeps the old transport as the previous one shown on this screen.
                    ViewModel.PreviousWarehouseTransport = wtprevious;
                }
            }
        }

        #endregion

        #region Methods public

		/// <summary>
		/// Overrides the FormBase hook that fills the four label texts from the resource classes.
		/// The window caption is not set here; the constructor sets it from the transport type
		/// restriction.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Core.Controls.TextBoxExtended.set_Text(System.String)")]
        public override void ApplyResources()
        {      			     
    		lblTransportUnit.Text = Core.Resource.Warehouse.Field_TransportUnit;
            lblDirection.Text = Core.Resource.Warehouse.Field_Direction;            
    		// The scan box label uses the common filter text rather than a warehouse-specific one.
    		lblScan.Text = Core.Resource.Common.Field_Filter;
            // This title heads the area where the previous transport info labels appear.
            lblInfo.Text = Core.Resource.Warehouse.Field_LastWarehouseTransport;
        }

        #endregion

        #region Methods private

		/// <summary>
		/// Ties the form, the status bar, the grid, the scan box, the info labels and the buttons
		/// to view model properties with XBinding. Bindings with
		/// DataSourceUpdateMode.OnPropertyChanged write control changes back as soon as the control
		/// property changes. OnValidation writes them back only when the control validates. The
		/// grid is bound only when transport units exist, and ApplyTableLayoutDataFound relies on
		/// that.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1807:AvoidUnnecessaryStringCreation", MessageId = "key")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void SetDataBindings()
		{
            // Ties the form's busy flag to the view model's IsProcessing, so long view model work
            // is reflected on the form.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form property IsActivated follows the view model's IsScannerEnabled. The two
            // names differ, so a rename on either side breaks only this binding string.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // The status bar shows StatusText. The dispatch sets it to the starting message, and
            // SubFormClosing clears it.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Without transport units the grid stays unbound and is hidden together with its
            // label.
            if (ViewModel.TransportUnitList != null && ViewModel.TransportUnitList.Count > 0)
            {
                // The grid's rows come from TransportUnitList. This is the DataSource whose
                // runtime type name ApplyTableLayoutDataFound uses as the table style's
                // MappingName.
                gridTransportUnit.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "TransportUnitList", true, DataSourceUpdateMode.OnPropertyChanged));
                // Picking a row writes TransportUnitSelected at once because of OnPropertyChanged.
                // A change from the view model side moves the grid selection.
                gridTransportUnit.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "TransportUnitSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            }
            else
            {
                this.gridTransportUnit.Visible = false;
                this.lblTransportUnit.Visible = false;
            }

            // Every keystroke or scanned character updates ScanValue at once. So when Enter or
            // Next triggers DecodeInput, the view model already holds the full box text, and
            // setting ScanValue in SubFormClosing empties the box.
            this.txtScan.DataBindings.Add(new XBinding("Text", this.ViewModel, "ScanValue", false, DataSourceUpdateMode.OnPropertyChanged));
            // Both labels only display view model text. This form changes the underlying previous
            // transport in SubFormClosing and in the switch prompt.
            this.lblPreviousInfoTitle.DataBindings.Add(new XBinding("Text", this.ViewModel, "PreviousWarehouseTransportInfoTitle", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lblPreviousInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "PreviousWarehouseTransportInfo", false, DataSourceUpdateMode.OnPropertyChanged));

            // The pressed state of each direction button mirrors one flag. DirectionSelected,
            // which several task screens receive from the dispatch, is read from the same view
            // model.
            this.btnDirectionLeft.DataBindings.Add(new XBinding("IsPressed", this.ViewModel, "IsLeftSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            this.btnDirectionRight.DataBindings.Add(new XBinding("IsPressed", this.ViewModel, "IsRightSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            // The visibility of both buttons follows the view model.
            this.btnColloRelocate.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ColloRelocateVisible", false, DataSourceUpdateMode.OnPropertyChanged));
            this.btnGoodsIssueOrderPacking.DataBindings.Add(new XBinding("Visible", this.ViewModel, "GoodsIssueVisible", false, DataSourceUpdateMode.OnPropertyChanged));
		}

        /// <summary>
        /// Sets up the transport unit grid as a plain one-column list of LicenceNumber values with
        /// no row or column headers, then marks the current row. Calling it again replaces the
        /// style instead of adding a second one.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private void ApplyTableLayoutDataFound()
        {
            // A DataGridTableStyle overrides the grid's automatic columns, so only the column
            // styles added to it are shown.
            DataGridTableStyle ts = new DataGridTableStyle();
            // The grid applies a table style only when MappingName equals the type name of the
            // bound source, so the name is taken from the actual DataSource. The caller's list
            // check ensures DataSource is set.
            ts.MappingName = gridTransportUnit.DataSource.GetType().Name;

            // The column is a text column. Its MappingName must name a property of the list items,
            // or the column stays empty.
            DataGridTextBoxColumn cb = new DataGridTextBoxColumn();
            cb.MappingName = "LicenceNumber";
            // The width scales down as Multiplicator grows; for example, a Multiplicator of 2
            // gives 90.
            cb.Width = 180 / DataStoreManager.Multiplicator;
            // The width above uses integer division, so the remainder is dropped: a Multiplicator
            // of 7 gives 25 and 1 gives 180. A Multiplicator of zero would throw
            // DivideByZeroException here.
            ts.GridColumnStyles.Add(cb);

            // Cleared first so that repeated calls do not stack table styles.
            this.gridTransportUnit.TableStyles.Clear();
            // The new style takes effect as soon as it is added, because its MappingName matches
            // the current DataSource type.
            this.gridTransportUnit.TableStyles.Add(ts);
            // With both header kinds hidden, the single column is the only thing the grid shows.
            this.gridTransportUnit.ColumnHeadersVisible = false;
            this.gridTransportUnit.RowHeadersVisible = false;
            // Marks the row at CurrentRowIndex, so the chosen unit shows as selected when the
            // screen opens.
            this.gridTransportUnit.Select(this.gridTransportUnit.CurrentRowIndex);

        }

        /// <summary>
        /// Subscribed in the constructor to ViewModel.ChangeTransportUnit. It repeats the last step
        /// of ApplyTableLayoutDataFound, selecting the row at CurrentRowIndex. Neither sender nor e
        /// is read.
        /// </summary>
        void VM_ChangeTransportUnit(object sender, EventArgs e)
        {
            // Keeps the marked row in step when the view model changes the transport unit.
            this.gridTransportUnit.Select(this.gridTransportUnit.CurrentRowIndex);
        }

		/// <summary>
		/// Opens the task screen for ViewModel.WarehouseTransport. It handles
		/// WarehouseTransportGetNextCompleted, and it is also called directly after Yes in the
		/// switch prompt, after a follow-up is taken over in SubFormClosing, and for a test sample
		/// from Next. Each branch compares WarehouseTransportTypeID with one
		/// WarehouseTransportType, builds that screen with its own argument set, hooks
		/// SubFormClosing to it and shows it with ShowForm. A type that matches no branch opens
		/// nothing. sender and e are not read.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		void ViewModel_WarehouseTransportGetNextCompleted(object sender, EventArgs e)
        {
            // When nothing was scanned, the first scanned collo is taken, but only if the open
            // transport is the one about to be opened. FirstOrDefault yields null for an empty
            // ScannedColli, which leaves ScannedCollo empty.
            if (string.IsNullOrEmpty(ViewModel.ScannedCollo))
            {
                // The ID comparison below needs both guards: the nullable must have a value, and
                // the transport must exist before its ID is read.
                if (ViewModel.OpenWarehouseTransportID.HasValue && ViewModel.WarehouseTransport != null)
                {
                    // Compares a nullable int with ID. This is true only when
                    // OpenWarehouseTransportID has a value equal to ID.
                    if (ViewModel.OpenWarehouseTransportID == ViewModel.WarehouseTransport.ID)
                    {
                        // For example, with OpenWarehouseTransportID 42 and a transport whose ID
                        // is 42, the first entry of ScannedColli becomes ScannedCollo. If the ID
                        // is 43, ScannedCollo stays empty.
                        ViewModel.ScannedCollo = ViewModel.ScannedColli.FirstOrDefault();
                    }
                }
            }


            // A null transport or an ID of zero or less opens nothing. The test-mode samples use
            // IDs 1 to 6, so they pass this check.
            if ((ViewModel.WarehouseTransport != null) && (ViewModel.WarehouseTransport.ID > 0))
            {

                // Status text and success sound come before the type dispatch. A type that matches
                // no branch below still gets both but opens no screen.
                ViewModel.StatusText = Core.Resource.SystemMessage.Message_Starting;

                // The success sound plays once per dispatch, so adopted follow-ups and test
                // samples trigger it too.
                SoundManager.PlaySuccess();

                // WarehouseTransportTypeID is an int, so each enum value is cast for the
                // comparison. The branches are exclusive, so exactly one screen opens at most.
                if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.AddToStockArticle)
                {
                    // This type always opens the Test screen; no client config is checked.
                    var frmWarehouseTransport = new FormWarehouseTransportAddToStockArticleTest(ViewModel.WarehouseTransport, ViewModel.ScannedCollo, ViewModel.DirectionSelected);                    
                    // Every screen opened here is hooked to SubFormClosing. Without it, closing
                    // the screen would neither record the previous transport nor chain the next
                    // one.
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    ShowForm(frmWarehouseTransport);
                    // Only this branch and the regular RemoveFromStockArticle branch turn on
                    // scanning for the opened screen. Here it happens after ShowForm; there it
                    // happens before.
                    frmWarehouseTransport.ViewModel.IsScannerEnabled = true;
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.AddToStockCollo)
                {
                    // The AddToStockCollo screen takes the transport and the scanned collo, but
                    // neither direction nor previous transport.
                    var frmWarehouseTransport = new FormWarehouseTransportAddToStockCollo(ViewModel.WarehouseTransport, ViewModel.ScannedCollo);                    
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    // Sets the new-transport message on the opened screen's own view model before
                    // it is shown. This form's status bar meanwhile still shows the starting
                    // message.
                    frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.RelocateArticle)
                {
                    // The client config picks the Test screen, which also receives direction and
                    // previous transport. The regular screen gets the transport alone.
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_WarehouseTransportRelocateArticleTest))
                    {
                        // Only the Test variants' view models expose WarehouseTransportPrevious,
                        // which SubFormClosing falls back on when they hold no transport.
                        var frmWarehouseTransport = new FormWarehouseTransportRelocateArticleTest(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                        ShowForm(frmWarehouseTransport);
                    }
                    else
                    {
                        // When this regular screen closes, PreviousWarehouseTransport is taken
                        // from its WarehouseTransport alone, with no fallback.
                        var frmWarehouseTransport = new FormWarehouseTransportRelocateArticle(ViewModel.WarehouseTransport);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        // The regular screen also gets no new-transport status text from this
                        // form.
                        ShowForm(frmWarehouseTransport);
                    }
                   
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.BuildColloForRestocking)
                {
                    // BuildColloForRestocking has no Test variant and no config switch. It takes
                    // the same three arguments as the Test screens.
                    var frmWarehouseTransport = new FormWarehouseTransportBuildColloForRestocking(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport);
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.RelocateCollo)
                {
                    // The regular RelocateCollo screen receives the scanned collo instead of
                    // direction and previous transport.
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_WarehouseTransportRelocateColloTest))
                    {
                        var frmWarehouseTransport = new FormWarehouseTransportRelocateColloTest(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                        ShowForm(frmWarehouseTransport);
                    }
                    else
                    {
                        var frmWarehouseTransport = new FormWarehouseTransportRelocateCollo(ViewModel.WarehouseTransport, ViewModel.ScannedCollo);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                        ShowForm(frmWarehouseTransport);
                    }
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.RelocateQACollo)
                {
                    // QA relocation has no Test variant. Like the regular RelocateCollo screen, it
                    // receives the scanned collo.
                    var frmWarehouseTransport = new FormWarehouseTransportRelocateQACollo(ViewModel.WarehouseTransport, ViewModel.ScannedCollo);
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.RemoveFromStockArticle)
                {
                    // The config chooses the Test screen. The regular screen additionally receives
                    // RelationID and LocationDestNr from this form's view model.
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_WarehouseTransportRemoveFromStockArticleTest))
                    {
                        var frmWarehouseTransport = new FormWarehouseTransportRemoveFromStockArticleTest(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                        ShowForm(frmWarehouseTransport);
                    }
                    else
                    {
                        var frmWarehouseTransport = new FormWarehouseTransportRemoveFromStockArticle(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport, ViewModel.RelationID, ViewModel.LocationDestNr);
                        frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                        frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                        frmWarehouseTransport.ViewModel.IsScannerEnabled = true;
                        ShowForm(frmWarehouseTransport);
                    }
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.RemoveFromStockCollo)
                {
                    // Takes the same five constructor arguments as the regular
                    // RemoveFromStockArticle screen, but sets no status text on its view model.
                    var frmWarehouseTransport = new FormWarehouseTransportRemoveFromStockCollo(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport, ViewModel.RelationID, ViewModel.LocationDestNr);
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    // The scanned collo is handed over through Init before the screen is shown,
                    // not through the constructor.
                    frmWarehouseTransport.Init(ViewModel.ScannedCollo);
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.Inventory)
                {
                    // An Inventory transport opens FormInventoryLocation. It is the same type that
                    // gives this form its inventory caption in the constructor.
                    var frmWarehouseTransport = new FormInventoryLocation(ViewModel.WarehouseTransport, ViewModel.DirectionSelected, ViewModel.PreviousWarehouseTransport);                    
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    frmWarehouseTransport.ViewModel.StatusText = Core.Resource.SystemMessage.Message_WarehouseTransportNew;
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.Sort)
                {
                    // The Sort screen and the WorkInstruction screen take only the transport and
                    // get neither status text nor scanner setup from here.
                    var frmWarehouseTransport = new FormWarehouseTransportSort(ViewModel.WarehouseTransport);                  
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    ShowForm(frmWarehouseTransport);
                }
                else if (ViewModel.WarehouseTransport.WarehouseTransportTypeID == (int)WarehouseTransportType.WorkInstruction)
                {
                    // Like Sort, this screen's close never starts a retry fetch in SubFormClosing.
                    var frmWarehouseTransport = new FormWarehouseTransportWorkInstruction(ViewModel.WarehouseTransport);
                    frmWarehouseTransport.Closing += new System.ComponentModel.CancelEventHandler(SubFormClosing);
                    ShowForm(frmWarehouseTransport);
                }
            }
        }

        /// <summary>
        /// Runs as each task screen closes and decides what follows. If the screen's view model
        /// holds a transport of another type, this form adopts it and opens it right away
        /// (switchImmediately). Otherwise the screen's transport goes to WarehouseTransportCancel.
        /// The closed transport becomes PreviousWarehouseTransport for the info labels, and the
        /// screen's view model is disposed. With RetryAfterCancel set, a close other than Cancel
        /// fetches the next transport of the same kind.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions")]
        private void SubFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // store current warehouse here and not in button click event
            // because we don't know which switched to close when scanning quickly
            bool switchImmediately = false;

            // Each branch tests one screen class with is and then casts it with as. Test and
            // regular variants are separate classes, so each has its own branch. The shared steps
            // are: take over or cancel, set the previous transport, then, depending on the branch,
            // dispose, retry and clear ScanValue.
            if (sender is FormWarehouseTransportAddToStockArticleTest)
            {
                var frmPreviousSelector = sender as FormWarehouseTransportAddToStockArticleTest;
                // This screen reports its follow-up through NextWarehouseTransport, not
                // WarehouseTransport. A follow-up of the same type counts as none, so the same
                // kind of screen is not reopened from here.
                if (frmPreviousSelector.ViewModel.NextWarehouseTransport != null && frmPreviousSelector.ViewModel.NextWarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.AddToStockArticle)
                {
                    // Makes the handler open the adopted transport at the very end, after this
                    // screen's cleanup and the Closing detach.
                    switchImmediately = true;
                    // Replaces this form's current transport, because the final dispatch reads the
                    // transport from here.
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.NextWarehouseTransport;
                }
                else
                {
                    // Reached when there is no follow-up or it has the same type. The screen's
                    // view model is still alive at this point.
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // A follow-up takes the previous slot whether or not it was adopted. Without one,
                // the screen's own PreviousWarehouseTransport is kept.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.NextWarehouseTransport ?? (sender as FormWarehouseTransportAddToStockArticleTest).ViewModel.PreviousWarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    // Disposed only after everything needed from it has been read above. Any new
                    // read from this view model must come before this line.
                    frmPreviousSelector.ViewModel.Dispose();
                }
                // Empties the filter field so the next scan starts blank.
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportAddToStockCollo)
            {
                var frmPreviousSelector = sender as FormWarehouseTransportAddToStockCollo;
                // Example: a screen that ends holding a RelocateCollo transport is adopted. One
                // that still holds an AddToStockCollo transport, or none, is canceled instead.
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.AddToStockCollo)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    // Cancel goes through the closing screen's own view model, so it must run
                    // before that view model is disposed below.
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // Here the previous slot is the screen's WarehouseTransport even when that is
                // null, so a screen with no transport clears the previous info.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }

                // A retry happens only for a close other than Cancel and only when no switch is
                // pending, so at most one of the two paths runs per close.
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    // RetryAfterCancel is read anew on every close, so a changed client config
                    // takes effect with the next screen that closes.
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        // The restriction is set only around this one call and cleared right
                        // after, so later fetches are not limited to this type.
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.AddToStockCollo;
                        // The fetch is limited to AddToStockCollo, so under RetryAfterCancel the
                        // same kind of task follows.
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

                // The box is emptied on every close of this screen, whether the close was Cancel
                // or not.
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRelocateArticle)
            {
                // The regular RelocateArticle screen follows the same steps, with RelocateArticle
                // as both the comparison type and the retry type.
                var frmPreviousSelector = sender as FormWarehouseTransportRelocateArticle;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RelocateArticle)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // No fallback here, so a screen left without a transport clears the previous info.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RelocateArticle;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRelocateArticleTest)
            {
                // The Test variant compares against RelocateArticle as well, so it adopts and
                // retries exactly like the regular screen.
                var frmPreviousSelector = sender as FormWarehouseTransportRelocateArticleTest;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RelocateArticle)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // Falls back to the screen's WarehouseTransportPrevious when it holds no current
                // transport, so the previous info is not blanked.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RelocateArticle;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportBuildColloForRestocking)
            {
                // BuildColloForRestocking uses the same steps, falling back to
                // WarehouseTransportPrevious like the Test variants.
                var frmPreviousSelector = sender as FormWarehouseTransportBuildColloForRestocking;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.BuildColloForRestocking)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }

                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.BuildColloForRestocking;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRelocateCollo)
            {
                // The regular RelocateCollo screen has no fallback when setting the previous
                // transport.
                var frmPreviousSelector = sender as FormWarehouseTransportRelocateCollo;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RelocateCollo)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RelocateCollo;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRelocateQACollo)
            {
                // The QA screen compares against and retries with RelocateQACollo, not
                // RelocateCollo.
                var frmPreviousSelector = sender as FormWarehouseTransportRelocateQACollo;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RelocateQACollo)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RelocateQACollo;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRelocateColloTest)
            {
                // The Test variant compares against RelocateCollo, the same as the regular screen,
                // so both retry the same type.
                var frmPreviousSelector = sender as FormWarehouseTransportRelocateColloTest;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RelocateCollo)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RelocateCollo;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }
                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportRemoveFromStockArticle)
            {
                // The regular remove-article screen has two fetch paths after a close other than
                // Cancel, chosen by client config below.
                var frmPreviousSelector = sender as FormWarehouseTransportRemoveFromStockArticle;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RemoveFromStockArticle)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                // UseConfirmShortage is checked before RetryAfterCancel. Its fetch passes null for
                // the first three arguments and true for the fourth, with no type restriction.
                // Example: a close other than Cancel with the config set fetches through this
                // overload; a Cancel close runs neither fetch.
                if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RemoveFromStockArticle_UseConfirmShortage) && (frmPreviousSelector.DialogResult != DialogResult.Cancel))
                {
                    // With UseConfirmShortage set, every close other than Cancel fetches through
                    // this overload instead of the retry below, even when RetryAfterCancel is off.
                    ViewModel.WarehouseTransportGetNext(null, null, null, true);
                    // Without this reset, a follow-up adopted above would also be opened at the
                    // end of this handler.
                    switchImmediately = false;
                }
                else if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RemoveFromStockArticle;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

            }
            else if (sender is FormWarehouseTransportRemoveFromStockArticleTest)
            {
                // The Test variant has no UseConfirmShortage path and can only retry restricted to
                // RemoveFromStockArticle.
                var frmPreviousSelector = sender as FormWarehouseTransportRemoveFromStockArticleTest;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RemoveFromStockArticle)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // For this screen the previous slot always comes from WarehouseTransportPrevious,
                // whether or not a follow-up was adopted.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RemoveFromStockArticle;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

            }
            else if (sender is FormWarehouseTransportRemoveFromStockCollo)
            {
                // The collo variant checks the same RemoveFromStockArticle_UseConfirmShortage
                // config name as the article screen.
                var frmPreviousSelector = sender as FormWarehouseTransportRemoveFromStockCollo;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.RemoveFromStockCollo)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? frmPreviousSelector.ViewModel.WarehouseTransportPrevious;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }

                if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RemoveFromStockArticle_UseConfirmShortage) && (frmPreviousSelector.DialogResult != DialogResult.Cancel))
                {
                    // Here switchImmediately keeps its value, so a follow-up of another type
                    // adopted above is still opened at the end, after this fetch.
                    ViewModel.WarehouseTransportGetNext(null, null, null, true);
                }
                else if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.RemoveFromStockCollo;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }
            }
            else if (sender is FormInventoryLocation)
            {
                // For the Inventory screen, a transport of any type other than Inventory is
                // adopted.
                var frmPreviousSelector = sender as FormInventoryLocation;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.Inventory)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                // The fallback reads PreviousWarehouseTransport through a second cast of sender.
                // That is the same object as frmPreviousSelector, so both reads see the same view
                // model.
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport ?? (sender as FormInventoryLocation).ViewModel.PreviousWarehouseTransport;
                if (frmPreviousSelector.DialogResult != DialogResult.Cancel && !switchImmediately)
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.Warehouse_WarehouseTransportAssignment_RetryAfterCancel))
                    {
                        ViewModel.WarehouseTransportTypeRestricted = WarehouseTransportType.Inventory;
                        ViewModel.WarehouseTransportGetNext();
                        ViewModel.WarehouseTransportTypeRestricted = null;
                    }
                }

                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportSort)
            {
                // Closing the Sort screen never starts a fetch from here. Only an adopted
                // follow-up of another type leads on.
                var frmPreviousSelector = sender as FormWarehouseTransportSort;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.Sort)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }

                ViewModel.ScanValue = "";
            }
            else if (sender is FormWarehouseTransportWorkInstruction)
            {
                // WorkInstruction behaves like Sort: cancel or adopt, set the previous transport,
                // dispose, clear the box, and no retry.
                var frmPreviousSelector = sender as FormWarehouseTransportWorkInstruction;
                if (frmPreviousSelector.ViewModel.WarehouseTransport != null && frmPreviousSelector.ViewModel.WarehouseTransport.WarehouseTransportTypeID != (int)WarehouseTransportType.WorkInstruction)
                {
                    switchImmediately = true;
                    ViewModel.WarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                }
                else
                {
                    frmPreviousSelector.ViewModel.WarehouseTransportCancel();
                }
                ViewModel.PreviousWarehouseTransport = frmPreviousSelector.ViewModel.WarehouseTransport;
                if (frmPreviousSelector.ViewModel != null)
                {
                    frmPreviousSelector.ViewModel.Dispose();
                }

                ViewModel.ScanValue = "";
            }
            else
            {
                // A closing form of any other type leaves no previous transport.
                ViewModel.PreviousWarehouseTransport = null;
            }

            // The detach applies to any FormBase sender, including the types that no branch above
            // matched.
            FormBase objFormBase = sender as FormBase;
            if (objFormBase != null)
            {
                // Detached so this form keeps no handler on the closed screen and cannot run twice
                // for it. Removing a new delegate instance works because delegates compare by
                // target and method.
                objFormBase.Closing -= new System.ComponentModel.CancelEventHandler(SubFormClosing);
            }

            // Clears the status text that was set when the screen opened.
            ViewModel.StatusText = "";



            // Opens the adopted transport through the same dispatch as a fetched one.
            // ViewModel.WarehouseTransport was set to it above, so the dispatch reads it.
            if (switchImmediately)
            {
                // Passes the closed screen as sender, which the dispatch ignores. A screen opened
                // here hooks SubFormClosing again, so follow-ups of differing types can chain one
                // after another.
                ViewModel_WarehouseTransportGetNextCompleted(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the scan box's KeyPress. Only Enter starts decoding; other characters go on to
        /// the box as typed.
        /// </summary>
        private void TxtScanKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return. Handled keeps the text box from processing the
            // key itself before the input is decoded.
            if (e.KeyChar == '\r')
            {
                // Called on the scan box before the key is marked handled and the input is
                // decoded.
                this.txtScan.DisableNextEnter();
                e.Handled = true;
                // ScanValue already holds the box text at this point, because the Text binding
                // updates on every change.
                ViewModel.DecodeInput();
            }
        }

        /// <summary>
        /// Closing this form does not pass through SubFormClosing, which is attached only to the
        /// task screens the dispatch opens.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Next button. In test mode it lets the user pick one of six fixed sample
        /// transports and dispatches it. If the picker returns no selection, nothing happens.
        /// Outside test mode, the button behaves like Enter in the scan box.
        /// </summary>
        private void BtnNextClick(object sender, EventArgs e)
        {
            // In test mode, Next offers sample transports instead of decoding the scan field.
            if (ConfigurationBase.IsTestMode)
            {
                // Only the Value of each pair is shown and matched; the keys are never read.
                List<KeyValuePair<string, string>> displayTypes = new List<KeyValuePair<string, string>>();

                displayTypes.Add(new KeyValuePair<string, string>("", "Einlagern"));
                displayTypes.Add(new KeyValuePair<string, string>("", "Collo umlagern"));
                displayTypes.Add(new KeyValuePair<string, string>("", "Artikel umlagern"));
                displayTypes.Add(new KeyValuePair<string, string>("", "Collo auslagern"));
                displayTypes.Add(new KeyValuePair<string, string>("", "Artikel auslagern"));
                displayTypes.Add(new KeyValuePair<string, string>("", "Inventur"));

                // The picker shows each entry's Value text. The case labels below must match these
                // texts exactly; otherwise the switch leaves WarehouseTransport unchanged.
                ListPickerForm frmDisplayTypePicker = new ListPickerForm(displayTypes, null, "Value");
                // Modal, so SelectedItem is read only after the picker has closed.
                this.ShowFormModal(frmDisplayTypePicker);
                
                if (frmDisplayTypePicker.SelectedItem != null)
                {
                    // SelectedItem comes back as object and is cast to the pair type. The list
                    // holds only such pairs, so the cast matches any selection.
                    var displayType = (KeyValuePair<string, string>)frmDisplayTypePicker.SelectedItem;

                    switch (displayType.Value)
                    {
                        // Sample with ID 1 and type AddToStockCollo, so the dispatch opens the
                        // AddToStockCollo screen with it.
                        case "Einlagern":   
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 1,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.AddToStockCollo,
                                    Article = new Article
                                    {
                                        Number = "10010001",
                                        Name = "TestArtikel 1",
                                        SystemUnitID = "PCE"
                                    },
                                    LocationSrcName = "LP-090",
                                    LocationDestName = "LP-190",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111283"
                                        },
                                    ColloDest = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "LV_32890",
                                    QuantityToPick = 11
                                };
                            break;

                        // Sample with ID 2 and type RelocateCollo. The dispatch opens the Test or
                        // regular RelocateCollo screen depending on client config.
                        case "Collo umlagern":
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 2,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.RelocateCollo,
                                    Article = new Article
                                        {
                                            Number = "10012764",
                                            Name = "SCHRAUBE-TORBAND M20X110 D 603 VERZINKT",
                                            SystemUnitID = "PCE"
                                        },
                                    LocationSrcName = "F-04-02",
                                    LocationDestName = "BK10-83",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111283",
                                            ColloArticleList = new List<ColloArticle>()
                                                {
                                                    new ColloArticle()
                                                        {
                                                            // The collo's single article entry carries the same
                                                            // article, variant and quantity of 4500 as the
                                                            // transport's pick fields.
                                                            Article = new Article
                                                                {
                                                                    Number = "10012764",
                                                                    Name = "SCHRAUBE-TORBAND M20X110 D 603 VERZINKT",
                                                                    SystemUnitID = "PCE"
                                                                },
                                                            VariantCode1 = "-2",
                                                            Quantity = 4500
                                                        }
                                                }
                                        },
                                    ColloDest = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "L2423014-CH08-A1",
                                    QuantityToPick = 4500,
                                    IsUpperDeviationQuantityUnlimited = true,
                                    VariantCode1ToPick = "-2",
                                };
                            break;

                        // Sample with ID 3 and type RelocateArticle. Client config again selects
                        // the Test or regular screen.
                        case "Artikel umlagern":
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 3,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.RelocateArticle,
                                    Article = new Article
                                        {
                                            Number = "10010001",
                                            Name = "TestArtikel 1",
                                            SystemUnitID = "PCE"
                                        },
                                    LocationSrcName = "LP-090",
                                    LocationDestName = "LP-190",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo
                                        {
                                            DisplayNumber = "00990123333889811111283"
                                        },
                                    ColloDest = new Collo
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "LV_32890",
                                    QuantityToPick = 11
                                };
                            break;

                        // Sample with ID 4 and type RemoveFromStockCollo. The scanned collo
                        // reaches its screen through Init.
                        case "Collo auslagern":
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 4,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.RemoveFromStockCollo,
                                    Article = new Article
                                        {
                                            Number = "10010001",
                                            Name = "TestArtikel 1",
                                            SystemUnitID = "PCE"
                                        },
                                    LocationSrcName = "LP-090",
                                    LocationDestName = "LP-190",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111283",
                                            ColloArticleList = new List<ColloArticle>
                                                {
                                                    new ColloArticle
                                                        {
                                                            // The collo's entry holds a quantity of 2, while the
                                                            // transport's QuantityToPick is 11.
                                                            Article = new Article
                                                                {
                                                                    Number = "10010001",
                                                                    Name = "TestArtikel 1",
                                                                    SystemUnitID = "PCE"
                                                                },
                                                            Quantity = 2
                                                        }
                                                }
                                        },
                                    ColloDest = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "LV_32890",
                                    QuantityToPick = 11
                                };
                            break;

                        // Sample with ID 5 and type RemoveFromStockArticle, with the same variant
                        // code of -2 and quantity of 4500 as the RelocateCollo sample.
                        case "Artikel auslagern":
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 5,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.RemoveFromStockArticle,
                                    Article = new Article
                                        {
                                            Number = "10012764",
                                            Name = "SCHRAUBE-TORBAND M20X110 D 603 VERZINKT",
                                            SystemUnitID = "PCE"
                                        },
                                    LocationSrcName = "E-01-02",
                                    LocationDestName = "FTS-0304",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111283"
                                        },
                                    ColloDest = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "L2423014-CH08-A1",
                                    QuantityToPick = 4500,
                                    IsUpperDeviationQuantityUnlimited = true,
                                    VariantCode1ToPick = "-2",                                    
                                };
                            break;

                        // Sample with ID 6 and type Inventory, which opens FormInventoryLocation.
                        // No sample covers AddToStockArticle, RelocateQACollo,
                        // BuildColloForRestocking, Sort or WorkInstruction.
                        case "Inventur":
                            this.ViewModel.WarehouseTransport = new WarehouseTransport
                                {
                                    ID = 6,
                                    WarehouseTransportTypeID = (int)WarehouseTransportType.Inventory,
                                    Article = new Article
                                        {
                                            Number = "10010001",
                                            Name = "TestArtikel 1",
                                            SystemUnitID = "PCE"
                                        },
                                    LocationSrcName = "LP-090",
                                    LocationDestName = "LP-190",
                                    ZoneDest = new Zone
                                        {
                                            Name = "DestZone"
                                        },
                                    ColloSrc = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111283"
                                        },
                                    ColloDest = new Collo()
                                        {
                                            DisplayNumber = "00990123333889811111285"
                                        },
                                    OrderNumber = "LV_32890",
                                    QuantityToPick = 11
                                };
                            break;
                    }

                    // Opens the sample through the same dispatch as a fetched transport. Any
                    // selection reaches this call, matched or not.
                    ViewModel_WarehouseTransportGetNextCompleted(this, EventArgs.Empty);
                }
            }
            else
            {
                // Outside test mode, Next decodes the scan field the same way Enter does.
                ViewModel.DecodeInput();
            }
        }

        #endregion
        /// <summary>
        /// Maps a key press to a command through KeyCommandExecuter. The ColloRelocate command
        /// opens the same screen as btnColloRelocate. Any other command falls through the switch
        /// without effect here.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Base handling runs first, then the key is looked up as a command. Only ColloRelocate
            // is acted on.
            base.OnKeyDown(e);

            KeyCommands k = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch (k)
            {
                case KeyCommands.ColloRelocate:
                    // Opened without a Closing hook, so its close does not run SubFormClosing and
                    // does not change this form's transports.
                    var frm = new FormWarehouseColloRelocate();
                    this.ShowForm(frm);
                    break;
            }
        }

        /// <summary>
        /// The button's visibility follows ColloRelocateVisible through the binding in
        /// SetDataBindings. The key command path above opens the screen whatever that value is.
        /// </summary>
        private void btnColloRelocate_Click(object sender, EventArgs e)
        {
            var frm = new FormWarehouseColloRelocate();
            this.ShowForm(frm);
        }

        /// <summary>
        /// Opens the order list. Its visibility follows GoodsIssueVisible, and like the collo
        /// relocation screen it is not hooked to SubFormClosing.
        /// </summary>
        private void btnGoodsIssueOrderPacking_Click(object sender, EventArgs e)
        {
            var frm = new FormGoodsIssueOrderList();
            this.ShowForm(frm);
        }

        
   
    }
}
