namespace Core.Gui.Transportation
{
    partial class FormLineHaulLoadingScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLineHaulLoadingScan));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.gridColloList = new Core.Controls.DataGridExtended();
            this.lblTour = new Core.Controls.LabelExtended();
            this.lblTourValue = new Core.Controls.LabelExtended();
            this.btnUp = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnDown = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnStorno = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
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
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.AcceptsReturn = true;
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloSearchString.FieldValidator = null;
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(58, 32);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(179, 21);
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 1;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(3, 32);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 2;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "#/Code:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // gridColloList
            // 
            this.gridColloList.BackColor = System.Drawing.SystemColors.Control;
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColloList.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.gridColloList.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridColloList.Location = new System.Drawing.Point(3, 59);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.RowHeadersVisible = false;
            this.gridColloList.SelectedItem = null;
            this.gridColloList.Size = new System.Drawing.Size(188, 146);
            this.gridColloList.StyleName = "DataGridHeaderInvisible40";
            this.gridColloList.TabIndex = 2;
            // 
            // lblTour
            // 
            this.lblTour.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTour.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTour.Location = new System.Drawing.Point(3, 5);
            this.lblTour.Name = "lblTour";
            this.lblTour.Size = new System.Drawing.Size(83, 21);
            this.lblTour.StyleName = "LabelDefault";
            this.lblTour.TabIndex = 108;
            this.lblTour.TabStop = false;
            this.lblTour.Text = "Tour:";
            this.lblTour.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblTour.WordWrap = false;
            // 
            // lblTourValue
            // 
            this.lblTourValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTourValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTourValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTourValue.Location = new System.Drawing.Point(58, 5);
            this.lblTourValue.Name = "lblTourValue";
            this.lblTourValue.Size = new System.Drawing.Size(179, 21);
            this.lblTourValue.StyleName = "LabelDefault";
            this.lblTourValue.TabIndex = 109;
            this.lblTourValue.TabStop = false;
            this.lblTourValue.Text = "WIE - SZG";
            this.lblTourValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblTourValue.WordWrap = false;
            // 
            // btnUp
            // 
            this.btnUp.Attention = false;
            this.btnUp.AttentionImage = null;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.Caption = "Up";
            this.btnUp.CaptionMargin = 5;
            this.btnUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnUp.DisabledImage")));
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnUp.LabelWidth = 0;
            this.btnUp.Location = new System.Drawing.Point(197, 59);
            this.btnUp.Name = "btnUp";
            this.btnUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnUp.PressedImage")));
            this.btnUp.Size = new System.Drawing.Size(40, 55);
            this.btnUp.StretchImage = true;
            this.btnUp.StyleName = "ButtonSmallCaption";
            this.btnUp.TabIndex = 7;
            this.btnUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "Done";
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
            this.btnDone.StyleName = "ButtonSmallCaption";
            this.btnDone.TabIndex = 3;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // btnDown
            // 
            this.btnDown.Attention = false;
            this.btnDown.AttentionImage = null;
            this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
            this.btnDown.Caption = "Down";
            this.btnDown.CaptionMargin = 5;
            this.btnDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDown.DisabledImage")));
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDown.LabelWidth = 0;
            this.btnDown.Location = new System.Drawing.Point(197, 150);
            this.btnDown.Name = "btnDown";
            this.btnDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDown.PressedImage")));
            this.btnDown.Size = new System.Drawing.Size(40, 55);
            this.btnDown.StretchImage = true;
            this.btnDown.StyleName = "ButtonSmallCaption";
            this.btnDown.TabIndex = 6;
            this.btnDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Back";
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
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnStorno
            // 
            this.btnStorno.Attention = false;
            this.btnStorno.AttentionImage = null;
            this.btnStorno.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStorno.BackgroundImage")));
            this.btnStorno.Caption = "Cancel";
            this.btnStorno.CaptionMargin = 5;
            this.btnStorno.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStorno.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnStorno.DisabledImage")));
            this.btnStorno.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStorno.LabelWidth = 0;
            this.btnStorno.Location = new System.Drawing.Point(100, 213);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStorno.PressedImage")));
            this.btnStorno.Size = new System.Drawing.Size(40, 55);
            this.btnStorno.StretchImage = true;
            this.btnStorno.StyleName = "ButtonSmallCaption";
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Click += new System.EventHandler(this.BtnStornoClick);
            // 
            // FormLineHaulLoadingScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.lblTourValue);
            this.Controls.Add(this.lblTour);
            this.Controls.Add(this.gridColloList);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLineHaulLoadingScan";
            this.Text = "Beladescan";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtColloSearchString;
        private Core.Controls.LabelExtended lblColloSearchString;
        private Core.Controls.DataGridExtended gridColloList;
        private Core.Controls.LabelExtended lblTour;
        private Core.Controls.LabelExtended lblTourValue;
        private Core.Controls.ButtonExtended btnUp;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.ButtonExtended btnDown;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnStorno;
    }
}
