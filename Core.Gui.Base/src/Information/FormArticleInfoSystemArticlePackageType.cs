/*
 * Binds the screen's controls to one VMArticleInfo and reacts to its events. Pressing Enter in the
 * search box asks the view model for a lookup. The view model then either raises MoreThanOne,
 * which opens a modal picker whose choice becomes the Article, or raises ArticleLookupCompleted,
 * which moves the focus to the gross weight box. Save hands the edited values to
 * SaveSystemArticlePackageType and closes the form, while Back only closes it. Both buttons first
 * detach the lookup handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	/// <summary>
	/// Screen for looking up an article and editing its packaging data (gross and net weight in kg;
	/// length, width and height in cm). It works either from a search or from an article passed in.
	/// </summary>
	public class FormArticleInfoSystemArticlePackageType : FormBase
	{
		private System.ComponentModel.IContainer components;

		private StatusBarExtended StatusBar;
		private TextBoxExtended txtArticleSearchString;
		private LabelExtended lblArticleSearchString;
		/// <summary>
		/// Set only by the constructors. It is the source of every data binding and of both
		/// subscribed events, so it must exist before SetDataBindings runs.
		/// </summary>
		public VMArticleInfo ViewModel { get; private set; }
		private LabelExtended lblNameValue;
		private ButtonExtended btnBack;
		private TextBoxExtended txtGrossWeight;
		private LabelExtended lblGrossWeight;
		private TextBoxExtended txtNetWeight;
		private LabelExtended lblNetWeight;
		private TextBoxExtended txtLength;
		private LabelExtended lblLength;
		private ButtonExtended btnSave;
		private TextBoxExtended txtHeight;
		private LabelExtended lblHeight;
		private TextBoxExtended txtWidth;
		private LabelExtended lblWidth;
		/// <summary>
		/// labelExtended3 to labelExtended7 are fixed unit captions: kg next to the two weights,
		/// and cm next to length, width and height.
		/// </summary>
		private LabelExtended labelExtended3;
		private LabelExtended labelExtended4;
		private LabelExtended labelExtended5;
		private LabelExtended labelExtended6;
		private LabelExtended labelExtended7;


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent
		/// <summary>
		/// Lays out a fixed 240 by 294 client area. The tab order runs search (1), gross (2), net
		/// (3), length (4), width (5), height (6), save (7). The German label texts set here are
		/// overwritten by ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(Core.Gui.Base.Information.FormArticleInfoSystemArticlePackageType));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
			this.lblArticleSearchString = new Core.Controls.LabelExtended();
			this.lblNameValue = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtGrossWeight = new Core.Controls.TextBoxExtended();
			this.lblGrossWeight = new Core.Controls.LabelExtended();
			this.txtNetWeight = new Core.Controls.TextBoxExtended();
			this.lblNetWeight = new Core.Controls.LabelExtended();
			this.txtLength = new Core.Controls.TextBoxExtended();
			this.lblLength = new Core.Controls.LabelExtended();
			this.btnSave = new Core.Controls.ButtonExtended();
			this.txtHeight = new Core.Controls.TextBoxExtended();
			this.lblHeight = new Core.Controls.LabelExtended();
			this.txtWidth = new Core.Controls.TextBoxExtended();
			this.lblWidth = new Core.Controls.LabelExtended();
			this.labelExtended3 = new Core.Controls.LabelExtended();
			this.labelExtended4 = new Core.Controls.LabelExtended();
			this.labelExtended5 = new Core.Controls.LabelExtended();
			this.labelExtended6 = new Core.Controls.LabelExtended();
			this.labelExtended7 = new Core.Controls.LabelExtended();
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
			// txtArticleSearchString
			// 
			this.txtArticleSearchString.AcceptsReturn = true;
			this.txtArticleSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtArticleSearchString.FieldValidator = null;
			this.txtArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtArticleSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtArticleSearchString.IsNumeric = false;
			this.txtArticleSearchString.Location = new System.Drawing.Point(74, 4);
			this.txtArticleSearchString.Name = "txtArticleSearchString";
			this.txtArticleSearchString.Size = new System.Drawing.Size(161, 21);
			this.txtArticleSearchString.StayInBoxAfterEnter = false;
			this.txtArticleSearchString.StyleName = "TextBoxDefault";
			this.txtArticleSearchString.TabIndex = 1;
			this.txtArticleSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleSearchStringKeyPress);
			// 
			// lblArticleSearchString
			// 
			this.lblArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblArticleSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblArticleSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblArticleSearchString.Location = new System.Drawing.Point(6, 5);
			this.lblArticleSearchString.Name = "lblArticleSearchString";
			this.lblArticleSearchString.Rotate = false;
			this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
			this.lblArticleSearchString.StyleName = "LabelDefault";
			this.lblArticleSearchString.TabIndex = 2;
			this.lblArticleSearchString.TabStop = false;
			this.lblArticleSearchString.Text = "#/Code:";
			this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblArticleSearchString.WordWrap = false;
			// 
			// lblNameValue
			// 
			this.lblNameValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblNameValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblNameValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblNameValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblNameValue.Location = new System.Drawing.Point(6, 31);
			this.lblNameValue.Name = "lblNameValue";
			this.lblNameValue.Rotate = false;
			this.lblNameValue.Size = new System.Drawing.Size(229, 37);
			this.lblNameValue.StyleName = "LabelDefault";
			this.lblNameValue.TabIndex = 116;
			this.lblNameValue.TabStop = false;
			this.lblNameValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblNameValue.WordWrap = false;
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
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(6, 231);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1083;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// txtGrossWeight
			// 
			this.txtGrossWeight.AcceptsReturn = true;
			this.txtGrossWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtGrossWeight.FieldValidator = null;
			this.txtGrossWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtGrossWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtGrossWeight.IsNumeric = false;
			this.txtGrossWeight.Location = new System.Drawing.Point(121, 73);
			this.txtGrossWeight.Name = "txtGrossWeight";
			this.txtGrossWeight.Size = new System.Drawing.Size(83, 21);
			this.txtGrossWeight.StayInBoxAfterEnter = false;
			this.txtGrossWeight.StyleName = "TextBoxDefault";
			this.txtGrossWeight.TabIndex = 2;
			// 
			// lblGrossWeight
			// 
			this.lblGrossWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblGrossWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblGrossWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblGrossWeight.Location = new System.Drawing.Point(6, 74);
			this.lblGrossWeight.Name = "lblGrossWeight";
			this.lblGrossWeight.Rotate = false;
			this.lblGrossWeight.Size = new System.Drawing.Size(109, 21);
			this.lblGrossWeight.StyleName = "LabelDefault";
			this.lblGrossWeight.TabIndex = 1085;
			this.lblGrossWeight.TabStop = false;
			this.lblGrossWeight.Text = "Bruttogewicht:";
			this.lblGrossWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblGrossWeight.WordWrap = false;
			// 
			// txtNetWeight
			// 
			this.txtNetWeight.AcceptsReturn = true;
			this.txtNetWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtNetWeight.FieldValidator = null;
			this.txtNetWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtNetWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtNetWeight.IsNumeric = false;
			this.txtNetWeight.Location = new System.Drawing.Point(121, 100);
			this.txtNetWeight.Name = "txtNetWeight";
			this.txtNetWeight.Size = new System.Drawing.Size(83, 21);
			this.txtNetWeight.StayInBoxAfterEnter = false;
			this.txtNetWeight.StyleName = "TextBoxDefault";
			this.txtNetWeight.TabIndex = 3;
			// 
			// lblNetWeight
			// 
			this.lblNetWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblNetWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblNetWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblNetWeight.Location = new System.Drawing.Point(6, 102);
			this.lblNetWeight.Name = "lblNetWeight";
			this.lblNetWeight.Rotate = false;
			this.lblNetWeight.Size = new System.Drawing.Size(109, 21);
			this.lblNetWeight.StyleName = "LabelDefault";
			this.lblNetWeight.TabIndex = 1087;
			this.lblNetWeight.TabStop = false;
			this.lblNetWeight.Text = "Nettogewicht:";
			this.lblNetWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblNetWeight.WordWrap = false;
			// 
			// txtLength
			// 
			this.txtLength.AcceptsReturn = true;
			this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtLength.FieldValidator = null;
			this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtLength.IsNumeric = false;
			this.txtLength.Location = new System.Drawing.Point(121, 127);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(83, 21);
			this.txtLength.StayInBoxAfterEnter = false;
			this.txtLength.StyleName = "TextBoxDefault";
			this.txtLength.TabIndex = 4;
			// 
			// lblLength
			// 
			this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblLength.Location = new System.Drawing.Point(6, 129);
			this.lblLength.Name = "lblLength";
			this.lblLength.Rotate = false;
			this.lblLength.Size = new System.Drawing.Size(109, 21);
			this.lblLength.StyleName = "LabelDefault";
			this.lblLength.TabIndex = 1089;
			this.lblLength.TabStop = false;
			this.lblLength.Text = "Länge:";
			this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblLength.WordWrap = false;
			// 
			// btnSave
			// 
			this.btnSave.Attention = false;
			this.btnSave.AttentionImage = null;
			this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
			this.btnSave.Caption = "";
			this.btnSave.CaptionMargin = 0;
			this.btnSave.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnSave.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DisabledImage")));
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnSave.LabelWidth = 0;
			this.btnSave.Location = new System.Drawing.Point(195, 231);
			this.btnSave.Name = "btnSave";
			this.btnSave.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnSave.PressedImage")));
			this.btnSave.Size = new System.Drawing.Size(40, 40);
			this.btnSave.StretchImage = true;
			this.btnSave.StyleName = "ButtonDefault";
			this.btnSave.TabIndex = 7;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtHeight
			// 
			this.txtHeight.AcceptsReturn = true;
			this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtHeight.FieldValidator = null;
			this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtHeight.IsNumeric = false;
			this.txtHeight.Location = new System.Drawing.Point(121, 182);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(83, 21);
			this.txtHeight.StayInBoxAfterEnter = false;
			this.txtHeight.StyleName = "TextBoxDefault";
			this.txtHeight.TabIndex = 6;
			// 
			// lblHeight
			// 
			this.lblHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblHeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblHeight.Location = new System.Drawing.Point(6, 184);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Rotate = false;
			this.lblHeight.Size = new System.Drawing.Size(109, 21);
			this.lblHeight.StyleName = "LabelDefault";
			this.lblHeight.TabIndex = 1094;
			this.lblHeight.TabStop = false;
			this.lblHeight.Text = "Höhe:";
			this.lblHeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblHeight.WordWrap = false;
			// 
			// txtWidth
			// 
			this.txtWidth.AcceptsReturn = true;
			this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtWidth.FieldValidator = null;
			this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtWidth.IsNumeric = false;
			this.txtWidth.Location = new System.Drawing.Point(121, 154);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(83, 21);
			this.txtWidth.StayInBoxAfterEnter = false;
			this.txtWidth.StyleName = "TextBoxDefault";
			this.txtWidth.TabIndex = 5;
			// 
			// lblWidth
			// 
			this.lblWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblWidth.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWidth.Location = new System.Drawing.Point(6, 156);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Rotate = false;
			this.lblWidth.Size = new System.Drawing.Size(109, 21);
			this.lblWidth.StyleName = "LabelDefault";
			this.lblWidth.TabIndex = 1092;
			this.lblWidth.TabStop = false;
			this.lblWidth.Text = "Breite:";
			this.lblWidth.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblWidth.WordWrap = false;
			// 
			// labelExtended3
			// 
			this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended3.Location = new System.Drawing.Point(210, 74);
			this.labelExtended3.Name = "labelExtended3";
			this.labelExtended3.Rotate = false;
			this.labelExtended3.Size = new System.Drawing.Size(27, 21);
			this.labelExtended3.StyleName = "LabelDefault";
			this.labelExtended3.TabIndex = 1095;
			this.labelExtended3.TabStop = false;
			this.labelExtended3.Text = "kg";
			this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.labelExtended3.WordWrap = false;
			// 
			// labelExtended4
			// 
			this.labelExtended4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended4.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended4.Location = new System.Drawing.Point(210, 100);
			this.labelExtended4.Name = "labelExtended4";
			this.labelExtended4.Rotate = false;
			this.labelExtended4.Size = new System.Drawing.Size(27, 21);
			this.labelExtended4.StyleName = "LabelDefault";
			this.labelExtended4.TabIndex = 1096;
			this.labelExtended4.TabStop = false;
			this.labelExtended4.Text = "kg";
			this.labelExtended4.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.labelExtended4.WordWrap = false;
			// 
			// labelExtended5
			// 
			this.labelExtended5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended5.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended5.Location = new System.Drawing.Point(210, 127);
			this.labelExtended5.Name = "labelExtended5";
			this.labelExtended5.Rotate = false;
			this.labelExtended5.Size = new System.Drawing.Size(27, 21);
			this.labelExtended5.StyleName = "LabelDefault";
			this.labelExtended5.TabIndex = 1097;
			this.labelExtended5.TabStop = false;
			this.labelExtended5.Text = "cm";
			this.labelExtended5.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.labelExtended5.WordWrap = false;
			// 
			// labelExtended6
			// 
			this.labelExtended6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended6.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended6.Location = new System.Drawing.Point(210, 155);
			this.labelExtended6.Name = "labelExtended6";
			this.labelExtended6.Rotate = false;
			this.labelExtended6.Size = new System.Drawing.Size(27, 21);
			this.labelExtended6.StyleName = "LabelDefault";
			this.labelExtended6.TabIndex = 1098;
			this.labelExtended6.TabStop = false;
			this.labelExtended6.Text = "cm";
			this.labelExtended6.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.labelExtended6.WordWrap = false;
			// 
			// labelExtended7
			// 
			this.labelExtended7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended7.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended7.Location = new System.Drawing.Point(210, 182);
			this.labelExtended7.Name = "labelExtended7";
			this.labelExtended7.Rotate = false;
			this.labelExtended7.Size = new System.Drawing.Size(27, 21);
			this.labelExtended7.StyleName = "LabelDefault";
			this.labelExtended7.TabIndex = 1099;
			this.labelExtended7.TabStop = false;
			this.labelExtended7.Text = "cm";
			this.labelExtended7.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.labelExtended7.WordWrap = false;
			// 
			// FormArticleInfoSystemArticlePackageType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.labelExtended7);
			this.Controls.Add(this.labelExtended6);
			this.Controls.Add(this.labelExtended5);
			this.Controls.Add(this.labelExtended4);
			this.Controls.Add(this.labelExtended3);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.lblHeight);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.lblWidth);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtLength);
			this.Controls.Add(this.lblLength);
			this.Controls.Add(this.txtNetWeight);
			this.Controls.Add(this.lblNetWeight);
			this.Controls.Add(this.txtGrossWeight);
			this.Controls.Add(this.lblGrossWeight);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblNameValue);
			this.Controls.Add(this.txtArticleSearchString);
			this.Controls.Add(this.lblArticleSearchString);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormArticleInfoSystemArticlePackageType";
			this.Text = "Articleinfo";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Takes the caller's view model as it is, so ArticleKnown, and with it the hidden back
		/// button and the dimension Enabled bindings, follows whatever state the caller set.
		/// Exceptions are only logged.
		/// </summary>
		public FormArticleInfoSystemArticlePackageType(VMArticleInfo viewModel)
		{
			try
			{
				InitializeComponent();
				ViewModel = viewModel;

				SetDataBindings();

				Text = Caption.FRM_ArticleInfo;

				// Handlers are attached after the bindings, so events raised during binding setup
				// reach no handler.
				ViewModel.MoreThanOne += ViewModel_MoreThanOne;
				ViewModel.ArticleLookupCompleted +=
					new EventHandler<EventArgs>(ViewModel_ArticleLookupCompleted);
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}
		}

		public FormArticleInfoSystemArticlePackageType(Article art)
		{
			// Any exception is only logged, so the caller still receives the form even if setup
			// stopped partway.
			try
			{
				InitializeComponent();
				// ArticleKnown must be set before SetDataBindings, which reads it to hide the back
				// button and to bind the dimension boxes' Enabled state.
				ViewModel = new VMArticleInfo();
				ViewModel.ArticleSearchString = art.Number;
				ViewModel.Article = art;
				ViewModel.ArticleKnown = true;

				SetDataBindings();

				Text = Caption.FRM_ArticleInfo;

				ViewModel.MoreThanOne += ViewModel_MoreThanOne;
				ViewModel.ArticleLookupCompleted +=
					new EventHandler<EventArgs>(ViewModel_ArticleLookupCompleted);
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}
		}

		/// <summary>
		/// Lets the user type the first packaging value right after a lookup, without tapping the
		/// box.
		/// </summary>
		void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
		{
			txtGrossWeight.Focus();
		}

		public void ViewModel_MoreThanOne(object sender, EventArgs e)
		{
			// Processing is cleared before the modal picker opens, so the busy state does not stay
			// on while the user chooses.
			IsProcessing = false;
			// The object that raised MoreThanOne is handed to the picker as its first argument.
			var f = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
			ShowFormModal(f);
			// If the picker is closed without a choice, the current article is kept.
			if (f.SelectedItem != null)
			{
				// The chosen item must be an Article, or this cast throws.
				ViewModel.Article = (Article)f.SelectedItem;
			}
		}

		public override void ApplyResources()
		{
			// Replaces the designer label texts with localized ones, adding the colon.
			lblArticleSearchString.Text = Warehouse.Field_SearchString + ":";
			lblGrossWeight.Text = Common.Field_GrossWeight + ":";
			lblNetWeight.Text = Common.Field_NetWeight + ":";
			lblLength.Text = Common.Field_Length + ":";
			lblWidth.Text = Common.Field_Width + ":";
			lblHeight.Text = Common.Field_Height + ":";
		}

		private void SetDataBindings()
		{
			// Keeps the form's busy state and scanner activation in step with the view model's
			// IsProcessing and IsScannerEnabled.
			DataBindings.Add(new XBinding(
								"IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

			DataBindings.Add(new XBinding(
								"IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.
								                                                       OnPropertyChanged));

			StatusBar.DataBindings.Add(
				new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// OnPropertyChanged pushes every keystroke into ArticleSearchString, so the text is
			// already in the view model when Enter triggers LookupArticle.
			txtArticleSearchString.DataBindings.Add(new XBinding(
														"Text", ViewModel, "ArticleSearchString", true,
														DataSourceUpdateMode.OnPropertyChanged));

			// The nested path Article.Name refreshes the name label whenever a lookup or the
			// picker replaces Article.
			lblNameValue.DataBindings.Add(new XBinding(
											  "Text", ViewModel, "Article.Name", true,
											  DataSourceUpdateMode.OnValidation, ""));

			// The empty-string argument is the text shown when the source value is null.
			txtGrossWeight.DataBindings.Add(new XBinding(
												"Text", ViewModel, "GrossWeight", true,
												DataSourceUpdateMode.OnPropertyChanged, ""));
			// Validation rules come from the view model. Only the two weight boxes get a bound
			// validator, and the dimension boxes keep FieldValidator null.
			txtGrossWeight.DataBindings.Add(new XBinding(
												"FieldValidator", ViewModel, "GrossWeightValidator", true,
												DataSourceUpdateMode.OnPropertyChanged));

			txtNetWeight.DataBindings.Add(new XBinding(
											  "Text", ViewModel, "NetWeight", true,
											  DataSourceUpdateMode.OnPropertyChanged, ""));
			txtNetWeight.DataBindings.Add(new XBinding(
											  "FieldValidator", ViewModel, "NetWeightValidator", true,
											  DataSourceUpdateMode.OnPropertyChanged));

			txtLength.DataBindings.Add(new XBinding(
										   "Text", ViewModel, "Length", true,
										   DataSourceUpdateMode.OnPropertyChanged, ""));

			txtWidth.DataBindings.Add(new XBinding(
										  "Text", ViewModel, "Width", true,
										  DataSourceUpdateMode.OnPropertyChanged, ""));

			txtHeight.DataBindings.Add(new XBinding(
										   "Text", ViewModel, "Height", true,
										   DataSourceUpdateMode.OnPropertyChanged, ""));

			// With a known article, only the weights stay always editable. The dimension boxes
			// follow ChangePTVisible.
			if (ViewModel.ArticleKnown)
			{
				btnBack.Visible = false;
				txtLength.DataBindings.Add(new XBinding(
											   "Enabled", ViewModel, "ChangePTVisible", true,
											   DataSourceUpdateMode.OnPropertyChanged, ""));
				txtWidth.DataBindings.Add(new XBinding(
											  "Enabled", ViewModel, "ChangePTVisible", true,
											  DataSourceUpdateMode.OnPropertyChanged, ""));
				txtHeight.DataBindings.Add(new XBinding(
											   "Enabled", ViewModel, "ChangePTVisible", true,
											   DataSourceUpdateMode.OnPropertyChanged, ""));
			}
		}

		private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// 13 is the carriage return sent by Enter, so a lookup runs only when input is
			// confirmed.
			if (e.KeyChar == (char)Keys.Enter)
			{
				// The search string itself is not passed. LookupArticle works from the view model
				// state kept current by the binding.
				ViewModel.LookupArticle(0);
			}
		}

		#region Button-Events

		private void BtnBackClick(object sender, EventArgs e)
		{
			// Removing with a new delegate works because delegates compare equal by target and
			// method.
			ViewModel.ArticleLookupCompleted -=
				new EventHandler<EventArgs>(ViewModel_ArticleLookupCompleted);
			// The form closes without saving, so edits typed into the boxes are not handed to the
			// view model's save method.
			Close();
		}
		#endregion // Button-Events

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Detaching first ensures that a lookup finishing during save cannot move the focus on
			// a form that is closing.
			ViewModel.ArticleLookupCompleted -=
				new EventHandler<EventArgs>(ViewModel_ArticleLookupCompleted);
			ViewModel.SaveSystemArticlePackageType();
			// Close runs as soon as SaveSystemArticlePackageType returns.
			Close();
		}


		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, so the controls are created before the focus is set.
			base.OnLoad(e);
			// A passed-in article triggers no lookup, so ArticleLookupCompleted never moves the
			// focus here. This sets it instead.
			if (ViewModel.ArticleKnown)
			{
				txtGrossWeight.Focus();
			}
		}

	}
}
