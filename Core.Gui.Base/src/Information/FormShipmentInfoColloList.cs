/*
 * Shows the collos of a shipment in a grid driven by a VMShipmentInfo view model. The constructor
 * builds the controls, stores the view model, binds form state, status text, search box and grid
 * to it, then adds a grid column style keyed to the bound list's type. Enter in the search box
 * asks the view model to look up the shipment, and the grid follows through its ColloList binding.
 * Enter on a selected row opens a FormColloInfo for that collo, and the back button closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
   public class FormShipmentInfoColloList : FormBase
    {
        #region Controls
       private System.ComponentModel.IContainer components;
       private StatusBarExtended StatusBar;
       private TextBoxExtended txtShipmentSearchString;
       private LabelExtended lblWarehouseLocationSearchString;
       public DataGridExtended gridColloList;
       private ButtonExtended btnBack;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentInfoColloList));
            this.StatusBar = new StatusBarExtended();
            this.txtShipmentSearchString = new TextBoxExtended();
            this.lblWarehouseLocationSearchString = new LabelExtended();
            this.gridColloList = new DataGridExtended();
            this.btnBack = new ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtShipmentSearchString
            // 
            this.txtShipmentSearchString.AcceptsReturn = true;
            this.txtShipmentSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtShipmentSearchString.FieldValidator = null;
            this.txtShipmentSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtShipmentSearchString.IsNumeric = false;
            this.txtShipmentSearchString.Location = new System.Drawing.Point(79, 4);
            this.txtShipmentSearchString.Name = "txtShipmentSearchString";
            this.txtShipmentSearchString.Size = new System.Drawing.Size(154, 21);
            this.txtShipmentSearchString.StyleName = "TextBoxDefault";
            this.txtShipmentSearchString.TabIndex = 1;
            this.txtShipmentSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtWarehouseLocationSearchStringKeyPress);
            // 
            // lblWarehouseLocationSearchString
            // 
            this.lblWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
            this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(85, 17);
            this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
            this.lblWarehouseLocationSearchString.TabIndex = 111;
            this.lblWarehouseLocationSearchString.TabStop = false;
            this.lblWarehouseLocationSearchString.Text = "#/Code:";
            this.lblWarehouseLocationSearchString.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblWarehouseLocationSearchString.WordWrap = false;
            // 
            // gridColloList
            // 
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColloList.Location = new System.Drawing.Point(0, 30);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.RowHeadersVisible = false;
            this.gridColloList.SelectedItem = null;
            this.gridColloList.Size = new System.Drawing.Size(240, 190);
            this.gridColloList.StyleName = "DataGridDefault";
            this.gridColloList.TabIndex = 112;
            this.gridColloList.CurrentCellChanged += new System.EventHandler(this.gridColloList_CurrentCellChanged);
            this.gridColloList.KeyPress += new KeyPressEventHandler(GridColloListKeyPress);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(4, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // FormShipmentInfoColloList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.gridColloList);
            this.Controls.Add(this.txtShipmentSearchString);
            this.Controls.Add(this.lblWarehouseLocationSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentInfoColloList";
            this.Text = "Shipment Info";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties
        public VMShipmentInfo ViewModel { get; private set; }
        #endregion

        #region Constructors
        public FormShipmentInfoColloList(VMShipmentInfo viewmodel)
        {
            try
            {
                // Order matters: the grid's DataSource is set by the ColloList binding in
                // SetDataBindings, and the layout step reads that DataSource's type. Any exception
                // is logged and shown in a message box instead of being thrown to the caller.
                this.InitializeComponent();
                this.ViewModel = viewmodel;
                this.SetDataBindings();
                this.ApplyTableLayoutDataFoundColloList();
            }
            catch (Exception exception)
            {
                LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
        }
        #endregion

        #region ApplyResources
        public override void ApplyResources()
        {
            // Replaces the designer's label text with the resource string for the code field.
            lblWarehouseLocationSearchString.Text = Warehouse.Field_Code + ":";
        }
        #endregion

        #region SetDataBindings
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // OnPropertyChanged keeps ShipmentSearchString current on every edit, so
            // LookupShipment sees the typed text when Enter is pressed.
            this.txtShipmentSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            
            this.gridColloList.DataBindings.Add(new Binding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Methods
        private void ApplyTableLayoutDataFoundColloList() 
        {
            // The row height and column widths use integer division by Multiplicator; with a value
            // of 2 the columns become 130, 30 and 50 pixels wide.
            this.gridColloList.PreferredRowHeight = this.gridColloList.PreferredRowHeight / DataStoreManager.Multiplicator;

            System.Windows.Forms.DataGridTableStyle dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName equals the type name of
            // the bound list.
            dataGridTableStyle.MappingName = this.gridColloList.DataSource.GetType().Name;

            // DisplayNumber
            System.Windows.Forms.DataGridTextBoxColumn column = new System.Windows.Forms.DataGridTextBoxColumn();
            column.MappingName = "DisplayNumber";
            column.HeaderText = Common.Field_DisplayNumber;
            column.Width = 260 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(column as DataGridColumnStyle);

            column = new System.Windows.Forms.DataGridTextBoxColumn();
            column.MappingName = "PackageTypeID";
            column.HeaderText = Common.Field_PackageType;
            column.Width = 60 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(column);

            column = new System.Windows.Forms.DataGridTextBoxColumn();
            column.MappingName = "Weight";
            column.HeaderText = Common.Field_Weight;
            // Rows with a null weight show "-".
            column.NullText = "-";
            column.Width = 100 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(column);


            // Clearing first leaves a single style, since adding a second one with the same
            // MappingName throws.
            this.gridColloList.TableStyles.Clear();
            this.gridColloList.TableStyles.Add(dataGridTableStyle);
        }
        
        #endregion
        
        void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupShipment();
            }
        }

        void GridColloListKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with no selected item does nothing; a selected item that is not a Collo still
            // opens the form, but without loading it.
            if ((e.KeyChar == '\r') && (this.gridColloList.SelectedItem != null))
            {
                FormColloInfo formItemInfoCondensedSalesOrder = new FormColloInfo();
                Core.ViewModel.DataService.Collo collo = this.gridColloList.SelectedItem as Core.ViewModel.DataService.Collo;

                if (collo != null)
                    formItemInfoCondensedSalesOrder.ViewModel.Load(collo.ID);

                this.ShowForm(formItemInfoCondensedSalesOrder);
            }
        }

        private void gridColloList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell whenever the current cell moves.
            gridColloList.Select(gridColloList.CurrentRowIndex);
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }
   }
}
