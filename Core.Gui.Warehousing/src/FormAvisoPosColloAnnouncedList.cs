/*
 * A WinForms screen shows announced collo entries from VMAvisoPosColloAnnouncedList in a
 * one-column grid, with a search box, scroll buttons, a record count and a refresh button, all
 * bound to view-model properties. Pressing Enter in the search box runs a query, and when the view
 * model raises ScanCompleted, a non-empty search with exactly one hit opens the goods-receipt form
 * at once, while an empty result returns focus to the search box. Double-click, Enter on the grid
 * or the next button open that form for the selected entry when its ColloID is positive. When the
 * form closes with OK, the list is emptied, and the search box is cleared either way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
	public class FormAvisoPosColloAnnouncedList : FormBase
	{
		private System.ComponentModel.IContainer components;
		private ButtonExtended btnRefresh;
		private DataGridExtended gridAvisoPosColloAnnouncedList;
		private ImageList imageList;
		private StatusBarExtended StatusBar;
		private LabelExtended lblAll;
		private ButtonExtended btnScrollUp;
		private ButtonExtended btnScrollDown;
		private LabelExtended lblAllValue;
		private ButtonExtended btnBack;
		private TextBoxExtended txtSearch;
		private ButtonExtended btnNext;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAvisoPosColloAnnouncedList));
			this.btnRefresh = new ButtonExtended();
			this.gridAvisoPosColloAnnouncedList = new DataGridExtended();
			this.imageList = new System.Windows.Forms.ImageList();
			this.StatusBar = new StatusBarExtended();
			this.lblAll = new LabelExtended();
			this.btnScrollUp = new ButtonExtended();
			this.btnScrollDown = new ButtonExtended();
			this.lblAllValue = new LabelExtended();
			this.btnBack = new ButtonExtended();
			this.txtSearch = new TextBoxExtended();
			this.btnNext = new ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosColloAnnouncedList)).BeginInit();
			this.SuspendLayout();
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
			this.btnRefresh.TabIndex = 1000;
			this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
			this.gridAvisoPosColloAnnouncedList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.gridAvisoPosColloAnnouncedList.ColumnHeadersVisible = false;
			this.gridAvisoPosColloAnnouncedList.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.gridAvisoPosColloAnnouncedList.Location = new System.Drawing.Point(0, 28);
			this.gridAvisoPosColloAnnouncedList.Name = "gridAvisoPosColloAnnouncedList";
			this.gridAvisoPosColloAnnouncedList.PreferredRowHeight = 52;
			this.gridAvisoPosColloAnnouncedList.RowHeadersVisible = false;
			this.gridAvisoPosColloAnnouncedList.SelectedItem = null;
			this.gridAvisoPosColloAnnouncedList.Size = new System.Drawing.Size(195, 197);
			this.gridAvisoPosColloAnnouncedList.StyleName = "DataGridHeaderInvisible80";
			this.gridAvisoPosColloAnnouncedList.TabIndex = 2;
			this.gridAvisoPosColloAnnouncedList.DoubleClick += new System.EventHandler(this.GridAvisoListDoubleClick);
			this.gridAvisoPosColloAnnouncedList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridAvisoListKeyPress);
			this.imageList.Images.Clear();
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 270);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 11;
			this.StatusBar.TabStop = false;
			this.lblAll.BackColor = System.Drawing.SystemColors.InfoText;
			this.lblAll.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lblAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblAll.Location = new System.Drawing.Point(197, 95);
			this.lblAll.Name = "lblAll";
			this.lblAll.Rotate = false;
			this.lblAll.Size = new System.Drawing.Size(40, 15);
			this.lblAll.StyleName = "LabelCenterSmall";
			this.lblAll.TabIndex = 312;
			this.lblAll.TabStop = false;
			this.lblAll.Text = "Gesamt";
			this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblAll.WordWrap = false;
			this.btnScrollUp.Attention = false;
			this.btnScrollUp.AttentionImage = null;
			this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
			this.btnScrollUp.Caption = "";
			this.btnScrollUp.CaptionMargin = 0;
			this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollUp.DisabledImage = null;
			this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnScrollUp.LabelWidth = 0;
			this.btnScrollUp.Location = new System.Drawing.Point(197, 49);
			this.btnScrollUp.Name = "btnScrollUp";
			this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
			this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
			this.btnScrollUp.StretchImage = true;
			this.btnScrollUp.StyleName = "ButtonDefault";
			this.btnScrollUp.TabIndex = 1010;
			this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
			this.btnScrollDown.Attention = false;
			this.btnScrollDown.AttentionImage = null;
			this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
			this.btnScrollDown.Caption = "";
			this.btnScrollDown.CaptionMargin = 0;
			this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollDown.DisabledImage = null;
			this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnScrollDown.LabelWidth = 0;
			this.btnScrollDown.Location = new System.Drawing.Point(197, 183);
			this.btnScrollDown.Name = "btnScrollDown";
			this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
			this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
			this.btnScrollDown.StretchImage = true;
			this.btnScrollDown.StyleName = "ButtonDefault";
			this.btnScrollDown.TabIndex = 1020;
			this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
			this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
			this.lblAllValue.ForeColor = System.Drawing.Color.White;
			this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblAllValue.Location = new System.Drawing.Point(197, 111);
			this.lblAllValue.Name = "lblAllValue";
			this.lblAllValue.Rotate = false;
			this.lblAllValue.Size = new System.Drawing.Size(40, 23);
			this.lblAllValue.StyleName = "LabelCenterLarge";
			this.lblAllValue.TabIndex = 320;
			this.lblAllValue.TabStop = false;
			this.lblAllValue.Text = "53";
			this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblAllValue.WordWrap = false;
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 227);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1030;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtSearch.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtSearch.FieldValidator = null;
			this.txtSearch.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtSearch.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtSearch.IsNumeric = false;
			this.txtSearch.Location = new System.Drawing.Point(1, 4);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(194, 21);
			this.txtSearch.StyleName = "TextBoxDefault";
			this.txtSearch.TabIndex = 1;
			this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearchKeyPress);
			this.btnNext.Attention = false;
			this.btnNext.AttentionImage = null;
			this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
			this.btnNext.Caption = "";
			this.btnNext.CaptionMargin = 0;
			this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnNext.DisabledImage = null;
			this.btnNext.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnNext.LabelWidth = 0;
			this.btnNext.Location = new System.Drawing.Point(197, 227);
			this.btnNext.Name = "btnNext";
			this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
			this.btnNext.Size = new System.Drawing.Size(40, 40);
			this.btnNext.StretchImage = true;
			this.btnNext.StyleName = "ButtonDefault";
			this.btnNext.TabIndex = 1040;
			this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblAllValue);
			this.Controls.Add(this.btnScrollDown);
			this.Controls.Add(this.btnScrollUp);
			this.Controls.Add(this.lblAll);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.gridAvisoPosColloAnnouncedList);
			this.Controls.Add(this.btnRefresh);
			this.Name = "FormAvisoPosColloAnnouncedList";
			this.Text = "AvisoList";
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosColloAnnouncedList)).EndInit();
			this.ResumeLayout(false);
		}
		
		public VMAvisoPosColloAnnouncedList ViewModel { get; private set; }
		
		/// <summary>
		/// InitializeComponent must run before SetDataBindings, which needs the controls, and
		/// ApplyTableLayoutDataFound reads the grid's DataSource type, so it must follow the
		/// binding that sets DataSource.
		/// </summary>
		public FormAvisoPosColloAnnouncedList()
		{
			try {
				IsProcessing = true;
				InitializeComponent();
				ViewModel = new VMAvisoPosColloAnnouncedList();
				ViewModel.ScanCompleted += ViewModelScanCompleted;
				SetDataBindings();
				Text = Caption.FRM_AvisoPosColloAnnouncedList;
				ApplyTableLayoutDataFound();
				txtSearch.Focus();
			} catch(Exception ex) {
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			} finally {
				IsProcessing = false;
			}
		}
		
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			// The form's IsActivated follows the view model's IsScannerEnabled flag.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			gridAvisoPosColloAnnouncedList.DataBindings.Add(new XBinding("DataSource", ViewModel, "AvisoPosColloAnnouncedList", false, DataSourceUpdateMode.Never));
			// Two-way binding: a grid selection updates AvisoPosColloAnnouncedSelected, which
			// ProceedActualCollo reads.
			gridAvisoPosColloAnnouncedList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AvisoPosColloAnnouncedSelected", true, DataSourceUpdateMode.OnPropertyChanged));
			lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfRecords", false, DataSourceUpdateMode.Never));
			// The search text is pushed to SearchString on each change, so Query and ScanCompleted
			// see the current text.
			txtSearch.DataBindings.Add(new XBinding("Text", ViewModel, "SearchString", false, DataSourceUpdateMode.OnPropertyChanged));
		}
		
		public override void ApplyResources()
		{
			lblAll.Text = Common.Field_NumberOfResults;
		}
		
		private void ApplyTableLayoutDataFound()
		{
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// A DataGrid table style applies only when MappingName equals the type name of the
			// bound list.
			tableStyle.MappingName = gridAvisoPosColloAnnouncedList.DataSource.GetType().Name;
			
			System.Windows.Forms.GridColumnStylesCollection columnStyles = tableStyle.GridColumnStyles;
			DataGridTextBoxColumn column1 = new DataGridTextBoxColumn();
			column1.MappingName = "Info";
			// Integer division by Multiplicator, so a multiplicator of 2 gives a 180-pixel column.
			column1.Width = 360 / DataStoreManager.Multiplicator;
			column1.NullText = "-";
			columnStyles.Add(column1);
			
			gridAvisoPosColloAnnouncedList.TableStyles.Clear();
			gridAvisoPosColloAnnouncedList.TableStyles.Add(tableStyle);
		}		
		
		private void ProceedActualCollo()
		{
			if(ViewModel.AvisoPosColloAnnouncedSelected != null) {
				// Entries with ColloID zero or below are ignored.
				if(ViewModel.AvisoPosColloAnnouncedSelected.ColloID > 0) {
					FormGoodsReceiptAndSortByCollo goodsReceipt = new FormGoodsReceiptAndSortByCollo(ViewModel.AvisoPosColloAnnouncedSelected);
					// Hooked so this form can react to the receipt result and dispose the child
					// form.
					goodsReceipt.Closing += FrmGoodsReceiptClosing;
					ShowForm(goodsReceipt);
				} 
			}
		}
		
		private void ViewModelScanCompleted(object sender, EventArgs e)
		{
			// Re-selects the current row so its highlight shows after a new result set.
			if(gridAvisoPosColloAnnouncedList.CurrentRowIndex != -1) {
				gridAvisoPosColloAnnouncedList.Select(gridAvisoPosColloAnnouncedList.CurrentRowIndex);
			}
			
			if(ViewModel.AvisoPosColloAnnouncedList != null) {
				// Only a non-empty search with exactly one match opens the entry directly, and an
				// empty search returning one row just shows it.
				if(ViewModel.SearchString != "" && ViewModel.AvisoPosColloAnnouncedList.Count == 1) {
					ProceedActualCollo();
				} 
				else if(ViewModel.AvisoPosColloAnnouncedList.Count == 0) {
					txtSearch.Focus();
					txtSearch.SelectAll();
				}
			}
		}
		
		private void GridAvisoListDoubleClick(object sender, EventArgs e)
		{
			ProceedActualCollo();		
		}
		
		private void GridAvisoListKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is the carriage return sent by Enter.
			if(e.KeyChar == 13) {
				ProceedActualCollo();
			}
		}
		
		private void BtnRefreshClick(object sender, EventArgs e)
		{
			ViewModel.Refresh();
		}
		
		private void BtnScrollUpClick(object sender, EventArgs e)
		{
			// Stops at row 0, so the index never goes negative.
			if(gridAvisoPosColloAnnouncedList.CurrentRowIndex > 0) {
				gridAvisoPosColloAnnouncedList.UnSelect(gridAvisoPosColloAnnouncedList.CurrentRowIndex);
				gridAvisoPosColloAnnouncedList.CurrentRowIndex--;
				gridAvisoPosColloAnnouncedList.Select(gridAvisoPosColloAnnouncedList.CurrentRowIndex);
			}
		}

		private void BtnScrollDownClick(object sender, EventArgs e)
		{
			// Upper bound comes from NumberOfRecords, so with 5 records the cursor stops at index
			// 4.
			if(gridAvisoPosColloAnnouncedList.CurrentRowIndex < ViewModel.NumberOfRecords - 1) {
				gridAvisoPosColloAnnouncedList.UnSelect(gridAvisoPosColloAnnouncedList.CurrentRowIndex);
				gridAvisoPosColloAnnouncedList.CurrentRowIndex++;
				gridAvisoPosColloAnnouncedList.Select(gridAvisoPosColloAnnouncedList.CurrentRowIndex);
			}
		}
		
		private void BtnBackClick(object sender, EventArgs e)
		{
			Close();
		}
		
		private void FrmGoodsReceiptClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				if(sender is FormGoodsReceiptAndSortByCollo) {
					if((sender as FormGoodsReceiptAndSortByCollo).DialogResult == DialogResult.OK) {
						// An OK result replaces the list with an empty one, so the handled entry
						// is gone until the next query.
						ViewModel.AvisoPosColloAnnouncedList = new List<AvisoPosColloAnnouncedInfo>();
					}
					(sender as FormGoodsReceiptAndSortByCollo).Closing -= FrmGoodsReceiptClosing;
					(sender as FormGoodsReceiptAndSortByCollo).Dispose();
				}
			}
			catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
			// Runs even if the steps above failed, so the screen is always ready for the next
			// search.
			txtSearch.Text = "";
			txtSearch.Focus();
		}
		
		private void TxtSearchKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13) {
				ViewModel.Query();
			}
		}
		
		private void BtnNextClick(object sender, EventArgs e)
		{
			ProceedActualCollo();
		}
	}
}
