/*
 * Provides the screen where articles of one goods-issue order are collected into a packing list
 * and then handed on for packing. The constructor fills a VMGoodsIssueOrderPacking from the order
 * info, binds the controls to it and requests the first order article. The view model's
 * ArticleLookupCompleted event then chooses the next step: open the article detail form, ask for
 * one requirement value, or move focus to the quantity box. Pressing Enter in the quantity box
 * checks requirements and quantity before adding the article to the list. Grid rows can be edited
 * through a copy or deleted. Pack opens a modal dialog with the list; on OK the list is reset and
 * the next article is requested, and any label data that comes back is kept for reprinting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Core.Controls;
using Core.Base;
using Core.Gui.Base;

using Core.Resource;

using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Packing screen for a single order; controls read and write the view model only through data
	/// bindings, and handlers call view model methods.
	/// </summary>
	public class FormGoodsIssueOrderPacking : Core.Gui.Warehousing.Base.FormWarehouseBase
	{
		/// <summary>
		/// Assigned once in the constructor, before any binding is created, and read by every
		/// binding and handler below.
		/// </summary>
		private VMGoodsIssueOrderPacking _viewModel;

		/// <summary>
		/// Gets the _viewModel.
		/// </summary>
		public VMGoodsIssueOrderPacking ViewModel
		{
			get { return this._viewModel; }
		}
		
		#region Controls

		private System.ComponentModel.IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.DataGridExtended gridPackedList;
		private Core.Controls.LabelExtended lblOrderNrValue;
		private Core.Controls.LabelExtended lblOrderNr;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.ButtonExtended btnPack;
		private Core.Controls.LabelExtended lblArticleInfoExtended;
		private Core.Controls.LabelExtended lblArticleInfoTitle;
		private Core.Controls.LabelExtended lblArticleInfo;
		private Core.Controls.ButtonExtended btnNextArticle;
		private Core.Controls.ButtonExtended btnDelete;
		private Core.Controls.ButtonExtended btnReprintLabels;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, not from a
			// finalizer; base cleanup runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: positions the inherited input fields, creates this form's labels,
		/// buttons and grid, and wires their events. Each SetChildIndex(…, 0) moves a control to
		/// the front of the z-order, so the last control moved ends up topmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderPacking));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.gridPackedList = new Core.Controls.DataGridExtended();
			this.lblOrderNrValue = new Core.Controls.LabelExtended();
			this.lblOrderNr = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.btnPack = new Core.Controls.ButtonExtended();
			this.lblArticleInfoExtended = new Core.Controls.LabelExtended();
			this.lblArticleInfoTitle = new Core.Controls.LabelExtended();
			this.lblArticleInfo = new Core.Controls.LabelExtended();
			this.btnNextArticle = new Core.Controls.ButtonExtended();
			this.btnDelete = new Core.Controls.ButtonExtended();
			this.btnReprintLabels = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridPackedList)).BeginInit();
			this.SuspendLayout();
			// 
			// txtReq
			// 
			this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtReq.Location = new System.Drawing.Point(81, 91);
			this.txtReq.Size = new System.Drawing.Size(123, 21);
			// 
			// lblArticleDetails
			// 
			this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.lblArticleDetails.Location = new System.Drawing.Point(4, 94);
			this.lblArticleDetails.Size = new System.Drawing.Size(231, 21);
			// 
			// txtArticleNumber
			// 
			this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtArticleNumber.Location = new System.Drawing.Point(81, 67);
			this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
			// 
			// lblArticleNumber
			// 
			this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.lblArticleNumber.Location = new System.Drawing.Point(4, 70);
			// 
			// lblReq
			// 
			this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.lblReq.Location = new System.Drawing.Point(4, 94);
			// 
			// txtQuantity
			// 
			this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtQuantity.Location = new System.Drawing.Point(81, 115);
			this.txtQuantity.Size = new System.Drawing.Size(123, 21);
			// 
			// lblQuantity
			// 
			this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.lblQuantity.Location = new System.Drawing.Point(4, 118);
			// 
			// lpArticlePackageType
			// 
			this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// txtQtyArticlePackageType
			// 
			this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
			// 
			// lblArticlePackageType
			// 
			this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 271);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 110;
			this.StatusBar.TabStop = false;
			// 
			// gridPackedList
			// 
			this.gridPackedList.BackColor = System.Drawing.SystemColors.Control;
			this.gridPackedList.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.gridPackedList.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
			this.gridPackedList.Location = new System.Drawing.Point(0, 142);
			this.gridPackedList.Name = "gridPackedList";
			this.gridPackedList.SelectedItem = null;
			this.gridPackedList.Size = new System.Drawing.Size(240, 72);
			this.gridPackedList.StyleName = "DataGridDefault";
			this.gridPackedList.TabIndex = 1053;
			this.gridPackedList.DoubleClick += new System.EventHandler(this.gridPackedList_DoubleClick);
			this.gridPackedList.CurrentCellChanged += new System.EventHandler(this.gridPackedList_CurrentCellChanged);
			this.gridPackedList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPackedList_KeyPress);
			// 
			// lblOrderNrValue
			// 
			this.lblOrderNrValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblOrderNrValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblOrderNrValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblOrderNrValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblOrderNrValue.Location = new System.Drawing.Point(56, 3);
			this.lblOrderNrValue.Name = "lblOrderNrValue";
			this.lblOrderNrValue.Rotate = false;
			this.lblOrderNrValue.Size = new System.Drawing.Size(136, 20);
			this.lblOrderNrValue.StyleName = "LabelSmall";
			this.lblOrderNrValue.TabIndex = 1037;
			this.lblOrderNrValue.TabStop = false;
			this.lblOrderNrValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblOrderNrValue.WordWrap = false;
			// 
			// lblOrderNr
			// 
			this.lblOrderNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblOrderNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblOrderNr.Location = new System.Drawing.Point(3, 3);
			this.lblOrderNr.Name = "lblOrderNr";
			this.lblOrderNr.Rotate = false;
			this.lblOrderNr.Size = new System.Drawing.Size(72, 20);
			this.lblOrderNr.StyleName = "LabelSmall";
			this.lblOrderNr.TabIndex = 1040;
			this.lblOrderNr.TabStop = false;
			this.lblOrderNr.Text = "Order#:";
			this.lblOrderNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblOrderNr.WordWrap = false;
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "Abbruch";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 216);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1072;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnPack
			// 
			this.btnPack.Attention = false;
			this.btnPack.AttentionImage = null;
			this.btnPack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPack.BackgroundImage")));
			this.btnPack.Caption = "Verpacken";
			this.btnPack.CaptionMargin = 5;
			this.btnPack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPack.DisabledImage")));
			this.btnPack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnPack.LabelWidth = 0;
			this.btnPack.Location = new System.Drawing.Point(191, 216);
			this.btnPack.Name = "btnPack";
			this.btnPack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPack.PressedImage")));
			this.btnPack.Size = new System.Drawing.Size(40, 55);
			this.btnPack.StretchImage = true;
			this.btnPack.StyleName = "ButtonDefault";
			this.btnPack.TabIndex = 1073;
			this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
			// 
			// lblArticleInfoExtended
			// 
			this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblArticleInfoExtended.Location = new System.Drawing.Point(9, 47);
			this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
			this.lblArticleInfoExtended.Rotate = false;
			this.lblArticleInfoExtended.Size = new System.Drawing.Size(183, 17);
			this.lblArticleInfoExtended.StyleName = "";
			this.lblArticleInfoExtended.TabIndex = 1112;
			this.lblArticleInfoExtended.TabStop = false;
			this.lblArticleInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblArticleInfoExtended.WordWrap = false;
			// 
			// lblArticleInfoTitle
			// 
			this.lblArticleInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblArticleInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
			this.lblArticleInfoTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblArticleInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblArticleInfoTitle.Location = new System.Drawing.Point(9, 19);
			this.lblArticleInfoTitle.Name = "lblArticleInfoTitle";
			this.lblArticleInfoTitle.Rotate = false;
			this.lblArticleInfoTitle.Size = new System.Drawing.Size(183, 14);
			this.lblArticleInfoTitle.StyleName = "LabelCenterSmall";
			this.lblArticleInfoTitle.TabIndex = 1111;
			this.lblArticleInfoTitle.TabStop = false;
			this.lblArticleInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblArticleInfoTitle.WordWrap = false;
			// 
			// lblArticleInfo
			// 
			this.lblArticleInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
			this.lblArticleInfo.ForeColor = System.Drawing.Color.White;
			this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblArticleInfo.Location = new System.Drawing.Point(4, 29);
			this.lblArticleInfo.Name = "lblArticleInfo";
			this.lblArticleInfo.Rotate = false;
			this.lblArticleInfo.Size = new System.Drawing.Size(188, 22);
			this.lblArticleInfo.StyleName = "";
			this.lblArticleInfo.TabIndex = 1110;
			this.lblArticleInfo.TabStop = false;
			this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.lblArticleInfo.WordWrap = false;
			// 
			// btnNextArticle
			// 
			this.btnNextArticle.Attention = false;
			this.btnNextArticle.AttentionImage = null;
			this.btnNextArticle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.BackgroundImage")));
			this.btnNextArticle.Caption = "Abbruch";
			this.btnNextArticle.CaptionMargin = 5;
			this.btnNextArticle.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnNextArticle.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.DisabledImage")));
			this.btnNextArticle.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnNextArticle.LabelWidth = 0;
			this.btnNextArticle.Location = new System.Drawing.Point(195, 3);
			this.btnNextArticle.Name = "btnNextArticle";
			this.btnNextArticle.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.PressedImage")));
			this.btnNextArticle.Size = new System.Drawing.Size(40, 55);
			this.btnNextArticle.StretchImage = true;
			this.btnNextArticle.StyleName = "ButtonDefault";
			this.btnNextArticle.TabIndex = 1113;
			this.btnNextArticle.Click += new System.EventHandler(this.btnNextArticle_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Attention = false;
			this.btnDelete.AttentionImage = null;
			this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
			this.btnDelete.Caption = "aaa";
			this.btnDelete.CaptionMargin = 5;
			this.btnDelete.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnDelete.DisabledImage = null;
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnDelete.LabelWidth = 0;
			this.btnDelete.Location = new System.Drawing.Point(70, 216);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.PressedImage")));
			this.btnDelete.Size = new System.Drawing.Size(40, 55);
			this.btnDelete.StretchImage = true;
			this.btnDelete.StyleName = "ButtonDefault";
			this.btnDelete.TabIndex = 1128;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnReprintLabels
			// 
			this.btnReprintLabels.Attention = false;
			this.btnReprintLabels.AttentionImage = null;
			this.btnReprintLabels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.BackgroundImage")));
			this.btnReprintLabels.Caption = "";
			this.btnReprintLabels.CaptionMargin = 0;
			this.btnReprintLabels.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnReprintLabels.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.DisabledImage")));
			this.btnReprintLabels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnReprintLabels.LabelWidth = 0;
			this.btnReprintLabels.Location = new System.Drawing.Point(129, 216);
			this.btnReprintLabels.Name = "btnReprintLabels";
			this.btnReprintLabels.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.PressedImage")));
			this.btnReprintLabels.Size = new System.Drawing.Size(40, 40);
			this.btnReprintLabels.StretchImage = true;
			this.btnReprintLabels.StyleName = "ButtonDefault";
			this.btnReprintLabels.TabIndex = 1222;
			this.btnReprintLabels.Click += new System.EventHandler(this.btnReprintLabels_Click);
			// 
			// FormGoodsIssueOrderPacking
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnReprintLabels);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnNextArticle);
			this.Controls.Add(this.lblArticleInfoExtended);
			this.Controls.Add(this.lblArticleInfoTitle);
			this.Controls.Add(this.lblArticleInfo);
			this.Controls.Add(this.btnPack);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.gridPackedList);
			this.Controls.Add(this.lblOrderNrValue);
			this.Controls.Add(this.lblOrderNr);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormGoodsIssueOrderPacking";
			this.Text = "Order Issue Packing";
			this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
			this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
			this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
			this.Controls.SetChildIndex(this.StatusBar, 0);
			this.Controls.SetChildIndex(this.lblOrderNr, 0);
			this.Controls.SetChildIndex(this.lblOrderNrValue, 0);
			this.Controls.SetChildIndex(this.gridPackedList, 0);
			this.Controls.SetChildIndex(this.btnBack, 0);
			this.Controls.SetChildIndex(this.lblArticleNumber, 0);
			this.Controls.SetChildIndex(this.btnPack, 0);
			this.Controls.SetChildIndex(this.txtArticleNumber, 0);
			this.Controls.SetChildIndex(this.lblArticleInfo, 0);
			this.Controls.SetChildIndex(this.lblArticleDetails, 0);
			this.Controls.SetChildIndex(this.lblArticleInfoTitle, 0);
			this.Controls.SetChildIndex(this.lblArticleInfoExtended, 0);
			this.Controls.SetChildIndex(this.lblQuantity, 0);
			this.Controls.SetChildIndex(this.btnNextArticle, 0);
			this.Controls.SetChildIndex(this.txtQuantity, 0);
			this.Controls.SetChildIndex(this.txtReq, 0);
			this.Controls.SetChildIndex(this.lblReq, 0);
			this.Controls.SetChildIndex(this.btnDelete, 0);
			this.Controls.SetChildIndex(this.btnReprintLabels, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridPackedList)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// IsProcessing is raised for the whole setup and lowered in finally, even when setup
		/// fails. Exceptions are logged and shown in a message box, so the caller never receives an
		/// exception from construction.
		/// </summary>
		public FormGoodsIssueOrderPacking(OrderShortInfo orderShortInfo, String locationName)
		{
			try
			{
				base.IsProcessing = true;
				
				InitializeComponent();

				// The order number, order ID and location come from the arguments, and
				// includePacking is set before the view model is stored and bound.
				VMGoodsIssueOrderPacking viewModel = new VMGoodsIssueOrderPacking();
				viewModel.OrderNumber = orderShortInfo.OrderNumber;
				viewModel.OrderID = orderShortInfo.OrderID;
				viewModel.LocationName = locationName;
				viewModel.includePacking = true;
				
				this._viewModel = viewModel;
				// The handler is attached before the first lookup below, so completion of that
				// lookup also reaches ViewModel_ArticleLookupCompleted.
				this._viewModel.ArticleLookupCompleted += new EventHandler<EventArgs>(ViewModel_ArticleLookupCompleted);

				// Bindings require _viewModel to be assigned. They also supply the grid's
				// DataSource, which the table layout reads further down.
				this.SetDataBindings();

				//Apply caption
				this.Text = Core.Resource.Caption.FRM_GoodsIssueOrderPacking;

				//Next Request
				_viewModel.LookupNextOrderArticleInfo(null);				
				// Must run after SetDataBindings, because the table style's MappingName is taken
				// from the type name of the bound DataSource.
				this.ApplyTablePackedListLayoutDataFound();

				//Hide packagetype until implementation
				lblArticlePackageType.Visible = false;
				txtQtyArticlePackageType.Visible = false;
				lpArticlePackageType.Visible = false;
				
				txtArticleNumber.Focus();
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				base.IsProcessing = false;
			}
		}

		/// <summary>
		/// Runs after each article lookup. The requirement label and box are hidden and unbound
		/// first, so a binding left from the previous article never lingers. An article ID of 0 or
		/// less counts as not found, and focus goes back to the article number field.
		/// </summary>
		private void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
		{
			lblReq.Visible = false;
			txtReq.Visible = false;
			txtReq.DataBindings.Clear();

			if (this._viewModel.ColloArticle.Article.ID > 0)
			{
				// The requirement count picks the branch. For example, 3 opens the detail form, 1
				// shows the single input box, and 0 sends focus straight to quantity.
				Int32 reqCount = _viewModel.CountRequirements();

				// If more than one requirements found, goto Article info screen
				if (reqCount > 1)
				{
					// The detail form receives the current collo article, and its Closing event is
					// routed to FrmArticleDetailOnClosed.
					Core.Gui.Base.FormArticleDetail frm = new Core.Gui.Base.FormArticleDetail(this._viewModel.ColloArticle, true);
					frm.Closing += new System.ComponentModel.CancelEventHandler(this.FrmArticleDetailOnClosed);
					this.ShowForm(frm);
				}
				//If one requirement found, ask the requirement
				else if (reqCount == 1)
				{
					// The checks below are ordered, and only the first match is bound. An article
					// that needs both a charge and a serial number is asked only for the charge
					// here. Either the plain flag or its OnPacking variant triggers a branch.
					lblReq.Visible = true;
					txtReq.Visible = true;  
					
					// Clear databindings
					txtReq.DataBindings.Clear();

					// If the article has charge required
					if (this._viewModel.ColloArticle.Article.ChargeRequired || 
						this._viewModel.ColloArticle.Article.ChargeRequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";
						// Two-way binding that updates on property change, so each keystroke is
						// written into ColloArticle.Charge and view model changes show up in the
						// box.
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has serial required
					else if (this._viewModel.ColloArticle.Article.SerialNumberRequired ||
							 this._viewModel.ColloArticle.Article.SerialNumberRequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has BestBeforeDate required
					else if (this._viewModel.ColloArticle.Article.BestBeforeDateRequired ||
							 this._viewModel.ColloArticle.Article.BestBeforeDateRequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has ExpirationDate required
					else if (this._viewModel.ColloArticle.Article.ExpirationDateRequired ||
							 this._viewModel.ColloArticle.Article.ExpirationDateRequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has VariantCode1 required
					else if (this._viewModel.ColloArticle.Article.VariantCode1Required ||
							 this._viewModel.ColloArticle.Article.VariantCode1RequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has VariantCode2 required
					else if (this._viewModel.ColloArticle.Article.VariantCode2Required ||
							 this._viewModel.ColloArticle.Article.VariantCode2RequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has VariantCode3 required
					else if (this._viewModel.ColloArticle.Article.VariantCode3Required ||
							 this._viewModel.ColloArticle.Article.VariantCode3RequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}

					// If the article has VariantCode4 required
					else if (this._viewModel.ColloArticle.Article.VariantCode4Required ||
							 this._viewModel.ColloArticle.Article.VariantCode4RequiredOnPacking)
					{
						this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
						this.txtReq.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
					}
					// Focus moves to the requirement box whichever branch matched. If no flag
					// matched, the box stays visible and unbound.
					this.txtReq.Focus();
				}
				//If no requierements required, Goto quantity fields
				else
				{
					txtQuantity.Focus();
				}
			}
			else
			{
				txtArticleNumber.Focus();
			}
		}
		
		#region Overrides

		/// <summary>
		/// Replaces the fixed captions set in InitializeComponent with resource strings, for both
		/// labels and buttons.
		/// </summary>
		public override void ApplyResources()
		{
			// Set labels and text
			this.lblOrderNr.Text		= Core.Resource.Warehouse.Field_OrderNumber + ":";
			this.lblArticleNumber.Text	= Core.Resource.Warehouse.Field_ArticleNumber + ":";
			this.lblQuantity.Text		= Core.Resource.Warehouse.Field_Quantity + ":";

			//BUTTONS
			this.btnBack.Caption				= Core.Resource.Caption.BTN_Back;
			this.btnNextArticle.Caption			= Core.Resource.Caption.BTN_Next;
			this.btnPack.Caption				= Core.Resource.Caption.BTN_Packing;
			this.btnDelete.Caption				= Core.Resource.Caption.BTN_Delete;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Sets all the bindings for the form, buttons and lables.
		/// </summary>
		private void SetDataBindings()
		{
			// Form bindings
			this.DataBindings.Add(new XBinding("IsProcessing", this._viewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
			// The form's IsActivated follows the view model's IsScannerEnabled. IsProcessing above
			// is written back to the view model only on validation.
			this.DataBindings.Add(new XBinding("IsActivated", this._viewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			// StatusBar bindings
			this.StatusBar.DataBindings.Add(new XBinding("Text", this._viewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// Textbox bindings
			this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this._viewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// The article number box, quantity box, grid and next button all follow IsEnabled, so
			// the view model can lock input as a group.
			this.txtArticleNumber.DataBindings.Add(new XBinding("Enabled", this._viewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this._viewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// ControlUpdateMode.OnPropertyChanged lets changes made by the view model, for example
			// after AddToList, refresh the quantity box.
			this.txtQuantity.DataBindings.Add(new XBinding("Text", _viewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			this.txtQuantity.DataBindings.Add(new XBinding("Enabled", this._viewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// The same QuantityValidator object is the one txtQuantity_KeyPress calls Validate on
			// before adding to the list.
			this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", _viewModel, "QuantityValidator"));

			// Packed List bindings.
			this.gridPackedList.DataBindings.Add(new XBinding("DataSource", this._viewModel, "ColloArticleList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			// Two-way: the row selected in the grid becomes ColloArticleCurrent in the view model,
			// and a change on the view model side moves the selection.
			this.gridPackedList.DataBindings.Add(new XBinding("SelectedItem", this._viewModel, "ColloArticleCurrent", true, DataSourceUpdateMode.OnPropertyChanged));
			this.gridPackedList.DataBindings.Add(new XBinding("Enabled", this._viewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			// Extended Label bindings
			this.lblOrderNrValue.DataBindings.Add(new XBinding("Text", this._viewModel, "OrderArticleInfo.OrderNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.lblArticleInfo.DataBindings.Add(new XBinding("Text", this._viewModel, "ArticleInfoFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.lblArticleInfoTitle.DataBindings.Add(new XBinding("Text", this._viewModel, "InfoString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.lblArticleInfoExtended.DataBindings.Add(new XBinding("Text", this._viewModel, "OrderArticleInfo.ArticleName", true, DataSourceUpdateMode.OnPropertyChanged, ""));


			// Button bindings
			this.btnPack.DataBindings.Add(new XBinding("Enabled", this._viewModel, "ColloArticleListHasItems", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// Pack and Delete are enabled only while ColloArticleListHasItems is true, so neither
			// can act on an empty list.
			this.btnDelete.DataBindings.Add(new XBinding("Enabled", this._viewModel, "ColloArticleListHasItems", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.btnNextArticle.DataBindings.Add(new XBinding("Enabled", this._viewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// The reprint button is shown or hidden, rather than enabled or disabled, according to
			// IsReprintPossible.
			this.btnReprintLabels.DataBindings.Add(new XBinding("Visible", this._viewModel, "IsReprintPossible", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Create table for packed list construction
		/// </summary>
		private void ApplyTablePackedListLayoutDataFound()
		{
			// Small (qVGA) fix
			this.gridPackedList.PreferredRowHeight = this.gridPackedList.PreferredRowHeight / DataStoreManager.Multiplicator;



			// Create new tablestyle
			DataGridTableStyle tStyle = new DataGridTableStyle();

			// The MappingName must correspond to the Collection.Name
			tStyle.MappingName = this.gridPackedList.DataSource.GetType().Name;

			// Articlenr
			DataGridTextBoxColumn txtArticleNumber = new DataGridTextBoxColumn();
			// Each column's MappingName must match a property name of the list items. Widths are
			// fixed: 180+40+40+150 plus six columns of 70 gives 830 pixels, wider than the
			// 240-pixel grid, so the grid scrolls horizontally.
			txtArticleNumber.MappingName = "ArticleNumber";
			txtArticleNumber.HeaderText = Core.Resource.Warehouse.Field_ArticleNumber;
			txtArticleNumber.NullText = "";
			txtArticleNumber.Width = 180;
			tStyle.GridColumnStyles.Add(txtArticleNumber);

			// Quantity
			DataGridTextBoxColumn txtQuantity = new DataGridTextBoxColumn();
			txtQuantity.MappingName = "Quantity";
			txtQuantity.HeaderText = Core.Resource.Common.Field_Quantity_Short;
			txtQuantity.NullText = "";
			txtQuantity.Width = 40;
			tStyle.GridColumnStyles.Add(txtQuantity);

			// Unit
			DataGridTextBoxColumn txtArticleSystemUnitName = new DataGridTextBoxColumn();
			txtArticleSystemUnitName.MappingName = "ArticleSystemUnitName";
			txtArticleSystemUnitName.HeaderText = "";
			txtArticleSystemUnitName.Width = 40;
			tStyle.GridColumnStyles.Add(txtArticleSystemUnitName);

			// PackingNumber
			DataGridTextBoxColumn txtGoodsIssuePackingOrderNumber = new DataGridTextBoxColumn();
			txtGoodsIssuePackingOrderNumber.MappingName = "GoodsIssuePackingOrderNumber";
			txtGoodsIssuePackingOrderNumber.HeaderText = Core.Resource.Warehouse.Field_OrderNumber;
			txtGoodsIssuePackingOrderNumber.NullText = "";
			txtGoodsIssuePackingOrderNumber.Width = 150;
			tStyle.GridColumnStyles.Add(txtGoodsIssuePackingOrderNumber);

			// Charge
			DataGridTextBoxColumn txtCharge = new DataGridTextBoxColumn();
			txtCharge.MappingName = "Charge";
			txtCharge.HeaderText = Core.Resource.Warehouse.Field_Charge;
			txtCharge.NullText = "";
			txtCharge.Width = 70;
			tStyle.GridColumnStyles.Add(txtCharge);

			// Serial
			DataGridTextBoxColumn txtSerialNumber = new DataGridTextBoxColumn();
			txtSerialNumber.MappingName = "SerialNumber";
			txtSerialNumber.HeaderText = Core.Resource.Warehouse.Field_SerialNumber;
			txtSerialNumber.NullText = "";
			txtSerialNumber.Width = 70;
			tStyle.GridColumnStyles.Add(txtSerialNumber);

			// BestBeforeDate
			DataGridTextBoxColumn txtBestBeforeDate = new DataGridTextBoxColumn();
			txtBestBeforeDate.MappingName = "BestBeforeDate";
			txtBestBeforeDate.HeaderText = Core.Resource.Warehouse.Field_BBD;
			txtBestBeforeDate.NullText = "";
			txtBestBeforeDate.Width = 70;
			tStyle.GridColumnStyles.Add(txtBestBeforeDate);

			// ExpirationDate
			DataGridTextBoxColumn txtExpirationDate = new DataGridTextBoxColumn();
			txtExpirationDate.MappingName = "ExpirationDate";
			txtExpirationDate.HeaderText = Core.Resource.Warehouse.Field_ExpirationDate;
			txtExpirationDate.NullText = "";
			txtExpirationDate.Width = 70;
			tStyle.GridColumnStyles.Add(txtExpirationDate);

			// VariantCode1
			DataGridTextBoxColumn txtVariantCode1 = new DataGridTextBoxColumn();
			txtVariantCode1.MappingName = "VariantCode1";
			txtVariantCode1.HeaderText = Core.Resource.Warehouse.Field_VariantCode1;
			txtVariantCode1.NullText = "";
			txtVariantCode1.Width = 70;
			tStyle.GridColumnStyles.Add(txtVariantCode1);

			// VariantCode2
			DataGridTextBoxColumn txtVariantCode2 = new DataGridTextBoxColumn();
			txtVariantCode2.MappingName = "VariantCode2";
			txtVariantCode2.HeaderText = Core.Resource.Warehouse.Field_VariantCode2;
			txtVariantCode2.NullText = "";
			txtVariantCode2.Width = 70;
			tStyle.GridColumnStyles.Add(txtVariantCode2);

			

			// Clearing first leaves exactly one table style, so calling this method again would
			// not stack duplicate styles.
			this.gridPackedList.TableStyles.Clear();
			this.gridPackedList.TableStyles.Add(tStyle);
		}


		#endregion

		#region EventHandlers

        /// <summary>
        /// Set controls back to starting value.
        /// </summary>
        private void Reset()
        {
            // Restores only the form's controls for the next scan: it hides the requirement and
            // detail labels and focuses the article number. View model state is left as it is.
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;
            this.lblArticleDetails.Visible = false;
            this.txtArticleNumber.Focus();
        }

		/// <summary>
		/// Handler for the Quantityfield
		/// </summary>
		/// <param name="sender">Object the event fired from</param>
		/// <param name="e"><see cref="KeyPressEventArgs"/></param>
		protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Acts on Enter only. Requirements are checked before quantity validation. If either
			// check returns false, nothing is added and Reset is not called, so the entered values
			// stay on screen.
			if (e.KeyChar == '\r')
			{
				if(this._viewModel.CheckRequirements())
				{
					if (this._viewModel.QuantityValidator.Validate())
					{
						this._viewModel.AddToList();
						this.Reset();
					}

				}
			}
		}

		private void gridPackedList_CurrentCellChanged(object sender, EventArgs e)
		{
			// CurrentRowIndex is negative when there is no current row, such as with an empty
			// list. Otherwise the whole current row is highlighted.
			if (this.gridPackedList.CurrentRowIndex >= 0)
				this.gridPackedList.Select(this.gridPackedList.CurrentRowIndex);
		}

		private void btnPack_Click(object sender, EventArgs e)
		{
			// The dialog receives the packing list itself, together with the order ID and location
			// name from the view model.
			FormGoodsIssueOrderPackingColloInfo frm = new FormGoodsIssueOrderPackingColloInfo(this._viewModel.ColloArticleList, this._viewModel.OrderID, this._viewModel.LocationName);
			
			DialogResult formResult = this.ShowFormModal(frm);
			// Only OK clears the list, requests the next article and shows the saved message.
			// Label data is taken whatever the dialog result, as long as it holds at least one
			// entry. A null or empty set leaves the previous LastLabelData in place.
			if (formResult == DialogResult.OK)
			{
				this._viewModel.ResetList();
				this._viewModel.LookupNextOrderArticleInfo(null);
				this._viewModel.StatusText = Core.Resource.SystemMessage.Message_Saved;
			}

			if (frm.ViewModel.LabelData != null && frm.ViewModel.LabelData.Count > 0)
			{
				this._viewModel.LastLabelData = frm.ViewModel.LabelData;
			}
		}

		private void btnNextArticle_Click(object sender, EventArgs e)
		{
			// Passing null asks for the next order article without naming one, unlike the
			// article-number Enter handler, which passes the scanned number.
			this._viewModel.LookupNextOrderArticleInfo(null);
		}

		/// <summary>
		/// Back button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBack_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void gridPackedList_DoubleClick(object sender, EventArgs e)
		{
			// Copy current collo article
			if (this._viewModel.ColloArticleListHasItems)
			{
				// The dialog edits a copy of the current row. The list is updated only on OK, so
				// cancelling leaves the row unchanged.
				ColloArticle ColloArticle = this._viewModel.CopyCurrent();

				FormGoodsIssueOrderPackingArticleInfo frm = new FormGoodsIssueOrderPackingArticleInfo(ColloArticle, this._viewModel.GetValidator());
				if (ShowFormModal(frm) == DialogResult.OK)
				{
					this._viewModel.UpdateList(ColloArticle);
				}
			}
		}


		private void btnDelete_Click(object sender, EventArgs e)
		{
            this.txtArticleNumber.Focus();
			this._viewModel.DeleteCurrent();
		}

		private void gridPackedList_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Copy current collo article
			if (this._viewModel.ColloArticleListHasItems && e.KeyChar == '\r')
			{
				// Same copy, edit and update path as the double-click handler, triggered here by
				// Enter on the grid.
				ColloArticle ColloArticle = this._viewModel.CopyCurrent();

				FormGoodsIssueOrderPackingArticleInfo frm = new FormGoodsIssueOrderPackingArticleInfo(ColloArticle, this._viewModel.GetValidator());
				if (ShowFormModal(frm) == DialogResult.OK)
				{
					this._viewModel.UpdateList(ColloArticle);
				}
			}
		}

		#endregion EventHandlers

		/// <summary>
		/// Occurs when a key is pressed in the article number field
		/// </summary>
		/// <param name="e"></param>
		protected override void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Base handling runs first. On Enter, the number already bound into
			// ColloArticle.Article.Number is passed to the lookup, and its completion event then
			// drives the requirement logic in ViewModel_ArticleLookupCompleted.
			base.txtArticleNumber_KeyPress(sender, e);

			if (e.KeyChar == '\r')
			{
                this._viewModel.LookupNextOrderArticleInfo(this._viewModel.ColloArticle.Article.Number);
			}
		}

		/// <summary>
		/// Event handler for active key events
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			KeyCommands cmd = KeyCommandExecuter.Current.LookupCommand(this, e);
		}



		private void btnReprintLabels_Click(object sender, EventArgs e)
		{
			// Delegates to the view model. LastLabelData is set in btnPack_Click, and the button
			// is visible only while IsReprintPossible is true.
			this._viewModel.ReprintLastLabelData();
		}

    }
}
