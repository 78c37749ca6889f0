namespace Core.Gui.Base
{
    partial class FormMenuInfo
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuInfo));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
            this.btnMenuColloInfo = new Core.Controls.ButtonExtended();
            this.btnMenuWarehouseLocationInfo = new Core.Controls.ButtonExtended();
            this.btnMenuOrderInfo = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnMenuShipmentInfo = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(111, 267);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnMenuArticleInfo
            // 
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
            this.btnMenuArticleInfo.Caption = "b";
            this.btnMenuArticleInfo.CaptionMargin = 5;
            this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(85, 30);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuArticleInfo.TabIndex = 2;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // btnMenuColloInfo
            // 
            this.btnMenuColloInfo.Attention = false;
            this.btnMenuColloInfo.AttentionImage = null;
            this.btnMenuColloInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfo.BackgroundImage")));
            this.btnMenuColloInfo.Caption = "a";
            this.btnMenuColloInfo.CaptionMargin = 5;
            this.btnMenuColloInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuColloInfo.DisabledImage = null;
            this.btnMenuColloInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuColloInfo.LabelWidth = 0;
            this.btnMenuColloInfo.Location = new System.Drawing.Point(5, 30);
            this.btnMenuColloInfo.Name = "btnMenuColloInfo";
            this.btnMenuColloInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloInfo.PressedImage")));
            this.btnMenuColloInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuColloInfo.StretchImage = true;
            this.btnMenuColloInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuColloInfo.TabIndex = 1;
            this.btnMenuColloInfo.Click += new System.EventHandler(this.BtnMenuColloInfoClick);
            // 
            // btnMenuWarehouseLocationInfo
            // 
            this.btnMenuWarehouseLocationInfo.Attention = false;
            this.btnMenuWarehouseLocationInfo.AttentionImage = null;
            this.btnMenuWarehouseLocationInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseLocationInfo.BackgroundImage")));
            this.btnMenuWarehouseLocationInfo.Caption = "c";
            this.btnMenuWarehouseLocationInfo.CaptionMargin = 5;
            this.btnMenuWarehouseLocationInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuWarehouseLocationInfo.DisabledImage = null;
            this.btnMenuWarehouseLocationInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuWarehouseLocationInfo.LabelWidth = 0;
            this.btnMenuWarehouseLocationInfo.Location = new System.Drawing.Point(165, 30);
            this.btnMenuWarehouseLocationInfo.Name = "btnMenuWarehouseLocationInfo";
            this.btnMenuWarehouseLocationInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseLocationInfo.PressedImage")));
            this.btnMenuWarehouseLocationInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuWarehouseLocationInfo.StretchImage = true;
            this.btnMenuWarehouseLocationInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuWarehouseLocationInfo.TabIndex = 3;
            this.btnMenuWarehouseLocationInfo.Click += new System.EventHandler(this.BtnMenuWarehouseLocationInfoClick);
            // 
            // btnMenuOrderInfo
            // 
            this.btnMenuOrderInfo.Attention = false;
            this.btnMenuOrderInfo.AttentionImage = null;
            this.btnMenuOrderInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuOrderInfo.BackgroundImage")));
            this.btnMenuOrderInfo.Caption = "d";
            this.btnMenuOrderInfo.CaptionMargin = 5;
            this.btnMenuOrderInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuOrderInfo.DisabledImage = null;
            this.btnMenuOrderInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuOrderInfo.LabelWidth = 0;
            this.btnMenuOrderInfo.Location = new System.Drawing.Point(5, 120);
            this.btnMenuOrderInfo.Name = "btnMenuOrderInfo";
            this.btnMenuOrderInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuOrderInfo.PressedImage")));
            this.btnMenuOrderInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuOrderInfo.StretchImage = true;
            this.btnMenuOrderInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuOrderInfo.TabIndex = 4;
            this.btnMenuOrderInfo.Click += new System.EventHandler(this.BtnMenuOrderInfoClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "e";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnMenuShipmentInfo
            // 
            this.btnMenuShipmentInfo.Attention = false;
            this.btnMenuShipmentInfo.AttentionImage = null;
            this.btnMenuShipmentInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuShipmentInfo.BackgroundImage")));
            this.btnMenuShipmentInfo.Caption = "f";
            this.btnMenuShipmentInfo.CaptionMargin = 5;
            this.btnMenuShipmentInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuShipmentInfo.DisabledImage = null;
            this.btnMenuShipmentInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuShipmentInfo.LabelWidth = 0;
            this.btnMenuShipmentInfo.Location = new System.Drawing.Point(85, 120);
            this.btnMenuShipmentInfo.Name = "btnMenuShipmentInfo";
            this.btnMenuShipmentInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuShipmentInfo.PressedImage")));
            this.btnMenuShipmentInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuShipmentInfo.StretchImage = true;
            this.btnMenuShipmentInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuShipmentInfo.TabIndex = 1081;
            this.btnMenuShipmentInfo.Visible = false;
            this.btnMenuShipmentInfo.Click += new System.EventHandler(this.btnMenuShipmentInfo_Click);
            // 
            // FormMenuInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnMenuShipmentInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMenuOrderInfo);
            this.Controls.Add(this.btnMenuWarehouseLocationInfo);
            this.Controls.Add(this.btnMenuColloInfo);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.Logo);
            this.Name = "FormMenuInfo";
            this.Text = "Start Menu";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox Logo;
        private Core.Controls.ButtonExtended btnMenuArticleInfo;
        private Core.Controls.ButtonExtended btnMenuColloInfo;
        private Core.Controls.ButtonExtended btnMenuWarehouseLocationInfo;
        private Core.Controls.ButtonExtended btnMenuOrderInfo;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnMenuShipmentInfo;
    }
}
