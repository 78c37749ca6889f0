using Core.Base;
using Core.Controls;
namespace Core.Gui.Shipping
{
   partial class FormLoadingScanTransport
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadingScanTransport));
         this.StatusBar = new Core.Controls.StatusBarExtended();
         this.btnNext = new Core.Controls.ButtonExtended();
         this.btnBack = new Core.Controls.ButtonExtended();
         this.txtTransportSearchString = new Core.Controls.TextBoxExtended();
         this.lblTransportNumber = new Core.Controls.LabelExtended();
         base.SuspendLayout();
         this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
         this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.StatusBar.Location = new System.Drawing.Point(0, 270);
         this.StatusBar.Name = "StatusBar";
         this.StatusBar.Size = new System.Drawing.Size(240, 22);
         this.StatusBar.StyleName = "StatusBarDefault";
         this.StatusBar.TabIndex = 2;
         this.StatusBar.TabStop = false;
         this.btnNext.Attention = false;
         this.btnNext.AttentionImage = (System.Drawing.Image)resources.GetObject("btnNext.AttentionImage");
         this.btnNext.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnNext.BackgroundImage");
         this.btnNext.Caption = "1";
         this.btnNext.CaptionMargin = 5;
         this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
         this.btnNext.DisabledImage = null;
         this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
         this.btnNext.LabelWidth = 0;
         this.btnNext.Location = new System.Drawing.Point(197, 210);
         this.btnNext.Name = "btnNext";
         this.btnNext.PressedImage = (System.Drawing.Image)resources.GetObject("btnNext.PressedImage");
         this.btnNext.Size = new System.Drawing.Size(40, 55);
         this.btnNext.StretchImage = true;
         this.btnNext.StyleName = "ButtonSmallCaption";
         this.btnNext.TabIndex = 2;
         this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
         this.btnBack.Attention = false;
         this.btnBack.AttentionImage = (System.Drawing.Image)resources.GetObject("btnBack.AttentionImage");
         this.btnBack.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBack.BackgroundImage");
         this.btnBack.Caption = "1";
         this.btnBack.CaptionMargin = 5;
         this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
         this.btnBack.DisabledImage = null;
         this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
         this.btnBack.LabelWidth = 0;
         this.btnBack.Location = new System.Drawing.Point(6, 210);
         this.btnBack.Name = "btnBack";
         this.btnBack.PressedImage = (System.Drawing.Image)resources.GetObject("btnBack.PressedImage");
         this.btnBack.Size = new System.Drawing.Size(40, 55);
         this.btnBack.StretchImage = true;
         this.btnBack.StyleName = "ButtonSmallCaption";
         this.btnBack.TabIndex = 3;
         this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
         this.txtTransportSearchString.AcceptsReturn = true;
         this.txtTransportSearchString.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
         this.txtTransportSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
         this.txtTransportSearchString.FieldValidator = null;
         this.txtTransportSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
         this.txtTransportSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
         this.txtTransportSearchString.IsNumeric = false;
         this.txtTransportSearchString.Location = new System.Drawing.Point(28, 109);
         this.txtTransportSearchString.Name = "txtTransportSearchString";
         this.txtTransportSearchString.Size = new System.Drawing.Size(185, 21);
         this.txtTransportSearchString.StyleName = "TextBoxDefault";
         this.txtTransportSearchString.TabIndex = 1;
         this.txtTransportSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportSearchString_KeyPress);
         this.lblTransportNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
         this.lblTransportNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
         this.lblTransportNumber.Location = new System.Drawing.Point(28, 81);
         this.lblTransportNumber.Name = "lblTransportNumber";
         this.lblTransportNumber.Rotate = false;
         this.lblTransportNumber.Size = new System.Drawing.Size(185, 22);
         this.lblTransportNumber.StyleName = "LabelDefault";
         this.lblTransportNumber.TabIndex = 1074;
         this.lblTransportNumber.TabStop = false;
         this.lblTransportNumber.Text = "Transport:";
         this.lblTransportNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
         this.lblTransportNumber.WordWrap = false;
         base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         base.AutoScroll = true;
         base.ClientSize = new System.Drawing.Size(240, 294);
         base.Controls.Add(this.lblTransportNumber);
         base.Controls.Add(this.txtTransportSearchString);
         base.Controls.Add(this.btnBack);
         base.Controls.Add(this.btnNext);
         base.Controls.Add(this.StatusBar);
         base.Name = "FormUnloadingScanTransport";
         this.Text = "TransportList";
         base.ResumeLayout(false);
      }

      #endregion

      private StatusBarExtended StatusBar;
      private Controls.ButtonExtended btnNext;
      private Controls.ButtonExtended btnBack;
      private TextBoxExtended txtTransportSearchString;
      private LabelExtended lblTransportNumber;
   }
}
