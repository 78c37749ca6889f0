namespace Core.Gui.Base
{
    public partial class FormShipmentPackageType
    {
        /// <summary>
        /// Contains the components of the form
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Core.Controls.ButtonExtended btnIncrease;
        private Core.Controls.ButtonExtended btnDecrease;
        private Core.Controls.DataGridExtended gridPackageTypes;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.ButtonExtended btnClose;

        /// <summary>
        /// Builds the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPackageType));
            this.btnIncrease = new Core.Controls.ButtonExtended();
            this.btnDecrease = new Core.Controls.ButtonExtended();
            this.gridPackageTypes = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnClose = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.AttentionImage = null;
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "";
            this.btnIncrease.CaptionMargin = 0;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.LabelWidth = 0;
            this.btnIncrease.Location = new System.Drawing.Point(124, 223);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 40);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 21;
            this.btnIncrease.Click += new System.EventHandler(this.BtnIncreaseClick);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.AttentionImage = null;
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "";
            this.btnDecrease.CaptionMargin = 0;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.LabelWidth = 0;
            this.btnDecrease.Location = new System.Drawing.Point(78, 223);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 40);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 20;
            this.btnDecrease.Click += new System.EventHandler(this.BtnDecreaseClick);
            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.Location = new System.Drawing.Point(3, 3);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.Size = new System.Drawing.Size(234, 214);
            this.gridPackageTypes.StyleName = "DataGridDefault";
            this.gridPackageTypes.TabIndex = 17;
            this.gridPackageTypes.CurrentCellChanged += new System.EventHandler(this.GridPackageTypesCurrentCellChanged);
            this.gridPackageTypes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPackageTypes_KeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 107;
            this.StatusBar.TabStop = false;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 223);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 108;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // btnClose
            // 
            this.btnClose.Attention = false;
            this.btnClose.AttentionImage = null;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.Caption = "";
            this.btnClose.CaptionMargin = 0;
            this.btnClose.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnClose.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnClose.DisabledImage")));
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnClose.LabelWidth = 0;
            this.btnClose.Location = new System.Drawing.Point(3, 223);
            this.btnClose.Name = "btnClose";
            this.btnClose.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnClose.PressedImage")));
            this.btnClose.Size = new System.Drawing.Size(40, 40);
            this.btnClose.StretchImage = true;
            this.btnClose.StyleName = "ButtonDefault";
            this.btnClose.TabIndex = 109;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormShipmentPackageType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnDecrease);
            this.Controls.Add(this.gridPackageTypes);
            this.Name = "FormShipmentPackageType";
            this.Text = "frmShipmentPackageType";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
