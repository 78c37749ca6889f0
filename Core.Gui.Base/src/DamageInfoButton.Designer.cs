using System;
using System.ComponentModel;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.Resource;
using Microsoft.WindowsMobile.Forms;

namespace Core.Gui.Base
{
    public class DamageInfoButton : System.Windows.Forms.UserControl
    {
        private IContainer components = null;

        private Core.Controls.ButtonExtended btnDamageInfo;

    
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


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DamageInfoButton));
            this.btnDamageInfo = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnDamageInfo
            // 
            this.btnDamageInfo.Attention = false;
            this.btnDamageInfo.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDamageInfo.AttentionImage")));
            this.btnDamageInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDamageInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamageInfo.BackgroundImage")));
            this.btnDamageInfo.Caption = global::Core.Resource.Caption.BTN_SM_Damaged;
            this.btnDamageInfo.CaptionMargin = 5;
            this.btnDamageInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamageInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDamageInfo.DisabledImage")));
            this.btnDamageInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDamageInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamageInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDamageInfo.LabelWidth = 0;
            this.btnDamageInfo.Location = new System.Drawing.Point(0, 0);
            this.btnDamageInfo.Name = "btnDamageInfo";
            this.btnDamageInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamageInfo.PressedImage")));
            this.btnDamageInfo.Size = new System.Drawing.Size(40, 55);
            this.btnDamageInfo.StretchImage = true;
            this.btnDamageInfo.StyleName = "ButtonDefault";
            this.btnDamageInfo.TabIndex = 1;
            this.btnDamageInfo.Click += new System.EventHandler(this.BtnDamageInfoClick);
            // 
            // DamageInfoButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.Controls.Add(this.btnDamageInfo);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DamageInfoButton";
            this.Size = new System.Drawing.Size(40, 55);
            this.ResumeLayout(false);
        }

        public int ReferenceID { get; set; }

        private readonly System.Windows.Forms.ContextMenu _operationMenu = null;

        public DamageInfoButton()
        {
            this.InitializeComponent();

            _operationMenu = new System.Windows.Forms.ContextMenu();
            System.Windows.Forms.MenuItem _menuItemDamage = new System.Windows.Forms.MenuItem
            {
                Text = Resource.Common.Field_Damage
            };
            System.Windows.Forms.MenuItem _menuItemInformation = new System.Windows.Forms.MenuItem
            {
                Text = Resource.Common.Field_Information
            };
            _menuItemDamage.Click += ShowDMG;
            _menuItemInformation.Click += ShowINF;
            _operationMenu.MenuItems.Add(_menuItemDamage);
            _operationMenu.MenuItems.Add(new System.Windows.Forms.MenuItem { Text = "-" });
            _operationMenu.MenuItems.Add(_menuItemInformation);
            this.btnDamageInfo.ContextMenu = _operationMenu;
        }

        private void ShowDMG(object sender, EventArgs e)
        {
            FormSubStatus frmDamageInfo = new FormSubStatus("DMG", ReferenceID, Mode);
            System.Windows.Forms.DialogResult dialogResult = frmDamageInfo.ShowDialog();
            if (ConfigurationBase.ClientID == (int)ClientID.RENVITEC && dialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                MessageBoxExtended rejectedMessage = new MessageBoxExtended(Resource.Common.Field_Info, Resource.SystemMessage.Message_DMGStatusRejected, System.Windows.Forms.MessageBoxButtons.OK);
                rejectedMessage.Show();
            }
        }

        private void ShowINF(object sender, EventArgs e)
        {
            FormSubStatus frmInformationInfo = new FormSubStatus("INF", ReferenceID, Mode);
            frmInformationInfo.ShowDialog();
        }

        private void BtnDamageInfoClick(object sender, System.EventArgs e)
        {
            if (this.ReferenceID > 0)
            {
                ((System.Windows.Forms.Control)sender).ContextMenu.Show(this.Parent,
                                                                         new System.Drawing.Point(
                                                                             System.Windows.Forms.Control.MousePosition.X,
                                                                             System.Windows.Forms.Control.MousePosition.Y -
                                                                             System.Windows.Forms.SystemInformation.
                                                                                  MenuHeight));
            }
        }

        public SubTypeMode Mode;      

    }
}
