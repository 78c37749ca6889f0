/*
 * Shows the positions of one aviso in a grid and lets the user filter them, step through rows,
 * print article labels, and pick a position to hand back. The constructor builds the controls,
 * creates a VMAvisoPosList for the aviso, queries it and binds the controls to it. Only after that
 * does it build the grid's column style, because that step reads the grid's bound DataSource. A
 * choice made by double-click, Enter on the grid or the OK button raises Finished with the
 * selected position and closes the form.
 */
using System;
using System.Linq;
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
	public class FormAvisoPosList : FormBase
	{
		private System.ComponentModel.IContainer components;
		private Core.Controls.ButtonExtended btnRefresh;
		private Core.Controls.DataGridExtended gridAvisoPosList;
		private System.Windows.Forms.ImageList imageList;
		private Core.Controls.StatusBarExtended StatusBar;

		public VMAvisoPosList ViewModel { get; private set; }

		private Core.Controls.LabelExtended lblAll;
		private Core.Controls.ButtonExtended btnScrollUp;
		private Core.Controls.ButtonExtended btnScrollDown;
		private Core.Controls.LabelExtended lblAllValue;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.TextBoxExtended txtSearch;

        /// <summary>
        /// Raised by ProceedActualAviso with the selected position as the event argument, just
        /// before the form closes.
        /// </summary>
        public EventHandler<ObjectEventArgs> Finished;
		private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.TextBoxExtended txtLabels;
        private ButtonExtended btnPrint;
        private LabelExtended lblNumberOfArticleLabels;
        private LabelExtended txtAvisoNumber;
        private LabelExtended lblAvisoNr;
        private ButtonExtended btnPrintAll;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAvisoPosList));
			this.btnRefresh = new Core.Controls.ButtonExtended();
			this.gridAvisoPosList = new Core.Controls.DataGridExtended();
			this.imageList = new System.Windows.Forms.ImageList();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.lblAll = new Core.Controls.LabelExtended();
			this.btnScrollUp = new Core.Controls.ButtonExtended();
			this.btnScrollDown = new Core.Controls.ButtonExtended();
			this.lblAllValue = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtSearch = new Core.Controls.TextBoxExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.txtLabels = new Core.Controls.TextBoxExtended();
			this.btnPrint = new Core.Controls.ButtonExtended();
			this.lblNumberOfArticleLabels = new Core.Controls.LabelExtended();
			this.txtAvisoNumber = new Core.Controls.LabelExtended();
			this.lblAvisoNr = new Core.Controls.LabelExtended();
			this.btnPrintAll = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosList)).BeginInit();
			this.SuspendLayout();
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
			this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnRefresh.LabelWidth = 0;
			this.btnRefresh.Location = new System.Drawing.Point(197, 6);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
			this.btnRefresh.Size = new System.Drawing.Size(40, 40);
			this.btnRefresh.StretchImage = true;
			this.btnRefresh.StyleName = "ButtonDefault";
			this.btnRefresh.TabIndex = 2;
			this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
			// 
			// gridAvisoPosList
			// 
			this.gridAvisoPosList.BackgroundColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(128)), ((byte)(128)));
			this.gridAvisoPosList.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gridAvisoPosList.Location = new System.Drawing.Point(1, 48);
			this.gridAvisoPosList.Name = "gridAvisoPosList";
			this.gridAvisoPosList.PreferredRowHeight = 20;
			this.gridAvisoPosList.RowHeadersVisible = false;
			this.gridAvisoPosList.SelectedItem = null;		
			this.gridAvisoPosList.Size = new System.Drawing.Size(195, 140);
			this.gridAvisoPosList.StyleName = "";
			this.gridAvisoPosList.TabIndex = 0;
			this.gridAvisoPosList.DoubleClick += new System.EventHandler(this.GridAvisoListDoubleClick);
            this.gridAvisoPosList.CurrentCellChanged += new System.EventHandler(this.GridAvisoPosListCurrentCellChanged);

			this.gridAvisoPosList.KeyPress += new KeyPressEventHandler(GridAvisoListKeyPress);
			// 
			// imageList
			// 
			this.imageList.Images.Clear();
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			// 
			// statusBar
			// 
			this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((byte)(95)), ((byte)(89)), ((byte)(85)));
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
			this.lblAll.BackColor = System.Drawing.SystemColors.InfoText;
			this.lblAll.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblAll.ForeColor = System.Drawing.Color.FromArgb(((byte)(220)), ((byte)(220)), ((byte)(220)));
			this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblAll.Location = new System.Drawing.Point(197, 95);
			this.lblAll.Name = "lblAll";
			this.lblAll.Rotate = false;
			this.lblAll.Size = new System.Drawing.Size(40, 15);
			this.lblAll.StyleName = "LabelCenterSmall";
			this.lblAll.TabIndex = 312;
			this.lblAll.TabStop = false;
			this.lblAll.Text = "Gesamt";		
			this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAll.WordWrap = false;
			// 
			// btnScrollUp
			// 
			this.btnScrollUp.Attention = false;
			this.btnScrollUp.AttentionImage = null;
			this.btnScrollUp.BackgroundImage = (resources.GetObject("btnScrollUp.BackgroundImage") as System.Drawing.Image);
			this.btnScrollUp.Caption = "";
			this.btnScrollUp.CaptionMargin = 0;
			this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollUp.DisabledImage = null;
			this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnScrollUp.LabelWidth = 0;
			this.btnScrollUp.Location = new System.Drawing.Point(197, 49);
			this.btnScrollUp.Name = "btnScrollUp";
			this.btnScrollUp.PressedImage = (resources.GetObject("btnScrollUp.PressedImage") as System.Drawing.Image);
			this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
			this.btnScrollUp.StretchImage = true;
			this.btnScrollUp.StyleName = "ButtonDefault";
			this.btnScrollUp.TabIndex = 4;
			this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
			// 
			// btnScrollDown
			// 
			this.btnScrollDown.Attention = false;
			this.btnScrollDown.AttentionImage = null;
			this.btnScrollDown.BackgroundImage = (resources.GetObject("btnScrollDown.BackgroundImage") as System.Drawing.Image);
			this.btnScrollDown.Caption = "";
			this.btnScrollDown.CaptionMargin = 0;
			this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollDown.DisabledImage = null;
			this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnScrollDown.LabelWidth = 0;
			this.btnScrollDown.Location = new System.Drawing.Point(197, 142);
			this.btnScrollDown.Name = "btnScrollDown";
			this.btnScrollDown.PressedImage = (resources.GetObject("btnScrollDown.PressedImage") as System.Drawing.Image);
			this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
			this.btnScrollDown.StretchImage = true;
			this.btnScrollDown.StyleName = "ButtonDefault";
			this.btnScrollDown.TabIndex = 5;
			this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
			// 
			// lblAllValue
			// 
			this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(((byte)(45)), ((byte)(39)), ((byte)(35)));
			this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F);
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
			this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAllValue.WordWrap = false;
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = (resources.GetObject("btnBack.BackgroundImage") as System.Drawing.Image);
			this.btnBack.Caption = "Zurück";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = (resources.GetObject("btnBack.DisabledImage") as System.Drawing.Image);
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7f);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 214);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = (resources.GetObject("btnBack.PressedImage") as System.Drawing.Image);
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1068;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// txtSearch
			// 
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.DisabledBackColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(128)), ((byte)(128)));
			this.txtSearch.FieldValidator = null;
			this.txtSearch.Font = new System.Drawing.Font("Verdana", 10F);
			this.txtSearch.InvalidValueBackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)));
			this.txtSearch.IsNumeric = false;
			this.txtSearch.Location = new System.Drawing.Point(3, 23);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(192, 21);
			this.txtSearch.StyleName = "TextBoxDefault";
			this.txtSearch.TabIndex = 1;
			this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearchKeyPress);
			// 
			// btnOK
			// 
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = null;
			this.btnOK.BackgroundImage = (resources.GetObject("btnOK.BackgroundImage") as System.Drawing.Image);
			this.btnOK.Caption = "Done";
			this.btnOK.CaptionMargin = 5;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = null;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(197, 214);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = (resources.GetObject("btnOK.PressedImage") as System.Drawing.Image);
			this.btnOK.Size = new System.Drawing.Size(40, 55);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 3;
			this.btnOK.Click += new System.EventHandler(this.BtnNextClick);
			// 
			// txtLabels
			// 
			this.txtLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((byte)(128)), ((byte)(128)), ((byte)(128)));
			this.txtLabels.FieldValidator = null;
			this.txtLabels.Font = new System.Drawing.Font("Verdana", 10F);
			this.txtLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)));
			this.txtLabels.IsNumeric = false;
			this.txtLabels.Location = new System.Drawing.Point(151, 190);
			this.txtLabels.Name = "txtLabels";
			this.txtLabels.Size = new System.Drawing.Size(44, 21);
			this.txtLabels.StyleName = "TextBoxDefault";
			this.txtLabels.TabIndex = 1069;
			// 
			// btnPrint
			// 
			this.btnPrint.Attention = false;
			this.btnPrint.AttentionImage = null;
			this.btnPrint.BackgroundImage = (resources.GetObject("btnPrint.BackgroundImage") as System.Drawing.Image);
			this.btnPrint.Caption = "Einzel";
			this.btnPrint.CaptionMargin = 5;
			this.btnPrint.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPrint.DisabledImage = (resources.GetObject("btnPrint.DisabledImage") as System.Drawing.Image);
			this.btnPrint.Font = new System.Drawing.Font("Tahoma", 7f);
			this.btnPrint.LabelWidth = 0;
			this.btnPrint.Location = new System.Drawing.Point(131, 214);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.PressedImage = (resources.GetObject("btnPrint.PressedImage") as System.Drawing.Image);
			this.btnPrint.Size = new System.Drawing.Size(40, 55);
			this.btnPrint.StretchImage = true;
			this.btnPrint.StyleName = "ButtonDefault";
			this.btnPrint.TabIndex = 1070;
			this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
			// 
			// lblNumberOfArticleLabels
			// 
			this.lblNumberOfArticleLabels.BackColor = System.Drawing.SystemColors.InfoText;
			this.lblNumberOfArticleLabels.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(((byte)(220)), ((byte)(220)), ((byte)(220)));
			this.lblNumberOfArticleLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblNumberOfArticleLabels.Location = new System.Drawing.Point(0, 192);
			this.lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
			this.lblNumberOfArticleLabels.Rotate = false;
			this.lblNumberOfArticleLabels.Size = new System.Drawing.Size(145, 21);
			this.lblNumberOfArticleLabels.StyleName = "LabelDefault";
			this.lblNumberOfArticleLabels.TabIndex = 1071;
			this.lblNumberOfArticleLabels.TabStop = false;
			this.lblNumberOfArticleLabels.Text = "Number of Labels:";
			this.lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblNumberOfArticleLabels.WordWrap = false;
			// 
			// txtAvisoNumber
			// 
			this.txtAvisoNumber.BackColor = System.Drawing.Color.FromArgb(((byte)(45)), ((byte)(39)), ((byte)(35)));
			this.txtAvisoNumber.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAvisoNumber.ForeColor = System.Drawing.Color.FromArgb(((byte)(220)), ((byte)(220)), ((byte)(220)));
			this.txtAvisoNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtAvisoNumber.Location = new System.Drawing.Point(72, 3);
			this.txtAvisoNumber.Name = "txtAvisoNumber";
			this.txtAvisoNumber.Rotate = false;
			this.txtAvisoNumber.Size = new System.Drawing.Size(123, 21);
			this.txtAvisoNumber.StyleName = "LabelDefault";
			this.txtAvisoNumber.TabIndex = 1077;
			this.txtAvisoNumber.TabStop = false;
			this.txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.txtAvisoNumber.WordWrap = false;
			// 
			// lblAvisoNr
			// 
			this.lblAvisoNr.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(((byte)(220)), ((byte)(220)), ((byte)(220)));
			this.lblAvisoNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblAvisoNr.Location = new System.Drawing.Point(3, 3);
			this.lblAvisoNr.Name = "lblAvisoNr";
			this.lblAvisoNr.Rotate = false;
			this.lblAvisoNr.Size = new System.Drawing.Size(74, 20);
			this.lblAvisoNr.StyleName = "LabelDefault";
			this.lblAvisoNr.TabIndex = 1078;
			this.lblAvisoNr.TabStop = false;
			this.lblAvisoNr.Text = "Aviso#:";
			this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAvisoNr.WordWrap = false;
			// 
			// btnPrintAll
			// 
			this.btnPrintAll.Attention = false;
			this.btnPrintAll.AttentionImage = null;
			this.btnPrintAll.BackgroundImage = (resources.GetObject("btnPrintAll.BackgroundImage") as System.Drawing.Image);
			this.btnPrintAll.Caption = "All";
			this.btnPrintAll.CaptionMargin = 5;
			this.btnPrintAll.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPrintAll.DisabledImage = (resources.GetObject("btnPrintAll.DisabledImage") as System.Drawing.Image);
			this.btnPrintAll.Font = new System.Drawing.Font("Tahoma", 7f);
			this.btnPrintAll.LabelWidth = 0;
			this.btnPrintAll.Location = new System.Drawing.Point(67, 214);
			this.btnPrintAll.Name = "btnPrintAll";
			this.btnPrintAll.PressedImage = (resources.GetObject("btnPrintAll.PressedImage") as System.Drawing.Image);
			this.btnPrintAll.Size = new System.Drawing.Size(40, 55);
			this.btnPrintAll.StretchImage = true;
			this.btnPrintAll.StyleName = "ButtonDefault";
			this.btnPrintAll.TabIndex = 1079;
			this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
			// 
			// FormAvisoPosList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.btnPrintAll);
			this.Controls.Add(this.txtAvisoNumber);
			this.Controls.Add(this.lblAvisoNr);
			this.Controls.Add(this.lblNumberOfArticleLabels);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.txtLabels);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblAllValue);
			this.Controls.Add(this.btnScrollDown);
			this.Controls.Add(this.btnScrollUp);
			this.Controls.Add(this.lblAll);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.gridAvisoPosList);
			this.Controls.Add(this.btnRefresh);
			this.Name = "FormAvisoPosList";
			this.Text = "AvisoPosList";
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoPosList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		public FormAvisoPosList(Aviso aviso)
		{
            try
            {
                // The busy flag is set for the whole setup and cleared in the finally block, so it
                // is reset even when loading fails.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMAvisoPosList(aviso);
                ViewModel.Query();
            
                SetDataBindings();

                Text = Caption.FRM_AvisoList;
               
                ApplyTableLayoutDataFound();
                txtSearch.Focus();
            }
            catch (Exception fatalerror)
            {
                // A failure here is logged and shown as text, but the form object is still
                // created, possibly without data or column styles.
                LogManagerBase.WriteToLog(fatalerror);
                MessageBox.Show(fatalerror.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
		}

		private void SetDataBindings()
		{
			// The form's IsProcessing and IsActivated properties follow the ViewModel's
			// IsProcessing and IsScannerEnabled values.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// DataSource is bound one way (Never), while SelectedItem is bound both ways. A row
			// picked in the grid therefore becomes AvisoPosSelected, which is what
			// ProceedActualAviso reads.
			gridAvisoPosList.DataBindings.Add(new XBinding("DataSource", ViewModel, "AvisoPosList", false, DataSourceUpdateMode.Never));
            gridAvisoPosList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AvisoPosSelected", true, DataSourceUpdateMode.OnPropertyChanged)); 
			lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfRecords", false, DataSourceUpdateMode.Never));
            txtAvisoNumber.DataBindings.Add(new XBinding("Text", ViewModel, "Aviso.Number", true, DataSourceUpdateMode.Never));
            txtSearch.DataBindings.Add(new XBinding("Text", ViewModel, "SearchString", false, DataSourceUpdateMode.OnPropertyChanged));
            txtLabels.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfLabels", true, DataSourceUpdateMode.OnPropertyChanged));
            btnPrint.DataBindings.Add(new XBinding("Visible", ViewModel, "ArticleLabelVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnPrintAll.DataBindings.Add(new XBinding("Visible", ViewModel, "ArticleLabelVisible", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Replaces the designer's fixed texts and captions with the localized strings from the
		/// resource classes.
		/// </summary>
		public override void ApplyResources()
		{
            this.lblAvisoNr.Text = Warehouse.Field_AvisoNumber + ":";
			this.lblAll.Text = Common.Field_NumberOfResults;
            lblNumberOfArticleLabels.Text = Common.Field_NumberOfArticleLabels + ":";
           
            btnBack.Caption = Caption.BTN_Back;
            btnPrint.Caption = Caption.BTN_SinglePrint;
            btnPrintAll.Caption = Caption.BTN_AllPrint;
            btnOK.Caption = Caption.BTN_Done;
		}

		private void ApplyTableLayoutDataFound()
		{
			// Integer division by DataStoreManager.Multiplicator. In single binding mode the
			// height is divided again, so 20 with a multiplicator of 2 becomes 10 and then 5.
			gridAvisoPosList.PreferredRowHeight = gridAvisoPosList.PreferredRowHeight / DataStoreManager.Multiplicator;
			DataGridTableStyle style = new DataGridTableStyle();
			// A DataGridTableStyle only applies when its MappingName equals the type name of the
			// grid's data source. If DataSource is still null, this line throws.
			style.MappingName = this.gridAvisoPosList.DataSource.GetType().Name;

			// Single binding mode shows one info column, 360 divided by the multiplicator wide.
			// Otherwise the grid gets four fixed-width columns: article number, name, formatted
			// quantity and order number.
			if (Configuration.IsClientConfigSet(ClientConfigNames.StyleData_BindingMode_Single))
			{
                gridAvisoPosList.StyleName = "DataGridHeaderInvisible125";
                gridAvisoPosList.PreferredRowHeight = gridAvisoPosList.PreferredRowHeight / DataStoreManager.Multiplicator;
				DataGridTextBoxColumn tExistInfo = new DataGridTextBoxColumn();
				tExistInfo.MappingName = "InfoListString";
				tExistInfo.HeaderText = Common.Field_Info;
				tExistInfo.Width = 360  / DataStoreManager.Multiplicator;
				tExistInfo.NullText = "-";
				style.GridColumnStyles.Add(tExistInfo);
			}
			else
			{
			
				DataGridTextBoxColumn tColArticleNr = new DataGridTextBoxColumn();
				tColArticleNr.MappingName = "ArticleNumber";
				tColArticleNr.HeaderText = Warehouse.Field_ArticleNumberShort;
				tColArticleNr.Width = 100;
				tColArticleNr.NullText = "-";
				style.GridColumnStyles.Add(tColArticleNr);

				DataGridTextBoxColumn tColArticleName = new DataGridTextBoxColumn();
				tColArticleName.MappingName = "ArticleName";
				tColArticleName.HeaderText = Warehouse.Field_ArticleName;
				tColArticleName.Width = 125;
				tColArticleName.NullText = "-";
				style.GridColumnStyles.Add(tColArticleName);

				DataGridTextBoxColumn tColQuantity = new DataGridTextBoxColumn();
				tColQuantity.MappingName = "QuantityFormatted";
				tColQuantity.HeaderText = Warehouse.Field_Quantity;
				tColQuantity.Width = 80;
				tColQuantity.NullText = "-";
				style.GridColumnStyles.Add(tColQuantity);

                DataGridTextBoxColumn tOrderNumber = new DataGridTextBoxColumn();
                tOrderNumber.MappingName = "OrderNumber";
                tOrderNumber.HeaderText = Warehouse.Field_OrderNumber;
                tOrderNumber.Width = 100;
                tOrderNumber.NullText = "-";
                style.GridColumnStyles.Add(tOrderNumber);
			}

			// Existing styles are cleared first so that only the style built here applies to the
			// grid.
			gridAvisoPosList.TableStyles.Clear();
			gridAvisoPosList.TableStyles.Add(style);
		}

		private void ProceedActualAviso()
		{
			// Acts only when a position is selected and its AvisoID is positive. Otherwise the
			// call does nothing and the form stays open.
			if (ViewModel.AvisoPosSelected != null && ViewModel.AvisoPosSelected.AvisoID > 0)
			{
				Finished(this, new ObjectEventArgs(ViewModel.AvisoPosSelected));
				Close();
			}
		}

		void GridAvisoListDoubleClick(object sender, System.EventArgs e)
		{
			ProceedActualAviso();
		}

		void GridAvisoListKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				ProceedActualAviso();
			}
		}

		void BtnRefreshClick(object sender, System.EventArgs e)
		{
			ViewModel.Refresh();
		}

		void BtnScrollUpClick(object sender, System.EventArgs e)
		{
			// Moves the highlight up one row and stops at row 0. The old row is unselected first
			// so that only one row stays highlighted.
			if (gridAvisoPosList.CurrentRowIndex > 0)
			{
				gridAvisoPosList.UnSelect(gridAvisoPosList.CurrentRowIndex);
				gridAvisoPosList.CurrentRowIndex--;				
				gridAvisoPosList.Select(gridAvisoPosList.CurrentRowIndex);				
			}
		}

		void BtnScrollDownClick(object sender, System.EventArgs e)
		{
			// Moves down but not past the last record. With 53 records the last valid index is 52.
			if (gridAvisoPosList.CurrentRowIndex < ViewModel.NumberOfRecords - 1)
			{
				gridAvisoPosList.UnSelect(gridAvisoPosList.CurrentRowIndex);
				gridAvisoPosList.CurrentRowIndex++;				
				gridAvisoPosList.Select(gridAvisoPosList.CurrentRowIndex);				
			}
		}

		void BtnBackClick(object sender, System.EventArgs e)
		{
			Close();
		}

		void TxtSearchKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
                // Enter filters the list by the bound search text. The selection is then cleared,
                // so a position from the old list cannot be passed on.
                ViewModel.FilterList();
                ViewModel.AvisoPosSelected = null;
			}
		}

		void BtnNextClick(object sender, System.EventArgs e)
		{
			ProceedActualAviso();
		}

        private void BtnPrintClick(object sender, EventArgs e)
        {
            // Prints labels through the ViewModel. This button and the All button are visible only
            // while ArticleLabelVisible is true.
            ViewModel.ArticleLabelPrint();
        }

        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // The confirmation text includes the total open quantity across all listed positions.
            // For example, positions with 3 and 5 open give 8. Printing runs only if the user
            // answers Yes.
            MessageBoxExtended msgBox = new MessageBoxExtended(Common.Field_Print, string.Format(SystemMessage.Confirmation_Print, ViewModel.AvisoPosList.Sum(x => x.QuantityOpen)), MessageBoxButtons.YesNo);
            ShowFormModal(msgBox);
            if (msgBox.DialogResult == DialogResult.Yes)
            {
                ViewModel.ArticleLabelPrintAll();
            }
        }

        private void GridAvisoPosListCurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell, so the visible selection follows
            // keyboard and tap navigation.
            gridAvisoPosList.Select(gridAvisoPosList.CurrentRowIndex);
        }
	}
}
