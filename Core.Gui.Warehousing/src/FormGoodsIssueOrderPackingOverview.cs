/*
 * Shows a caller-supplied list of collo articles in a one-column grid, with a total count, up and
 * down buttons to move the selected row, and removal of the selected article after a yes/no
 * confirmation. The constructor builds the controls, hands the list to a view model and binds the
 * grid, status bar, total label and processing and scanner flags to it, then sizes the rows and
 * column. The remove button, Enter in the grid and a double-click all lead to the same
 * confirm-then-remove step, and the ready button closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing {
	public class FormGoodsIssueOrderPackingOverview : FormBase {

		private System.ComponentModel.IContainer components;
		private DataGridExtended gridColloArticle;
		private StatusBarExtended StatusBar;
		private LabelExtended lblAll;
		private ButtonExtended btnScrollUp;
		private ButtonExtended btnScrollDown;
		private LabelExtended lblAllValue;
		private ButtonExtended btnRemove;
		private ButtonExtended btnReady;


		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer Generated Code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderPackingOverview));
			this.gridColloArticle = new Core.Controls.DataGridExtended();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.lblAll = new Core.Controls.LabelExtended();
			this.btnScrollUp = new Core.Controls.ButtonExtended();
			this.btnScrollDown = new Core.Controls.ButtonExtended();
			this.lblAllValue = new Core.Controls.LabelExtended();
			this.btnRemove = new Core.Controls.ButtonExtended();
			this.btnReady = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridColloArticle)).BeginInit();
			this.SuspendLayout();
			//
			// gridColloArticle
			//
			this.gridColloArticle.BackgroundColor = Color.FromArgb(128, 128, 128);
			this.gridColloArticle.Font = new Font("Verdana", 10F, FontStyle.Bold);
			this.gridColloArticle.Location = new Point(0, 0);
			this.gridColloArticle.Name = "gridColloArticle";
			this.gridColloArticle.PreferredRowHeight = 60;
			this.gridColloArticle.SelectedItem = null;
			this.gridColloArticle.Size = new Size(195, 269);
			this.gridColloArticle.StyleName = "DataGridHeaderInvisible150";
			this.gridColloArticle.TabIndex = 0;
			this.gridColloArticle.DoubleClick += new EventHandler(gridInventoryRecords_DoubleClick);
			this.gridColloArticle.KeyPress += new KeyPressEventHandler(gridInventoryRecords_KeyPress);
			//
			// StatusBar
			//
			this.StatusBar.Anchor = AnchorStyles.Bottom;
			this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = DockStyle.Bottom;
			this.StatusBar.Location = new Point(0, 270);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 11;
			this.StatusBar.TabStop = false;
			//
			// lblAll
			//
			this.lblAll.Font = new Font("Verdana", 7F, FontStyle.Regular);
			this.lblAll.ForeColor = Color.FromArgb(220, 220, 220);
			this.lblAll.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblAll.Location = new Point(197, 50);
			this.lblAll.Name = "lblAll";
			this.lblAll.Rotate = false;
			this.lblAll.Size = new Size(43, 15);
			this.lblAll.StyleName = "LabelSmall";
			this.lblAll.TabIndex = 312;
			this.lblAll.TabStop = false;
			this.lblAll.Text = "Gesamt";
			this.lblAll.VerticalContentAlignment = VerticalAlignment.Middle;
			this.lblAll.WordWrap = false;
			//
			// btnScrollUp
			//
			this.btnScrollUp.Attention = false;
			this.btnScrollUp.AttentionImage = null;
			this.btnScrollUp.BackgroundImage = ((Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
			this.btnScrollUp.Caption = "";
			this.btnScrollUp.CaptionMargin = 0;
			this.btnScrollUp.DisabledForeColor = Color.Gray;
			this.btnScrollUp.DisabledImage = null;
			this.btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
			this.btnScrollUp.LabelWidth = 0;
			this.btnScrollUp.Location = new Point(197, 2);
			this.btnScrollUp.Name = "btnScrollUp";
			this.btnScrollUp.PressedImage = ((Image)(resources.GetObject("btnScrollUp.PressedImage")));
			this.btnScrollUp.Size = new Size(40, 40);
			this.btnScrollUp.StretchImage = true;
			this.btnScrollUp.StyleName = "ButtonDefault";
			this.btnScrollUp.TabIndex = 2;
			this.btnScrollUp.Click += new EventHandler(this.BtnScrollUpClick);
			//
			// btnScrollDown
			//
			this.btnScrollDown.Attention = false;
			this.btnScrollDown.AttentionImage = null;
			this.btnScrollDown.BackgroundImage = ((Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
			this.btnScrollDown.Caption = "";
			this.btnScrollDown.CaptionMargin = 0;
			this.btnScrollDown.DisabledForeColor = Color.Gray;
			this.btnScrollDown.DisabledImage = null;
			this.btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
			this.btnScrollDown.LabelWidth = 0;
			this.btnScrollDown.Location = new Point(197, 92);
			this.btnScrollDown.Name = "btnScrollDown";
			this.btnScrollDown.PressedImage = ((Image)(resources.GetObject("btnScrollDown.PressedImage")));
			this.btnScrollDown.Size = new Size(40, 40);
			this.btnScrollDown.StretchImage = true;
			this.btnScrollDown.StyleName = "ButtonDefault";
			this.btnScrollDown.TabIndex = 3;
			this.btnScrollDown.Click += new EventHandler(this.BtnScrollDownClick);
			//
			// lblAllValue
			//
			this.lblAllValue.BackColor = Color.FromArgb(45, 39, 35);
			this.lblAllValue.Font = new Font("Verdana", 13F, FontStyle.Regular);
			this.lblAllValue.ForeColor = Color.White;
			this.lblAllValue.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblAllValue.Location = new Point(197, 66);
			this.lblAllValue.Name = "lblAllValue";
			this.lblAllValue.Rotate = false;
			this.lblAllValue.Size = new Size(31, 23);
			this.lblAllValue.StyleName = "LabelLarge";
			this.lblAllValue.TabIndex = 320;
			this.lblAllValue.TabStop = false;
			this.lblAllValue.Text = "53";
			this.lblAllValue.VerticalContentAlignment = VerticalAlignment.Middle;
			this.lblAllValue.WordWrap = false;
			//
			// btnRemove
			//
			this.btnRemove.Attention = false;
			this.btnRemove.AttentionImage = null;
			this.btnRemove.BackgroundImage = ((Image)(resources.GetObject("btnRemove.BackgroundImage")));
			this.btnRemove.Caption = "";
			this.btnRemove.CaptionMargin = 0;
			this.btnRemove.DisabledForeColor = Color.Gray;
			this.btnRemove.DisabledImage = null;
			this.btnRemove.Font = new Font("Verdana", 9F, FontStyle.Regular);
			this.btnRemove.LabelWidth = 0;
			this.btnRemove.Location = new Point(197, 167);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.PressedImage = ((Image)(resources.GetObject("btnRemove.PressedImage")));
			this.btnRemove.Size = new Size(40, 40);
			this.btnRemove.StretchImage = true;
			this.btnRemove.StyleName = "ButtonDefault";
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			//
			// btnReady
			//
			this.btnReady.Attention = false;
			this.btnReady.AttentionImage = null;
			this.btnReady.BackgroundImage = ((Image)(resources.GetObject("btnReady.BackgroundImage")));
			this.btnReady.Caption = "";
			this.btnReady.CaptionMargin = 0;
			this.btnReady.DisabledForeColor = Color.Gray;
			this.btnReady.DisabledImage = null;
			this.btnReady.Font = new Font("Verdana", 9F, FontStyle.Regular);
			this.btnReady.LabelWidth = 0;
			this.btnReady.Location = new Point(197, 229);
			this.btnReady.Name = "btnReady";
			this.btnReady.PressedImage = ((Image)(resources.GetObject("btnReady.PressedImage")));
			this.btnReady.Size = new Size(40, 40);
			this.btnReady.StretchImage = true;
			this.btnReady.StyleName = "ButtonDefault";
			this.btnReady.TabIndex = 3;
			this.btnReady.Click += new EventHandler(this.BtnBackClick);
			//
			// FormGoodsIssueOrderPackingOverview
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new Size(240, 294);
			this.Controls.Add(this.lblAllValue);
			this.Controls.Add(this.btnReady);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnScrollDown);
			this.Controls.Add(this.btnScrollUp);
			this.Controls.Add(this.lblAll);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.gridColloArticle);
			this.Name = "FormGoodsIssueOrderPackingOverview";
			this.Text = "ShipmentList";
			((System.ComponentModel.ISupportInitialize)(this.gridColloArticle)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Windows Forms Designer Generated Code

		/// <summary>
		/// Gets the viewModel instance
		/// </summary>
		/// <value>The viewModel instance</value>
		public VMGoodsIssueOrderPackingOverview ViewModel {
			get;
			private set;
		}

		/// <summary>
		/// IsProcessing stays true while the form is built, and the finally block clears it even if
		/// setup fails; any exception is logged and shown rather than thrown to the caller.
		/// </summary>
		public FormGoodsIssueOrderPackingOverview(List<ColloArticle> colloArticleList) {
			try {
				this.IsProcessing = true;
				
				InitializeComponent();
				
				// Initialize ViewModel
				ViewModel = new VMGoodsIssueOrderPackingOverview() { ColloArticleList = colloArticleList };
				this.Text = Caption.FRM_InventoryHistory;
      			// Apply databindings to controls
				this.SetDataBindings();
				// This must follow SetDataBindings, because the layout reads the grid's
				// DataSource, which only the binding supplies.
				this.ApplyTableLayoutDataFound();								
				this.ViewModel.StatusText = "";
			} catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			} finally {
				this.IsProcessing = false;
			}
		}

		private void SetDataBindings() {
			this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			// With DataSourceUpdateMode.Never, status text flows only from the view model to the
			// status bar.
			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.Never, ""));
			this.gridColloArticle.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloArticleBindingList", true, DataSourceUpdateMode.OnPropertyChanged));
			// This binding updates in both directions, so RemoveCurrentColloArticle sees the row
			// chosen in the grid through ViewModel.SelectedItem.
			this.gridColloArticle.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			this.lblAllValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));

		}

		public override void ApplyResources() {
			this.lblAll.Text = Caption.BTN_All;
		}

		private void ApplyTableLayoutDataFound() {
			// Calc row height
			this.gridColloArticle.PreferredRowHeight = ((this.gridColloArticle.PreferredRowHeight / 6) * (3 + this.ViewModel.RequirementsMaximumCount));
			this.gridColloArticle.PreferredRowHeight = this.gridColloArticle.PreferredRowHeight / DataStoreManager.Multiplicator;
			// Add table style to data grid
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// A table style applies only when its MappingName matches the type name of the grid's
			// data source.
			tableStyle.MappingName = this.gridColloArticle.DataSource.GetType().Name;
			DataGridTextBoxColumn artnrIdentifier = new DataGridTextBoxColumn();
			artnrIdentifier.MappingName = "DetailInformation";
			artnrIdentifier.HeaderText = Common.Field_SM_Info;
			artnrIdentifier.Width = 355 / DataStoreManager.Multiplicator;
			artnrIdentifier.NullText = "-";
			tableStyle.GridColumnStyles.Add(artnrIdentifier);
			this.gridColloArticle.TableStyles.Clear();
			this.gridColloArticle.TableStyles.Add(tableStyle);
		}

		/// <summary>
		/// With no selection, this only writes a prompt to the status bar; otherwise the article is
		/// removed only if the user answers Yes.
		/// </summary>
		private void RemoveCurrentColloArticle() {
			if (this.ViewModel.SelectedItem == null) {
				this.ViewModel.StatusText = SystemMessage.Message_SelectInventoryRecord;
				return;
			}
			if (this.ShowFormModal(new MessageBoxExtended(SystemMessage.Confirmation_AreYouSure, SystemMessage.Confirmation_CancelThisArticle + Environment.NewLine + this.ViewModel.SelectedItem.DetailInformation, MessageBoxButtons.YesNo)) == DialogResult.Yes) {
				this.ViewModel.RemoveColloArticle();
			}
		}


		private void BtnScrollUpClick(object sender, EventArgs e) {
			// The row is unselected before the index moves, so only one row stays highlighted.
			if (this.gridColloArticle.CurrentRowIndex > 0) {
				this.gridColloArticle.UnSelect(this.gridColloArticle.CurrentRowIndex);
				this.gridColloArticle.CurrentRowIndex--;
			}
		}

		private void BtnScrollDownClick(object sender, EventArgs e) {
			// On an empty grid the bound is -1, so the selection does not move.
			if (this.gridColloArticle.CurrentRowIndex < (this.gridColloArticle.Count - 1)) {
				this.gridColloArticle.UnSelect(this.gridColloArticle.CurrentRowIndex);
				this.gridColloArticle.CurrentRowIndex++;
			}
		}

		private void BtnBackClick(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		void gridInventoryRecords_DoubleClick(object sender, EventArgs e) {
			// Unlike the button and Enter paths, a double-click also requires an ID of zero or
			// more.
			if (this.ViewModel.SelectedItem != null && this.ViewModel.SelectedItem.ID >= 0) {
				this.RemoveCurrentColloArticle();
			}
		}

		void btnRemove_Click(object sender, EventArgs e) {
			this.RemoveCurrentColloArticle();
		}

		void gridInventoryRecords_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') { // Enter
				this.RemoveCurrentColloArticle();
			}
		}

	}
}
