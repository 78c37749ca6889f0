/*
 * Shows nine application-wide on/off settings as check boxes and writes them back only when the
 * user confirms. The constructor builds the controls and then copies each ConfigurationBase flag
 * into its box. btnOK copies every box back into ConfigurationBase before closing, while btnBack
 * closes without writing, so unconfirmed changes are dropped. Both transfer methods handle the
 * same nine control/property pairs, so a new setting needs a line in each.
 */
using System;

namespace Core.Gui.Base
{
    using Core.Base;
    using Core.Resource;

    public class FormAppConfigGeneral : FormBase
    {
        #region CTOR

        public FormAppConfigGeneral()
        {
            try
            {
                // IsProcessing stays true for the whole construction and is reset in the finally
                // block even if a step throws. Exceptions are logged, not rethrown, so the form
                // can still open with only some boxes filled.
                IsProcessing = true;
                InitializeComponent();
                // Must follow InitializeComponent, because the check boxes it fills are only
                // created there.
                Class_To_Gui();
                CloseOnEscapeKey = false;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region ClassGui-Converting

        /// <summary>
        /// Each line pairs one check box with one ConfigurationBase property, and Gui_To_Class
        /// mirrors the same pairs in the opposite direction.
        /// </summary>
        private void Class_To_Gui()
        {
            chkDebugMode.Checked = ConfigurationBase.IsDebugMode;
            chkAggregateShipm.Checked = ConfigurationBase.AggregateDeliveryShipments;
            chkDelDetailsReq.Checked = ConfigurationBase.DeliveryDetailsRequired;
            chkLineHaulEnabled.Checked = ConfigurationBase.LineHaulEnabled;
            chkRelationEnabled.Checked = ConfigurationBase.RelationEnabled;
            chkTestMode.Checked = ConfigurationBase.IsTestMode;
            chkTransportEnabled.Checked = ConfigurationBase.TransportEnabled;
            chkIsWifiEnabled.Checked = ConfigurationBase.IsWifiEnabled;
            chkIsGPRSEnabled.Checked = ConfigurationBase.IsGprsEnabled;
        }

        /// <summary>
        /// Writes every box state into ConfigurationBase, including boxes the user left unchanged;
        /// in this form it is called only from btnOK_Click.
        /// </summary>
        private void Gui_To_Class()
        {
            ConfigurationBase.IsDebugMode = chkDebugMode.Checked;
            ConfigurationBase.AggregateDeliveryShipments = chkAggregateShipm.Checked;
            ConfigurationBase.DeliveryDetailsRequired = chkDelDetailsReq.Checked;
            ConfigurationBase.LineHaulEnabled = chkLineHaulEnabled.Checked;
            ConfigurationBase.RelationEnabled = chkRelationEnabled.Checked;
            ConfigurationBase.IsTestMode = chkTestMode.Checked;
            ConfigurationBase.TransportEnabled = chkTransportEnabled.Checked;
            ConfigurationBase.IsWifiEnabled = chkIsWifiEnabled.Checked;
            ConfigurationBase.IsGprsEnabled = chkIsGPRSEnabled.Checked;
        }

        #endregion

        #region ApplyResources

        /// <summary>
        /// Only the OK caption comes from the Caption resources; btnBack keeps the caption set in
        /// InitializeComponent.
        /// </summary>
        public override void ApplyResources()
        {
            btnOK.Caption = Caption.BTN_OK;
        }

        #endregion

        #region EventHandling

        private void btnBack_Click(object sender, EventArgs e) { Close(); }
        /// <summary>
        /// OK commits the boxes to ConfigurationBase and then closes; Back, on the line above,
        /// closes without committing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) { Gui_To_Class(); Close(); }

        #endregion

        #region Dispose

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on explicit disposal, then lets FormBase
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows-Designer-generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppConfigGeneral));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.chkTestMode = new Core.Controls.CheckBoxExtended();
            this.chkAggregateShipm = new Core.Controls.CheckBoxExtended();
            this.chkDebugMode = new Core.Controls.CheckBoxExtended();
            this.chkLineHaulEnabled = new Core.Controls.CheckBoxExtended();
            this.chkRelationEnabled = new Core.Controls.CheckBoxExtended();
            this.chkDelDetailsReq = new Core.Controls.CheckBoxExtended();
            this.chkTransportEnabled = new Core.Controls.CheckBoxExtended();
            this.chkIsWifiEnabled = new Core.Controls.CheckBoxExtended();
            this.chkIsGPRSEnabled = new Core.Controls.CheckBoxExtended();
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
            this.btnBack.TabIndex = 108;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Ja";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 107;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkTestMode
            // 
            this.chkTestMode.Location = new System.Drawing.Point(3, 12);
            this.chkTestMode.Name = "chkTestMode";
            this.chkTestMode.Size = new System.Drawing.Size(78, 18);
            this.chkTestMode.StyleName = "ChkBoxDefault";
            this.chkTestMode.TabIndex = 109;
            this.chkTestMode.Text = "TestMode";
            // 
            // chkAggregateShipm
            // 
            this.chkAggregateShipm.Location = new System.Drawing.Point(3, 132);
            this.chkAggregateShipm.Name = "chkAggregateShipm";
            this.chkAggregateShipm.Size = new System.Drawing.Size(148, 18);
            this.chkAggregateShipm.StyleName = "ChkBoxDefault";
            this.chkAggregateShipm.TabIndex = 110;
            this.chkAggregateShipm.Text = "AggregateShipments";
            // 
            // chkDebugMode
            // 
            this.chkDebugMode.Location = new System.Drawing.Point(120, 12);
            this.chkDebugMode.Name = "chkDebugMode";
            this.chkDebugMode.Size = new System.Drawing.Size(117, 18);
            this.chkDebugMode.StyleName = "ChkBoxDefault";
            this.chkDebugMode.TabIndex = 111;
            this.chkDebugMode.Text = "DebugMode";
            // 
            // chkLineHaulEnabled
            // 
            this.chkLineHaulEnabled.Location = new System.Drawing.Point(3, 60);
            this.chkLineHaulEnabled.Name = "chkLineHaulEnabled";
            this.chkLineHaulEnabled.Size = new System.Drawing.Size(151, 18);
            this.chkLineHaulEnabled.StyleName = "ChkBoxDefault";
            this.chkLineHaulEnabled.TabIndex = 113;
            this.chkLineHaulEnabled.Text = "LineHaul Enabled";
            // 
            // chkRelationEnabled
            // 
            this.chkRelationEnabled.Location = new System.Drawing.Point(3, 36);
            this.chkRelationEnabled.Name = "chkRelationEnabled";
            this.chkRelationEnabled.Size = new System.Drawing.Size(145, 18);
            this.chkRelationEnabled.StyleName = "ChkBoxDefault";
            this.chkRelationEnabled.TabIndex = 114;
            this.chkRelationEnabled.Text = "Relation Enabled";
            // 
            // chkDelDetailsReq
            // 
            this.chkDelDetailsReq.Location = new System.Drawing.Point(3, 108);
            this.chkDelDetailsReq.Name = "chkDelDetailsReq";
            this.chkDelDetailsReq.Size = new System.Drawing.Size(171, 18);
            this.chkDelDetailsReq.StyleName = "ChkBoxDefault";
            this.chkDelDetailsReq.TabIndex = 115;
            this.chkDelDetailsReq.Text = "Delivery Details Required";
            // 
            // chkTransportEnabled
            // 
            this.chkTransportEnabled.Location = new System.Drawing.Point(3, 84);
            this.chkTransportEnabled.Name = "chkTransportEnabled";
            this.chkTransportEnabled.Size = new System.Drawing.Size(145, 18);
            this.chkTransportEnabled.StyleName = "ChkBoxDefault";
            this.chkTransportEnabled.TabIndex = 116;
            this.chkTransportEnabled.Text = "Transport Enabled";
            // 
            // chkIsWifiEnabled
            // 
            this.chkIsWifiEnabled.Location = new System.Drawing.Point(3, 156);
            this.chkIsWifiEnabled.Name = "chkIsWifiEnabled";
            this.chkIsWifiEnabled.Size = new System.Drawing.Size(114, 18);
            this.chkIsWifiEnabled.StyleName = "ChkBoxDefault";
            this.chkIsWifiEnabled.TabIndex = 117;
            this.chkIsWifiEnabled.Text = "IsWifiEnabled";
            // 
            // chkIsGPRSEnabled
            // 
            this.chkIsGPRSEnabled.Location = new System.Drawing.Point(120, 156);
            this.chkIsGPRSEnabled.Name = "chkIsGPRSEnabled";
            this.chkIsGPRSEnabled.Size = new System.Drawing.Size(114, 18);
            this.chkIsGPRSEnabled.StyleName = "ChkBoxDefault";
            this.chkIsGPRSEnabled.TabIndex = 118;
            this.chkIsGPRSEnabled.Text = "IsGPRSEnabled";
            // 
            // FormAppConfigGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.chkIsGPRSEnabled);
            this.Controls.Add(this.chkIsWifiEnabled);
            this.Controls.Add(this.chkTransportEnabled);
            this.Controls.Add(this.chkDelDetailsReq);
            this.Controls.Add(this.chkRelationEnabled);
            this.Controls.Add(this.chkLineHaulEnabled);
            this.Controls.Add(this.chkDebugMode);
            this.Controls.Add(this.chkAggregateShipm);
            this.Controls.Add(this.chkTestMode);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormAppConfigGeneral";
            this.Text = "General";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;
        /// <summary>
        /// There are nine check boxes, one for each ConfigurationBase flag used by Class_To_Gui and
        /// Gui_To_Class.
        /// </summary>
        private Core.Controls.CheckBoxExtended chkTestMode;
        private Core.Controls.CheckBoxExtended chkAggregateShipm;
        private Core.Controls.CheckBoxExtended chkDebugMode;
        private Core.Controls.CheckBoxExtended chkLineHaulEnabled;
        private Core.Controls.CheckBoxExtended chkRelationEnabled;
        private Core.Controls.CheckBoxExtended chkDelDetailsReq;
        private Core.Controls.CheckBoxExtended chkTransportEnabled;
        private Core.Controls.CheckBoxExtended chkIsWifiEnabled;
        private Core.Controls.CheckBoxExtended chkIsGPRSEnabled;

        #endregion
    }
}
