/*
 * Shows the stops of an offline loading process in a grid bound to a
 * VMShipmentLORRILIAOfflineProcess view model. Beside the grid it shows the total and finished
 * counts, a parcel-number input, scroll buttons, and buttons for damage, photos, refresh,
 * completion and going back. The constructor builds the controls, creates the view model,
 * subscribes to its ScanFinished and ColloScanFinished events, binds it, and only then applies the
 * grid table style. Scans and typed numbers both go through the view model's Scan method, which
 * may ask for a confirmation before a parcel is loaded without a shipment. Choosing a stop with a
 * positive ID opens a confirmation form that is handed this same view model instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.Gui.Base.Information;
using Core.Controls.Styling;
using Core.ViewModel;

namespace Core.Gui.Transportation
{
    /// <summary>
	/// Auflistung der Touren für das Verladen
	/// </summary>
    public class FormShipmentLORRILIAOfflineList : FormBase
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DataGridExtended gridShipments;
        private StatusBarExtended StatusBar;
        private LabelExtended lblAll;
        private LabelExtended lblDone;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnBack;
        private ButtonExtended btnDamaged;
        private ButtonExtended btnLORRILIAFinish;
        private LabelExtended lblAllValue;
        private LabelExtended lblDoneValue;
        private TextBoxExtended txtValue;
        private ButtonExtended btnRefresh;
        /// <summary>
        /// Stays hidden unless the system reports a camera, because ApplyResources sets its
        /// visibility; its started and completed events hand the photo work to the view model.
        /// </summary>
        private Core.Gui.Base.TakePictureButton TakePictureButton;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 by 294 client area with the grid on the left and a 40-pixel column of
        /// buttons and labels from x 197, and wires every event handler used below. The caption
        /// texts set here are overwritten by ApplyResources, and the two count labels are bound to
        /// the view model in SetDataBindings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOfflineList));
            this.gridShipments = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.lblDone = new Core.Controls.LabelExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDamaged = new Core.Controls.ButtonExtended();
            this.btnLORRILIAFinish = new Core.Controls.ButtonExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.lblDoneValue = new Core.Controls.LabelExtended();
            this.txtValue = new Core.Controls.TextBoxExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // gridShipments
            // 
            this.gridShipments.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridShipments.Location = new System.Drawing.Point(0, 30);
            this.gridShipments.Name = "gridShipments";
            this.gridShipments.PreferredRowHeight = 60;
            this.gridShipments.Size = new System.Drawing.Size(195, 192);
            this.gridShipments.StyleName = "DataGridHeaderInvisible125";
            this.gridShipments.TabIndex = 0;
            this.gridShipments.DoubleClick += new System.EventHandler(this.gridShipments_DoubleClick);
            this.gridShipments.CurrentCellChanged += new System.EventHandler(gridShipments_CurrentCellChanged);
            this.gridShipments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridShipments_KeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(197, 81);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(43, 15);
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 312;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // lblDone
            // 
            this.lblDone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDone.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new System.Drawing.Point(197, 130);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(43, 15);
            this.lblDone.StyleName = "LabelSmall";
            this.lblDone.TabIndex = 313;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 30);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 183);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 11;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "";
            this.btnDamaged.CaptionMargin = 0;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new System.Drawing.Point(95, 228);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 40);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 5;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // btnLORRILIAFinish
            // 
            this.btnLORRILIAFinish.Attention = false;
            this.btnLORRILIAFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.BackgroundImage")));
            this.btnLORRILIAFinish.Caption = "";
            this.btnLORRILIAFinish.CaptionMargin = 0;
            this.btnLORRILIAFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLORRILIAFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLORRILIAFinish.LabelWidth = 0;
            this.btnLORRILIAFinish.Location = new System.Drawing.Point(197, 228);
            this.btnLORRILIAFinish.Name = "btnLORRILIAFinish";
            this.btnLORRILIAFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.PressedImage")));
            this.btnLORRILIAFinish.Size = new System.Drawing.Size(40, 40);
            this.btnLORRILIAFinish.StretchImage = true;
            this.btnLORRILIAFinish.StyleName = "ButtonDefault";
            this.btnLORRILIAFinish.TabIndex = 1;
            this.btnLORRILIAFinish.Click += new System.EventHandler(this.btnLORRILIAFinish_Click);
            // 
            // lblAllValue
            // 
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(197, 97);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Size = new System.Drawing.Size(31, 23);
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 320;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDoneValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new System.Drawing.Point(197, 147);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Size = new System.Drawing.Size(31, 23);
            this.lblDoneValue.StyleName = "LabelLarge";
            this.lblDoneValue.TabIndex = 321;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(3, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(234, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1067;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(151, 229);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1068;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "";
            this.TakePictureButton.CaptionMargin = 0;
            this.TakePictureButton.Location = new System.Drawing.Point(49, 228);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 40);
            this.TakePictureButton.TabIndex = 1069;
            this.TakePictureButton.PictureTakenCompleted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
            this.TakePictureButton.PictureTakeStarted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
            // 
            // FormShipmentLORRILIAOfflineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.btnLORRILIAFinish);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridShipments);
            this.Name = "frmShipmentLORRILIAOfflineList";
            this.Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created once in the constructor and passed by reference to the confirmation and
        /// completion forms, so those forms work on the same selection and lists as this grid.
        /// </summary>
        public Core.ViewModel.Transportation.VMShipmentLORRILIAOfflineProcess ViewModel { get; private set; }
        #endregion

        #region Methods

        public FormShipmentLORRILIAOfflineList() 
        {
            try
            {
                // IsProcessing stays true during setup and is reset in finally, so it is cleared
                // even when setup fails.
                IsProcessing = true;
                InitializeComponent();
                // The view model must exist before the event subscriptions and bindings below,
                // since each of them refers to it.
                ViewModel = new Core.ViewModel.Transportation.VMShipmentLORRILIAOfflineProcess();
                
                ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
                ViewModel.ColloScanFinished += new EventHandler(ViewModel_ColloScanFinished);
                SetDataBindings();
                ApplyTableLayoutDataFound();
                
                ViewModel.StatusText = "";
                this.Text = Core.Resource.Caption.BTN_OfflineScan;
                // This is only the button's default type; PictureTakeStarted replaces the type for
                // each photo with the one the view model reports.
                TakePictureButton.Type = "Loading";
            }
            catch (Exception ex)
            {
                // Setup errors are logged and shown instead of thrown, so the form can still open
                // partly set up.
                LogManagerBase.WriteToLog(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Anbindung der Listen an Controls
        /// </summary>
        private void SetDataBindings()
        {
            // Binds the form's own IsProcessing to the view model, so a busy state set by the view
            // model shows on this form.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            // The form's scanner activation follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.Never, ""));
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopList", false, DataSourceUpdateMode.OnValidation));
            // Because this binding updates the source on property change, moving the grid row
            // through a click or the scroll buttons also changes the view model's SelectedItem.
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));
            // Both count labels only display view-model values; the user never edits them.
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountDone", false, DataSourceUpdateMode.OnValidation));
            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountAll", false, DataSourceUpdateMode.OnValidation));
            // The parcel number updates on every change, so the view model already holds the typed
            // text when Enter is handled.
            txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary> 
        /// Anwendung der Text-Ressourcen
        /// </summary>
        public override void ApplyResources()
        {
            // Reads the camera flag each time resources are applied, so the button follows the
            // current system setting.
            TakePictureButton.Visible = Core.Base.SystemInfo.CameraEnabled;
            lblAll.Text = Common.Field_Total;
            lblDone.Text = Common.Field_Finished;
        }

        /// <summary>
        /// Anwendung des Tabellenstils 
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // The designer row height is divided once here; calling this again would shrink it
            // further. Column widths below use the same divisor, e.g. with a divisor of 2 the
            // status column becomes 30 wide and the details column 147.
            gridShipments.PreferredRowHeight /= DataStoreManager.Multiplicator;

            var tableStyle = new System.Windows.Forms.DataGridTableStyle();
            // The table style only applies when its MappingName matches the bound source's type
            // name, so this must run after SetDataBindings has bound StopList to the grid.
            tableStyle.MappingName = gridShipments.DataSource.GetType().Name;

            #region Status
            var columnStyleStop = new Core.Gui.Base.StopSymbolDataGridColumn();
            columnStyleStop.MappingName = "StopRef";
            columnStyleStop.HeaderText = Common.Field_Status;
            // Integer division truncates, e.g. with a divisor of 3 the column is 20 wide and the
            // symbol is 21 by 10.
            columnStyleStop.Width = 60 / DataStoreManager.Multiplicator;
            columnStyleStop.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            columnStyleStop.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            columnStyleStop.NullText = "-";
            columnStyleStop.LORRILIAFinished = false;
            tableStyle.GridColumnStyles.Add(columnStyleStop);
            #endregion

            #region ShipmentInfo
            var columnStyleLORRILIAInfo = new System.Windows.Forms.DataGridTextBoxColumn();
            // Each row's details text comes from the stop's StopLORRILIAInformation property, with
            // "-" shown when it is null.
            columnStyleLORRILIAInfo.MappingName = "StopLORRILIAInformation";
            columnStyleLORRILIAInfo.HeaderText = Common.Field_Shipmentdetails;
            columnStyleLORRILIAInfo.Width = 295 / DataStoreManager.Multiplicator;
            columnStyleLORRILIAInfo.NullText = "-";
            tableStyle.GridColumnStyles.Add(columnStyleLORRILIAInfo);
            #endregion

            // Clearing first leaves only one style for this mapping name, because the grid's style
            // collection does not accept two styles with the same name.
            gridShipments.TableStyles.Clear();
            gridShipments.TableStyles.Add(tableStyle);
        }

        /// <summary>
        /// Anzeige der Sendungsinfo
        /// </summary>
        private void ShowShipmentInfo()
        {
            // Reached only through the KeyShipmentInfo key command in OnKeyDown.
            this.ShowForm(new FormShipmentInfo());
        }

        #endregion

        #region Events

        /// <summary>
        /// Klick auf der Tour
        /// </summary>
        private void gridShipments_DoubleClick(object sender, EventArgs e)
        {
            // Row 0 may be current without SelectedItem being set, so the first stop is taken
            // explicitly before it is checked.
            if (gridShipments.CurrentRowIndex == 0)
            {
                this.ViewModel.SelectedItem = this.ViewModel.StopList.FirstOrDefault();
            }
            // Only stops with a positive ID open the confirmation form; ID 0 marks an empty
            // selection.
            if (ViewModel.StopList.Any() && this.ViewModel.SelectedItem != null && this.ViewModel.SelectedItem.ID > 0)
            {
                // The form receives the view model itself rather than the selected stop, so it
                // acts on whatever SelectedItem holds at this moment.
                this.ShowForm(new FormShipmentLORRILIAOfflineConfirm(ViewModel));
            }
        }

        /// <summary>
        /// Enter drücken
        /// </summary>
        private void gridShipments_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // SelectedItem is read here without a null check, unlike in the double-click handler.
            if (e.KeyChar == '\r' && this.ViewModel.SelectedItem.ID > 0)
            {
                // The ID test above uses the selection as it was before this row-0 step. The step
                // then points the confirmation at the first stop.
                if (gridShipments.CurrentRowIndex == 0)
                {
                    this.ViewModel.SelectedItem = this.ViewModel.StopList.FirstOrDefault();
                }
                this.ShowForm(new FormShipmentLORRILIAOfflineConfirm(ViewModel));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The view model data is reloaded first, then the form is redrawn.
            ViewModel.Refresh();
            Refresh();
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Row 0 is the top; pressing up there does nothing and does not wrap around.
            if (gridShipments.CurrentRowIndex > 0)
            {
                // The old row is unselected before the index changes, so only one row stays
                // highlighted.
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                gridShipments.CurrentRowIndex--;
                gridShipments.Select(gridShipments.CurrentRowIndex);
                // Moving to another stop discards the current parcel and clears the input field.
                ViewModel.ColloCurrent = new Core.ViewModel.DataService.Collo();
                ViewModel.ColloNumber = "";
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // CountAll bounds the last row index, so this assumes CountAll equals the number of
            // rows in the grid.
            if ((gridShipments.CurrentRowIndex < this.ViewModel.CountAll - 1))
            {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                    // When the selected stop has ID 0, the row index is moved forward and back
                    // again, so the selection is re-applied without moving down.
                    if ((this.ViewModel.SelectedItem.ID==0))
                    {
                        gridShipments.CurrentRowIndex++;
                        gridShipments.CurrentRowIndex--;
                    }
                    else
                    {
                        gridShipments.CurrentRowIndex++;
                    }
                // Highlights the row at the index that is current after the change.
                gridShipments.Select(gridShipments.CurrentRowIndex);
                // Same reset as for scrolling up: the new stop starts with no parcel and an empty
                // input field.
                ViewModel.ColloCurrent = new Core.ViewModel.DataService.Collo();
                ViewModel.ColloNumber = "";
            }
        }

        private void btnLORRILIAFinish_Click(object sender, EventArgs e)
        {
            // Opens completion for the whole list without checking the selection, unlike the
            // confirmation paths.
            this.ShowForm(new FormShipmentLORRILIAOfflineCompletion(ViewModel));
        }

        private void btnDamaged_Click(object sender, EventArgs e)
        {
            // Damage can be set only for a stop with a positive ID; the grid is redrawn to show
            // the new status.
            if (ViewModel.SelectedItem.ID > 0)
            {
                // The damage status is set through the view model; only the grid is redrawn, since
                // the status column reads from the bound list.
                ViewModel.SetStatusDMG();
                gridShipments.Refresh();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // An empty stop replaces the selection before closing, so a later screen on this view
            // model starts with nothing selected.
            ViewModel.SelectedItem = new Core.ViewModel.DataService.Stop();
            CloseOnChildWindowClose();
        }

        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // ColloNumber is bound to the input field. A null value is not equal to "", so it
            // takes the scan branch.
            if (ViewModel.ColloNumber != "")
            {
                // A result of 1 from Scan means the parcel has no shipment; it is loaded only
                // after the user confirms, by scanning again with the flag set.
                if (this.ViewModel.Scan() == 1)
                {
                    // Any answer other than Yes ends the scan without the second call, so the
                    // parcel stays unloaded.
                    if (ShowFormModal(new MessageBoxExtended(Common.Field_ColloSPN, SystemMessage.Message_ColloSPNLoadingWithoutShp, System.Windows.Forms.MessageBoxButtons.YesNo)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ViewModel.Scan(true);
                    }
                }
            }
            else 
            {
                // An empty parcel number after a scan opens the confirmation for the selected stop
                // instead of loading a parcel.
                if (ViewModel.SelectedItem.ID > 0)
                {
                    this.ShowForm(new FormShipmentLORRILIAOfflineConfirm(ViewModel));
                }
            }
        }

        private void ViewModel_ColloScanFinished(object sender, EventArgs e)
        {
            // Both a null selection and an ID of 0 leave the grid unchanged after a parcel scan.
            if (this.ViewModel.SelectedItem != null && this.ViewModel.SelectedItem.ID > 0)
            {
                // After a parcel scan the grid is moved to the stop the view model selected and
                // redrawn to show the new status.
                this.gridShipments.SelectedItem = this.ViewModel.SelectedItem; 
                // Setting SelectedItem moves the current row, and Select then highlights that row
                // to match.
                gridShipments.Select(this.gridShipments.CurrentRowIndex);
                this.gridShipments.Refresh();
            }
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike ViewModel_ScanFinished, this path does not check for an empty ColloNumber, so
            // Enter in an empty field still calls Scan.
            if (e.KeyChar == '\r')
            {
                // Same confirmation flow as after a hardware scan, for a number typed and ended
                // with Enter.
                if (this.ViewModel.Scan() == 1)
                {
                    if (ShowFormModal(new MessageBoxExtended(Common.Field_ColloSPN, SystemMessage.Message_ColloSPNLoadingWithoutShp, System.Windows.Forms.MessageBoxButtons.YesNo)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ViewModel.Scan(true);
                    }
                }
            }
        }

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // The form closes itself after a child form closes only once the loading scan of the
            // transport is finished.
            return Core.ViewModel.DataStoreTransport.Transport.LoadingScanFinished;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Keys that map to no command, or to any command other than KeyShipmentInfo, pass
            // through the switch unhandled; base.OnKeyDown has already run for them.
            var command = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (command)
            {
                case KeyCommands.KeyShipmentInfo:
                    ShowShipmentInfo();
                    break;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            // The base handler runs first, so any activation logic in FormBase sees the list
            // before it is cleared.
            base.OnActivated(e);
            // Clearing StopList each time the form is activated, including on return from a child
            // form, so the list is rebuilt rather than shown stale.
            ViewModel.StopList = null;
        }

        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name must be set before SetPicture, which is called without arguments.
            ViewModel.PictureFileName = e.FileName;
            // The result of setting the picture is not shown here; the form only forwards the file
            // name that the button reports.
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Photos are refused while the view model disallows them, which IsPictureButtonEnabled
            // reports as true; the picture type comes from the view model, not from the button's
            // own type.
            e.Cancel = ViewModel.IsPictureButtonEnabled();
            e.Type = ViewModel.GetPictureType();
        }

        private void gridShipments_CurrentCellChanged(object sender, EventArgs e)
        {
            // Keeps the full row highlighted whenever the current cell moves.
            gridShipments.Select(gridShipments.CurrentRowIndex);
        }

        #endregion
    }
}
