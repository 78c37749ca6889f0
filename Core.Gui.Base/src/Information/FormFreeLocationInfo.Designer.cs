namespace Core.Gui.Base.Information
{
    partial class FormFreeLocationInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFreeLocationInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.gridLocations = new Core.Controls.DataGridExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).BeginInit();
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
            this.btnBack.Location = new System.Drawing.Point(4, 221);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // gridLocations
            // 
            this.gridLocations.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridLocations.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridLocations.Location = new System.Drawing.Point(3, 3);
            this.gridLocations.Name = "gridLocations";
            this.gridLocations.SelectedItem = null;
            this.gridLocations.Size = new System.Drawing.Size(234, 212);
            this.gridLocations.StyleName = "DataGridHeaderInvisible40";
            this.gridLocations.TabIndex = 1080;
            // 
            // FormFreeLocationInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.gridLocations);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormFreeLocationInfo";
            this.Text = "Location Info";
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.DataGridExtended gridLocations;
    }
}
