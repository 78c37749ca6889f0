/*
 * Shows a small prompt where the user enters level, area and zone values for the barcode data
 * shown at the top, with all state held in a VMPromptPattern view model. The constructor builds
 * the controls and then binds them to the view model, so each field's label, visibility and
 * enabled state follow the matching visibility flag. Pressing Enter in the last visible field, or
 * clicking OK, asks the view model to write the fields into the barcode data. Success closes the
 * form; failure puts an invalid-input message on the status bar.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Controls.Styling;
using System.ComponentModel;
using Core.Base;
using Core.Resource;
using System.Drawing;
using Core.ViewModel;

namespace Core.Gui.Base
{
	public class FormPromptPattern : FormBase
	{
		#region Generic variables
		/// <summary>
		/// Created in the constructor before SetDataBindings runs, because every binding there uses
		/// this instance as its source.
		/// </summary>
		private Core.ViewModel.VMPromptPattern _ViewModel = null;
		#endregion

		#region Constructor & Overrided methods
		public FormPromptPattern()
		{
			// Any exception during setup is logged and not rethrown, so the form can still open
			// partly initialised.
			try
			{
				InitializeComponent();
				// Escape does not close this form; in this code the form closes itself only after
				// a successful write in btnOK_Click.
				this.CloseOnEscapeKey = false;
				_ViewModel = new VMPromptPattern();
				this.Text = Core.Resource.Caption.FRM_Barcodeinfo;
				this.SetDataBindings();
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}
		}

		public override void ApplyResources()
		{
			lblInfo.Text = Core.Resource.SystemMessage.Message_FillAllFields;
			lblLevel.Text = Core.Resource.Warehouse.Field_Level + ":";
			lblZone.Text = Core.Resource.Warehouse.Field_Zone + ":";
			lblArea.Text = Core.Resource.Warehouse.Field_Area + ":";
			btnOK.Caption = Core.Resource.Caption.BTN_OK;
		}

		private void SetDataBindings()
		{
			this.DataBindings.Add(new XBinding("IsProcessing", _ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

			// disable scanning basic data in this form
			_ViewModel.IsScannerEnabled = false;

			StatusBar.DataBindings.Add(new XBinding("Text", _ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			lblData.DataBindings.Add(new XBinding("Text", _ViewModel, "BarcodeData", true, DataSourceUpdateMode.OnPropertyChanged));

			// level
			txtLevel.DataBindings.Add(new XBinding("Text", _ViewModel, "Level", true, DataSourceUpdateMode.OnPropertyChanged));
			// One flag drives the label's visibility and the text box's Visible and Enabled, so a
			// hidden field cannot take input.
			lblLevel.DataBindings.Add(new XBinding("Visible", _ViewModel, "LevelVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtLevel.DataBindings.Add(new XBinding("Visible", _ViewModel, "LevelVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtLevel.DataBindings.Add(new XBinding("Enabled", _ViewModel, "LevelVisible", true, DataSourceUpdateMode.OnPropertyChanged));

			// area
			txtArea.DataBindings.Add(new XBinding("Text", _ViewModel, "Area", true, DataSourceUpdateMode.OnPropertyChanged));
			lblArea.DataBindings.Add(new XBinding("Visible", _ViewModel, "AreaVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtArea.DataBindings.Add(new XBinding("Visible", _ViewModel, "AreaVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtArea.DataBindings.Add(new XBinding("Enabled", _ViewModel, "AreaVisible", true, DataSourceUpdateMode.OnPropertyChanged));

			// zone
			txtZone.DataBindings.Add(new XBinding("Text", _ViewModel, "Zone", true, DataSourceUpdateMode.OnPropertyChanged));
			lblZone.DataBindings.Add(new XBinding("Visible", _ViewModel, "ZoneVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtZone.DataBindings.Add(new XBinding("Visible", _ViewModel, "ZoneVisible", true, DataSourceUpdateMode.OnPropertyChanged));
			txtZone.DataBindings.Add(new XBinding("Enabled", _ViewModel, "ZoneVisible", true, DataSourceUpdateMode.OnPropertyChanged));
		}
		#endregion

		#region Event handlers
		private void txtLevel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter submits only when Level is the last visible field. For example, with Level
				// and Zone visible and Area hidden, Enter here does nothing.
				if (!_ViewModel.AreaVisible && !_ViewModel.ZoneVisible)
				{
					btnOK_Click(sender, new EventArgs());
				}
			}
		}

		private void txtArea_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter submits only when Zone is hidden, which makes Area the last visible field.
				if (!_ViewModel.ZoneVisible)
				{
					btnOK_Click(sender, new EventArgs());
				}
			}
		}

		private void txtZone_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Zone is the bottom field, so Enter here always submits.
				btnOK_Click(sender, new EventArgs());
			}
		}

		/// <summary>
		/// btnOK starts hidden in InitializeComponent, and nothing shown here makes it visible, so
		/// the KeyPress handlers are the path that reaches this method.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Returns false when the entered values are rejected. The form then stays open so the
			// user can correct them.
			if (_ViewModel.WriteToBarcodeData())
			{
				this.Close();
			}
			else
			{
				_ViewModel.StatusText = Core.Resource.SystemMessage.Message_InvalidInput;
			}
		}
		#endregion

		#region Non-standard methods
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPromptPattern));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.lblData = new Core.Controls.LabelExtended();
			this.txtZone = new Core.Controls.TextBoxExtended();
			this.lblZone = new Core.Controls.LabelExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.txtArea = new Core.Controls.TextBoxExtended();
			this.lblArea = new Core.Controls.LabelExtended();
			this.txtLevel = new Core.Controls.TextBoxExtended();
			this.lblLevel = new Core.Controls.LabelExtended();
			this.lblInfo = new Core.Controls.LabelExtended();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95,89,85);
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0,272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240,22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 106;
			this.StatusBar.TabStop = false;
			// 
			// lblData
			// 
			this.lblData.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
			this.lblData.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblData.Location = new System.Drawing.Point(4,36);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(229,30);
			this.lblData.StyleName = "LabelDefault";
			this.lblData.TabIndex = 2;
			this.lblData.TabStop = false;
			this.lblData.Text = "DATA";
			this.lblData.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblData.WordWrap = false;
			// 
			// txtZone
			// 
			this.txtZone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtZone.DisabledBackColor = System.Drawing.Color.FromArgb(128,128,128);
			this.txtZone.FieldValidator = null;
			this.txtZone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtZone.InvalidValueBackColor = System.Drawing.Color.FromArgb(255,255,0);
			this.txtZone.IsNumeric = false;
			this.txtZone.Location = new System.Drawing.Point(87,147);
			this.txtZone.Name = "txtZone";
			this.txtZone.Size = new System.Drawing.Size(146,21);
			this.txtZone.StyleName = "TextBoxDefault";
			this.txtZone.TabIndex = 3;
			this.txtZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone_KeyPress);
			// 
			// lblZone
			// 
			this.lblZone.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblZone.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
			this.lblZone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblZone.Location = new System.Drawing.Point(8,147);
			this.lblZone.Name = "lblZone";
			this.lblZone.Size = new System.Drawing.Size(70,21);
			this.lblZone.StyleName = "LabelDefault";
			this.lblZone.TabIndex = 323;
			this.lblZone.TabStop = false;
			this.lblZone.Text = "Zone:";
			this.lblZone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblZone.WordWrap = false;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = null;
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Caption = "OK";
			this.btnOK.CaptionMargin = 5;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = null;
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(193,211);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new System.Drawing.Size(40,55);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonSmallCaption";
			this.btnOK.TabIndex = 4;
			this.btnOK.Visible = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtArea
			// 
			this.txtArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtArea.DisabledBackColor = System.Drawing.Color.FromArgb(128,128,128);
			this.txtArea.FieldValidator = null;
			this.txtArea.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtArea.InvalidValueBackColor = System.Drawing.Color.FromArgb(255,255,0);
			this.txtArea.IsNumeric = false;
			this.txtArea.Location = new System.Drawing.Point(87,120);
			this.txtArea.Name = "txtArea";
			this.txtArea.Size = new System.Drawing.Size(146,21);
			this.txtArea.StyleName = "TextBoxDefault";
			this.txtArea.TabIndex = 2;
			this.txtArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArea_KeyPress);
			// 
			// lblArea
			// 
			this.lblArea.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblArea.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
			this.lblArea.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblArea.Location = new System.Drawing.Point(8,120);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(70,21);
			this.lblArea.StyleName = "LabelDefault";
			this.lblArea.TabIndex = 334;
			this.lblArea.TabStop = false;
			this.lblArea.Text = "Area:";
			this.lblArea.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblArea.WordWrap = false;
			// 
			// txtLevel
			// 
			this.txtLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtLevel.DisabledBackColor = System.Drawing.Color.FromArgb(128,128,128);
			this.txtLevel.FieldValidator = null;
			this.txtLevel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLevel.InvalidValueBackColor = System.Drawing.Color.FromArgb(255,255,0);
			this.txtLevel.IsNumeric = false;
			this.txtLevel.Location = new System.Drawing.Point(87,93);
			this.txtLevel.Name = "txtLevel";
			this.txtLevel.Size = new System.Drawing.Size(146,21);
			this.txtLevel.StyleName = "TextBoxDefault";
			this.txtLevel.TabIndex = 1;
			this.txtLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLevel_KeyPress);
			// 
			// lblLevel
			// 
			this.lblLevel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblLevel.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
			this.lblLevel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblLevel.Location = new System.Drawing.Point(8,93);
			this.lblLevel.Name = "lblLevel";
			this.lblLevel.Size = new System.Drawing.Size(70,21);
			this.lblLevel.StyleName = "LabelDefault";
			this.lblLevel.TabIndex = 336;
			this.lblLevel.TabStop = false;
			this.lblLevel.Text = "Level:";
			this.lblLevel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblLevel.WordWrap = false;
			// 
			// lblInfo
			// 
			this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
			this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblInfo.Location = new System.Drawing.Point(4,3);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(229,30);
			this.lblInfo.StyleName = "LabelDefault";
			this.lblInfo.TabIndex = 337;
			this.lblInfo.TabStop = false;
			this.lblInfo.Text = "DATA";
			this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblInfo.WordWrap = false;
			// 
			// FormPromptPattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F,96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240,294);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.txtLevel);
			this.Controls.Add(this.lblLevel);
			this.Controls.Add(this.txtArea);
			this.Controls.Add(this.lblArea);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtZone);
			this.Controls.Add(this.lblZone);
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormPromptPattern";
			this.Text = "PromptPattern";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Nothing shown here assigns this, so Dispose skips it and only the base disposal runs.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.LabelExtended lblData;
		private Core.Controls.TextBoxExtended txtZone;
		private Core.Controls.LabelExtended lblZone;
		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.TextBoxExtended txtArea;
		private Core.Controls.LabelExtended lblArea;
		private Core.Controls.TextBoxExtended txtLevel;
		private Core.Controls.LabelExtended lblLevel;
		private Core.Controls.LabelExtended lblInfo;
		#endregion
	}
}
