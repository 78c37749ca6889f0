/*
 * Shows the shipment list of an online loading scan, takes scanned or typed parcel numbers, and
 * opens the confirm, completion, damage, photo and info screens. The constructor creates one
 * VMShipmentLORRILIAOnlineProcess, loads its list and binds the grid, labels, text box and status
 * bar to it. It then builds the grid's table style from the bound list. A ScanFinished event with
 * a parcel number goes to ColloScanNew; without one, a valid selected shipment opens the confirm
 * form. The confirm and completion forms get this same view model, so they act on the state this
 * form is bound to.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Base;
using Core.ViewModel.Transportation;


namespace Core.Gui.Transportation
{
    /// <summary>
    /// Driver screen for the online loading scan. It shares one VMShipmentLORRILIAOnlineProcess with the
    /// confirm and completion forms it opens.
    /// </summary>
    public class FormShipmentLORRILIAOnlineList : FormBase
    {
        /// <summary>
        /// Disposed in Dispose, but only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to ShipmentList and ShipmentCurrent; its columns come from the table style built
        /// in ApplyTableLayoutDataFound.
        /// </summary>
        private DataGridExtended gridShipments;
        private StatusBarExtended StatusBar;
        /// <summary>
        /// Two-way bound to ColloNumber, so a typed parcel number reaches the view model before
        /// Enter calls ColloScanNew.
        /// </summary>
        private TextBoxExtended txtValue;
        private LabelExtended lblDoneValue;
        private LabelExtended lblDone;
        private LabelExtended lblAllValue;
        private LabelExtended lblAll;
        private ButtonExtended btnOpen;
        /// <summary>
        /// Its Attention highlight is bound to IsLoadingScanNotFinished, so it is highlighted while
        /// the scan is still open.
        /// </summary>
        private ButtonExtended btnLORRILIAFinish;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        /// <summary>
        /// Its photo events are routed to the view model, which can cancel a photo and receives the
        /// file name.
        /// </summary>
        private TakePictureButton TakePictureButton;
        private ButtonExtended btnDamaged;
        private ButtonExtended btnBack;
        private ButtonExtended btnRefresh;

        /// <summary>
        /// Created once in the constructor and then passed to each child form, so all of them share
        /// one process state.
        /// </summary>
        public VMShipmentLORRILIAOnlineProcess ViewModel { get; private set; }

        public FormShipmentLORRILIAOnlineList()
        {
            try
            {
                // Keeps the form marked busy while it is built. The finally block clears it even
                // when loading fails.
                IsProcessing = true;
                // Must run first, because the bindings, handlers and table style below use the
                // controls created here.
                InitializeComponent();

                ViewModel = new VMShipmentLORRILIAOnlineProcess();
                // These two events drive the scan flow: one sorts a scan into parcel or shipment,
                // and the other moves focus once all parcels are done.
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.ColloScanFinished += ViewModel_ColloScanFinished;

                // The order matters: load the list, then bind, then build the table style, which
                // reads gridShipments.DataSource.
                ViewModel.LoadShipmentList();
                SetDataBindings();

                ApplyTableLayoutDataFound();

                // Cleared after the load, so the bound status bar starts empty.
                ViewModel.StatusText = "";
                this.Text = Core.Resource.Caption.FRM_LoadingScan;

                TakePictureButton.Type = "Stop";
                // Subscribed in the constructor, so the view model can veto each photo and
                // receives each finished one.
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
            }
            catch(Exception ex)
            {
                // A failure at any step skips the steps after it, so the form can still open
                // without bindings or a table style.
                Core.Base.LogManagerBase.WriteToLog(ex);
            }

            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder captions and label texts with resource strings.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Core.Resource.Caption.BTN_Cancel;
            btnDamaged.Caption = Core.Resource.Caption.BTN_DMG_Short;
            TakePictureButton.Caption = Core.Resource.Caption.BTN_Photo;
            btnLORRILIAFinish.Caption = Core.Resource.Caption.BTN_Next;
            btnOpen.Caption = Core.Resource.Caption.BTN_Open;
            btnRefresh.Caption = Core.Resource.Caption.BTN_Refresh_Short;
            lblAll.Text = Core.Resource.Common.Field_All;
            lblDone.Text = Core.Resource.Common.Field_Done;
        }

        /// <summary>
        /// Each binding updates on property change. This keeps the view model and the controls in
        /// step without explicit copy code.
        /// </summary>
        private void SetDataBindings()
        {
            // After this binding, IsProcessing follows the view model, so the form shows busy
            // whenever the view model does.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));

            // The form's IsActivated follows IsScannerEnabled, so the view model decides when
            // scanning is active.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            // ApplyTableLayoutDataFound reads this DataSource, so this binding must exist before
            // it runs.
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "ShipmentList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Selection is bound both ways. A row picked in the grid sets ShipmentCurrent, which
            // every handler below reads, and a view model change moves the grid.
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ShipmentCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountDone", true, DataSourceUpdateMode.OnPropertyChanged));
            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));
            // ViewModel_ScanFinished checks ColloNumber to tell a parcel scan from a shipment
            // scan.
            txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            btnLORRILIAFinish.DataBindings.Add(new XBinding("Attention", ViewModel, "IsLoadingScanNotFinished", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Builds one table style with two columns, a status symbol column and a text column,
        /// scaled by DataStoreManager.Multiplicator.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Divides the designer row height by the device multiplicator, e.g. 60 / 2 = 30. This
            // runs once, from the constructor; a second call would shrink the rows again.
            gridShipments.PreferredRowHeight = gridShipments.PreferredRowHeight / DataStoreManager.Multiplicator;

            var dataGridTableStyle = new DataGridTableStyle();
            // The style only applies if MappingName equals the type name of the bound list. So the
            // list must already be loaded and bound here. A null DataSource throws, and the
            // constructor's catch logs it.
            dataGridTableStyle.MappingName = gridShipments.DataSource.GetType().Name;

            // The status symbol is drawn from the ShipmentRef field, with LORRILIAFinished set to
            // false.
            var symbolTextBoxColumn = new LORRILIAShipmentSymbolDataGridColumn();

            symbolTextBoxColumn.MappingName = "ShipmentRef";
            symbolTextBoxColumn.HeaderText = Core.Resource.Common.Field_Status;
            // Integer division scales the designer pixel sizes, e.g. 60 / 2 = 30 and 64 / 2 = 32.
            // Any remainder is dropped.
            symbolTextBoxColumn.Width = 60 / DataStoreManager.Multiplicator;
            symbolTextBoxColumn.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            symbolTextBoxColumn.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            // Rows whose value is null show "-" instead of an empty cell.
            symbolTextBoxColumn.NullText = "-";
            symbolTextBoxColumn.LORRILIAFinished = false;
            dataGridTableStyle.GridColumnStyles.Add(symbolTextBoxColumn);

            var ShipmentInfoColumn = new DataGridTextBoxColumn();

            ShipmentInfoColumn.MappingName = "ShipmentInfo";
            ShipmentInfoColumn.HeaderText = Core.Resource.Common.Field_SM_Info;
            // Integer division again: with a multiplicator of 2, 295 / 2 gives 147, and the half
            // pixel is dropped.
            ShipmentInfoColumn.Width = 295 / DataStoreManager.Multiplicator;
            ShipmentInfoColumn.NullText = "-";
            dataGridTableStyle.GridColumnStyles.Add(ShipmentInfoColumn);

            // Clearing first leaves this style as the only one, so no earlier style with the same
            // mapping name can apply.
            gridShipments.TableStyles.Clear();
            gridShipments.TableStyles.Add(dataGridTableStyle);

        }
        
        /// <summary>
        /// Opens the shipment info form for the current selection; OnKeyDown calls this when the
        /// ShowShipmentInfo key command is resolved.
        /// </summary>
        private void ShowShipmentInfo()
        {
            try
            {
                // A null shipment, an ID of 0 or less, and any failure while loading all show the
                // same "no shipment selected" message.
                if (ViewModel.ShipmentCurrent != null && ViewModel.ShipmentCurrent.ID > 0)
                {
                    var frm = new Gui.Base.Information.FormShipmentInfo();
                    // The info is loaded by ID before the form is shown, so the form opens with
                    // its data in place.
                    frm.ViewModel.Load(ViewModel.ShipmentCurrent.ID);
                    ShowForm(frm);
                }
                else
                    ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Invalid, Core.Resource.SystemMessage.Message_NoShipmentSelected));
            }
            catch (Exception)
            {
                ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Invalid, Core.Resource.SystemMessage.Message_NoShipmentSelected));
            }
        }

        /// <summary>
        /// Opens the confirm form with the shared view model, so it works on the row selected here.
        /// </summary>
        private void GridShipmentsDoubleClick(object sender, EventArgs e)
        {
            // In route check mode the confirm form never opens. An ID of 0 or less counts as no
            // shipment.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.RouteCheckMode) && ViewModel.ShipmentCurrent != null && ViewModel.ShipmentCurrent.ID > 0)
                ShowForm(new FormShipmentLORRILIAOnlineConfirm(ViewModel));                
        }

        private void GridShipmentsKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled. Other keys fall through to the grid's default handling.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (ViewModel.ShipmentCurrent != null)
                {
                    // Enter with a selection but an ID of 0 or less, or in route check mode, does
                    // nothing. Only a null selection sets the status text.
                    if (ViewModel.ShipmentCurrent.ID > 0 && !Configuration.IsClientConfigSet(ClientConfigNames.RouteCheckMode))
                        ShowForm(new FormShipmentLORRILIAOnlineConfirm(ViewModel));
                }
                else
                    ViewModel.StatusText = Core.Resource.SystemMessage.Message_NoSelection;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Loads the list again into ShipmentList, which the grid and count labels are bound
            // to.
            ViewModel.LoadShipmentList();
            // The grid and the button are refreshed by hand after the reload, so the new list and
            // the Attention state are drawn.
            gridShipments.Refresh();
            btnLORRILIAFinish.Refresh();
            // Reloading may complete the scan, so focus moves to the finish button, ready for the
            // next step.
            if(!ViewModel.IsLoadingScanNotFinished)
                btnLORRILIAFinish.Focus();
            return;
        }

        /// <summary>
        /// Moves the grid selection one row up, the on-screen twin of the scroll down button.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at the first row. The old row is unselected before moving, so only one row
            // stays highlighted.
            if (gridShipments.CurrentRowIndex > 0)
            {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                gridShipments.CurrentRowIndex--;
            }
        }

        /// <summary>
        /// Moves one row down. Example: with 5 rows and the current index at 4, the test 4 &lt; 4
        /// fails and the selection stays put.
        /// </summary>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row. An empty grid (Count 0) gives a limit of -1, so nothing
            // moves.
            if (gridShipments.CurrentRowIndex < gridShipments.Count -1)
            {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                gridShipments.CurrentRowIndex++;
            }
        }

        /// <summary>
        /// Once every shipment is done, this button finishes the scan and closes the form. Before
        /// that, it opens the completion form.
        /// </summary>
        private void btnLORRILIAFinish_Click(object sender, EventArgs e)
        {
            if (!ViewModel.IsLoadingScanNotFinished)
            {
                // The scan is finished in the view model before the dialog or the close, so both
                // run on the finished state.
                ViewModel.FinishLORRILIA();
                // The traded package type dialog is modal, so it must close before this form
                // closes.
                if(Configuration.IsClientConfigSet(ClientConfigNames.TransportPackageTypeTraded))
                    ShowFormModal(new FormTransportPackageTypeTraded(VMTransportPackageTypeTraded.Modus.LoadingScan));
                // This only closes because CheckAutoCloseOnChildWindowClose returns true.
                this.CloseOnChildWindowClose();
                return;
            }

            // While shipments remain, the completion form opens with the same view model instead
            // of finishing.
            ShowForm(new FormShipmentLORRILIAOnlineCompletion(ViewModel));

        }

        /// <summary>
        /// Opens the sub-status form with the code "DMG" and the chosen ID, along with a mode that
        /// names the target type.
        /// </summary>
        private void btnDamaged_Click(object sender, EventArgs e)
        {
            // A selected parcel is checked first, so damage is reported per parcel whenever one is
            // selected. Otherwise it is reported for the shipment.
            if (ViewModel.ColloCurrent != null && ViewModel.ColloCurrent.ID > 0)
                ShowFormModal(new FormSubStatus("DMG", ViewModel.ColloCurrent.ID, SubTypeMode.Collo));
            else if (ViewModel.ShipmentCurrent != null && ViewModel.ShipmentCurrent.ID > 0)
                ShowFormModal(new FormSubStatus("DMG", ViewModel.ShipmentCurrent.ID, SubTypeMode.Shipment));
            else
                ViewModel.StatusText = Core.Resource.SystemMessage.Message_NoSelection;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Replaces the selection with an empty shipment before closing, so the shared view
            // model holds no selected shipment.
            ViewModel.ShipmentCurrent = new LORRILIAOnlineShipmentInfo();
            this.Close();
        }

        /// <summary>
        /// Raised by the view model after a scan; this handler picks the next step from the state
        /// it holds.
        /// </summary>
        void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // A non-empty parcel number means the scan was a parcel, so it goes to the parcel
            // handler. Otherwise the scan selected a shipment.
            if (!string.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                // The return keeps a parcel scan from also opening the confirm form below.
                ViewModel.ColloScanNew();
                return;
            }
            // ShipmentCurrent is read without a null check. btnBack leaves it as an empty object
            // rather than null.
            if (ViewModel.ShipmentCurrent.ID > 0 && !Configuration.IsClientConfigSet(ClientConfigNames.RouteCheckMode))
                ShowForm(new FormShipmentLORRILIAOnlineConfirm(ViewModel));                
        }

        /// <summary>
        /// Raised after a parcel scan has been processed; it only acts when no shipment is left
        /// open.
        /// </summary>
        void ViewModel_ColloScanFinished(object sender, EventArgs e)
        {
            // After the last parcel, focus jumps to the finish button. While parcels remain, focus
            // stays where it is.
            if (!ViewModel.IsLoadingScanNotFinished)
            {
                btnLORRILIAFinish.Refresh();
                btnLORRILIAFinish.Focus();
                return;
            }
        }

        /// <summary>
        /// Only Enter triggers a submit; other keys edit the text as usual.
        /// </summary>
        void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Enter)
            {
                // Enter in the text box submits the parcel number typed by hand, the same as a
                // scan.
                ViewModel.ColloScanNew();
            }
        }

        /// <summary>
        /// Receives the finished photo's file name from the camera button and hands it to the view
        /// model.
        /// </summary>
        void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name must be set before SetPicture, which follows it.
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        /// <summary>
        /// Runs before the camera starts; setting e.Cancel to true stops the photo.
        /// </summary>
        void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // The view model can veto the photo and chooses its type before the camera starts.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
            e.Type = ViewModel.GetPictureType();
        }

        /// <summary>
        /// Same rule as double-click and Enter, but a null selection also sets a status message.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (ViewModel.ShipmentCurrent != null)
            {
                // Same rule as double-click and Enter: the confirm form needs an ID above 0 and
                // route check mode off.
                if (!Configuration.IsClientConfigSet(ClientConfigNames.RouteCheckMode) && ViewModel.ShipmentCurrent.ID > 0)
                    ShowForm(new FormShipmentLORRILIAOnlineConfirm(ViewModel));
            }
            else
                ViewModel.StatusText = Core.Resource.SystemMessage.Message_NoSelection;
        }
        #region overrides

        protected override void OnActivated(EventArgs e)
        {
            // The base handler runs first, and then the focus is set as below.
            base.OnActivated(e);
            
            // The grid takes focus first. When the scan is complete, the finish button then takes
            // it over.
            gridShipments.Focus();
            if (!ViewModel.IsLoadingScanNotFinished)
            {
                btnLORRILIAFinish.Refresh();
                btnLORRILIAFinish.Focus();
            }
        }

        /// <summary>
        /// Returning true lets CloseOnChildWindowClose in btnLORRILIAFinish_Click close this form.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base class sees the key first; the command lookup below then decides whether
            // this form acts on it.
            base.OnKeyDown(e);

            // Key commands are resolved for this form. Only ShowShipmentInfo is handled here;
            // other keys do nothing.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch (command)
            {
                case KeyCommands.ShowShipmentInfo:
                    ShowShipmentInfo();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Disposes the components container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whatever the disposing flag and whether components is set.
            base.Dispose(disposing);
        }


        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOnlineList));
            this.gridShipments = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtValue = new Core.Controls.TextBoxExtended();
            this.lblDoneValue = new Core.Controls.LabelExtended();
            this.lblDone = new Core.Controls.LabelExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.btnOpen = new Core.Controls.ButtonExtended();
            this.btnLORRILIAFinish = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.btnDamaged = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // gridShipments
            // 
            this.gridShipments.BackColor = System.Drawing.Color.White;
            this.gridShipments.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridShipments.ForeColor = System.Drawing.Color.Black;
            this.gridShipments.Location = new System.Drawing.Point(0, 30);
            this.gridShipments.Name = "gridShipments";
            this.gridShipments.PreferredRowHeight = 60;
            this.gridShipments.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridShipments.SelectionForeColor = System.Drawing.Color.Black;
            this.gridShipments.Size = new System.Drawing.Size(195, 176);
            this.gridShipments.StyleName = "DataGridStopList";
            this.gridShipments.TabIndex = 0;
            this.gridShipments.DoubleClick += new System.EventHandler(this.GridShipmentsDoubleClick);
            this.gridShipments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridShipmentsKeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(3, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(192, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1067;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDoneValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDoneValue.ForeColor = System.Drawing.Color.White;
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new System.Drawing.Point(199, 133);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Rotate = false;
            this.lblDoneValue.Size = new System.Drawing.Size(31, 18);
            this.lblDoneValue.StyleName = "LabelLarge";
            this.lblDoneValue.TabIndex = 1098;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // lblDone
            // 
            this.lblDone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new System.Drawing.Point(195, 118);
            this.lblDone.Name = "lblDone";
            this.lblDone.Rotate = false;
            this.lblDone.Size = new System.Drawing.Size(43, 15);
            this.lblDone.StyleName = "LabelSmall";
            this.lblDone.TabIndex = 1096;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.White;
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(199, 101);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new System.Drawing.Size(31, 17);
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 1097;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(195, 85);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new System.Drawing.Size(43, 15);
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 1095;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // btnOpen
            // 
            this.btnOpen.Attention = false;
            this.btnOpen.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.AttentionImage")));
            this.btnOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.BackgroundImage")));
            this.btnOpen.Caption = "Öffnen";
            this.btnOpen.CaptionMargin = 5;
            this.btnOpen.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOpen.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.DisabledImage")));
            this.btnOpen.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOpen.LabelWidth = 0;
            this.btnOpen.Location = new System.Drawing.Point(197, 151);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.PressedImage")));
            this.btnOpen.Size = new System.Drawing.Size(40, 55);
            this.btnOpen.StretchImage = true;
            this.btnOpen.StyleName = "ButtonDefault";
            this.btnOpen.TabIndex = 1094;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnLORRILIAFinish
            // 
            this.btnLORRILIAFinish.Attention = false;
            this.btnLORRILIAFinish.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.AttentionImage")));
            this.btnLORRILIAFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.BackgroundImage")));
            this.btnLORRILIAFinish.Caption = "N";
            this.btnLORRILIAFinish.CaptionMargin = 5;
            this.btnLORRILIAFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLORRILIAFinish.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.DisabledImage")));
            this.btnLORRILIAFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLORRILIAFinish.LabelWidth = 0;
            this.btnLORRILIAFinish.Location = new System.Drawing.Point(197, 213);
            this.btnLORRILIAFinish.Name = "btnLORRILIAFinish";
            this.btnLORRILIAFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.PressedImage")));
            this.btnLORRILIAFinish.Size = new System.Drawing.Size(40, 55);
            this.btnLORRILIAFinish.StretchImage = true;
            this.btnLORRILIAFinish.StyleName = "ButtonDefault";
            this.btnLORRILIAFinish.TabIndex = 1091;
            this.btnLORRILIAFinish.Click += new System.EventHandler(this.btnLORRILIAFinish_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 44);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1092;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1093;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(50, 213);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1101;
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "d";
            this.btnDamaged.CaptionMargin = 5;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.DisabledImage")));
            this.btnDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new System.Drawing.Point(99, 213);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 1099;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(1, 213);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1100;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.AttentionImage")));
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "N";
            this.btnRefresh.CaptionMargin = 5;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.DisabledImage")));
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(148, 213);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 55);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1102;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FormShipmentLORRILIAOnlineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnLORRILIAFinish);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridShipments);
            this.Name = "FormShipmentLORRILIAOnlineList";
            this.Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
