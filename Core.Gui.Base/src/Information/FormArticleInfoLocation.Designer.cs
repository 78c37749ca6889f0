using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base.Information
{
	public partial class FormArticleInfoLocation
	{
		private System.ComponentModel.IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtArticleSearchString;
		private Core.Controls.LabelExtended lblArticleSearchString;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.DataGridExtended gridLocationList;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfoLocation));
			StatusBar = new Core.Controls.StatusBarExtended();
			txtArticleSearchString = new Core.Controls.TextBoxExtended();
			lblArticleSearchString = new Core.Controls.LabelExtended();
			btnBack = new Core.Controls.ButtonExtended();
			gridLocationList = new Core.Controls.DataGridExtended();
			((System.ComponentModel.ISupportInitialize)gridLocationList).BeginInit();
			SuspendLayout();
			// 
			// StatusBar
			// 
			StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
			StatusBar.Dock = DockStyle.Bottom;
			StatusBar.Location = new Point(0, 272);
			StatusBar.Name = "StatusBar";
			StatusBar.Size = new Size(240, 22);
			StatusBar.StyleName = "StatusBarDefault";
			StatusBar.TabIndex = 105;
			StatusBar.TabStop = false;
			// 
			// txtArticleSearchString
			// 
			txtArticleSearchString.AcceptsReturn = true;
			txtArticleSearchString.DisabledBackColor = Color.FromArgb(128, 128, 128);
			txtArticleSearchString.FieldValidator = null;
			txtArticleSearchString.Font = new Font("Verdana", 10F, FontStyle.Regular);
			txtArticleSearchString.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
			txtArticleSearchString.IsNumeric = false;
			txtArticleSearchString.Location = new Point(74, 4);
			txtArticleSearchString.Name = "txtArticleSearchString";
			txtArticleSearchString.Size = new Size(161, 21);
			txtArticleSearchString.StayInBoxAfterEnter = false;
			txtArticleSearchString.StyleName = "TextBoxDefault";
			txtArticleSearchString.TabIndex = 1;
			txtArticleSearchString.KeyPress += new KeyPressEventHandler(TxtArticleSearchStringKeyPress);
			txtArticleSearchString.LostFocus += new System.EventHandler(txtArticleSearchString_LostFocus);
			// 
			// lblArticleSearchString
			// 
			lblArticleSearchString.Font = new Font("Verdana", 10F, FontStyle.Regular);
			lblArticleSearchString.ForeColor = Color.FromArgb(220, 220, 220);
			lblArticleSearchString.HorizontalContentAlignment = HorizontalAlignment.Left;
			lblArticleSearchString.Location = new Point(4, 4);
			lblArticleSearchString.Name = "lblArticleSearchString";
			lblArticleSearchString.Rotate = false;
			lblArticleSearchString.Size = new Size(85, 21);
			lblArticleSearchString.StyleName = "LabelDefault";
			lblArticleSearchString.TabIndex = 2;
			lblArticleSearchString.TabStop = false;
			lblArticleSearchString.Text = "#/Code:";
			lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			lblArticleSearchString.WordWrap = false;
			// 
			// btnBack
			// 
			btnBack.Attention = false;
			btnBack.AttentionImage = null;
			btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
			btnBack.Caption = "";
			btnBack.CaptionMargin = 0;
			btnBack.DisabledForeColor = Color.Gray;
			btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
			btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
			btnBack.LabelWidth = 0;
			btnBack.Location = new Point(3, 226);
			btnBack.Name = "btnBack";
			btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
			btnBack.Size = new Size(40, 40);
			btnBack.StretchImage = true;
			btnBack.StyleName = "ButtonDefault";
			btnBack.TabIndex = 1083;
			btnBack.Click += new System.EventHandler(BtnBackClick);
			// 
			// gridLocationList
			// 
			gridLocationList.BackgroundColor = Color.FromArgb(169, 169, 169);
			gridLocationList.Font = new Font("Tahoma", 10F, FontStyle.Regular);
			gridLocationList.Location = new Point(0, 30);
			gridLocationList.Name = "gridLocationList";
			gridLocationList.RowHeadersVisible = false;
			gridLocationList.SelectedItem = null;
			gridLocationList.Size = new Size(240, 190);
			gridLocationList.StyleName = "DataGridDefault";
			gridLocationList.TabIndex = 1085;
			gridLocationList.CurrentCellChanged += new System.EventHandler(gridLocationList_CurrentCellChanged);
			// 
			// FormArticleInfoLocation
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			ClientSize = new Size(240, 294);
			Controls.Add(gridLocationList);
			Controls.Add(btnBack);
			Controls.Add(txtArticleSearchString);
			Controls.Add(lblArticleSearchString);
			Controls.Add(StatusBar);
			Name = "FormArticleInfoLocation";
			Text = "Articleinfo";
			((System.ComponentModel.ISupportInitialize)gridLocationList).EndInit();
			ResumeLayout(false);
		}
	}
}
