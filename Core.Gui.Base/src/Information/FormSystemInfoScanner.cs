/*
 * Shows scanner settings from a VMSystemInfo view model handed in by the caller, and lets the user
 * run a decode test against it. The constructor builds the controls, stores the view model and
 * then wires data bindings. Through these bindings the number-type list, the barcode-type list,
 * the status text and the busy and activation flags follow the view model. Typed test data and the
 * chosen barcode type reach the view model on validation. The test button calls ScannerTest and
 * the back button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	public class FormSystemInfoScanner : FormBase
	{
		#region Destructor

		/// <summary>
		/// Frees the designer container only on an explicit dispose; with disposing false it goes
		/// straight to the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Designer generated code
		
		private System.ComponentModel.IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnLogo;
		private Core.Controls.ComboBoxExtended cboBarcodeType;
		private Core.Controls.TextBoxExtended txtScannerTestBarcodeData;
		private Core.Controls.LabelExtended lblScannerTestBarcodeData;
		private Core.Controls.ButtonExtended btnDecoderTest;
		private Core.Controls.ListBoxExtended lstScannerManagerNumberTypeRegExp;
		private Core.Controls.LabelExtended lblScannerManagerNumberTypeRegExp;
		private Core.Controls.ButtonExtended btnBack;

		
		/// <summary>
		/// Builds the controls for a 240 by 294 client area, loading images from the form's
		/// resource file. Only the back and test buttons get click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfoScanner));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnLogo = new Core.Controls.ButtonExtended();
			this.cboBarcodeType = new Core.Controls.ComboBoxExtended();
			this.txtScannerTestBarcodeData = new Core.Controls.TextBoxExtended();
			this.lblScannerTestBarcodeData = new Core.Controls.LabelExtended();
			this.btnDecoderTest = new Core.Controls.ButtonExtended();
			this.lstScannerManagerNumberTypeRegExp = new Core.Controls.ListBoxExtended();
			this.lblScannerManagerNumberTypeRegExp = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(95)), ((System.Byte)(89)), ((System.Byte)(85)));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 106;
			// 
			// btnLogo
			// 
			this.btnLogo.Attention = false;
			this.btnLogo.AttentionImage = null;
			this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
			this.btnLogo.Caption = "";
			this.btnLogo.CaptionMargin = 0;
			this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnLogo.DisabledImage = null;
			this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnLogo.LabelWidth = 0;
			this.btnLogo.Location = new System.Drawing.Point(0, 0);
			this.btnLogo.Name = "btnLogo";
			this.btnLogo.PressedImage = null;
			this.btnLogo.Size = new System.Drawing.Size(240, 50);
			this.btnLogo.StretchImage = true;
			this.btnLogo.TabIndex = 127;
			this.btnLogo.TabStop = false;
			// 
			// cboBarcodeType
			// 
			this.cboBarcodeType.Location = new System.Drawing.Point(10, 187);
			this.cboBarcodeType.Name = "cboBarcodeType";
			this.cboBarcodeType.Size = new System.Drawing.Size(220, 22);
			this.cboBarcodeType.StyleName = "ComboBoxDefault";
			this.cboBarcodeType.TabIndex = 143;
			// 
			// txtScannerTestBarcodeData
			// 
			this.txtScannerTestBarcodeData.AcceptsReturn = true;
			this.txtScannerTestBarcodeData.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtScannerTestBarcodeData.DisabledBackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.txtScannerTestBarcodeData.FieldValidator = null;
			this.txtScannerTestBarcodeData.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtScannerTestBarcodeData.InvalidValueBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)));
			this.txtScannerTestBarcodeData.IsNumeric = false;
			this.txtScannerTestBarcodeData.Location = new System.Drawing.Point(10, 155);
			this.txtScannerTestBarcodeData.Name = "txtScannerTestBarcodeData";
			this.txtScannerTestBarcodeData.Size = new System.Drawing.Size(220, 21);
			this.txtScannerTestBarcodeData.StyleName = "TextBoxDefault";
			this.txtScannerTestBarcodeData.TabIndex = 142;
			// 
			// lblScannerTestBarcodeData
			// 
			this.lblScannerTestBarcodeData.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblScannerTestBarcodeData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.lblScannerTestBarcodeData.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblScannerTestBarcodeData.Location = new System.Drawing.Point(20, 127);
			this.lblScannerTestBarcodeData.Name = "lblScannerTestBarcodeData";
			this.lblScannerTestBarcodeData.Size = new System.Drawing.Size(200, 21);
			this.lblScannerTestBarcodeData.StyleName = "LabelCenterSmall";
			this.lblScannerTestBarcodeData.TabIndex = 147;
			this.lblScannerTestBarcodeData.TabStop = false;
			this.lblScannerTestBarcodeData.Text = "Test Barcode Data:";
			this.lblScannerTestBarcodeData.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblScannerTestBarcodeData.WordWrap = false;
			// 
			// btnDecoderTest
			// 
			this.btnDecoderTest.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnDecoderTest.Attention = false;
			this.btnDecoderTest.AttentionImage = null;
			this.btnDecoderTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecoderTest.BackgroundImage")));
			this.btnDecoderTest.Caption = "";
			this.btnDecoderTest.CaptionMargin = 0;
			this.btnDecoderTest.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnDecoderTest.DisabledImage = null;
			this.btnDecoderTest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnDecoderTest.LabelWidth = 0;
			this.btnDecoderTest.Location = new System.Drawing.Point(190, 226);
			this.btnDecoderTest.Name = "btnDecoderTest";
			this.btnDecoderTest.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecoderTest.PressedImage")));
			this.btnDecoderTest.Size = new System.Drawing.Size(40, 40);
			this.btnDecoderTest.StretchImage = true;
			this.btnDecoderTest.StyleName = "ButtonDefault";
			this.btnDecoderTest.TabIndex = 144;
			this.btnDecoderTest.Click += new System.EventHandler(this.BtnScannerTestClick);
			// 
			// lstScannerManagerNumberTypeRegExp
			// 
			this.lstScannerManagerNumberTypeRegExp.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lstScannerManagerNumberTypeRegExp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.lstScannerManagerNumberTypeRegExp.Location = new System.Drawing.Point(10, 73);
			this.lstScannerManagerNumberTypeRegExp.Name = "lstScannerManagerNumberTypeRegExp";
			this.lstScannerManagerNumberTypeRegExp.Size = new System.Drawing.Size(220, 47);
			this.lstScannerManagerNumberTypeRegExp.StyleName = "ListBoxDefault";
			this.lstScannerManagerNumberTypeRegExp.TabIndex = 146;
			// 
			// lblScannerManagerNumberTypeRegExp
			// 
			this.lblScannerManagerNumberTypeRegExp.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblScannerManagerNumberTypeRegExp.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.lblScannerManagerNumberTypeRegExp.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblScannerManagerNumberTypeRegExp.Location = new System.Drawing.Point(20, 50);
			this.lblScannerManagerNumberTypeRegExp.Name = "lblScannerManagerNumberTypeRegExp";
			this.lblScannerManagerNumberTypeRegExp.Size = new System.Drawing.Size(200, 20);
			this.lblScannerManagerNumberTypeRegExp.StyleName = "LabelCenterSmall";
			this.lblScannerManagerNumberTypeRegExp.TabIndex = 145;
			this.lblScannerManagerNumberTypeRegExp.TabStop = false;
			this.lblScannerManagerNumberTypeRegExp.Text = "Scanner-Numbertypes:";
			this.lblScannerManagerNumberTypeRegExp.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblScannerManagerNumberTypeRegExp.WordWrap = false;
			// 
			// btnBack
			// 
			this.btnBack.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(10, 226);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 148;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// frmSystemInfoScanner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.cboBarcodeType);
			this.Controls.Add(this.txtScannerTestBarcodeData);
			this.Controls.Add(this.lblScannerTestBarcodeData);
			this.Controls.Add(this.btnDecoderTest);
			this.Controls.Add(this.lstScannerManagerNumberTypeRegExp);
			this.Controls.Add(this.lblScannerManagerNumberTypeRegExp);
			this.Controls.Add(this.btnLogo);
			this.Controls.Add(this.StatusBar);
			this.Name = "frmSystemInfoScanner";
			this.Text = "Systeminfo";
			this.ResumeLayout(false);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Set only in the constructor; every binding and the test button read it.
		/// </summary>
		public VMSystemInfo ViewModel
		{
			get;
			private set;
		}
		#endregion 

		#region Constructor
		public FormSystemInfoScanner(VMSystemInfo viewmodel)
		{
			try
			{
				this.IsProcessing = true;

				InitializeComponent();

				this.ViewModel	= viewmodel;
				// The caller hands in the view model, so this form must not dispose it when it
				// closes.
				this.DisposeViewModelOnFormDispose = false;
				
				// Must run after ViewModel is set, because each binding reads this.ViewModel when
				// it is added.
				this.SetDataBindings();
			}
			catch(Exception ex)
			{
				// Errors are logged and shown rather than thrown, so the caller still gets a form.
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				// Reset even when setup throws, so a failed start does not leave the form marked
				// busy.
				this.IsProcessing = false;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Replaces the designer's literal title and label texts with values from the resource
		/// classes. The buttons have empty captions, so they need nothing here.
		/// </summary>
		public override void ApplyResources()
		{
			this.Text						= Caption.FRM_SystemInfo;
			lblScannerTestBarcodeData.Text	= Core.Resource.Common.Field_TestBarcodeData;
			lblScannerManagerNumberTypeRegExp.Text	= Core.Resource.Common.Field_ScannerNumbertypes;
		}
		#endregion

		#region Private Methods
		private void SetDataBindings()
		{
			// The form's busy flag follows the view model's IsProcessing, and changes made on the
			// form are pushed back as they happen.
			this.DataBindings.Add(
				"IsProcessing",
				this.ViewModel,
				"IsProcessing",
				false,
				DataSourceUpdateMode.OnPropertyChanged);

			this.DataBindings.Add(
				new XBinding(
					"IsActivated",
					this.ViewModel,
					"IsScannerEnabled",
					false,
					DataSourceUpdateMode.OnPropertyChanged));


			// Formatting is on with an empty null value, so a null StatusText shows as blank.
			this.StatusBar.DataBindings.Add(
				"Text",
				this.ViewModel,
				"StatusText",
				true,
				DataSourceUpdateMode.OnPropertyChanged, 
				"");

			// Set before the list is bound so items show their Name from the start.
			lstScannerManagerNumberTypeRegExp.DisplayMember	= "Name";

			// The list takes its items from ScannerManagerNumberTypeRegExpList and follows that
			// property when it changes.
			this.lstScannerManagerNumberTypeRegExp.DataBindings.Add(
				new XBinding(
					"DataSource",
					this.ViewModel,
					"ScannerManagerNumberTypeRegExpList",
					false,
					DataSourceUpdateMode.OnPropertyChanged));

			// Typed data reaches the view model only when the box validates, not on each key. A
			// null value shows as empty text.
			this.txtScannerTestBarcodeData.DataBindings.Add(
				new XBinding(
					"Text",
					this.ViewModel,
					"ScannerTestBarcodeData",
					true,
					DataSourceUpdateMode.OnValidation, 
					""));
           
			this.cboBarcodeType.DataBindings.Add(
				new XBinding(
					"DataSource",
					this.ViewModel,
					"BarcodeTypeList",
					false,
					DataSourceUpdateMode.OnPropertyChanged));

			// Added after the DataSource binding so the selection is matched against a filled
			// list.
			this.cboBarcodeType.DataBindings.Add(
				new XBinding(
					"SelectedItem",
					this.ViewModel,
					"BarcodeTypeSelected",
					false,
					DataSourceUpdateMode.OnValidation));
		}
		#endregion
		#region Event Handling

		#region BtnScannerTestClick
		private void BtnScannerTestClick(object sender, EventArgs e)
		{
			// Exceptions from ScannerTest are caught and dropped, so the form stays open. Unlike
			// the constructor, no message box is shown.
			try
			{
				this.ViewModel.ScannerTest();        
			}
			catch(Exception)
			{
			}
		}
		#endregion

		#region BtnBackClick
		
		private void BtnBackClick(object sender, System.EventArgs e)
		{
			// The view model outlives the form, because the constructor turned off its disposal
			// with the form.
			this.Close();
		}
		#endregion

		#endregion
	}
}
