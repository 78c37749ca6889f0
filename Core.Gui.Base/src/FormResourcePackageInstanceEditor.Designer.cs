namespace Core.Gui.Base
{
    partial class FormResourcePackageInstanceEditor
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResourcePackageInstanceEditor));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.cboResourcePackageTemplate = new Core.Controls.ComboBoxExtended();
            this.lblResourcePackageTemplate = new Core.Controls.LabelExtended();
            this.btnAddUser = new Core.Controls.ButtonExtended();
            this.gridResources = new Core.Controls.DataGridExtended();
            this.imageList = new System.Windows.Forms.ImageList();
            this.btnOk = new Core.Controls.ButtonExtended();
            this.btnDeleteItem = new Core.Controls.ButtonExtended();
            this.btnAddTransportUnit = new Core.Controls.ButtonExtended();
            
            ((System.ComponentModel.ISupportInitialize)(this.gridResources)).BeginInit();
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
            this.StatusBar.TabIndex = 1040;
            // 
            // cboResourcePackageTemplate
            // 
            this.cboResourcePackageTemplate.DisplayMember = "Name";
            this.cboResourcePackageTemplate.Location = new System.Drawing.Point(6, 23);
            this.cboResourcePackageTemplate.Name = "cboResourcePackageTemplate";
            this.cboResourcePackageTemplate.Size = new System.Drawing.Size(228, 22);
            this.cboResourcePackageTemplate.StyleName = "ComboBoxDefault";
            this.cboResourcePackageTemplate.TabIndex = 1;
            // 
            // lblResourcePackageTemplate
            // 
            this.lblResourcePackageTemplate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblResourcePackageTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblResourcePackageTemplate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblResourcePackageTemplate.Location = new System.Drawing.Point(6, 4);
            this.lblResourcePackageTemplate.Name = "lblResourcePackageTemplate";
            this.lblResourcePackageTemplate.Size = new System.Drawing.Size(228, 21);
            this.lblResourcePackageTemplate.StyleName = "LabelDefault";
            this.lblResourcePackageTemplate.TabIndex = 1045;
            this.lblResourcePackageTemplate.TabStop = false;
            this.lblResourcePackageTemplate.Text = "Vorlage:";
            
            this.lblResourcePackageTemplate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblResourcePackageTemplate.WordWrap = false;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAddUser.Attention = false;
            this.btnAddUser.AttentionImage = null;
            this.btnAddUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddUser.BackgroundImage")));
            this.btnAddUser.Caption = "";
            this.btnAddUser.CaptionMargin = 0;
            this.btnAddUser.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAddUser.DisabledImage = null;
            this.btnAddUser.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnAddUser.Location = new System.Drawing.Point(6, 49);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAddUser.PressedImage")));
            this.btnAddUser.Size = new System.Drawing.Size(52, 52);
            this.btnAddUser.StretchImage = true;
            this.btnAddUser.StyleName = "";
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Click += new System.EventHandler(this.BtnAddUserClick);
            // 
            // gridResources
            // 
            this.gridResources.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridResources.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridResources.Location = new System.Drawing.Point(4, 103);
            this.gridResources.Name = "gridResources";
            this.gridResources.SelectedItem = null;
            this.gridResources.Size = new System.Drawing.Size(232, 129);
            this.gridResources.StyleName = "DataGridHeaderInvisible";
            this.gridResources.TabIndex = 4;
            this.gridResources.CurrentCellChanged += new System.EventHandler(this.GridResourcesCurrentCellChanged);
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Attention = false;
            this.btnOk.AttentionImage = null;
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.Caption = "";
            this.btnOk.CaptionMargin = 0;
            this.btnOk.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOk.DisabledImage = null;
            this.btnOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOk.Location = new System.Drawing.Point(128, 236);
            this.btnOk.Name = "btnOk";
            this.btnOk.PressedImage = null;
            this.btnOk.Size = new System.Drawing.Size(106, 32);
            this.btnOk.StretchImage = true;
            this.btnOk.StyleName = "ButtonDefault";
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteItem.Attention = false;
            this.btnDeleteItem.AttentionImage = null;
            this.btnDeleteItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteItem.BackgroundImage")));
            this.btnDeleteItem.Caption = "";
            this.btnDeleteItem.CaptionMargin = 0;
            this.btnDeleteItem.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDeleteItem.DisabledImage = null;
            this.btnDeleteItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDeleteItem.Location = new System.Drawing.Point(6, 236);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.PressedImage = null;
            this.btnDeleteItem.Size = new System.Drawing.Size(106, 32);
            this.btnDeleteItem.StretchImage = true;
            this.btnDeleteItem.StyleName = "ButtonDefault";
            this.btnDeleteItem.TabIndex = 5;
            this.btnDeleteItem.Text = "Eintrag löschen";
            this.btnDeleteItem.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // btnAddTransportUnit
            // 
            this.btnAddTransportUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAddTransportUnit.Attention = false;
            this.btnAddTransportUnit.AttentionImage = null;
            this.btnAddTransportUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddTransportUnit.BackgroundImage")));
            this.btnAddTransportUnit.Caption = "";
            this.btnAddTransportUnit.CaptionMargin = 0;
            this.btnAddTransportUnit.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAddTransportUnit.DisabledImage = null;
            this.btnAddTransportUnit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnAddTransportUnit.Location = new System.Drawing.Point(64, 49);
            this.btnAddTransportUnit.Name = "btnAddTransportUnit";
            this.btnAddTransportUnit.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAddTransportUnit.PressedImage")));
            this.btnAddTransportUnit.Size = new System.Drawing.Size(52, 52);
            this.btnAddTransportUnit.StretchImage = true;
            this.btnAddTransportUnit.StyleName = "";
            this.btnAddTransportUnit.TabIndex = 3;
            this.btnAddTransportUnit.Click += new System.EventHandler(this.BtnAddTransportUnitClick);
            // 
            // FormResourcePackageInstanceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnAddTransportUnit);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gridResources);
            this.Controls.Add(this.cboResourcePackageTemplate);
            this.Controls.Add(this.lblResourcePackageTemplate);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.StatusBar);
            this.Name = "frmResourcePackageInstanceEditor";
            this.Text = "Mobil";
           
            ((System.ComponentModel.ISupportInitialize)(this.gridResources)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ComboBoxExtended cboResourcePackageTemplate;
        private Core.Controls.LabelExtended lblResourcePackageTemplate;
        private Core.Controls.ButtonExtended btnAddUser;
        private Core.Controls.DataGridExtended gridResources;
        private System.Windows.Forms.ImageList imageList;
        private Core.Controls.ButtonExtended btnOk;
        private Core.Controls.ButtonExtended btnDeleteItem;
        private Core.Controls.ButtonExtended btnAddTransportUnit;
        private FormResourcePackageInstanceAddResource _FormAddResource;

    }
}
