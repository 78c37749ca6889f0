using Core.Controls;
using Core.Controls.Styling;

using Core.Resource;

namespace Core.Gui.Base.Information
{
	partial class FormSystemSoundSettings
	{
		private System.ComponentModel.IContainer components = null;
    private StatusBarExtended StatusBar;
    private ButtonExtended btnLogo;
    private LabelExtended lblLoudness;
    private ButtonExtended btnBack;
    private ButtonExtended btnOK;
    private ButtonExtended btnVolumeOff;
    private ButtonExtended btnVolumeLow;
    private ButtonExtended btnVolumeNormal;
    private ButtonExtended btnVolumeHigh;
    
		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemSoundSettings));
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.btnLogo = new Core.Controls.ButtonExtended();
      this.lblLoudness = new Core.Controls.LabelExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.btnOK = new Core.Controls.ButtonExtended();
      this.btnVolumeOff = new Core.Controls.ButtonExtended();
      this.btnVolumeLow = new Core.Controls.ButtonExtended();
      this.btnVolumeNormal = new Core.Controls.ButtonExtended();
      this.btnVolumeHigh = new Core.Controls.ButtonExtended();
      this.SuspendLayout();
      // 
      // StatusBar
      // 
      this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
      this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.StatusBar.Location = new System.Drawing.Point(0, 272);
      this.StatusBar.Name = "StatusBar";
      this.StatusBar.Size = new System.Drawing.Size(240, 22);
      this.StatusBar.StyleName = "StatusBarDefault";
      this.StatusBar.TabIndex = 106;
      this.StatusBar.TabStop = false;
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
      this.btnLogo.StyleName = "ButtonDefault";
      this.btnLogo.TabIndex = 127;
      this.btnLogo.TabStop = false;
      // 
      // lblLoudness
      // 
      this.lblLoudness.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.lblLoudness.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblLoudness.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblLoudness.Location = new System.Drawing.Point(20, 60);
      this.lblLoudness.Name = "lblLoudness";
      this.lblLoudness.Rotate = false;
      this.lblLoudness.Size = new System.Drawing.Size(200, 20);
      this.lblLoudness.StyleName = "LabelDefault";
      this.lblLoudness.TabIndex = 1109;
      this.lblLoudness.TabStop = false;
      this.lblLoudness.Text = "Lautstärke:";
      this.lblLoudness.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblLoudness.WordWrap = false;
      // 
      // btnBack
      // 
      this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnBack.Attention = false;
      this.btnBack.AttentionImage = null;
      this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
      this.btnBack.Caption = "";
      this.btnBack.CaptionMargin = 0;
      this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnBack.DisabledImage = null;
      this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnBack.LabelWidth = 0;
      this.btnBack.Location = new System.Drawing.Point(20, 226);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 40);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 1113;
      this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnOK.Attention = false;
      this.btnOK.AttentionImage = null;
      this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
      this.btnOK.Caption = "";
      this.btnOK.CaptionMargin = 0;
      this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnOK.DisabledImage = null;
      this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnOK.LabelWidth = 0;
      this.btnOK.Location = new System.Drawing.Point(180, 226);
      this.btnOK.Name = "btnOK";
      this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
      this.btnOK.Size = new System.Drawing.Size(40, 40);
      this.btnOK.StretchImage = true;
      this.btnOK.StyleName = "ButtonDefault";
      this.btnOK.TabIndex = 1112;
      this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
      // 
      // btnVolumeOff
      // 
      this.btnVolumeOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnVolumeOff.Attention = false;
      this.btnVolumeOff.AttentionImage = null;
      this.btnVolumeOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeOff.BackgroundImage")));
      this.btnVolumeOff.Caption = "";
      this.btnVolumeOff.CaptionMargin = 0;
      this.btnVolumeOff.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnVolumeOff.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeOff.DisabledImage")));
      this.btnVolumeOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnVolumeOff.LabelWidth = 0;
      this.btnVolumeOff.Location = new System.Drawing.Point(20, 86);
      this.btnVolumeOff.Name = "btnVolumeOff";
      this.btnVolumeOff.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeOff.PressedImage")));
      this.btnVolumeOff.Size = new System.Drawing.Size(40, 40);
      this.btnVolumeOff.StretchImage = true;
      this.btnVolumeOff.StyleName = "ButtonDefault";
      this.btnVolumeOff.TabIndex = 1114;
      this.btnVolumeOff.Click += new System.EventHandler(this.btnVolumeOff_Click);
      // 
      // btnVolumeLow
      // 
      this.btnVolumeLow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnVolumeLow.Attention = false;
      this.btnVolumeLow.AttentionImage = null;
      this.btnVolumeLow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeLow.BackgroundImage")));
      this.btnVolumeLow.Caption = "";
      this.btnVolumeLow.CaptionMargin = 0;
      this.btnVolumeLow.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnVolumeLow.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeLow.DisabledImage")));
      this.btnVolumeLow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnVolumeLow.LabelWidth = 0;
      this.btnVolumeLow.Location = new System.Drawing.Point(73, 86);
      this.btnVolumeLow.Name = "btnVolumeLow";
      this.btnVolumeLow.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeLow.PressedImage")));
      this.btnVolumeLow.Size = new System.Drawing.Size(40, 40);
      this.btnVolumeLow.StretchImage = true;
      this.btnVolumeLow.StyleName = "ButtonDefault";
      this.btnVolumeLow.TabIndex = 1115;
      this.btnVolumeLow.Click += new System.EventHandler(this.btnVolumeLow_Click);
      // 
      // btnVolumeNormal
      // 
      this.btnVolumeNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnVolumeNormal.Attention = false;
      this.btnVolumeNormal.AttentionImage = null;
      this.btnVolumeNormal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeNormal.BackgroundImage")));
      this.btnVolumeNormal.Caption = "";
      this.btnVolumeNormal.CaptionMargin = 0;
      this.btnVolumeNormal.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnVolumeNormal.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeNormal.DisabledImage")));
      this.btnVolumeNormal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnVolumeNormal.LabelWidth = 0;
      this.btnVolumeNormal.Location = new System.Drawing.Point(127, 86);
      this.btnVolumeNormal.Name = "btnVolumeNormal";
      this.btnVolumeNormal.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeNormal.PressedImage")));
      this.btnVolumeNormal.Size = new System.Drawing.Size(40, 40);
      this.btnVolumeNormal.StretchImage = true;
      this.btnVolumeNormal.StyleName = "ButtonDefault";
      this.btnVolumeNormal.TabIndex = 1116;
      this.btnVolumeNormal.Click += new System.EventHandler(this.btnVolumeNormal_Click);
      // 
      // btnVolumeHigh
      // 
      this.btnVolumeHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnVolumeHigh.Attention = false;
      this.btnVolumeHigh.AttentionImage = null;
      this.btnVolumeHigh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeHigh.BackgroundImage")));
      this.btnVolumeHigh.Caption = "";
      this.btnVolumeHigh.CaptionMargin = 0;
      this.btnVolumeHigh.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnVolumeHigh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeHigh.DisabledImage")));
      this.btnVolumeHigh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnVolumeHigh.LabelWidth = 0;
      this.btnVolumeHigh.Location = new System.Drawing.Point(180, 86);
      this.btnVolumeHigh.Name = "btnVolumeHigh";
      this.btnVolumeHigh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnVolumeHigh.PressedImage")));
      this.btnVolumeHigh.Size = new System.Drawing.Size(40, 40);
      this.btnVolumeHigh.StretchImage = true;
      this.btnVolumeHigh.StyleName = "ButtonDefault";
      this.btnVolumeHigh.TabIndex = 1117;
      this.btnVolumeHigh.Click += new System.EventHandler(this.btnVolumeHigh_Click);
      // 
      // FormSystemSoundSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.Controls.Add(this.btnVolumeHigh);
      this.Controls.Add(this.btnVolumeNormal);
      this.Controls.Add(this.btnVolumeLow);
      this.Controls.Add(this.btnVolumeOff);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lblLoudness);
      this.Controls.Add(this.btnLogo);
      this.Controls.Add(this.StatusBar);
      this.Name = "FormSystemSoundSettings";
      this.Text = "Systeminfo";
      this.ResumeLayout(false);

    }

    #endregion
  }
}
