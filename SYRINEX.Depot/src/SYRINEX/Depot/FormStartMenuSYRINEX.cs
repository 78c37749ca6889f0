/*
 * Start menu shown at application launch, which logs the user in and opens the warehousing,
 * shipping, info and system-info submenus. One VMStartMenu is created in the constructor, bound to
 * the controls, and passed to most submenus, so they all share its state. On Load the form calls
 * CheckUserLogin, which shows a modal login dialog if nobody is logged in and exits the
 * application if it is cancelled. On every Activated event the view model refreshes its menu
 * buttons, so returning from a submenu updates them. Until the data cache is prepared, the menu
 * buttons are disabled and the refresh button is visible.
 */
namespace SYRINEX.Depot
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

    using Core.Base;
	using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Base.Information;
    using Core.Gui.Warehousing;
    using Core.Gui.Shipping;
    using Core.ViewModel;

    /// <summary>
    /// The start menu.
    /// </summary>
    public class FormStartMenuSYRINEX : FormBase
    {
        #region private controls
        
        ButtonExtended btnMenuInfo;
        ButtonExtended btnMenuSystemInfo;
        ButtonExtended btnLogoff;
        System.Windows.Forms.PictureBox Logo;
        ButtonExtended btnShipmentManager;
        private Core.Controls.ButtonExtended btnRefresh;
        private Core.Controls.ListPickerExtended lpOrgUnit;
        ButtonExtended btnMenuWarehouse;

        /// <summary>
        /// Designer component container, disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the resources (other than memory) used by the <see cref="FormStartMenuSYRINEX"/> form.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( ( this.components != null ) )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        #endregion
                
        #region Windows Form Designer generated code
		
        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartMenuSYRINEX));
            this.btnMenuInfo = new Core.Controls.ButtonExtended();
            this.btnMenuSystemInfo = new Core.Controls.ButtonExtended();
            this.btnLogoff = new Core.Controls.ButtonExtended();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnShipmentManager = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.lpOrgUnit = new Core.Controls.ListPickerExtended();
            this.btnMenuWarehouse = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnMenuInfo
            // 
            this.btnMenuInfo.Attention = false;
            this.btnMenuInfo.AttentionImage = null;
            this.btnMenuInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInfo.BackgroundImage")));
            this.btnMenuInfo.Caption = "b";
            this.btnMenuInfo.CaptionMargin = 5;
            this.btnMenuInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuInfo.DisabledImage = null;
            this.btnMenuInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuInfo.LabelWidth = 0;
            this.btnMenuInfo.Location = new System.Drawing.Point(140, 40);
            this.btnMenuInfo.Name = "btnMenuInfo";
            this.btnMenuInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInfo.PressedImage")));
            this.btnMenuInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuInfo.StretchImage = true;
            this.btnMenuInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuInfo.TabIndex = 1009;
            this.btnMenuInfo.Click += new System.EventHandler(this.btnMenuInfo_Click);
            // 
            // btnMenuSystemInfo
            // 
            this.btnMenuSystemInfo.Attention = false;
            this.btnMenuSystemInfo.AttentionImage = null;
            this.btnMenuSystemInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuSystemInfo.BackgroundImage")));
            this.btnMenuSystemInfo.Caption = "c";
            this.btnMenuSystemInfo.CaptionMargin = 5;
            this.btnMenuSystemInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuSystemInfo.DisabledImage = null;
            this.btnMenuSystemInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuSystemInfo.LabelWidth = 0;
            this.btnMenuSystemInfo.Location = new System.Drawing.Point(140, 120);
            this.btnMenuSystemInfo.Name = "btnMenuSystemInfo";
            this.btnMenuSystemInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuSystemInfo.PressedImage")));
            this.btnMenuSystemInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuSystemInfo.StretchImage = true;
            this.btnMenuSystemInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuSystemInfo.TabIndex = 1010;
            this.btnMenuSystemInfo.Click += new System.EventHandler(this.btnMenuSystemInfo_Click);
            // 
            // btnLogoff
            // 
            this.btnLogoff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogoff.Attention = false;
            this.btnLogoff.AttentionImage = null;
            this.btnLogoff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogoff.BackgroundImage")));
            this.btnLogoff.Caption = "d";
            this.btnLogoff.CaptionMargin = 5;
            this.btnLogoff.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogoff.DisabledImage = null;
            this.btnLogoff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogoff.LabelWidth = 0;
            this.btnLogoff.Location = new System.Drawing.Point(140, 200);
            this.btnLogoff.Name = "btnLogoff";
            this.btnLogoff.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLogoff.PressedImage")));
            this.btnLogoff.Size = new System.Drawing.Size(52, 65);
            this.btnLogoff.StretchImage = true;
            this.btnLogoff.StyleName = "ButtonSmallCaption";
            this.btnLogoff.TabIndex = 1013;
            this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(5, 265);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnShipmentManager
            // 
            this.btnShipmentManager.Attention = false;
            this.btnShipmentManager.AttentionImage = null;
            this.btnShipmentManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentManager.BackgroundImage")));
            this.btnShipmentManager.Caption = "a";
            this.btnShipmentManager.CaptionMargin = 5;
            this.btnShipmentManager.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnShipmentManager.DisabledImage = null;
            this.btnShipmentManager.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnShipmentManager.LabelWidth = 0;
            this.btnShipmentManager.Location = new System.Drawing.Point(30, 40);
            this.btnShipmentManager.Name = "btnShipmentManager";
            this.btnShipmentManager.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentManager.PressedImage")));
            this.btnShipmentManager.Size = new System.Drawing.Size(52, 65);
            this.btnShipmentManager.StretchImage = true;
            this.btnShipmentManager.StyleName = "ButtonSmallCaption";
            this.btnShipmentManager.TabIndex = 1016;
            this.btnShipmentManager.Click += new System.EventHandler(this.btnShipmentManager_Click);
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
            this.btnRefresh.TabIndex = 1074;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lpOrgUnit
            // 
            this.lpOrgUnit.DataSource = null;
            this.lpOrgUnit.DisplayMember = "Name";
            this.lpOrgUnit.FormDisplayMember = "Name";
            this.lpOrgUnit.Location = new System.Drawing.Point(15, 13);
            this.lpOrgUnit.Name = "lpOrgUnit";
            this.lpOrgUnit.SelectedItem = null;
            this.lpOrgUnit.Size = new System.Drawing.Size(207, 21);
            this.lpOrgUnit.StyleName = "ListPickerDefault";
            this.lpOrgUnit.TabIndex = 1077;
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
            this.btnMenuWarehouse.Location = new System.Drawing.Point(30, 120);
            this.btnMenuWarehouse.Name = "btnMenuWarehouse";
            this.btnMenuWarehouse.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouse.PressedImage")));
            this.btnMenuWarehouse.Size = new System.Drawing.Size(52, 65);
            this.btnMenuWarehouse.StretchImage = true;
            this.btnMenuWarehouse.StyleName = "ButtonSmallCaption";
            this.btnMenuWarehouse.TabIndex = 1083;
            this.btnMenuWarehouse.Click += new System.EventHandler(this.btnMenuWarehouse_Click);
            // 
            // FormStartMenuSYRINEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnMenuWarehouse);
            this.Controls.Add(this.lpOrgUnit);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnShipmentManager);
            this.Controls.Add(this.btnMenuInfo);
            this.Controls.Add(this.btnMenuSystemInfo);
            this.Controls.Add(this.btnLogoff);
            this.Controls.Add(this.Logo);
            this.Name = "FormStartMenuSYRINEX";
            this.Text = "Start";
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        public VMStartMenu ViewModel { get; private set; }

        /// <summary>
        /// Creates a start menu object.
        /// </summary>
		public FormStartMenuSYRINEX()
		{
			// Any failure while building the form is shown as the full exception text in a message
			// box, and the form is then closed.
			try
			{
                // These two settings stop the start menu from being dismissed like an ordinary
                // dialog.
                CloseOnEscapeKey = false;
                ControlBox = false;

                InitializeComponent();
				
                // The view model must exist before SetDataBindings runs, because every binding
                // there refers to it.
                this.ViewModel = new VMStartMenu();
                this.SetDataBindings();

                // The handlers are attached last so that they only fire once the view model and
                // bindings are ready. CheckUserLogin detaches them again if the login is
                // cancelled.
                this.Load += new System.EventHandler(StartMenu_Load);
                this.Activated += new EventHandler(StartMenu_Activated);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
                this.Close();
			}
        }

        /// <summary>
        /// Replaces the designer placeholder captions ("a" to "d" and the German defaults) with
        /// resource strings. It also sets each label width from the screen multiplier, for example
        /// a Multiplicator of 2 gives 160 / 2 = 80.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnLogoff.Caption = Core.Resource.Caption.BTN_Logoff;
            this.btnMenuInfo.Caption = Core.Resource.Common.Field_SM_Info;
            this.btnMenuSystemInfo.Caption = Core.Resource.Caption.BTN_SM_SystemInfo;
            this.btnShipmentManager.Caption = Core.Resource.Caption.BTN_SM_Shipmentmanager;
            this.btnRefresh.Caption = Core.Resource.Caption.BTN_Refresh;
            this.btnMenuWarehouse.Caption = Core.Resource.Caption.BTN_SM_Warehouse;

            this.btnLogoff.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuSystemInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnShipmentManager.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnRefresh.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuWarehouse.LabelWidth = 160 / DataStoreManager.Multiplicator;
        }
        
        /// <summary>
        /// Sets the data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            // Binds the form's own IsProcessing property to the view model, so the form reflects
            // work that is running in the view model.
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            this.lpOrgUnit.DisplayMember = "Name";
            // The picker reads its list from OrgUnitList, and the chosen unit is written back to
            // OrgUnitSelected whenever it changes.
            this.lpOrgUnit.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "OrgUnitList", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "OrgUnitSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.ResetForm = true;

            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuSystemInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            // btnRefresh is shown only while the cache is not prepared, and the menu buttons below
            // are enabled only once it is. Exactly one of the two is therefore usable at a time.
            this.btnRefresh.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DataCacheManagerNotPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnShipmentManager.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            // With DataSourceUpdateMode.Never, these visibility flags only flow from the view
            // model to the buttons and are never written back.
            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuWarehouseVisible", true, DataSourceUpdateMode.Never));
            this.btnShipmentManager.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuShippingVisible", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Checks the login of the user.
        /// </summary>
        private void CheckUserLogin()
        {
            // When a user is already logged in, the method does nothing, so calling it on Load and
            // again after a logoff is harmless.
            if (ViewModel.UserLoggedIn == false)
            {
                // A fresh login view model is created for each attempt and stored on the shared
                // view model, where the logoff handler later reaches it.
                this.ViewModel.VMUserLogin = new VMUserLogin(false, false, true);

                FormUserLogin formUserLogin = new Core.Gui.Base.FormUserLogin(this.ViewModel.VMUserLogin);

                this.ShowFormModal(formUserLogin);

                // If the login is cancelled, the Load and Activated handlers are detached before
                // exiting. This stops the form from refreshing or prompting again while the
                // application shuts down.
                if (formUserLogin.DialogResult == DialogResult.Cancel)
                {
                    this.Load -= new System.EventHandler(StartMenu_Load);
                    this.Activated -= new System.EventHandler(StartMenu_Activated);

                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // The dialog is disposed only after a successful login; on cancel, the
                    // application exits instead.
                    formUserLogin.Dispose();
                }
            }
        }

        /// <summary>
        /// Implements keyboard commands
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Base handling runs first, then the key is passed to the shared key-command processor
            // for this form.
            Core.Gui.Base.KeyCommandExecuter.Current.ProcessCommand(this, e);
        }

        #region mobile device event handling

        /// <summary>
        /// Called when the btnMenuWarehouse is clicked.
        /// Opens the FormMenuWarehousing.
        /// </summary>
        /// <param name="sender">btnMenuWarehouse</param>
        /// <param name="e">EventArgs</param>
        private void btnMenuWarehouse_Click(object sender, EventArgs e)
        {
            FormMenuWarehousing form = new Core.Gui.Warehousing.FormMenuWarehousing(this.ViewModel);
            // The submenu borrows the start menu's view model. This setting keeps closing the
            // submenu from disposing the view model that the start menu is still bound to.
            form.DisposeViewModelOnFormDispose = false;
            this.ShowForm(form);
        }

        /// <summary>
        /// Implements the btnMenuInfo.
        /// </summary>
        /// <param name="sender">btnMenuInfo</param>
		/// <param name="e">EventArgs</param>
        private void btnMenuInfo_Click(object sender, System.EventArgs e)
		{
            FormMenuInfo form = new FormMenuInfo(this.ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            this.ShowForm(form);
		}
		
		/// <summary>
		/// Implements the btnMenuSystemInfo.
		/// </summary>
        /// <param name="sender">btnMenuSystemInfo</param>
		/// <param name="e">EventArgs</param>
		private void btnMenuSystemInfo_Click(object sender, System.EventArgs e)
		{
            // The system-info menu is the only submenu opened without the shared view model.
            this.ShowForm(new FormMenuSystemInfo());            
        }

        /// <summary>
        /// Implements the btnShipmentManager.
        /// </summary>
        /// <param name="sender">btnShipmentManager</param>
        /// <param name="e">EventArgs</param>
        private void btnShipmentManager_Click(object sender, EventArgs e)
        {
            FormMenuShipping form = new Core.Gui.Shipping.FormMenuShipping(ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            this.ShowForm(form);
        }       

        /// <summary>
        /// Implements the btnLogoff.
        /// </summary>
        /// <param name="sender">btnLogoff</param>
        /// <param name="e">EventArgs</param>
        private void btnLogoff_Click(object sender, EventArgs e)
        {
            // In test mode, logging off simply closes the start menu instead of ending the session
            // and prompting for a new login.
            if (ConfigurationBase.IsTestMode)
            {
                this.Close();
                return;
            }

            // Clear the session
            this.ViewModel.VMUserLogin.Logoff();
                        
            // After logging off, UserLoggedIn is expected to be false, so this shows the login
            // dialog again right away.
            this.CheckUserLogin();
        }

        #endregion

        private void StartMenu_Load(object sender, System.EventArgs e)
        {
            this.CheckUserLogin();
        }

        private void StartMenu_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including the return from any submenu, so visibility and
            // enabled states follow changes made there.
            this.ViewModel.RefreshMenuButtons();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Preparing the cache flips DataCacheManagerPrepared and DataCacheManagerNotPrepared
            // through the bindings, which enables the menu buttons and hides this button.
            this.ViewModel.PrepareDataCache();
        }        
	}
}
