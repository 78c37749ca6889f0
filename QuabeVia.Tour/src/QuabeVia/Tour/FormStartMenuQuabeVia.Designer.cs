using Core.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeVia.Tour
{
	public partial class FormStartMenuQuabeVia : Core.Gui.Base.FormBase
	{
		private IContainer components;

		private ButtonExtended btnMenuOnlineLoadingScan;

		private ButtonExtended btnTourPreparation;

		private ButtonExtended btnLogOff;

		private ButtonExtended btnMenuShipmentList;

		private StatusBarExtended StatusBar;

		private ButtonExtended btnMenuTourEnd;

		private ButtonExtended btnMenuTourStart;

		private ButtonExtended btnRefresh;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormStartMenuQuabeVia));
			this.btnMenuOnlineLoadingScan = new ButtonExtended();
			this.btnTourPreparation = new ButtonExtended();
			this.btnLogOff = new ButtonExtended();
			this.btnMenuShipmentList = new ButtonExtended();
			this.StatusBar = new StatusBarExtended();
			this.btnMenuTourEnd = new ButtonExtended();
			this.btnMenuTourStart = new ButtonExtended();
			this.btnRefresh = new ButtonExtended();
			base.SuspendLayout();
			this.btnMenuOnlineLoadingScan.Attention = false;
			this.btnMenuOnlineLoadingScan.AttentionImage = null;
			this.btnMenuOnlineLoadingScan.BackgroundImage = (Image)componentResourceManager.GetObject("btnMenuOnlineLoadingScan.BackgroundImage");
			this.btnMenuOnlineLoadingScan.Caption = "Beladung";
			this.btnMenuOnlineLoadingScan.CaptionMargin = 5;
			this.btnMenuOnlineLoadingScan.DisabledForeColor = Color.Gray;
			this.btnMenuOnlineLoadingScan.DisabledImage = (Image)componentResourceManager.GetObject("btnMenuOnlineLoadingScan.DisabledImage");
			this.btnMenuOnlineLoadingScan.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnMenuOnlineLoadingScan.LabelWidth = 0;
			this.btnMenuOnlineLoadingScan.Location = new Point(80, 20);
			this.btnMenuOnlineLoadingScan.Name = "btnMenuOnlineLoadingScan";
			this.btnMenuOnlineLoadingScan.PressedImage = (Image)componentResourceManager.GetObject("btnMenuOnlineLoadingScan.PressedImage");
			this.btnMenuOnlineLoadingScan.Size = new Size(52, 65);
			this.btnMenuOnlineLoadingScan.StretchImage = true;
			this.btnMenuOnlineLoadingScan.StyleName = "ButtonSmallCaption";
			this.btnMenuOnlineLoadingScan.TabIndex = 2;
			this.btnMenuOnlineLoadingScan.Click += new EventHandler(this.BtnMenuOnlineLoadingScanClick);
			this.btnTourPreparation.Attention = false;
			this.btnTourPreparation.AttentionImage = null;
			this.btnTourPreparation.BackgroundImage = (Image)componentResourceManager.GetObject("btnTourPreparation.BackgroundImage");
			this.btnTourPreparation.Caption = "Tourvorbereitung";
			this.btnTourPreparation.CaptionMargin = 5;
			this.btnTourPreparation.DisabledForeColor = Color.Gray;
			this.btnTourPreparation.DisabledImage = (Image)componentResourceManager.GetObject("btnTourPreparation.DisabledImage");
			this.btnTourPreparation.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnTourPreparation.LabelWidth = 0;
			this.btnTourPreparation.Location = new Point(5, 20);
			this.btnTourPreparation.Name = "btnTourPreparation";
			this.btnTourPreparation.PressedImage = (Image)componentResourceManager.GetObject("btnTourPreparation.PressedImage");
			this.btnTourPreparation.Size = new Size(52, 65);
			this.btnTourPreparation.StretchImage = true;
			this.btnTourPreparation.StyleName = "ButtonSmallCaption";
			this.btnTourPreparation.TabIndex = 1;
			this.btnTourPreparation.Click += new EventHandler(this.BtnTourPreparationClick);
			this.btnLogOff.Attention = false;
			this.btnLogOff.AttentionImage = null;
			this.btnLogOff.BackgroundImage = (Image)componentResourceManager.GetObject("btnLogOff.BackgroundImage");
			this.btnLogOff.Caption = "Abmelden";
			this.btnLogOff.CaptionMargin = 5;
			this.btnLogOff.DisabledForeColor = Color.Gray;
			this.btnLogOff.DisabledImage = (Image)componentResourceManager.GetObject("btnLogOff.DisabledImage");
			this.btnLogOff.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnLogOff.LabelWidth = 0;
			this.btnLogOff.Location = new Point(155, 190);
			this.btnLogOff.Name = "btnLogOff";
			this.btnLogOff.PressedImage = (Image)componentResourceManager.GetObject("btnLogOff.PressedImage");
			this.btnLogOff.Size = new Size(52, 65);
			this.btnLogOff.StretchImage = true;
			this.btnLogOff.StyleName = "ButtonSmallCaption";
			this.btnLogOff.TabIndex = 6;
			this.btnLogOff.Click += new EventHandler(this.BtnLogoffClick);
			this.btnMenuShipmentList.Attention = false;
			this.btnMenuShipmentList.AttentionImage = null;
			this.btnMenuShipmentList.BackgroundImage = (Image)componentResourceManager.GetObject("btnMenuShipmentList.BackgroundImage");
			this.btnMenuShipmentList.Caption = "Sendungen";
			this.btnMenuShipmentList.CaptionMargin = 5;
			this.btnMenuShipmentList.DisabledForeColor = Color.Gray;
			this.btnMenuShipmentList.DisabledImage = (Image)componentResourceManager.GetObject("btnMenuShipmentList.DisabledImage");
			this.btnMenuShipmentList.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnMenuShipmentList.LabelWidth = 0;
			this.btnMenuShipmentList.Location = new Point(80, 105);
			this.btnMenuShipmentList.Name = "btnMenuShipmentList";
			this.btnMenuShipmentList.PressedImage = (Image)componentResourceManager.GetObject("btnMenuShipmentList.PressedImage");
			this.btnMenuShipmentList.Size = new Size(52, 65);
			this.btnMenuShipmentList.StretchImage = true;
			this.btnMenuShipmentList.StyleName = "ButtonSmallCaption";
			this.btnMenuShipmentList.TabIndex = 4;
			this.btnMenuShipmentList.Click += new EventHandler(this.BtnMenuShipmentListClick);
			this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = DockStyle.Bottom;
			this.StatusBar.Location = new Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 1072;
			this.StatusBar.TabStop = false;
			this.btnMenuTourEnd.Attention = false;
			this.btnMenuTourEnd.AttentionImage = null;
			this.btnMenuTourEnd.BackgroundImage = (Image)componentResourceManager.GetObject("btnMenuTourEnd.BackgroundImage");
			this.btnMenuTourEnd.Caption = "Tourend";
			this.btnMenuTourEnd.CaptionMargin = 5;
			this.btnMenuTourEnd.DisabledForeColor = Color.Gray;
			this.btnMenuTourEnd.DisabledImage = (Image)componentResourceManager.GetObject("btnMenuTourEnd.DisabledImage");
			this.btnMenuTourEnd.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnMenuTourEnd.LabelWidth = 0;
			this.btnMenuTourEnd.Location = new Point(155, 105);
			this.btnMenuTourEnd.Name = "btnMenuTourEnd";
			this.btnMenuTourEnd.PressedImage = (Image)componentResourceManager.GetObject("btnMenuTourEnd.PressedImage");
			this.btnMenuTourEnd.Size = new Size(52, 65);
			this.btnMenuTourEnd.StretchImage = true;
			this.btnMenuTourEnd.StyleName = "ButtonSmallCaption";
			this.btnMenuTourEnd.TabIndex = 5;
			this.btnMenuTourEnd.Click += new EventHandler(this.BtnMenuTourEndClick);
			this.btnMenuTourStart.Attention = false;
			this.btnMenuTourStart.AttentionImage = null;
			this.btnMenuTourStart.BackgroundImage = (Image)componentResourceManager.GetObject("btnMenuTourStart.BackgroundImage");
			this.btnMenuTourStart.Caption = "Tourstart";
			this.btnMenuTourStart.CaptionMargin = 5;
			this.btnMenuTourStart.DisabledForeColor = Color.Gray;
			this.btnMenuTourStart.DisabledImage = (Image)componentResourceManager.GetObject("btnMenuTourStart.DisabledImage");
			this.btnMenuTourStart.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnMenuTourStart.LabelWidth = 0;
			this.btnMenuTourStart.Location = new Point(5, 105);
			this.btnMenuTourStart.Name = "btnMenuTourStart";
			this.btnMenuTourStart.PressedImage = (Image)componentResourceManager.GetObject("btnMenuTourStart.PressedImage");
			this.btnMenuTourStart.Size = new Size(52, 65);
			this.btnMenuTourStart.StretchImage = true;
			this.btnMenuTourStart.StyleName = "ButtonSmallCaption";
			this.btnMenuTourStart.TabIndex = 3;
			this.btnMenuTourStart.Click += new EventHandler(this.BtnMenuTourStartClick);
			this.btnRefresh.Attention = false;
			this.btnRefresh.AttentionImage = null;
			this.btnRefresh.BackgroundImage = (Image)componentResourceManager.GetObject("btnRefresh.BackgroundImage");
			this.btnRefresh.Caption = "Aktualisieren";
			this.btnRefresh.CaptionMargin = 5;
			this.btnRefresh.DisabledForeColor = Color.Gray;
			this.btnRefresh.DisabledImage = (Image)componentResourceManager.GetObject("btnRefresh.DisabledImage");
			this.btnRefresh.Font = new Font("Verdana", 9.0f, FontStyle.Regular);
			this.btnRefresh.LabelWidth = 0;
			this.btnRefresh.Location = new Point(155, 20);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.PressedImage = (Image)componentResourceManager.GetObject("btnRefresh.PressedImage");
			this.btnRefresh.Size = new Size(52, 65);
			this.btnRefresh.StretchImage = true;
			this.btnRefresh.StyleName = "ButtonSmallCaption";
			this.btnRefresh.TabIndex = 1075;
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			base.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			base.ClientSize = new Size(240, 294);
			base.Controls.Add(this.btnRefresh);
			base.Controls.Add(this.btnMenuOnlineLoadingScan);
			base.Controls.Add(this.btnTourPreparation);
			base.Controls.Add(this.btnLogOff);
			base.Controls.Add(this.btnMenuShipmentList);
			base.Controls.Add(this.StatusBar);
			base.Controls.Add(this.btnMenuTourEnd);
			base.Controls.Add(this.btnMenuTourStart);
			base.Name = "FormStartMenuTalderix";
			this.Text = "Talderix";
			base.KeyDown += new KeyEventHandler(this.FormStartMenuCalsaVik_KeyDown);
			base.ResumeLayout(false);
		}
	}
}
