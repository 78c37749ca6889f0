namespace Core.Gui.Warehousing
{
    partial class FormWarehouseTransportAssignment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportAssignment));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtScan = new Core.Controls.TextBoxExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            this.btnDirectionRight = new Core.Controls.ToggleButtonExtended();
            this.btnDirectionLeft = new Core.Controls.ToggleButtonExtended();
            this.lblPreviousInfoTitle = new Core.Controls.LabelExtended();
            this.lblDirection = new Core.Controls.LabelExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.lblScan = new Core.Controls.LabelExtended();
            this.lblPreviousInfo = new Core.Controls.LabelExtended();
            this.lblTransportUnit = new Core.Controls.LabelExtended();
            this.gridTransportUnit = new Core.Controls.DataGridExtended();
            this.btnColloRelocate = new Core.Controls.ButtonExtended();
            this.btnGoodsIssueOrderPacking = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportUnit)).BeginInit();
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
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // txtScan
            // 
            this.txtScan.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtScan.FieldValidator = null;
            this.txtScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtScan.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtScan.IsNumeric = false;
            this.txtScan.Location = new System.Drawing.Point(16, 27);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(208, 21);
            this.txtScan.StyleName = "TextBoxDefault";
            this.txtScan.TabIndex = 310;
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtScanKeyPress);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(16, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1069;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = null;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "";
            this.btnNext.CaptionMargin = 0;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DisabledImage")));
            this.btnNext.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(184, 232);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonDefault";
            this.btnNext.TabIndex = 1071;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnDirectionRight
            // 
            this.btnDirectionRight.Attention = false;
            this.btnDirectionRight.AttentionImage = null;
            this.btnDirectionRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDirectionRight.BackgroundImage")));
            this.btnDirectionRight.Caption = "";
            this.btnDirectionRight.CaptionMargin = 0;
            this.btnDirectionRight.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDirectionRight.DisabledImage = null;
            this.btnDirectionRight.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDirectionRight.Location = new System.Drawing.Point(62, 77);
            this.btnDirectionRight.Name = "btnDirectionRight";
            this.btnDirectionRight.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDirectionRight.PressedImage")));
            this.btnDirectionRight.Size = new System.Drawing.Size(40, 40);
            this.btnDirectionRight.StretchImage = true;
            this.btnDirectionRight.StyleName = "ButtonDefault";
            this.btnDirectionRight.TabIndex = 1072;
            // 
            // btnDirectionLeft
            // 
            this.btnDirectionLeft.Attention = false;
            this.btnDirectionLeft.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDirectionLeft.AttentionImage")));
            this.btnDirectionLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDirectionLeft.BackgroundImage")));
            this.btnDirectionLeft.Caption = "";
            this.btnDirectionLeft.CaptionMargin = 0;
            this.btnDirectionLeft.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDirectionLeft.DisabledImage = null;
            this.btnDirectionLeft.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDirectionLeft.Location = new System.Drawing.Point(16, 77);
            this.btnDirectionLeft.Name = "btnDirectionLeft";
            this.btnDirectionLeft.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDirectionLeft.PressedImage")));
            this.btnDirectionLeft.Size = new System.Drawing.Size(40, 40);
            this.btnDirectionLeft.StretchImage = true;
            this.btnDirectionLeft.StyleName = "ButtonDefault";
            this.btnDirectionLeft.TabIndex = 1073;
            // 
            // lblPreviousInfoTitle
            // 
            this.lblPreviousInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPreviousInfoTitle.Location = new System.Drawing.Point(16, 146);
            this.lblPreviousInfoTitle.Name = "lblPreviousInfoTitle";
            this.lblPreviousInfoTitle.Rotate = false;
            this.lblPreviousInfoTitle.Size = new System.Drawing.Size(70, 80);
            this.lblPreviousInfoTitle.StyleName = "LabelMultiline";
            this.lblPreviousInfoTitle.TabIndex = 1074;
            this.lblPreviousInfoTitle.TabStop = false;
            this.lblPreviousInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblPreviousInfoTitle.WordWrap = false;
            // 
            // lblDirection
            // 
            this.lblDirection.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblDirection.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDirection.Location = new System.Drawing.Point(16, 52);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Rotate = false;
            this.lblDirection.Size = new System.Drawing.Size(86, 16);
            this.lblDirection.StyleName = "LabelDefault";
            this.lblDirection.TabIndex = 1076;
            this.lblDirection.TabStop = false;
            this.lblDirection.Text = "Direction";
            this.lblDirection.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDirection.WordWrap = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(16, 127);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(136, 16);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1078;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text = "Previous Transport";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblInfo.WordWrap = false;
            // 
            // lblScan
            // 
            this.lblScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblScan.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblScan.Location = new System.Drawing.Point(16, 6);
            this.lblScan.Name = "lblScan";
            this.lblScan.Rotate = false;
            this.lblScan.Size = new System.Drawing.Size(120, 15);
            this.lblScan.StyleName = "LabelDefault";
            this.lblScan.TabIndex = 1079;
            this.lblScan.TabStop = false;
            this.lblScan.Text = "Scan:";
            this.lblScan.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblScan.WordWrap = false;
            // 
            // lblPreviousInfo
            // 
            this.lblPreviousInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPreviousInfo.Location = new System.Drawing.Point(85, 146);
            this.lblPreviousInfo.Name = "lblPreviousInfo";
            this.lblPreviousInfo.Rotate = false;
            this.lblPreviousInfo.Size = new System.Drawing.Size(139, 80);
            this.lblPreviousInfo.StyleName = "LabelMultiline";
            this.lblPreviousInfo.TabIndex = 1080;
            this.lblPreviousInfo.TabStop = false;
            this.lblPreviousInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblPreviousInfo.WordWrap = false;
            // 
            // lblTransportUnit
            // 
            this.lblTransportUnit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblTransportUnit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTransportUnit.Location = new System.Drawing.Point(129, 52);
            this.lblTransportUnit.Name = "lblTransportUnit";
            this.lblTransportUnit.Rotate = false;
            this.lblTransportUnit.Size = new System.Drawing.Size(104, 14);
            this.lblTransportUnit.StyleName = "LabelDefault";
            this.lblTransportUnit.TabIndex = 1110;
            this.lblTransportUnit.TabStop = false;
            this.lblTransportUnit.Text = "Direction";
            this.lblTransportUnit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblTransportUnit.WordWrap = false;
            // 
            // gridTransportUnit
            // 
            this.gridTransportUnit.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridTransportUnit.ColumnHeadersVisible = false;
            this.gridTransportUnit.Location = new System.Drawing.Point(108, 69);
            this.gridTransportUnit.Name = "gridTransportUnit";
            this.gridTransportUnit.RowHeadersVisible = false;
            this.gridTransportUnit.SelectedItem = null;
            this.gridTransportUnit.Size = new System.Drawing.Size(125, 52);
            this.gridTransportUnit.StyleName = "DataGridDefault";
            this.gridTransportUnit.TabIndex = 1109;
            // 
            // btnColloRelocate
            // 
            this.btnColloRelocate.Attention = false;
            this.btnColloRelocate.AttentionImage = null;
            this.btnColloRelocate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloRelocate.BackgroundImage")));
            this.btnColloRelocate.Caption = "";
            this.btnColloRelocate.CaptionMargin = 0;
            this.btnColloRelocate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloRelocate.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloRelocate.DisabledImage")));
            this.btnColloRelocate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnColloRelocate.LabelWidth = 0;
            this.btnColloRelocate.Location = new System.Drawing.Point(72, 232);
            this.btnColloRelocate.Name = "btnColloRelocate";
            this.btnColloRelocate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloRelocate.PressedImage")));
            this.btnColloRelocate.Size = new System.Drawing.Size(40, 40);
            this.btnColloRelocate.StretchImage = true;
            this.btnColloRelocate.StyleName = "ButtonDefault";
            this.btnColloRelocate.TabIndex = 1111;
            this.btnColloRelocate.Click += new System.EventHandler(this.btnColloRelocate_Click);
            // 
            // btnGoodsIssueOrderPacking
            // 
            this.btnGoodsIssueOrderPacking.Attention = false;
            this.btnGoodsIssueOrderPacking.AttentionImage = null;
            this.btnGoodsIssueOrderPacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsIssueOrderPacking.BackgroundImage")));
            this.btnGoodsIssueOrderPacking.Caption = "";
            this.btnGoodsIssueOrderPacking.CaptionMargin = 0;
            this.btnGoodsIssueOrderPacking.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnGoodsIssueOrderPacking.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsIssueOrderPacking.DisabledImage")));
            this.btnGoodsIssueOrderPacking.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnGoodsIssueOrderPacking.LabelWidth = 0;
            this.btnGoodsIssueOrderPacking.Location = new System.Drawing.Point(128, 232);
            this.btnGoodsIssueOrderPacking.Name = "btnGoodsIssueOrderPacking";
            this.btnGoodsIssueOrderPacking.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsIssueOrderPacking.PressedImage")));
            this.btnGoodsIssueOrderPacking.Size = new System.Drawing.Size(40, 40);
            this.btnGoodsIssueOrderPacking.StretchImage = true;
            this.btnGoodsIssueOrderPacking.StyleName = "ButtonDefault";
            this.btnGoodsIssueOrderPacking.TabIndex = 1112;
            this.btnGoodsIssueOrderPacking.Click += new System.EventHandler(this.btnGoodsIssueOrderPacking_Click);
            // 
            // FormWarehouseTransportAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnGoodsIssueOrderPacking);
            this.Controls.Add(this.btnColloRelocate);
            this.Controls.Add(this.lblTransportUnit);
            this.Controls.Add(this.gridTransportUnit);
            this.Controls.Add(this.lblPreviousInfo);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.lblPreviousInfoTitle);
            this.Controls.Add(this.btnDirectionLeft);
            this.Controls.Add(this.btnDirectionRight);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportAssignment";
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportUnit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtScan;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnNext;
        private Core.Controls.ToggleButtonExtended btnDirectionRight;
        private Core.Controls.ToggleButtonExtended btnDirectionLeft;
        private Core.Controls.LabelExtended lblPreviousInfoTitle;
        private Core.Controls.LabelExtended lblDirection;
        private Core.Controls.LabelExtended lblInfo;
        private Core.Controls.LabelExtended lblScan;
        private Core.Controls.LabelExtended lblPreviousInfo;
        private Core.Controls.LabelExtended lblTransportUnit;
        private Core.Controls.DataGridExtended gridTransportUnit;
        private Core.Controls.ButtonExtended btnColloRelocate;
        private Core.Controls.ButtonExtended btnGoodsIssueOrderPacking;
    }
}
