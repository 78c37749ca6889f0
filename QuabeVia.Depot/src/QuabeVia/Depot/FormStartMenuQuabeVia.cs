/*
 * Start menu form that requires a user login and then opens the warehousing, shipping, info and
 * system-info submenus. The constructor builds the controls, creates one VMStartMenu and binds
 * control properties to it: the org-unit picker, button visibility, and button enabled state,
 * which depends on whether the data cache is prepared. It then hooks Load, which runs the login
 * check, and Activated, which has the view model refresh the menu buttons whenever the form
 * becomes active again. Submenus get the same view model, so they share its login and cache state.
 */
using Mobile.QuabeVia.Depot.Properties;
using System;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Warehousing;
using Core.Gui.Shipping;
using Core.Resource;
using Core.ViewModel;
using Core.Gui.Base.Information;

namespace QuabeVia.Depot
{
    public class FormStartMenuQuabeVia : FormBase
    {
        #region private controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox Logo;
        private ButtonExtended btnMenuInfo;
        private ButtonExtended btnMenuWarehouse;
        private ButtonExtended btnMenuSystemInfo;
        private ButtonExtended btnLogoff;
        private ButtonExtended btnMenuShipping;
        private ButtonExtended btnRefresh;
        private ListPickerExtended lpOrgUnit;
        #endregion

        /// <summary>
        /// If AutoLoginUsername is set, CheckUserLogin uses these values and never shows the login
        /// dialog.
        /// </summary>
        public string AutoLoginUsername { get; set; }
        public string AutoLoginPassword { get; set; }

        public VMStartMenu ViewModel { get; private set; }

        #region constructors
        public FormStartMenuQuabeVia()
        {
            try
            {
                CloseOnEscapeKey = false;
                ControlBox = false;
                
                // This order matters: the controls and the view model must exist before
                // SetDataBindings, because every binding refers to both.
                this.InitializeComponent();

                this.ViewModel = new VMStartMenu();

                this.SetDataBindings();

                // The handlers are only attached if everything before them succeeded. Otherwise
                // the catch shows the exception and closes the form.
                Load += new EventHandler(StartMenu_Load);
                Activated += new EventHandler(StartMenu_Activated);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Close();
            }
        }
        #endregion

        public override void ApplyResources()
        {
            btnLogoff.Caption = Caption.BTN_Logoff;
            btnMenuInfo.Caption = Common.Field_SM_Info;
            btnMenuWarehouse.Caption = Caption.BTN_SM_Warehouse;
            btnMenuShipping.Caption = Caption.BTN_SM_Shipmentmanager;
            btnMenuSystemInfo.Caption = Caption.BTN_SM_SystemInfo;
            btnRefresh.Caption = Caption.BTN_Refresh;

            // The base width of 160 is divided by DataStoreManager.Multiplicator. For example, a
            // Multiplicator of 2 gives 160 / 2 = 80.
            btnLogoff.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuWarehouse.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuShipping.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnMenuSystemInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            btnRefresh.LabelWidth = 160 / DataStoreManager.Multiplicator;
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            
            this.lpOrgUnit.DisplayMember = "Name";
            // The picker gets its list and its selection from the view model, and changes to the
            // selection are written back as soon as the property changes.
            this.lpOrgUnit.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "OrgUnitList", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "OrgUnitSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.ResetForm = true;

            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuSystemInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            // Refresh is visible only while the cache is not prepared. Most menu buttons below are
            // enabled only once it is prepared, so Refresh is the way to retry the preparation.
            this.btnRefresh.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DataCacheManagerNotPrepared", true, DataSourceUpdateMode.OnPropertyChanged));

            //add bindings for buttons, which will be enabled after cache manager is prepared
            //userlogin is done in load method and must not be bound to prepared state
            this.btnMenuShipping.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            // With the Never mode, visibility flows only from the view model to the button and is
            // never written back.
            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuWarehouseVisible", true, DataSourceUpdateMode.Never));
            this.btnMenuShipping.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuShippingVisible", true, DataSourceUpdateMode.Never));
        }

        #region Event handling
        private void CheckUserLogin()
        {
            // The login dialog is shown only when the view model reports that no user is logged
            // in.
            if (!this.ViewModel.UserLoggedIn)
            {
                // Each login attempt creates a new VMUserLogin and replaces the one stored on the
                // shared view model.
                this.ViewModel.VMUserLogin = new VMUserLogin(false, false, true);
                FormUserLogin frmLogin = new FormUserLogin(this.ViewModel.VMUserLogin);

                if (!string.IsNullOrEmpty(this.AutoLoginUsername))
                {
                    this.ViewModel.VMUserLogin.UserName = this.AutoLoginUsername;
                    this.ViewModel.VMUserLogin.Password = this.AutoLoginPassword;
                    // With auto-login, ProofLogin runs against the preset credentials and the
                    // method returns without showing the dialog.
                    frmLogin.ProofLogin();
                    return;
                }

                this.ShowFormModal(frmLogin);

                // On cancel, both handlers are unhooked so they do not run again while the
                // application exits.
                if (frmLogin.DialogResult == DialogResult.Cancel)
                {
                    Load -= new EventHandler(StartMenu_Load);
                    Activated -= new EventHandler(StartMenu_Activated);
                    Application.Exit();
                }

                frmLogin.Dispose();
            }
        }

        private void btnMenuWarehouse_Click(object sender, EventArgs e)
        {
            // Submenus get this form's view model, so they see the same login and cache state.
            this.ShowForm(new FormMenuWarehousing(this.ViewModel));
        }

        private void btnMenuShipping_Click(object sender, EventArgs e)
        {
            this.ShowForm(new FormMenuShipping(this.ViewModel));
        }

        private void btnMenuInfo_Click(object sender, EventArgs e)
        {
            this.ShowForm(new FormMenuInfo(this.ViewModel));
        }

        private void btnMenuSystemInfo_Click(object sender, EventArgs e)
        {
            // Unlike the other submenus, the system-info form is created without the view model.
            this.ShowForm(new FormMenuSystemInfo());
        }

        private void btnLogoff_Click(object sender, EventArgs e)
        {
            // In test mode Logoff simply closes this form, and no logoff or new login takes place.
            if (ConfigurationBase.IsTestMode)
            {
                this.Close();
            }
            else
            {
                this.ViewModel.VMUserLogin.Logoff();
                // After logging off, the login check runs again, and it opens the dialog if the
                // view model now reports no logged-in user.
                this.CheckUserLogin();
            }
        }

        private void StartMenu_Load(object sender, EventArgs e)
        {
            this.CheckUserLogin();
        }

        private void StartMenu_Activated(object sender, EventArgs e)
        {
            // Runs every time the form is activated, including when it regains focus after a
            // submenu.
            this.ViewModel.RefreshMenuButtons();
        }

        private void Logo_DoubleClick(object sender, EventArgs e)
        {
            // The collo editor opens only for these three user names. Any other user's
            // double-click does nothing.
            if( this.ViewModel.VMUserLogin.CurrentUser.UserName == "user1"
                || this.ViewModel.VMUserLogin.CurrentUser.UserName == "user2"
                || this.ViewModel.VMUserLogin.CurrentUser.UserName == "user3")
            {
                FormColloEditor frmCollolosEditor = new FormColloEditor(true, false);
                frmCollolosEditor.LoadCollo(null);
                this.ShowForm(frmCollolosEditor);
            }
        }    

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The bindings set up in SetDataBindings enable the menu buttons and hide this button
            // once the view model reports the cache as prepared.
            this.ViewModel.PrepareDataCache();
        }
        #endregion

        #region Windows-generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose; the base class
            // cleans up in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartMenuQuabeVia));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuInfo = new Core.Controls.ButtonExtended();
            this.btnMenuWarehouse = new Core.Controls.ButtonExtended();
            this.btnMenuSystemInfo = new Core.Controls.ButtonExtended();
            this.btnLogoff = new Core.Controls.ButtonExtended();
            this.btnMenuShipping = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.lpOrgUnit = new Core.Controls.ListPickerExtended();
            this.SuspendLayout();
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(5, 265);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Logo.DoubleClick += new System.EventHandler(this.Logo_DoubleClick);
            // 
            // btnMenuInfo
            // 
            this.btnMenuInfo.Attention = false;
            this.btnMenuInfo.AttentionImage = null;
            this.btnMenuInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInfo.BackgroundImage")));
            this.btnMenuInfo.Caption = "Info";
            this.btnMenuInfo.CaptionMargin = 5;
            this.btnMenuInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuInfo.DisabledImage = null;
            this.btnMenuInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuInfo.LabelWidth = 0;
            this.btnMenuInfo.Location = new System.Drawing.Point(140, 40);
            this.btnMenuInfo.Name = "btnMenuInfo";
            this.btnMenuInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInfo.PressedImage")));
            this.btnMenuInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuInfo.StretchImage = true;
            this.btnMenuInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuInfo.TabIndex = 1001;
            this.btnMenuInfo.Click += new System.EventHandler(this.btnMenuInfo_Click);
            // 
            // btnMenuWarehouse
            // 
            this.btnMenuWarehouse.Attention = false;
            this.btnMenuWarehouse.AttentionImage = null;
            this.btnMenuWarehouse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouse.BackgroundImage")));
            this.btnMenuWarehouse.Caption = "Lagerbewegung";
            this.btnMenuWarehouse.CaptionMargin = 5;
            this.btnMenuWarehouse.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuWarehouse.DisabledImage = null;
            this.btnMenuWarehouse.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuWarehouse.LabelWidth = 0;
            this.btnMenuWarehouse.Location = new System.Drawing.Point(30, 40);
            this.btnMenuWarehouse.Name = "btnMenuWarehouse";
            this.btnMenuWarehouse.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouse.PressedImage")));
            this.btnMenuWarehouse.Size = new System.Drawing.Size(52, 65);
            this.btnMenuWarehouse.StretchImage = true;
            this.btnMenuWarehouse.StyleName = "ButtonSmallCaption";
            this.btnMenuWarehouse.TabIndex = 1000;
            this.btnMenuWarehouse.Click += new System.EventHandler(this.btnMenuWarehouse_Click);
            // 
            // btnMenuSystemInfo
            // 
            this.btnMenuSystemInfo.Attention = false;
            this.btnMenuSystemInfo.AttentionImage = null;
            this.btnMenuSystemInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuSystemInfo.BackgroundImage")));
            this.btnMenuSystemInfo.Caption = "SystemInfo";
            this.btnMenuSystemInfo.CaptionMargin = 5;
            this.btnMenuSystemInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuSystemInfo.DisabledImage = null;
            this.btnMenuSystemInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuSystemInfo.LabelWidth = 0;
            this.btnMenuSystemInfo.Location = new System.Drawing.Point(140, 120);
            this.btnMenuSystemInfo.Name = "btnMenuSystemInfo";
            this.btnMenuSystemInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuSystemInfo.PressedImage")));
            this.btnMenuSystemInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuSystemInfo.StretchImage = true;
            this.btnMenuSystemInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuSystemInfo.TabIndex = 1002;
            this.btnMenuSystemInfo.Click += new System.EventHandler(this.btnMenuSystemInfo_Click);
            // 
            // btnLogoff
            // 
            this.btnLogoff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogoff.Attention = false;
            this.btnLogoff.AttentionImage = null;
            this.btnLogoff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogoff.BackgroundImage")));
            this.btnLogoff.Caption = "Abmelden";
            this.btnLogoff.CaptionMargin = 5;
            this.btnLogoff.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogoff.DisabledImage = null;
            this.btnLogoff.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnLogoff.LabelWidth = 0;
            this.btnLogoff.Location = new System.Drawing.Point(140, 200);
            this.btnLogoff.Name = "btnLogoff";
            this.btnLogoff.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLogoff.PressedImage")));
            this.btnLogoff.Size = new System.Drawing.Size(52, 65);
            this.btnLogoff.StretchImage = true;
            this.btnLogoff.StyleName = "ButtonSmallCaption";
            this.btnLogoff.TabIndex = 1003;
            this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
            // 
            // btnMenuShipping
            // 
            this.btnMenuShipping.Attention = false;
            this.btnMenuShipping.AttentionImage = null;
            this.btnMenuShipping.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuShipping.BackgroundImage")));
            this.btnMenuShipping.Caption = "Shipping";
            this.btnMenuShipping.CaptionMargin = 5;
            this.btnMenuShipping.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuShipping.DisabledImage = null;
            this.btnMenuShipping.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuShipping.LabelWidth = 0;
            this.btnMenuShipping.Location = new System.Drawing.Point(30, 120);
            this.btnMenuShipping.Name = "btnMenuShipping";
            this.btnMenuShipping.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuShipping.PressedImage")));
            this.btnMenuShipping.Size = new System.Drawing.Size(52, 65);
            this.btnMenuShipping.StretchImage = true;
            this.btnMenuShipping.StyleName = "ButtonSmallCaption";
            this.btnMenuShipping.TabIndex = 1005;
            this.btnMenuShipping.Click += new System.EventHandler(this.btnMenuShipping_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "Aktualisieren";
            this.btnRefresh.CaptionMargin = 5;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.DisabledImage")));
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(30, 200);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(52, 65);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonSmallCaption";
            this.btnRefresh.TabIndex = 1081;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lpOrgUnit
            // 
            this.lpOrgUnit.DataSource = null;
            this.lpOrgUnit.DisplayMember = "Name";
            this.lpOrgUnit.Location = new System.Drawing.Point(16, 13);
            this.lpOrgUnit.Name = "lpOrgUnit";
            this.lpOrgUnit.SelectedItem = null;
            this.lpOrgUnit.Size = new System.Drawing.Size(207, 21);
            this.lpOrgUnit.StyleName = "ListPickerDefault";
            this.lpOrgUnit.TabIndex = 1083;
            // 
            // FormStartMenuQuaritro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lpOrgUnit);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnMenuShipping);
            this.Controls.Add(this.btnMenuInfo);
            this.Controls.Add(this.btnMenuWarehouse);
            this.Controls.Add(this.btnMenuSystemInfo);
            this.Controls.Add(this.btnLogoff);
            this.Controls.Add(this.Logo);
            this.Name = "FormStartMenuQuaritro";
            this.Text = "Start Menu";
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
