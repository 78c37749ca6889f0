/*
 * A WinForms screen that takes an order search string, shows the matching order's recipient
 * address and position list, and closes on the back button. The constructor builds the controls,
 * creates the view model, binds controls to its properties, then styles the grid. Any exception
 * there is written to the log and shown in a message box instead of being rethrown. Pressing Enter
 * in the search box asks the view model to look up the order, and the bindings carry the result to
 * the label, grid and status bar.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel.Information;
using Core.Controls.Styling;

namespace Core.Gui.Base.Information
{
	public class FormOrderInfo : FormBase
	{
		#region ViewModel

		public VMOrderInfo ViewModel { get; private set; }

		#endregion

		#region Constructor

		public FormOrderInfo()
		{
			try{
				InitializeComponent();
				
				ViewModel = new VMOrderInfo();

				SetDataBindings();
				// Runs after SetDataBindings because it reads the grid's DataSource type to name
				// the table style, and that DataSource is supplied by the binding.
				ApplyTableLayoutDataFound();
			}
			catch (Exception e){
				LogManagerBase.WriteToLog(e);
				
				MessageBox.Show(e.ToString());
			}
		}

		#endregion

		#region ApplyResources()

		public override void ApplyResources()
		{
			Text = Core.Resource.Caption.FRM_OrderInfo;
			lblOrderSearchString.Text = Core.Resource.Warehouse.Field_OrderSearchString + ":";
			lblRecipient.Text = Core.Resource.Warehouse.Field_OURecipient;
		}

		#endregion

		#region SetDataBindings()

		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			// The form's IsActivated follows the view model's IsScannerEnabled and pushes changes
			// back as soon as the property changes.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			txtOrderSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "OrderSearchString", true, DataSourceUpdateMode.OnPropertyChanged));

			// Bound through a dotted member path, so the label shows the formatted address of
			// whichever order the view model currently holds.
			lblRecipientValue.DataBindings.Add(new XBinding("Text", ViewModel, "Order.OURecipient.OUAddress.AddressFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			gridOrderPositionList.DataBindings.Add(new XBinding("DataSource", ViewModel, "Order.OrderPosList", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		#endregion

		#region ApplyTableLayoutDataFound()

		private void ApplyTableLayoutDataFound()
		{
			// Row height and every column width are divided by DataStoreManager.Multiplicator;
			// with a value of 2, a 100-pixel column becomes 50.
			gridOrderPositionList.PreferredRowHeight = gridOrderPositionList.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;

			//Dimensionen Tabelle definieren
			DataGridTableStyle style = new DataGridTableStyle();
			// The grid applies a table style only when its MappingName matches the bound list's
			// type name.
			style.MappingName = gridOrderPositionList.DataSource.GetType().Name;

			DataGridTextBoxColumn column = null;

			//Tabellenkoepfe festlegen
			column = new DataGridTextBoxColumn();
			column.MappingName = "ArticleNumber";
			column.HeaderText = Core.Resource.Warehouse.Field_ArticleNumber;
			column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
			style.GridColumnStyles.Add(column);

			column = new DataGridTextBoxColumn();
			column.MappingName = "QuantityOrdered";
			column.HeaderText = Core.Resource.Warehouse.Field_QuantityOrdered_Short;
			// "#.##" shows at most two decimals and no trailing zeros, so 2.50 renders as "2.5"
			// and zero renders as an empty cell.
			column.Format = "#.##";
			column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
			style.GridColumnStyles.Add(column);

			column = new DataGridTextBoxColumn();
			column.MappingName = "QuantityPicked";
			column.HeaderText = Core.Resource.Warehouse.Field_QuantityPicked_Short;
			column.Format = "#.##";
			column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
			style.GridColumnStyles.Add(column);

			column = new DataGridTextBoxColumn();
			column.MappingName = "QuantityPacked";
			column.HeaderText = Core.Resource.Warehouse.Field_QuantityPacked_Short;
			column.Format = "#.##";
			column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
			style.GridColumnStyles.Add(column);

			column = new DataGridTextBoxColumn();
			column.MappingName = "ArticleName";
			column.HeaderText = Core.Resource.Warehouse.Field_Name;
			column.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;
			style.GridColumnStyles.Add(column);

			// Clearing first leaves this style as the only one on the grid.
			gridOrderPositionList.TableStyles.Clear();
			gridOrderPositionList.TableStyles.Add(style);
		}

		#endregion

		#region EventHandler

		private void TxtOrderSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// '\r' is the Enter key; AcceptsReturn on the text box lets it reach this handler.
			if(e.KeyChar == '\r'){
				ViewModel.LookupOrder();
			}
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
			// The view model is disposed before the form closes.
			ViewModel.Dispose();
			
			Close();
		}
	
		#endregion

		#region Dispose()

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtOrderSearchString;
		private Core.Controls.LabelExtended lblOrderSearchString;
		private Core.Controls.DataGridExtended gridOrderPositionList;
		private Core.Controls.LabelExtended lblRecipientValue;
		private Core.Controls.LabelExtended lblRecipient;
		private Core.Controls.ButtonExtended btnBack;

		#endregion

		#region InitializeComponent()

		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderInfo));
		    this.StatusBar = new Core.Controls.StatusBarExtended();
		    this.txtOrderSearchString = new Core.Controls.TextBoxExtended();
		    this.lblOrderSearchString = new Core.Controls.LabelExtended();
		    this.gridOrderPositionList = new Core.Controls.DataGridExtended();
		    this.lblRecipientValue = new Core.Controls.LabelExtended();
		    this.lblRecipient = new Core.Controls.LabelExtended();
		    this.btnBack = new Core.Controls.ButtonExtended();
		    ((System.ComponentModel.ISupportInitialize)(this.gridOrderPositionList)).BeginInit();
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
		    // 
		    // txtOrderSearchString
		    // 
		    this.txtOrderSearchString.AcceptsReturn = true;
		    this.txtOrderSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		                | System.Windows.Forms.AnchorStyles.Right)));
		    this.txtOrderSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
		    this.txtOrderSearchString.FieldValidator = null;
		    this.txtOrderSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
		    this.txtOrderSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
		    this.txtOrderSearchString.IsNumeric = false;
		    this.txtOrderSearchString.Location = new System.Drawing.Point(80, 8);
		    this.txtOrderSearchString.Name = "txtOrderSearchString";
		    this.txtOrderSearchString.Size = new System.Drawing.Size(153, 21);
		    this.txtOrderSearchString.StyleName = "TextBoxDefault";
		    this.txtOrderSearchString.TabIndex = 1;
		    this.txtOrderSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtOrderSearchStringKeyPress);
		    // 
		    // lblOrderSearchString
		    // 
		    this.lblOrderSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
		    this.lblOrderSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
		    this.lblOrderSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		    this.lblOrderSearchString.Location = new System.Drawing.Point(4, 8);
		    this.lblOrderSearchString.Name = "lblOrderSearchString";
		    this.lblOrderSearchString.Size = new System.Drawing.Size(70, 21);
		    this.lblOrderSearchString.StyleName = "LabelDefault";
		    this.lblOrderSearchString.TabIndex = 2;
		    this.lblOrderSearchString.TabStop = false;
		    this.lblOrderSearchString.Text = "Order#:";
		    this.lblOrderSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
		    this.lblOrderSearchString.WordWrap = false;
		    // 
		    // gridOrderPositionList
		    // 
		    this.gridOrderPositionList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
		    this.gridOrderPositionList.Location = new System.Drawing.Point(0, 130);
		    this.gridOrderPositionList.Name = "gridOrderPositionList";
		    this.gridOrderPositionList.SelectedItem = null;
		    this.gridOrderPositionList.Size = new System.Drawing.Size(240, 90);
		    this.gridOrderPositionList.StyleName = "DataGridDefault";
		    this.gridOrderPositionList.TabIndex = 109;
		    // 
		    // lblRecipientValue
		    // 
		    this.lblRecipientValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
		    this.lblRecipientValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
		    this.lblRecipientValue.ForeColor = System.Drawing.Color.White;
		    this.lblRecipientValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		    this.lblRecipientValue.Location = new System.Drawing.Point(10, 50);
		    this.lblRecipientValue.Name = "lblRecipientValue";
		    this.lblRecipientValue.Size = new System.Drawing.Size(220, 75);
		    this.lblRecipientValue.StyleName = "LabelDefault";
		    this.lblRecipientValue.TabIndex = 107;
		    this.lblRecipientValue.TabStop = false;
		    this.lblRecipientValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
		    this.lblRecipientValue.WordWrap = false;
		    // 
		    // lblRecipient
		    // 
		    this.lblRecipient.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
		    this.lblRecipient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
		    this.lblRecipient.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		    this.lblRecipient.Location = new System.Drawing.Point(20, 30);
		    this.lblRecipient.Name = "lblRecipient";
		    this.lblRecipient.Size = new System.Drawing.Size(200, 20);
		    this.lblRecipient.StyleName = "LabelCenterSmall";
		    this.lblRecipient.TabIndex = 108;
		    this.lblRecipient.TabStop = false;
		    this.lblRecipient.Text = "Recipient";
		    this.lblRecipient.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
		    this.lblRecipient.WordWrap = false;
		    // 
		    // btnBack
		    // 
		    this.btnBack.Attention = false;
		    this.btnBack.AttentionImage = null;
		    this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
		    this.btnBack.Caption = "";
		    this.btnBack.CaptionMargin = 0;
		    this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
		    this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
		    this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
		    this.btnBack.Location = new System.Drawing.Point(7, 226);
		    this.btnBack.Name = "btnBack";
		    this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
		    this.btnBack.Size = new System.Drawing.Size(40, 40);
		    this.btnBack.StretchImage = true;
		    this.btnBack.StyleName = "ButtonDefault";
		    this.btnBack.TabIndex = 1080;
		    this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
		    // 
		    // FormOrderInfo
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		    this.AutoScroll = true;
		    this.ClientSize = new System.Drawing.Size(240, 294);
		    this.Controls.Add(this.btnBack);
		    this.Controls.Add(this.gridOrderPositionList);
		    this.Controls.Add(this.lblRecipientValue);
		    this.Controls.Add(this.lblRecipient);
		    this.Controls.Add(this.txtOrderSearchString);
		    this.Controls.Add(this.lblOrderSearchString);
		    this.Controls.Add(this.StatusBar);
		    this.Name = "frmOrderInfo";
		    this.Text = "Orderinfo";
		    ((System.ComponentModel.ISupportInitialize)(this.gridOrderPositionList)).EndInit();
		    this.ResumeLayout(false);
		}
		
		#endregion
	}
}
