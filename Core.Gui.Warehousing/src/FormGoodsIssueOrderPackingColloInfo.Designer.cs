using Core.Controls.Styling;

namespace Core.Gui.Warehousing
{
    partial class FormGoodsIssueOrderPackingColloInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssueOrderPackingColloInfo));
            this.imageList = new System.Windows.Forms.ImageList();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnColloFinish = new Core.Controls.ButtonExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.lblDimensions = new Core.Controls.LabelExtended();
            this.txtQtyCll = new Core.Controls.TextBoxExtended();
            this.lblQtyPT = new Core.Controls.LabelExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.btnReprintLabels = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(12, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 9;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnColloFinish
            // 
            this.btnColloFinish.Attention = false;
            this.btnColloFinish.AttentionImage = null;
            this.btnColloFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.BackgroundImage")));
            this.btnColloFinish.Caption = "";
            this.btnColloFinish.CaptionMargin = 0;
            this.btnColloFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloFinish.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.DisabledImage")));
            this.btnColloFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloFinish.LabelWidth = 0;
            this.btnColloFinish.Location = new System.Drawing.Point(183, 229);
            this.btnColloFinish.Name = "btnColloFinish";
            this.btnColloFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.PressedImage")));
            this.btnColloFinish.Size = new System.Drawing.Size(40, 40);
            this.btnColloFinish.StretchImage = true;
            this.btnColloFinish.StyleName = "ButtonDefault";
            this.btnColloFinish.TabIndex = 8;
            this.btnColloFinish.Click += new System.EventHandler(this.BtnColloFinishClick);
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(171, 104);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 1107;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "*";
            this.labelExtended2.VerticalContentAlignment = VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(116, 104);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 1109;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(77, 126);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(146, 21);
            this.txtWeight.StayInBoxAfterEnter = false;
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 6;
            this.txtWeight.Text = "xxx";
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(12, 125);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1112;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(183, 99);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(40, 21);
            this.txtHeight.StayInBoxAfterEnter = false;
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 5;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(129, 99);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(40, 21);
            this.txtWidth.StayInBoxAfterEnter = false;
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 4;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(77, 99);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.StayInBoxAfterEnter = false;
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 3;
            // 
            // lblDimensions
            // 
            this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDimensions.Location = new System.Drawing.Point(12, 99);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Rotate = false;
            this.lblDimensions.Size = new System.Drawing.Size(82, 20);
            this.lblDimensions.StyleName = "LabelDefault";
            this.lblDimensions.TabIndex = 1113;
            this.lblDimensions.TabStop = false;
            this.lblDimensions.Text = "L*W*H:";
            this.lblDimensions.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDimensions.WordWrap = false;
            // 
            // txtQtyCll
            // 
            this.txtQtyCll.AcceptsReturn = true;
            this.txtQtyCll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyCll.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtQtyCll.FieldValidator = null;
            this.txtQtyCll.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyCll.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtQtyCll.IsNumeric = false;
            this.txtQtyCll.Location = new System.Drawing.Point(77, 72);
            this.txtQtyCll.Name = "txtQtyCll";
            this.txtQtyCll.Size = new System.Drawing.Size(40, 21);
            this.txtQtyCll.StayInBoxAfterEnter = false;
            this.txtQtyCll.StyleName = "TextBoxDefault";
            this.txtQtyCll.TabIndex = 1;
            this.txtQtyCll.Text = "0";
            // 
            // lblQtyPT
            // 
            this.lblQtyPT.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQtyPT.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblQtyPT.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQtyPT.Location = new System.Drawing.Point(12, 72);
            this.lblQtyPT.Name = "lblQtyPT";
            this.lblQtyPT.Rotate = false;
            this.lblQtyPT.Size = new System.Drawing.Size(75, 21);
            this.lblQtyPT.StyleName = "LabelDefault";
            this.lblQtyPT.TabIndex = 1117;
            this.lblQtyPT.TabStop = false;
            this.lblQtyPT.Text = "Qty PT/PT:";
            this.lblQtyPT.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblQtyPT.WordWrap = false;
            // 
            // lpPackageType
            // 
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(123, 72);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new System.Drawing.Size(100, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 2;
            // 
            // btnReprintLabels
            // 
            this.btnReprintLabels.Attention = false;
            this.btnReprintLabels.AttentionImage = null;
            this.btnReprintLabels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.BackgroundImage")));
            this.btnReprintLabels.Caption = "";
            this.btnReprintLabels.CaptionMargin = 0;
            this.btnReprintLabels.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprintLabels.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.DisabledImage")));
            this.btnReprintLabels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnReprintLabels.LabelWidth = 0;
            this.btnReprintLabels.Location = new System.Drawing.Point(100, 229);
            this.btnReprintLabels.Name = "btnReprintLabels";
            this.btnReprintLabels.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabels.PressedImage")));
            this.btnReprintLabels.Size = new System.Drawing.Size(40, 40);
            this.btnReprintLabels.StretchImage = true;
            this.btnReprintLabels.StyleName = "ButtonDefault";
            this.btnReprintLabels.TabIndex = 1223;
            this.btnReprintLabels.Click += new System.EventHandler(this.btnReprintLabels_Click);
            // 
            // FormGoodsIssueOrderPackingColloInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnReprintLabels);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.txtQtyCll);
            this.Controls.Add(this.lblQtyPT);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblDimensions);
            this.Controls.Add(this.btnColloFinish);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsIssueOrderPackingColloInfo";
            this.Text = "Dimensions";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnColloFinish;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.LabelExtended lblDimensions;
        private Core.Controls.TextBoxExtended txtQtyCll;
        private Core.Controls.LabelExtended lblQtyPT;
        private Core.Controls.ListPickerExtended lpPackageType;
        private Core.Controls.ButtonExtended btnReprintLabels;
    }
}
