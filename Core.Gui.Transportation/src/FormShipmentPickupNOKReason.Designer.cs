using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Gui.Base;

namespace Core.Gui.Transportation
{
    partial class FormShipmentPickupNOKReason
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupNOKReason));
            this.lblComment = new LabelExtended();
            this.gridPickupNOKReasons = new DataGridExtended();
            this.btnScrollUp = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnComment = new ButtonExtended();
            this.txtComment = new TextBoxExtended();
            this.btnDone = new ButtonExtended();
            this.TakePictureButton = new TakePictureButton();
            this.StatusBar = new StatusBarExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPickupNOKReasons)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComment
            // 
            this.lblComment.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblComment.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblComment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblComment.Location = new Point(5, 115);
            this.lblComment.Name = "lblComment";
            this.lblComment.Rotate = false;
            this.lblComment.Size = new Size(44, 21);
            this.lblComment.StyleName = "LabelDefault";
            this.lblComment.TabIndex = 1064;
            this.lblComment.TabStop = false;
            this.lblComment.Text = "Info:";
            this.lblComment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblComment.WordWrap = false;
            // 
            // gridPickupNOKReasons
            // 
            this.gridPickupNOKReasons.BackColor = Color.White;
            this.gridPickupNOKReasons.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.gridPickupNOKReasons.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.gridPickupNOKReasons.ForeColor = Color.Black;
            this.gridPickupNOKReasons.Location = new Point(5, 0);
            this.gridPickupNOKReasons.Name = "gridPickupNOKReasons";
            this.gridPickupNOKReasons.PreferredRowHeight = 60;
            this.gridPickupNOKReasons.SelectionBackColor = Color.GreenYellow;
            this.gridPickupNOKReasons.SelectionForeColor = Color.Black;
            this.gridPickupNOKReasons.Size = new Size(185, 116);
            this.gridPickupNOKReasons.StyleName = "DataGridHeaderInvisible60";
            this.gridPickupNOKReasons.TabIndex = 0;
            this.gridPickupNOKReasons.KeyPress += new KeyPressEventHandler(this.gridPickupNOKReasons_KeyPress);
            this.gridPickupNOKReasons.Click += new System.EventHandler(this.gridPickupNOKReasons_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = ((Image)(resources.GetObject("btnScrollUp.AttentionImage")));
            this.btnScrollUp.BackgroundImage = ((Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = Color.Gray;
            this.btnScrollUp.DisabledImage = ((Image)(resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new Point(195, 5);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = ((Image)(resources.GetObject("btnScrollDown.AttentionImage")));
            this.btnScrollDown.BackgroundImage = ((Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = Color.Gray;
            this.btnScrollDown.DisabledImage = ((Image)(resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new Point(195, 76);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = ((Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(5, 213);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnComment
            // 
            this.btnComment.Attention = false;
            this.btnComment.AttentionImage = ((Image)(resources.GetObject("btnComment.AttentionImage")));
            this.btnComment.BackgroundImage = ((Image)(resources.GetObject("btnComment.BackgroundImage")));
            this.btnComment.Caption = "11";
            this.btnComment.CaptionMargin = 5;
            this.btnComment.DisabledForeColor = Color.Gray;
            this.btnComment.DisabledImage = ((Image)(resources.GetObject("btnComment.DisabledImage")));
            this.btnComment.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnComment.LabelWidth = 0;
            this.btnComment.Location = new Point(135, 213);
            this.btnComment.Name = "btnComment";
            this.btnComment.PressedImage = ((Image)(resources.GetObject("btnComment.PressedImage")));
            this.btnComment.Size = new Size(40, 55);
            this.btnComment.StretchImage = true;
            this.btnComment.StyleName = "ButtonDefault";
            this.btnComment.TabIndex = 1072;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtComment.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtComment.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtComment.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtComment.IsNumeric = false;
            this.txtComment.Location = new Point(5, 132);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(230, 80);
            this.txtComment.StyleName = "TextBoxDefault";
            this.txtComment.TabIndex = 1075;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = ((Image)(resources.GetObject("btnDone.AttentionImage")));
            this.btnDone.BackgroundImage = ((Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "11";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = Color.Gray;
            this.btnDone.DisabledImage = ((Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new Point(195, 213);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "11";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.TakePictureButton.Location = new Point(68, 213);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new Size(40, 55);
            this.TakePictureButton.TabIndex = 1078;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1081;
            this.StatusBar.TabStop = false;
            // 
            // FormShipmentPickupNOKReason
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPickupNOKReasons);
            this.Controls.Add(this.lblComment);
            this.Name = "FormShipmentPickupNOKReason";
            this.Text = "Zustell-Hindernis";
            ((System.ComponentModel.ISupportInitialize)(this.gridPickupNOKReasons)).EndInit();
            this.ResumeLayout(false);
        }

        private LabelExtended lblComment;
        private DataGridExtended gridPickupNOKReasons;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnBack;
        private ButtonExtended btnComment;
        private TextBoxExtended txtComment;
        private ButtonExtended btnDone;
        private TakePictureButton TakePictureButton;
        private StatusBarExtended StatusBar;
    }
}
