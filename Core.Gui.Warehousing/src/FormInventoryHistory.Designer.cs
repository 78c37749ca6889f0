namespace Core.Gui.Warehousing {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Gui.Base;
    using Core.ViewModel.Warehousing;

    public class FormInventoryHistory : FormBase {
        private System.ComponentModel.IContainer components;
        private Core.Controls.DataGridExtended gridInventoryRecords;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblAll;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.LabelExtended lblAllValue;
        private Core.Controls.ButtonExtended btnRemove;
        private Core.Controls.ButtonExtended btnReady;
        private Core.Controls.ButtonExtended btnRefresh;
        #region cunstructor/destructor
        #region FormInventoryHistory
        public FormInventoryHistory(int inventoryID, int warehouseTransportID) {
            try {
                IsProcessing = true;
                this.InitializeComponent();
                this.ViewModel = new VMInventoryHistory(inventoryID, warehouseTransportID);
                this.Text = Core.Resource.Caption.FRM_InventoryHistory;
                SetDataBindings();
                this.ApplyTableLayoutDataFound();
                this.ViewModel.StatusText = "";
            } catch (Exception exception) {
                Core.Base.LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            } finally {
                IsProcessing = false;
            }
        }
        #endregion
        #endregion

        #region properties
        #region ViewModel
        public VMInventoryHistory ViewModel { get; private set; }
        #endregion
        #endregion

        #region methods
        #region SetDataBindings
        private void SetDataBindings() {
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true,DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", true,DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            gridInventoryRecords.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "InventoryRecordList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridInventoryRecords.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblAllValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region ApplyResources
        public override void ApplyResources() {
            lblAll.Text = Core.Resource.Caption.BTN_All;
        }
        #endregion

        #region ApplyTableLayoutDataFound
        private void ApplyTableLayoutDataFound() {
            this.gridInventoryRecords.PreferredRowHeight = this.gridInventoryRecords.PreferredRowHeight / 6 * (3 + this.ViewModel.RequirementsMaximumCount);
            this.gridInventoryRecords.PreferredRowHeight = this.gridInventoryRecords.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = gridInventoryRecords.DataSource.GetType().Name;
            DataGridTextBoxColumn col = null;
            col = new DataGridTextBoxColumn();
            col.MappingName = "DetailInformation";
            col.HeaderText = Core.Resource.Common.Field_SM_Info;
            col.Width = 355 / Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "-";
            style.GridColumnStyles.Add(col);
            this.gridInventoryRecords.TableStyles.Clear();
            this.gridInventoryRecords.TableStyles.Add(style);
        }
        #endregion

        #region RemoveCurrentInventoryRecord
        private void RemoveCurrentInventoryRecord() {
            if (this.ViewModel.SelectedItem == null) {
                this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_SelectInventoryRecord;
                return;
            }

            if (this.ShowFormModal(new Core.Controls.MessageBoxExtended(Core.Resource.SystemMessage.Confirmation_AreYouSure, Core.Resource.SystemMessage.Confirmation_CancelThisInventoryRecord + Environment.NewLine + this.ViewModel.SelectedItem.DetailInformation, MessageBoxButtons.YesNo)) == DialogResult.Yes) {
                this.ViewModel.RemoveInventoryRecord();
                this.ViewModel.InventoryRecordLoad();
            }
        }
        #endregion
        #endregion

        #region event
        #region BtnScrollUpClick
        private void BtnScrollUpClick(object sender, EventArgs e) {
            if (this.gridInventoryRecords.CurrentRowIndex > 0) {
                this.gridInventoryRecords.UnSelect(this.gridInventoryRecords.CurrentRowIndex);
                this.gridInventoryRecords.CurrentRowIndex -= 1;
            }
        }
        #endregion

        #region BtnScrollDownClick
        private void BtnScrollDownClick(object sender, EventArgs e) {
            if (this.gridInventoryRecords.CurrentRowIndex < this.gridInventoryRecords.Count - 1) {
                this.gridInventoryRecords.UnSelect(this.gridInventoryRecords.CurrentRowIndex);
                this.gridInventoryRecords.CurrentRowIndex += 1;
            }
        }
        #endregion

        #region BtnBackClick
        private void BtnBackClick(object sender, EventArgs e) {
            this.DialogResult = this.ViewModel.WasLastInventoryRecordCanceled ? DialogResult.Cancel : DialogResult.OK;
            this.Close();
        }
        #endregion

        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, EventArgs e) {
            this.ViewModel.InventoryRecordLoad();
        }
        #endregion

        #region gridInventoryRecords_DoubleClick
        private void gridInventoryRecords_DoubleClick(object sender, EventArgs e) {
            RemoveCurrentInventoryRecord();
        }
        #endregion

        #region btnRemove_Click
        private void btnRemove_Click(object sender, EventArgs e) {
            this.RemoveCurrentInventoryRecord();
        }
        #endregion

        #region gridInventoryRecords_KeyPress
        private void gridInventoryRecords_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter) {
                this.RemoveCurrentInventoryRecord();
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInventoryHistory));
            this.gridInventoryRecords = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.btnRemove = new Core.Controls.ButtonExtended();
            this.btnReady = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // gridInventoryRecords
            // 
            this.gridInventoryRecords.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridInventoryRecords.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridInventoryRecords.Location = new System.Drawing.Point(0, 0);
            this.gridInventoryRecords.Name = "gridInventoryRecords";
            this.gridInventoryRecords.PreferredRowHeight = 60;
            this.gridInventoryRecords.SelectedItem = null;
            this.gridInventoryRecords.Size = new System.Drawing.Size(195, 264);
            this.gridInventoryRecords.StyleName = "DataGridHeaderInvisible150";
            this.gridInventoryRecords.TabIndex = 0;
            this.gridInventoryRecords.DoubleClick += new System.EventHandler(this.gridInventoryRecords_DoubleClick);
            this.gridInventoryRecords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridInventoryRecords_KeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(197, 95);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new System.Drawing.Size(43, 15);
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 312;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblAll.WordWrap = false;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 47);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 137);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.White;
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(197, 111);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new System.Drawing.Size(31, 23);
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 320;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblAllValue.WordWrap = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Attention = false;
            this.btnRemove.AttentionImage = null;
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.Caption = "";
            this.btnRemove.CaptionMargin = 0;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRemove.DisabledImage = null;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRemove.LabelWidth = 0;
            this.btnRemove.Location = new System.Drawing.Point(197, 181);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.PressedImage")));
            this.btnRemove.Size = new System.Drawing.Size(40, 40);
            this.btnRemove.StretchImage = true;
            this.btnRemove.StyleName = "ButtonDefault";
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnReady
            // 
            this.btnReady.Attention = false;
            this.btnReady.AttentionImage = null;
            this.btnReady.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReady.BackgroundImage")));
            this.btnReady.Caption = "";
            this.btnReady.CaptionMargin = 0;
            this.btnReady.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReady.DisabledImage = null;
            this.btnReady.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnReady.LabelWidth = 0;
            this.btnReady.Location = new System.Drawing.Point(197, 224);
            this.btnReady.Name = "btnReady";
            this.btnReady.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReady.PressedImage")));
            this.btnReady.Size = new System.Drawing.Size(40, 40);
            this.btnReady.StretchImage = true;
            this.btnReady.StyleName = "ButtonDefault";
            this.btnReady.TabIndex = 3;
            this.btnReady.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = null;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(197, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FormInventoryHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.btnReady);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridInventoryRecords);
            this.Name = "FormInventoryHistory";
            this.Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(this.gridInventoryRecords)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
