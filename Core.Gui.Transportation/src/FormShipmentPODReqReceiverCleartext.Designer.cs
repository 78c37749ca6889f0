namespace Core.Gui.Transportation
{
    partial class FormShipmentPODReqReceiverCleartext
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnResetReceiver;
		private Core.Controls.TextBoxExtended txtReceiverCleartext;
		private Core.Controls.ButtonExtended btnReceipt;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPODReqReceiverCleartext));
			this.btnOK = new Core.Controls.ButtonExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnResetReceiver = new Core.Controls.ButtonExtended();
			this.txtReceiverCleartext = new Core.Controls.TextBoxExtended();
			this.btnReceipt = new Core.Controls.ButtonExtended();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Caption = "11";
			this.btnOK.CaptionMargin = 5;
						this.btnOK.DisabledForeColor = global::System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
			this.btnOK.Font = new global::System.Drawing.Font("Tahoma", 7F, global::System.Drawing.FontStyle.Regular);
						this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new global::System.Drawing.Point(197, 215);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new global::System.Drawing.Size(40, 55);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 2;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "11";
			this.btnBack.CaptionMargin = 5;
						this.btnBack.DisabledForeColor = global::System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new global::System.Drawing.Font("Tahoma", 7F, global::System.Drawing.FontStyle.Regular);
						this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new global::System.Drawing.Point(3, 215);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new global::System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 5;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new global::System.Drawing.Point(0, 270);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new global::System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 1074;
			this.StatusBar.TabStop = false;
			// 
			// btnResetReceiver
			// 
			this.btnResetReceiver.Attention = false;
			this.btnResetReceiver.AttentionImage = null;
			this.btnResetReceiver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.BackgroundImage")));
			this.btnResetReceiver.Caption = "11";
			this.btnResetReceiver.CaptionMargin = 5;
						this.btnResetReceiver.DisabledForeColor = global::System.Drawing.Color.Gray;
			this.btnResetReceiver.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.DisabledImage")));
			this.btnResetReceiver.Font = new global::System.Drawing.Font("Tahoma", 7F, global::System.Drawing.FontStyle.Regular);
						this.btnResetReceiver.LabelWidth = 0;
			this.btnResetReceiver.Location = new global::System.Drawing.Point(68, 215);
			this.btnResetReceiver.Name = "btnResetReceiver";
			this.btnResetReceiver.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.PressedImage")));
			this.btnResetReceiver.Size = new global::System.Drawing.Size(40, 55);
			this.btnResetReceiver.StretchImage = true;
			this.btnResetReceiver.StyleName = "ButtonDefault";
			this.btnResetReceiver.TabIndex = 4;
			this.btnResetReceiver.Click += new System.EventHandler(this.btnResetReceiver_Click);
			// 
			// txtReceiverCleartext
			// 
			this.txtReceiverCleartext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReceiverCleartext.DisabledBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtReceiverCleartext.FieldValidator = null;
			this.txtReceiverCleartext.Font = new global::System.Drawing.Font("Verdana", 10F, global::System.Drawing.FontStyle.Regular);
            this.txtReceiverCleartext.InvalidValueBackColor = global::System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtReceiverCleartext.IsNumeric = false;
			this.txtReceiverCleartext.Location = new global::System.Drawing.Point(3, 3);
			this.txtReceiverCleartext.Name = "txtReceiverCleartext";
			this.txtReceiverCleartext.Size = new global::System.Drawing.Size(233, 21);
			this.txtReceiverCleartext.StyleName = "TextBoxDefault";
			this.txtReceiverCleartext.TabIndex = 1;
			this.txtReceiverCleartext.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtReceiverCleartext_KeyPress);
			// 
			// btnReceipt
			// 
			this.btnReceipt.Attention = false;
			this.btnReceipt.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnReceipt.AttentionImage")));
			this.btnReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReceipt.BackgroundImage")));
			this.btnReceipt.Caption = "11";
			this.btnReceipt.CaptionMargin = 5;
						this.btnReceipt.DisabledForeColor = global::System.Drawing.Color.Gray;
			this.btnReceipt.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnReceipt.DisabledImage")));
			this.btnReceipt.Font = new global::System.Drawing.Font("Tahoma", 7F, global::System.Drawing.FontStyle.Regular);
						this.btnReceipt.LabelWidth = 0;
			this.btnReceipt.Location = new global::System.Drawing.Point(135, 215);
			this.btnReceipt.Name = "btnReceipt";
			this.btnReceipt.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReceipt.PressedImage")));
			this.btnReceipt.Size = new global::System.Drawing.Size(40, 55);
			this.btnReceipt.StretchImage = true;
			this.btnReceipt.StyleName = "ButtonDefault";
			this.btnReceipt.TabIndex = 3;
			this.btnReceipt.Visible = false;
			this.btnReceipt.Click += new System.EventHandler(this.btReceipt_Click);
			// 
			// FormShipmentPODReqReceiverCleartext
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new global::System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnReceipt);
			this.Controls.Add(this.txtReceiverCleartext);
			this.Controls.Add(this.btnResetReceiver);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnBack);
			this.Name = "FormShipmentPODReqReceiverCleartext";
			this.Text = "Shipment Confirm";
			this.ResumeLayout(false);
        }

		#endregion
    }
}
