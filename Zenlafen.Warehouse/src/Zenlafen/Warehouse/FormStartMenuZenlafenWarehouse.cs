/*
 * Shows the start menu of the warehouse application and routes the user to the warehousing,
 * shipping, info and system-info menus. The constructor builds the controls, creates a VMStartMenu
 * and binds visibility, enabled state, busy state and the org-unit picker to it. On Load the form
 * checks the login and shows a modal login dialog if needed; cancelling that dialog ends the
 * application. On every activation the view model refreshes its menu buttons. Sub-menus receive
 * the same view model and are told not to dispose it, so it outlives every child form.
 */
using System;
using System.Windows.Forms;
using Core.Gui.Base;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using VMStartMenu = Core.ViewModel.VMStartMenu;

namespace Zenlafen.Warehouse
{
    public class FormStartMenuZenlafenWarehouse : FormBase
    {
        /// <summary>
        /// Viewmodel des Formulars
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }

        /// <summary>
        /// Konstruktor des <see cref="FormStartMenuZenlafenWarehouse"/>-Forms.
        /// </summary>
        public FormStartMenuZenlafenWarehouse()
        {
            // Any exception while building the form is shown as text and the form closes again
            // instead of staying half initialised.
            try
            {
                // With Escape disabled and no control box, the user leaves this form only through
                // the logoff button or by cancelling the login dialog.
                this.CloseOnEscapeKey = false;
                this.ControlBox = false;

                this.InitializeComponent();

                // The view model must exist before SetDataBindings, because every binding there
                // uses it as its data source.
                this.ViewModel = new VMStartMenu();

                this.SetDataBindings();

                // The handlers are attached only after the bindings, so the login check on Load
                // and the refresh on Activated always find a bound form.
                this.Load += this.StartMenu_Load;
                this.Activated += this.StartMenu_Activated;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Close();
            }
        }

        /// <summary>
        /// Wendet die Ressourcen an.
        /// </summary>
        public override void ApplyResources()
        {
            // These captions replace the placeholder captions set in InitializeComponent, such as
            // "a" to "d".
            this.btnLogoff.Caption = Caption.BTN_Logoff;

            this.btnMenuInfo.Caption = Common.Field_SM_Info;
            this.btnMenuSystemInfo.Caption = Caption.BTN_SM_SystemInfo;
            this.btnMenuWarehouse.Caption = Caption.BTN_SM_Warehouse;
            this.btnMenuShipping.Caption = Caption.BTN_SM_Shipmentmanager;
            this.btnRefresh.Caption = Caption.BTN_Refresh;

            // The label width of 160 is divided by DataStoreManager.Multiplicator; with a
            // multiplicator of 2, for example, each label becomes 80 wide.
            this.btnLogoff.LabelWidth = 160 / DataStoreManager.Multiplicator;

            this.btnMenuInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuSystemInfo.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuWarehouse.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnMenuShipping.LabelWidth = 160 / DataStoreManager.Multiplicator;
            this.btnRefresh.LabelWidth = 160 / DataStoreManager.Multiplicator;
        }

        /// <summary>
        /// Bindet die Felder an das Viewmodel.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            this.lpOrgUnit.DisplayMember = "Name";
            // OnPropertyChanged writes a new picker selection back to OrgUnitSelected as soon as
            // it changes, not only when the control is validated.
            this.lpOrgUnit.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "OrgUnitList", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "OrgUnitSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            this.lpOrgUnit.ResetForm = true;

            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuSystemInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));

            // The refresh button is visible only while the data cache is not prepared, and the
            // menu buttons below are enabled only once it is, so the two groups switch together.
            this.btnRefresh.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DataCacheManagerNotPrepared", true, DataSourceUpdateMode.OnPropertyChanged));

            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuShipping.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnMenuSystemInfo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "DataCacheManagerPrepared", true, DataSourceUpdateMode.OnPropertyChanged));

            // DataSourceUpdateMode.Never makes these Visible bindings one-way: the view model sets
            // visibility, but a change on the control is never written back.
            this.btnMenuWarehouse.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuWarehouseVisible", true, DataSourceUpdateMode.Never));
            this.btnMenuShipping.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuShippingVisible", true, DataSourceUpdateMode.Never));

        }

        /// <summary>
        /// Prüft, ob ein Benutzer eingeloggt ist.
        /// </summary>
        private void CheckUserLogin()
        {
            // wenn der Benutzer nicht eingeloggt ist ...
            if (!this.ViewModel.UserLoggedIn)
            {
                // Login-Fenster öffnen
                this.ViewModel.VMUserLogin = new Core.ViewModel.VMUserLogin(false, false, true);
                // The dialog works on the view model's VMUserLogin, so the result of the login
                // ends up in the start menu's view model.
                FormUserLogin formLogin = new FormUserLogin(ViewModel.VMUserLogin);
                this.ShowFormModal(formLogin);

                // wenn sich das Fenster schließt, die Applikation beenden
                if (formLogin.DialogResult == DialogResult.Cancel)
                {
                    // Both handlers are removed before Application.Exit, so neither the login
                    // check nor the menu refresh runs again while the application exits.
                    this.Load -= this.StartMenu_Load;
                    this.Activated -= this.StartMenu_Activated;
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // After a successful login, only the dialog is disposed and the start menu
                    // stays open.
                    formLogin.Dispose();
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handling runs first, then the key goes to the shared KeyCommandExecuter
            // together with this form.
            base.OnKeyDown(e);
            KeyCommandExecuter.Current.ProcessCommand(this, e);
        }

        /// <summary>
        /// Button Lagerinfo Click
        /// </summary>
        private void btnMenuInfo_Click(object sender, EventArgs e)
        {
            // DisposeViewModelOnFormDispose = false keeps the shared view model alive when the
            // info menu closes.
            this.ShowForm(new Core.Gui.Base.FormMenuInfo(this.ViewModel) { DisposeViewModelOnFormDispose = false });
        }

        /// <summary>
        /// Button SystemInfo Click
        /// </summary>
        private void btnMenuSystemInfo_Click(object sender, EventArgs e)
        {
            this.ShowForm(new Core.Gui.Base.Information.FormMenuSystemInfo());
        }

        /// <summary>
        /// Button Lagerverwaltung Click
        /// </summary>
        private void btnShipmentManager_Click(object sender, EventArgs e)
        {
            // This handler is wired to btnMenuWarehouse in InitializeComponent and opens the
            // warehousing menu despite its name.
            this.ShowForm(new Core.Gui.Warehousing.FormMenuWarehousing(this.ViewModel) { DisposeViewModelOnFormDispose = false });
        }

        /// <summary>
        /// Button Versandmanager Click
        /// </summary>
        private void btnMenuShipping_Click(object sender, EventArgs e)
        {
            this.ShowForm(new Core.Gui.Shipping.FormMenuShipping(this.ViewModel) { DisposeViewModelOnFormDispose = false });
        }

        /// <summary>
        /// Button Aktualisiere Form
        /// </summary> 
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Once the view model reports the cache as prepared, the bindings hide this button and
            // enable the menu buttons.
            this.ViewModel.PrepareDataCache();
        }

        /// <summary>
        /// Button Abmelden Click
        /// </summary>
        private void btnLogoff_Click(object sender, EventArgs e)
        {
            // Formular nach Abmelden schließen (im Emulator die Applikation beenden)
            if (ConfigurationBase.IsTestMode)
            {
                // In test mode logoff closes the form instead of logging off and asking for a new
                // login.
                this.Close();
                return;
            }

            // After logoff, CheckUserLogin shows the login dialog again if the view model no
            // longer reports a logged-in user; cancelling it ends the application.
            this.ViewModel.VMUserLogin.Logoff();
            this.CheckUserLogin();
        }

        /// <summary>
        /// Formular lädt
        /// </summary>
        private void StartMenu_Load(object sender, EventArgs e)
        {
            this.CheckUserLogin();
        }

        /// <summary>
        /// Formular ist activiert
        /// </summary>
        private void StartMenu_Activated(object sender, EventArgs e)
        {
            // Activated also fires when a sub-menu closes and this form comes back to the front,
            // so the button states are checked again each time.
            this.ViewModel.RefreshMenuButtons();
        }

        #region Code von Windows Forms Designer generiert

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Bereinigung der zurzeit verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">"true", wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls "false".</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only for an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartMenuZenlafenWarehouse));
            this.btnMenuInfo = new Core.Controls.ButtonExtended();
            this.btnMenuSystemInfo = new Core.Controls.ButtonExtended();
            this.btnLogoff = new Core.Controls.ButtonExtended();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuWarehouse = new Core.Controls.ButtonExtended();
            this.btnMenuShipping = new Core.Controls.ButtonExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.lpOrgUnit = new Core.Controls.ListPickerExtended();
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
            // btnMenuWarehouse
            // 
            this.btnMenuWarehouse.Attention = false;
            this.btnMenuWarehouse.AttentionImage = null;
            this.btnMenuWarehouse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouse.BackgroundImage")));
            this.btnMenuWarehouse.Caption = "a";
            this.btnMenuWarehouse.CaptionMargin = 5;
            this.btnMenuWarehouse.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuWarehouse.DisabledImage = null;
            this.btnMenuWarehouse.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuWarehouse.LabelWidth = 0;
            this.btnMenuWarehouse.Location = new System.Drawing.Point(30, 40);
            this.btnMenuWarehouse.Name = "btnMenuWarehouse";
            this.btnMenuWarehouse.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouse.PressedImage")));
            this.btnMenuWarehouse.Size = new System.Drawing.Size(52, 65);
            this.btnMenuWarehouse.StretchImage = true;
            this.btnMenuWarehouse.StyleName = "ButtonSmallCaption";
            this.btnMenuWarehouse.TabIndex = 1016;
            this.btnMenuWarehouse.Click += new System.EventHandler(this.btnShipmentManager_Click);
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
            this.btnMenuShipping.TabIndex = 1018;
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
            this.btnRefresh.TabIndex = 1074;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lpOrgUnit
            // 
            this.lpOrgUnit.DataSource = null;
            this.lpOrgUnit.DisplayMember = "Name";
            this.lpOrgUnit.Location = new System.Drawing.Point(18, 12);
            this.lpOrgUnit.Name = "lpOrgUnit";
            this.lpOrgUnit.SelectedItem = null;
            this.lpOrgUnit.Size = new System.Drawing.Size(207, 21);
            this.lpOrgUnit.StyleName = "ListPickerDefault";
            this.lpOrgUnit.TabIndex = 1081;
            // 
            // FormStartMenuSolberiaWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lpOrgUnit);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnMenuShipping);
            this.Controls.Add(this.btnMenuWarehouse);
            this.Controls.Add(this.btnMenuInfo);
            this.Controls.Add(this.btnMenuSystemInfo);
            this.Controls.Add(this.btnLogoff);
            this.Controls.Add(this.Logo);
            this.Name = "FormStartMenuSolberiaWarehouse";
            this.Text = "Start";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created and placed by InitializeComponent; their captions, label widths and
        /// bindings are set later by ApplyResources and SetDataBindings.
        /// </summary>
        private ButtonExtended btnMenuInfo;
        private ButtonExtended btnMenuSystemInfo;
        private ButtonExtended btnLogoff;
        private PictureBox Logo;
        private ButtonExtended btnMenuWarehouse;
        private ButtonExtended btnMenuShipping;
        private ButtonExtended btnRefresh;
        private ListPickerExtended lpOrgUnit;

        #endregion
    }
}
