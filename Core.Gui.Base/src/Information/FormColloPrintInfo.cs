/*
 * Shows a collo's package type, dimensions and weight through labels bound to a VMColloInfo view
 * model. A lookup starts when Enter is pressed in the search box, or at construction when a number
 * is passed in. The constructor sets PrintOnScan on the view model, and the print button asks the
 * view model to print a transport label. The view model is created after InitializeComponent and
 * optionally looked up, and only then are the bindings attached. The OK button disposes the view
 * model and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	public class FormColloPrintInfo : FormBase
	{
		private IContainer components = null;

		#region Controls

		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtColloSearchString;
		private Core.Controls.LabelExtended lblColloSearchString;
		private Core.Controls.ButtonExtended btnPrintTransportColloLabel;
		private Core.Controls.LabelExtended lblWeight;
		private Core.Controls.LabelExtended lblDimensions;
		private Core.Controls.LabelExtended lblPackageType;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.LabelExtended lblPackageTypeValue;
		private Core.Controls.LabelExtended lblWeightValue;
		private Core.Controls.LabelExtended lblDimensionsValue;
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Core.Gui.Base.Information.FormColloPrintInfo));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtColloSearchString = new Core.Controls.TextBoxExtended();
			this.lblColloSearchString = new Core.Controls.LabelExtended();
			this.btnPrintTransportColloLabel = new Core.Controls.ButtonExtended();
			this.lblWeight = new Core.Controls.LabelExtended();
			this.lblDimensions = new Core.Controls.LabelExtended();
			this.lblPackageType = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.lblPackageTypeValue = new Core.Controls.LabelExtended();
			this.lblWeightValue = new Core.Controls.LabelExtended();
			this.lblDimensionsValue = new Core.Controls.LabelExtended();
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
			// txtColloSearchString
			// 
			this.txtColloSearchString.AcceptsReturn = true;
			this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtColloSearchString.FieldValidator = null;
			this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtColloSearchString.IsNumeric = false;
			this.txtColloSearchString.Location = new System.Drawing.Point(58, 3);
			this.txtColloSearchString.Name = "txtColloSearchString";
			this.txtColloSearchString.Size = new System.Drawing.Size(176, 21);
			this.txtColloSearchString.StyleName = "TextBoxDefault";
			this.txtColloSearchString.TabIndex = 1;
			this.txtColloSearchString.KeyPress += new KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
			// 
			// lblColloSearchString
			// 
			this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColloSearchString.Location = new System.Drawing.Point(4, 3);
			this.lblColloSearchString.Name = "lblColloSearchString";
			this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
			this.lblColloSearchString.StyleName = "LabelDefault";
			this.lblColloSearchString.TabIndex = 2;
			this.lblColloSearchString.TabStop = false;
			this.lblColloSearchString.Text = "#/Code:";
			this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblColloSearchString.WordWrap = false;
			// 
			// btnPrintTransportColloLabel
			// 
			this.btnPrintTransportColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintTransportColloLabel.Attention = false;
			this.btnPrintTransportColloLabel.AttentionImage = null;
			this.btnPrintTransportColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.BackgroundImage")));
			this.btnPrintTransportColloLabel.Caption = "Transport";
			this.btnPrintTransportColloLabel.CaptionMargin = 5;
			this.btnPrintTransportColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPrintTransportColloLabel.DisabledImage = null;
			this.btnPrintTransportColloLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnPrintTransportColloLabel.LabelWidth = 0;
			this.btnPrintTransportColloLabel.Location = new System.Drawing.Point(194, 211);
			this.btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
			this.btnPrintTransportColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.PressedImage")));
			this.btnPrintTransportColloLabel.Size = new System.Drawing.Size(40, 55);
			this.btnPrintTransportColloLabel.StretchImage = true;
			this.btnPrintTransportColloLabel.StyleName = "ButtonSmallCaption";
			this.btnPrintTransportColloLabel.TabIndex = 329;
			this.btnPrintTransportColloLabel.Click += new System.EventHandler(this.BtnPrintTransportColloLabelClick);
			// 
			// lblWeight
			// 
			this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWeight.Location = new System.Drawing.Point(8, 145);
			this.lblWeight.Name = "lblWeight";
			this.lblWeight.Size = new System.Drawing.Size(70, 21);
			this.lblWeight.StyleName = "LabelDefault";
			this.lblWeight.TabIndex = 323;
			this.lblWeight.TabStop = false;
			this.lblWeight.Text = "Weight:";
			this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblWeight.WordWrap = false;
			// 
			// lblDimensions
			// 
			this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDimensions.Location = new System.Drawing.Point(8, 110);
			this.lblDimensions.Name = "lblDimensions";
			this.lblDimensions.Size = new System.Drawing.Size(82, 21);
			this.lblDimensions.StyleName = "LabelDefault";
			this.lblDimensions.TabIndex = 324;
			this.lblDimensions.TabStop = false;
			this.lblDimensions.Text = "L * W * H:";
			this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblDimensions.WordWrap = false;
			// 
			// lblPackageType
			// 
			this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblPackageType.Location = new System.Drawing.Point(8, 74);
			this.lblPackageType.Name = "lblPackageType";
			this.lblPackageType.Size = new System.Drawing.Size(82, 21);
			this.lblPackageType.StyleName = "LabelDefault";
			this.lblPackageType.TabIndex = 325;
			this.lblPackageType.TabStop = false;
			this.lblPackageType.Text = "Pack. Type:";
			this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblPackageType.WordWrap = false;
			// 
			// btnBack
			// 
			this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "OK";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(9, 211);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonSmallCaption";
			this.btnBack.TabIndex = 332;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// lblPackageTypeValue
			// 
			this.lblPackageTypeValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
			this.lblPackageTypeValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblPackageTypeValue.ForeColor = System.Drawing.Color.White;
			this.lblPackageTypeValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblPackageTypeValue.Location = new System.Drawing.Point(87, 74);
			this.lblPackageTypeValue.Name = "lblPackageTypeValue";
			this.lblPackageTypeValue.Size = new System.Drawing.Size(147, 21);
			this.lblPackageTypeValue.StyleName = "LabelCenterLarge";
			this.lblPackageTypeValue.TabIndex = 335;
			this.lblPackageTypeValue.TabStop = false;
			this.lblPackageTypeValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblPackageTypeValue.WordWrap = false;
			// 
			// lblWeightValue
			// 
			this.lblWeightValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
			this.lblWeightValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblWeightValue.ForeColor = System.Drawing.Color.White;
			this.lblWeightValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWeightValue.Location = new System.Drawing.Point(87, 145);
			this.lblWeightValue.Name = "lblWeightValue";
			this.lblWeightValue.Size = new System.Drawing.Size(147, 21);
			this.lblWeightValue.StyleName = "LabelCenterLarge";
			this.lblWeightValue.TabIndex = 336;
			this.lblWeightValue.TabStop = false;
			this.lblWeightValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblWeightValue.WordWrap = false;
			// 
			// lblDimensionsValue
			// 
			this.lblDimensionsValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
			this.lblDimensionsValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblDimensionsValue.ForeColor = System.Drawing.Color.White;
			this.lblDimensionsValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDimensionsValue.Location = new System.Drawing.Point(87, 110);
			this.lblDimensionsValue.Name = "lblDimensionsValue";
			this.lblDimensionsValue.Size = new System.Drawing.Size(147, 21);
			this.lblDimensionsValue.StyleName = "LabelCenterLarge";
			this.lblDimensionsValue.TabIndex = 337;
			this.lblDimensionsValue.TabStop = false;
			this.lblDimensionsValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblDimensionsValue.WordWrap = false;
			// 
			// FormColloPrintInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.lblDimensionsValue);
			this.Controls.Add(this.lblWeightValue);
			this.Controls.Add(this.lblPackageTypeValue);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnPrintTransportColloLabel);
			this.Controls.Add(this.lblWeight);
			this.Controls.Add(this.lblDimensions);
			this.Controls.Add(this.lblPackageType);
			this.Controls.Add(this.txtColloSearchString);
			this.Controls.Add(this.lblColloSearchString);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormColloPrintInfo";
			this.Text = "Colloinfo";
			this.ResumeLayout(false);
		}
		#endregion


		#region Properties
		/// <summary>
		/// This is the data source for every binding and event handler on the form; it is created
		/// once, in the constructor.
		/// </summary>
		public VMColloInfo ViewModel { get; private set; }
		#endregion

		#region Construction and Destruction
		/// <summary>
		/// Chains with an empty string, so no lookup runs when the form opens.
		/// </summary>
		public FormColloPrintInfo():
			this("")
		{
		}

		public FormColloPrintInfo(string colloNr)
        {
            try
            {
                InitializeComponent();

                ViewModel = new VMColloInfo();
                ViewModel.PrintOnScan = true;

                // A null or empty number skips the lookup, as with the parameterless constructor.
                if (!string.IsNullOrEmpty(colloNr))
                {
                   ViewModel.ColloSearchString = colloNr;
                   ViewModel.LookupCollo();
                }

                // The bindings are added after any initial lookup, so they attach to the view
                // model in the state it has reached by then.
                SetDataBindings();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // The exception is both logged and shown, but it is not rethrown, so the form
                // still opens.
                MessageBox.Show(ex.ToString());
            }
        }
		#endregion

		#region Methods
		public override void ApplyResources()
		{
			Text = Caption.FRM_ColloInfo;
			lblPackageType.Text = Common.Field_PackageType + ":";
            lblWeight.Text = Common.Field_Weight + ":";
			lblColloSearchString.Text = Common.Field_ColloSearchString + ":";			
			// Joins three short field names with "*" and, unlike the other labels, adds no
			// trailing colon.
			lblDimensions.Text = Common.Field_Length_Short + "*" + Common.Field_Width_Short + "*" + Common.Field_Height_Short;			
			btnPrintTransportColloLabel.Caption = Caption.BTN_PrintTransportCollo;			
			btnBack.Caption = Caption.BTN_OK;			
		}

		private void SetDataBindings()
		{
			// The form's own IsProcessing and IsActivated follow the view model, and IsActivated
			// tracks IsScannerEnabled.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// OnPropertyChanged pushes each text change into ColloSearchString, so LookupCollo on
			// Enter sees the text just typed.
			txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
			lblDimensionsValue.DataBindings.Add(new XBinding("Text", ViewModel, "Dimensions", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			lblWeightValue.DataBindings.Add(new XBinding("Text", ViewModel, "Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// This binds a nested path, so the label follows the Name of whichever package type is
			// selected.
			lblPackageTypeValue.DataBindings.Add(new XBinding("Text", ViewModel, "PackageTypeSelected.Name", true, DataSourceUpdateMode.OnPropertyChanged, ""));
		}
		#endregion

		#region Eventhandlers
		private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter starts a lookup; every other key reaches the text box unchanged.
			if (e.KeyChar == (char)Keys.Enter)
			{
				ViewModel.LookupCollo();
			}
		}

		private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
		{
			ViewModel.PrintColloTransportLabel();
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
			// This is the only place in the form that disposes the view model, and it does so
			// before Close; the Dispose override releases only components.
			ViewModel.Dispose();
			Close();
		}
		#endregion
	}
}
