namespace Core.Gui.Shipping
{
    partial class FormLoadingScanCarrierList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadingScanCarrierList));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridCarrier = new Core.Controls.DataGridExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrier)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;
            // 
            // gridCarrier
            // 
            this.gridCarrier.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridCarrier.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridCarrier.Location = new System.Drawing.Point(6, 16);
            this.gridCarrier.Name = "gridCarrier";
            this.gridCarrier.SelectedItem = null;
            this.gridCarrier.Size = new System.Drawing.Size(185, 188);
            this.gridCarrier.StyleName = "DataGridDefault";
            this.gridCarrier.TabIndex = 6;
            this.gridCarrier.DoubleClick += new System.EventHandler(this.GridCarrierDoubleClick);
            this.gridCarrier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridCarrierKeyPress);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNext.AttentionImage")));
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "1";
            this.btnNext.CaptionMargin = 5;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = null;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(197, 210);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 10;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 164);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 16);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "Neu Laden";
            this.btnRefresh.CaptionMargin = 5;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.DisabledImage")));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(103, 210);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 55);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonSmallCaption";
            this.btnRefresh.TabIndex = 1100;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FormLoadingScanCarrierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridCarrier);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLoadingScanCarrierList";
            this.Text = "CarrierList";
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrier)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridCarrier;
        private Core.Controls.ButtonExtended btnNext;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnRefresh;
    }
}
