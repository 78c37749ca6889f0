namespace Core.Gui.Warehousing
{
    partial class FormGoodsIssueOrderList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderList));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtGate = new Core.Controls.TextBoxExtended();
            this.lblGate = new Core.Controls.LabelExtended();
            this.gridOrderList = new Core.Controls.DataGridExtended();
            this.txtOrderSearchString = new Core.Controls.TextBoxExtended();
            this.lblOrderSearchString = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            this.chkShowAllOrders = new Core.Controls.CheckBoxExtended();
            this.lblUnloadingPoint = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 271);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 110;
            this.StatusBar.TabStop = false;
            // 
            // txtGate
            // 
            this.txtGate.AcceptsReturn = true;
            this.txtGate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtGate.FieldValidator = null;
            this.txtGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtGate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtGate.IsNumeric = false;
            this.txtGate.Location = new System.Drawing.Point(67, 3);
            this.txtGate.Name = "txtGate";
            this.txtGate.Size = new System.Drawing.Size(170, 21);
            this.txtGate.StayInBoxAfterEnter = false;
            this.txtGate.StyleName = "TextBoxDefault";
            this.txtGate.TabIndex = 112;
            this.txtGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGate_KeyPress);
            // 
            // lblGate
            // 
            this.lblGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblGate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblGate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblGate.Location = new System.Drawing.Point(3, 7);
            this.lblGate.Name = "lblGate";
            this.lblGate.Rotate = false;
            this.lblGate.Size = new System.Drawing.Size(85, 17);
            this.lblGate.StyleName = "LabelDefault";
            this.lblGate.TabIndex = 116;
            this.lblGate.TabStop = false;
            this.lblGate.Text = "Tor:";
            this.lblGate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGate.WordWrap = false;
            // 
            // gridOrderList
            // 
            this.gridOrderList.BackColor = System.Drawing.SystemColors.Control;
            this.gridOrderList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridOrderList.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridOrderList.Location = new System.Drawing.Point(0, 74);
            this.gridOrderList.Name = "gridOrderList";
            this.gridOrderList.RowHeadersVisible = false;
            this.gridOrderList.SelectedItem = null;
            this.gridOrderList.Size = new System.Drawing.Size(240, 134);
            this.gridOrderList.StyleName = "DataGridDefault";
            this.gridOrderList.TabIndex = 114;
            this.gridOrderList.DoubleClick += new System.EventHandler(this.gridOrderList_DoubleClick);
            this.gridOrderList.CurrentCellChanged += new System.EventHandler(this.gridOrderList_CurrentCellChanged);
            this.gridOrderList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridOrderList_KeyPress);
            // 
            // txtOrderSearchString
            // 
            this.txtOrderSearchString.AcceptsReturn = true;
            this.txtOrderSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtOrderSearchString.FieldValidator = null;
            this.txtOrderSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtOrderSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtOrderSearchString.IsNumeric = false;
            this.txtOrderSearchString.Location = new System.Drawing.Point(67, 26);
            this.txtOrderSearchString.Name = "txtOrderSearchString";
            this.txtOrderSearchString.Size = new System.Drawing.Size(170, 21);
            this.txtOrderSearchString.StayInBoxAfterEnter = false;
            this.txtOrderSearchString.StyleName = "TextBoxDefault";
            this.txtOrderSearchString.TabIndex = 113;
            this.txtOrderSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrderSearchString_KeyPress);
            // 
            // lblOrderSearchString
            // 
            this.lblOrderSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblOrderSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrderSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrderSearchString.Location = new System.Drawing.Point(3, 26);
            this.lblOrderSearchString.Name = "lblOrderSearchString";
            this.lblOrderSearchString.Rotate = false;
            this.lblOrderSearchString.Size = new System.Drawing.Size(83, 21);
            this.lblOrderSearchString.StyleName = "LabelDefault";
            this.lblOrderSearchString.TabIndex = 115;
            this.lblOrderSearchString.TabStop = false;
            this.lblOrderSearchString.Text = "A#:";
            this.lblOrderSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOrderSearchString.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 117;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = null;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "Abbruch";
            this.btnNext.CaptionMargin = 5;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DisabledImage")));
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(197, 216);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonDefault";
            this.btnNext.TabIndex = 118;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // chkShowAllOrders
            // 
            this.chkShowAllOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowAllOrders.Checked = true;
            this.chkShowAllOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAllOrders.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.chkShowAllOrders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.chkShowAllOrders.Location = new System.Drawing.Point(3, 51);
            this.chkShowAllOrders.Name = "chkShowAllOrders";
            this.chkShowAllOrders.Size = new System.Drawing.Size(234, 18);
            this.chkShowAllOrders.StyleName = "CheckBoxDefault";
            this.chkShowAllOrders.TabIndex = 329;
            this.chkShowAllOrders.Text = "Alle Aufträge anzeigen";
            // 
            // lblUnloadingPoint
            // 
            this.lblUnloadingPoint.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUnloadingPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUnloadingPoint.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUnloadingPoint.Location = new System.Drawing.Point(49, 213);
            this.lblUnloadingPoint.Name = "lblUnloadingPoint";
            this.lblUnloadingPoint.Rotate = false;
            this.lblUnloadingPoint.Size = new System.Drawing.Size(142, 54);
            this.lblUnloadingPoint.StyleName = "LabelDefault";
            this.lblUnloadingPoint.TabIndex = 330;
            this.lblUnloadingPoint.TabStop = false;
            this.lblUnloadingPoint.Text = "A#:";
            this.lblUnloadingPoint.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUnloadingPoint.WordWrap = false;
            // 
            // FormGoodsIssueOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblUnloadingPoint);
            this.Controls.Add(this.chkShowAllOrders);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.gridOrderList);
            this.Controls.Add(this.txtOrderSearchString);
            this.Controls.Add(this.lblOrderSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsIssueOrderList";
            this.Text = "Order Issue List";
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtGate;
        private Core.Controls.LabelExtended lblGate;
        private Core.Controls.DataGridExtended gridOrderList;
        private Core.Controls.TextBoxExtended txtOrderSearchString;
        private Core.Controls.LabelExtended lblOrderSearchString;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnNext;
        private Core.Controls.CheckBoxExtended chkShowAllOrders;
        private Core.Controls.LabelExtended lblUnloadingPoint;
    }
}
