namespace Core.Gui.Transportation
{
    partial class FormTransportShipmentPackageTypeTradedSum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransportShipmentPackageTypeTradedSum));
            this.gridPackageTypes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackColor = System.Drawing.Color.White;
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.ForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Location = new System.Drawing.Point(0, 3);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridPackageTypes.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Size = new System.Drawing.Size(237, 209);
            this.gridPackageTypes.StyleName = "DataGrid40";
            this.gridPackageTypes.TabIndex = 5;
            this.gridPackageTypes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPackageTypes_KeyPress);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "A";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 216);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1075;
            this.StatusBar.TabStop = false;
            // 
            // FormTransportShipmentPackageTypeTradedSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.gridPackageTypes);
            this.Name = "FormTransportShipmentPackageTypeTradedSum";
            this.Text = "Beladene Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.DataGridExtended gridPackageTypes;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.StatusBarExtended StatusBar;
    }
}
