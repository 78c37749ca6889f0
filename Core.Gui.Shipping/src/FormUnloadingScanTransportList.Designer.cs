namespace Core.Gui.Shipping
{
    partial class FormUnloadingScanTransportList
    {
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

        #region Windows Form-Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnloadingScanTransportList));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridTransportList = new Core.Controls.DataGridExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblCarrier = new Core.Controls.LabelExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.txtTransportSearchString = new Core.Controls.TextBoxExtended();
            this.txtGate = new Core.Controls.TextBoxExtended();
            this.lblGate = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportList)).BeginInit();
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
            // gridTransportList
            // 
            this.gridTransportList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridTransportList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridTransportList.Location = new System.Drawing.Point(6, 59);
            this.gridTransportList.Name = "gridTransportList";
            this.gridTransportList.SelectedItem = null;
            this.gridTransportList.Size = new System.Drawing.Size(185, 156);
            this.gridTransportList.StyleName = "DataGridLoadingscan";
            this.gridTransportList.TabIndex = 6;
            this.gridTransportList.DoubleClick += new System.EventHandler(this.GridTransportListDoubleClick);
            this.gridTransportList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridTransportListKeyPress);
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
            this.btnNext.Location = new System.Drawing.Point(197, 215);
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
            this.btnScrollUp.Location = new System.Drawing.Point(197, 52);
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
            this.btnBack.Location = new System.Drawing.Point(6, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblCarrier
            // 
            this.lblCarrier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCarrier.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCarrier.Location = new System.Drawing.Point(6, 0);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Rotate = false;
            this.lblCarrier.Size = new System.Drawing.Size(65, 29);
            this.lblCarrier.StyleName = "LabelDefault";
            this.lblCarrier.TabIndex = 1071;
            this.lblCarrier.TabStop = false;
            this.lblCarrier.Text = "Cargo";
            this.lblCarrier.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCarrier.WordWrap = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = null;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(197, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1072;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtTransportSearchString
            // 
            this.txtTransportSearchString.AcceptsReturn = true;
            this.txtTransportSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransportSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtTransportSearchString.FieldValidator = null;
            this.txtTransportSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtTransportSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtTransportSearchString.IsNumeric = false;
            this.txtTransportSearchString.Location = new System.Drawing.Point(77, 7);
            this.txtTransportSearchString.Name = "txtTransportSearchString";
            this.txtTransportSearchString.Size = new System.Drawing.Size(114, 21);
            this.txtTransportSearchString.StayInBoxAfterEnter = false;
            this.txtTransportSearchString.StyleName = "TextBoxDefault";
            this.txtTransportSearchString.TabIndex = 1073;
            this.txtTransportSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportSearchString_KeyPress);
            // 
            // txtGate
            // 
            this.txtGate.AcceptsReturn = true;
            this.txtGate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtGate.FieldValidator = null;
            this.txtGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtGate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtGate.IsNumeric = false;
            this.txtGate.Location = new System.Drawing.Point(77, 33);
            this.txtGate.Name = "txtGate";
            this.txtGate.Size = new System.Drawing.Size(114, 21);
            this.txtGate.StayInBoxAfterEnter = false;
            this.txtGate.StyleName = "TextBoxDefault";
            this.txtGate.TabIndex = 1074;
            this.txtGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGate_KeyPress);
            // 
            // lblGate
            // 
            this.lblGate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblGate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblGate.Location = new System.Drawing.Point(6, 31);
            this.lblGate.Name = "lblGate";
            this.lblGate.Rotate = false;
            this.lblGate.Size = new System.Drawing.Size(65, 22);
            this.lblGate.StyleName = "LabelDefault";
            this.lblGate.TabIndex = 1075;
            this.lblGate.TabStop = false;
            this.lblGate.Text = "Cargo";
            this.lblGate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGate.WordWrap = false;
            // 
            // FormUnloadingScanTransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.txtTransportSearchString);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridTransportList);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormUnloadingScanTransportList";
            this.Text = "TransportList";
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridTransportList;
        private Core.Controls.ButtonExtended btnNext;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblCarrier;
        private System.ComponentModel.IContainer components;
        private Core.Controls.ButtonExtended btnRefresh;
        private Core.Controls.TextBoxExtended txtTransportSearchString;
        private Core.Controls.TextBoxExtended txtGate;
        private Core.Controls.LabelExtended lblGate;

    }
}
