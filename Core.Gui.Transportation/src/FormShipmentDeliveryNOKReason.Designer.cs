using Core.Controls;
using Core.Controls.Styling;
namespace Core.Gui.Transportation
{
    partial class FormShipmentDeliveryNOKReason
    {
        #region Shared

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

        #endregion

        #region Base Windows Form Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryNOKReason));
            this.lblComment = new Core.Controls.LabelExtended();
            this.gridDeliveryNOKReasons = new Core.Controls.DataGridExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnComment = new Core.Controls.ButtonExtended();
            this.txtComment = new Core.Controls.TextBoxExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.ucTakePicture = new Core.Gui.Base.TakePictureButton();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeliveryNOKReasons)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComment
            // 
            this.lblComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblComment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblComment.Location = new System.Drawing.Point(5, 127);
            this.lblComment.Name = "lblComment";
            this.lblComment.Rotate = false;
            this.lblComment.Size = new System.Drawing.Size(129, 21);
            this.lblComment.StyleName = "LabelDefault";
            this.lblComment.TabIndex = 1064;
            this.lblComment.TabStop = false;
            this.lblComment.Text = "Info:";
            this.lblComment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblComment.WordWrap = false;
            // 
            // gridDeliveryNOKReasons
            // 
            this.gridDeliveryNOKReasons.BackColor = System.Drawing.Color.White;
            this.gridDeliveryNOKReasons.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridDeliveryNOKReasons.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridDeliveryNOKReasons.ForeColor = System.Drawing.Color.Black;
            this.gridDeliveryNOKReasons.Location = new System.Drawing.Point(3, 0);
            this.gridDeliveryNOKReasons.Name = "gridDeliveryNOKReasons";
            this.gridDeliveryNOKReasons.PreferredRowHeight = 60;
            this.gridDeliveryNOKReasons.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridDeliveryNOKReasons.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDeliveryNOKReasons.Size = new System.Drawing.Size(190, 130);
            this.gridDeliveryNOKReasons.StyleName = "DataGridHeaderInvisible60";
            this.gridDeliveryNOKReasons.TabIndex = 0;
            this.gridDeliveryNOKReasons.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridDeliveryNOKReasons_KeyPress);
            this.gridDeliveryNOKReasons.Click += new System.EventHandler(this.gridDeliveryNOKReasons_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.AttentionImage")));
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 0);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.AttentionImage")));
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 90);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 213);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnComment
            // 
            this.btnComment.Attention = false;
            this.btnComment.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnComment.AttentionImage")));
            this.btnComment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComment.BackgroundImage")));
            this.btnComment.Caption = "55";
            this.btnComment.CaptionMargin = 5;
            this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnComment.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnComment.DisabledImage")));
            this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnComment.LabelWidth = 0;
            this.btnComment.Location = new System.Drawing.Point(133, 213);
            this.btnComment.Name = "btnComment";
            this.btnComment.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnComment.PressedImage")));
            this.btnComment.Size = new System.Drawing.Size(40, 55);
            this.btnComment.StretchImage = true;
            this.btnComment.StyleName = "ButtonDefault";
            this.btnComment.TabIndex = 1072;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtComment.InvalidValueBackColor = System.Drawing.SystemColors.Window;
            this.txtComment.IsNumeric = false;
            this.txtComment.Location = new System.Drawing.Point(3, 144);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(234, 67);
            this.txtComment.StyleName = "TextBoxDefault";
            this.txtComment.TabIndex = 1075;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDone.AttentionImage")));
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "OK";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 213);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "Photo";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(71, 213);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1078;
            // 
            // ucTakePicture
            // 
            this.ucTakePicture.Caption = "Photo";
            this.ucTakePicture.CaptionMargin = 5;
            this.ucTakePicture.Location = new System.Drawing.Point(92, 237);
            this.ucTakePicture.Name = "ucTakePicture";
            this.ucTakePicture.Size = new System.Drawing.Size(40, 55);
            this.ucTakePicture.TabIndex = 1078;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1079;
            this.StatusBar.TabStop = false;
            // 
            // FormShipmentDeliveryNOKReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridDeliveryNOKReasons);
            this.Controls.Add(this.lblComment);
            this.Name = "FormShipmentDeliveryNOKReason";
            this.Text = "Zustell-Hindernis";
            ((System.ComponentModel.ISupportInitialize)(this.gridDeliveryNOKReasons)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Components

        private System.ComponentModel.IContainer components;
        private LabelExtended lblComment;
        private DataGridExtended gridDeliveryNOKReasons;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnBack;
        private ButtonExtended btnComment;
        private TextBoxExtended txtComment;
        private ButtonExtended btnDone;
        private Core.Gui.Base.TakePictureButton TakePictureButton;
        private Core.Gui.Base.TakePictureButton ucTakePicture;
        private StatusBarExtended StatusBar;

        #endregion
    }
}
