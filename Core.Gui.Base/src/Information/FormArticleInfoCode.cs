/*
 * Shows a dialog where the user enters a code for an article and picks a number type and a party
 * type, and writes each choice into the view model's ArticleCode. The constructor builds the
 * controls, subscribes to ScanCompleted and binds the form state, the status text and the code
 * text box to the view model, and binding setup then fills both up-down lists. The
 * SelectedItemChanged handlers copy IDs into ArticleCode by position, so the item order must match
 * the view model's lists. OK saves through the view model and closes only on success. Back just
 * closes, and Dispose unsubscribes from the scan event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Core.Base;
using Core.Controls.Styling;
using Core.ViewModel.Information;
using Core.Resource;
using Core.Controls;
using System.Drawing;

namespace Core.Gui.Base.Information
{
	public class FormArticleInfoCode : FormBase
	{
		private IContainer components = null;

		/// <summary>
		/// Set once in the constructor and read by every handler; Dispose checks it for null before
		/// unsubscribing.
		/// </summary>
		public VMArticleInfo ViewModel { get; private set; }

		public FormArticleInfoCode(VMArticleInfo viewmodel)
		{
			try
			{
				InitializeComponent();
				ViewModel = viewmodel;
				// This flag enables the "no valid number type" warning in FillNumberType.
				// btnOK_Click clears it after a successful save, so later ScanCompleted events
				// don't show the warning.
				ViewModel.AddBarcodeIsActivated = true;
				// The number type list is rebuilt after every scan.
				viewmodel.ScanCompleted += new EventHandler<EventArgs>(FillNumberType); 
				Text = Caption.FRM_ArticleInfo;
				SetDataBindings();
			}
			catch (Exception ex)
			{
				// Construction errors are only logged; the form still opens.
				LogManagerBase.WriteToLog(ex);
			}
		}

		#region IApplyResources Members
		/// <summary>
		/// The info label shows the view model's ArticleInfo text as it is, and each field label
		/// gets its resource name with a colon appended.
		/// </summary>
		public override void ApplyResources()
		{
			lblInfo.Text = ViewModel.ArticleInfo;
			lblArticleCode.Text = Warehouse.Field_ArticleCode + ":";
			lblCodeType.Text = Warehouse.Field_ArticleCodeType + ":";
			lblPartyType.Text = Warehouse.Field_ArticlePartyType + ":";

		}

		#endregion

		#region Bindings

		private void SetDataBindings()
		{
			this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			// Links the form's IsActivated to the view model's IsScannerEnabled, updated on each
			// property change.
			this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// The nested path binds to Code on the view model's ArticleCode; OnPropertyChanged
			// sends each edit through, so the code is current when OK is pressed.
			txtArticleCode.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleCode.Code", true, DataSourceUpdateMode.OnPropertyChanged));

			// Called directly once so the list is filled before any scan. The flag is already set
			// by then, so an empty list warns as soon as the form opens.
			FillNumberType(this, new EventArgs());
			FillPartyType();
		}

		#endregion

		#region EventHandlers

		private void FillNumberType(object sender, EventArgs e)
		{
			// Cleared first so repeated scans don't duplicate entries.
			udNumberType.Items.Clear();
			foreach (Core.ViewModel.DataService.NumberType numbertype in ViewModel.NumberTypeList)
			{
				udNumberType.Items.Add(numbertype.Name);
			}

			// Warns only while adding a code, and resets the chosen number type to 0.
			if (ViewModel.NumberTypeList.Count == 0 && ViewModel.AddBarcodeIsActivated)
			{
				MessageBox.Show(SystemMessage.Message_NoValidNumbertypFound, SystemMessage.Message_Error);
				ViewModel.ArticleCode.NumberTypeID = 0;
			}

			// With exactly one number type it is selected automatically. The selection raises
			// SelectedItemChanged, which sets NumberTypeID. With several, the user must pick one.
			if (ViewModel.NumberTypeList != null && ViewModel.NumberTypeList.Count == 1)
			{ 
				udNumberType.SelectedIndex = 0;
			}
		}

		private void FillPartyType()
		{
			udPartyType.Items.Clear();
			foreach (Core.ViewModel.DataService.PartyType partyType in ViewModel.PartyTypeList)
			{
				udPartyType.Items.Add(partyType.Name);
			}
			// Preselects the party type whose PartyTypeID is "ALT". Setting SelectedIndex raises
			// udPartyType_SelectedItemChanged, which copies that ID into ArticleCode.
			udPartyType.SelectedIndex = ViewModel.PartyTypeList.IndexOf(ViewModel.PartyTypeList.FirstOrDefault(x => x.PartyTypeID == "ALT"));
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// If the save fails, the form stays open and the flag stays set, so the user can
			// correct the input and try again.
			if (ViewModel.SaveArticleCode())
			{
				ViewModel.AddBarcodeIsActivated = false;
				Close();
			}
		}

		/// <summary>
		/// Any character key moves on to the party type, then to OK.
		/// </summary>
		private void udNumberType_KeyPress(object sender, KeyPressEventArgs e)
		{
			udPartyType.Focus();
		}

		private void udNumberType_SelectedItemChanged(object sender, EventArgs e)
		{
			// Items were added in NumberTypeList order, so the control's index maps straight onto
			// the list.
			ViewModel.ArticleCode.NumberTypeID = ViewModel.NumberTypeList[udNumberType.SelectedIndex].ID;
		}

		private void udPartyType_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Any character key in the party type list moves focus to OK.
			btnOK.Focus();
		}

		private void udPartyType_SelectedItemChanged(object sender, EventArgs e)
		{
			// Same index-to-list mapping as the number type, since FillPartyType adds items in
			// PartyTypeList order.
			ViewModel.ArticleCode.PartyTypeID = ViewModel.PartyTypeList[udPartyType.SelectedIndex].PartyTypeID;
		}

		#endregion

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null)
			{
				// Removing a new delegate works because delegate equality compares the target and
				// the method. Without this, the view model would keep calling FillNumberType on
				// disposed controls.
				ViewModel.ScanCompleted -= new EventHandler<EventArgs>(FillNumberType);
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Lays out the controls and wires their handlers. The tab order runs code, number type,
		/// party type, OK, then Back.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfoCode));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtArticleCode = new Core.Controls.TextBoxExtended();
			this.lblArticleCode = new Core.Controls.LabelExtended();
			this.lblInfo = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.lblCodeType = new Core.Controls.LabelExtended();
			this.lblPartyType = new Core.Controls.LabelExtended();
			this.udNumberType = new System.Windows.Forms.DomainUpDown();
			this.udPartyType = new System.Windows.Forms.DomainUpDown();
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
			this.StatusBar.TabIndex = 105;
			this.StatusBar.TabStop = false;
			// 
			// txtArticleCode
			// 
			this.txtArticleCode.AcceptsReturn = true;
			this.txtArticleCode.DisabledBackColor = System.Drawing.Color.Gray;
			this.txtArticleCode.FieldValidator = null;
			this.txtArticleCode.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtArticleCode.InvalidValueBackColor = System.Drawing.Color.Yellow;
			this.txtArticleCode.IsNumeric = false;
			this.txtArticleCode.Location = new System.Drawing.Point(95, 104);
			this.txtArticleCode.Name = "txtArticleCode";
			this.txtArticleCode.Size = new System.Drawing.Size(142, 21);
			this.txtArticleCode.StyleName = "TextBoxDefault";
			this.txtArticleCode.TabIndex = 1;
			// 
			// lblArticleCode
			// 
			this.lblArticleCode.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblArticleCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblArticleCode.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblArticleCode.Location = new System.Drawing.Point(3, 104);
			this.lblArticleCode.Name = "lblArticleCode";
			this.lblArticleCode.Size = new System.Drawing.Size(95, 21);
			this.lblArticleCode.StyleName = "LabelDefault";
			this.lblArticleCode.TabIndex = 2;
			this.lblArticleCode.TabStop = false;
			this.lblArticleCode.Text = "#/Code:";
			this.lblArticleCode.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblArticleCode.WordWrap = false;
			// 
			// lblInfo
			// 
			this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblInfo.Location = new System.Drawing.Point(3, 10);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(234, 73);
			this.lblInfo.StyleName = "LabelDefault";
			this.lblInfo.TabIndex = 125;
			this.lblInfo.TabStop = false;
			this.lblInfo.Text = "Number\\nName";
			this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblInfo.WordWrap = false;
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
			this.btnBack.Location = new System.Drawing.Point(3, 226);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 5;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// btnOK
			// 
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = null;
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Caption = "";
			this.btnOK.CaptionMargin = 0;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = null;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(197, 226);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new System.Drawing.Size(40, 40);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 4;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblCodeType
			// 
			this.lblCodeType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblCodeType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblCodeType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblCodeType.Location = new System.Drawing.Point(3, 141);
			this.lblCodeType.Name = "lblCodeType";
			this.lblCodeType.Size = new System.Drawing.Size(95, 21);
			this.lblCodeType.StyleName = "LabelDefault";
			this.lblCodeType.TabIndex = 126;
			this.lblCodeType.TabStop = false;
			this.lblCodeType.Text = "NumberType:";
			this.lblCodeType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblCodeType.WordWrap = false;
			// 
			// lblPartyType
			// 
			this.lblPartyType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblPartyType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblPartyType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblPartyType.Location = new System.Drawing.Point(3, 179);
			this.lblPartyType.Name = "lblPartyType";
			this.lblPartyType.Size = new System.Drawing.Size(85, 21);
			this.lblPartyType.StyleName = "LabelDefault";
			this.lblPartyType.TabIndex = 127;
			this.lblPartyType.TabStop = false;
			this.lblPartyType.Text = "PartyType:";
			this.lblPartyType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblPartyType.WordWrap = false;
			// 
			// udNumberType
			// 
			this.udNumberType.Location = new System.Drawing.Point(95, 140);
			this.udNumberType.Name = "udNumberType";
			this.udNumberType.Size = new System.Drawing.Size(142, 22);
			this.udNumberType.TabIndex = 2;
			this.udNumberType.SelectedItemChanged += new System.EventHandler(this.udNumberType_SelectedItemChanged);
			this.udNumberType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udNumberType_KeyPress);
			// 
			// udPartyType
			// 
			this.udPartyType.Location = new System.Drawing.Point(95, 178);
			this.udPartyType.Name = "udPartyType";
			this.udPartyType.Size = new System.Drawing.Size(142, 22);
			this.udPartyType.TabIndex = 3;
			this.udPartyType.SelectedItemChanged += new System.EventHandler(this.udPartyType_SelectedItemChanged);
			this.udPartyType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udPartyType_KeyPress);
			// 
			// FormArticleInfoCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.udPartyType);
			this.Controls.Add(this.udNumberType);
			this.Controls.Add(this.lblPartyType);
			this.Controls.Add(this.lblCodeType);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.txtArticleCode);
			this.Controls.Add(this.lblArticleCode);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormArticleInfoCode";
			this.Text = "Articleinfo";
			this.ResumeLayout(false);

		}

		#endregion

		#region local variables

		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtArticleCode;
		private Core.Controls.LabelExtended lblArticleCode;
		private Core.Controls.LabelExtended lblInfo;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.LabelExtended lblCodeType;
		private Core.Controls.LabelExtended lblPartyType;
		private System.Windows.Forms.DomainUpDown udNumberType;
		private System.Windows.Forms.DomainUpDown udPartyType;
		#endregion

	}
}
