/*
 * Shows a menu of offline warehousing tasks as buttons, and each button opens its own form through
 * ShowForm. The constructor builds the controls, takes a view model, sets the title from
 * resources, binds the form's IsProcessing flag and six buttons' visibility to that view model,
 * and then hooks Activated. ApplyResources replaces the designer's captions with resource strings
 * and sizes each button's label. Goods receipt picks one of four forms by client ID and client
 * configuration. Stock correction may first ask for a PIN held in client configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Caption = Core.Resource.Caption;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Menu of the offline warehousing functions.
    /// </summary>
    public class FormMenuOfflineWarehousing : Core.Gui.Base.FormBase
    {
        #region Constructors


        /// <summary>
        /// The parameterless path runs the same construction, with a new VMStartMenu created here
        /// instead of one passed in by a caller.
        /// </summary>
        public FormMenuOfflineWarehousing()
            : this(new VMStartMenu())
        {
        }

        /// <summary>
        /// InitializeComponent has to run before SetDataBindings, because the bindings are added to
        /// button fields that only exist once the designer code has created them.
        /// </summary>
        public FormMenuOfflineWarehousing(VMStartMenu viewModel)
        {
            try
            {
                // This is held true while the form is built and always reset in the finally block,
                // even after a failure.
                IsProcessing = true;

                //
                // Required for Windows Form Designer
                //
                InitializeComponent();


                ViewModel = viewModel;

                // The view model comes from the caller and may be shared with child forms, so
                // closing this form leaves it alive.
                this.DisposeViewModelOnFormDispose = false;
                 
                // This replaces the fixed "Menu Warehouse" text that InitializeComponent sets, so
                // the title follows the resource strings.
                Text = Resource.Caption.FRM_WarehouseMenu;
                
                // This must run after ViewModel is assigned, because every binding reads from it.
                SetDataBindings();

                // The handler is attached last, so an exception in any earlier step skips it and
                // the scanner patterns are then never refreshed on activation.
                Activated += StartMenu_Activated;
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and construction still completes, so the form can
                // open partly initialised.
                Core.Base.LogManagerBase.WriteToLog(ex);
                // ex.ToString() includes the exception type and stack trace, so the user sees more
                // than the message alone.
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter is private and only the constructor assigns it, so the same instance serves
        /// the bindings and the goods receipt form for the form's whole life.
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }

        #endregion

        #region GUI Controls

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null here and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox Logo;
        /// <summary>
        /// The designer creates goods receipt, goods issue, transport, relocate and stock
        /// correction with Enabled = false. Inventory, article info and Back keep the default
        /// enabled state.
        /// </summary>
        private ButtonExtended btnMenuGoodsReceipt;
        private ButtonExtended btnMenuGoodsIssue;
        private ButtonExtended btnMenuWarehouseTransport;
        private ButtonExtended btnMenuRelocate;
        private ButtonExtended btnMenuInventory;
        private ButtonExtended btnBack;
        private ButtonExtended btnStockCorrection;
        private ButtonExtended btnMenuArticleInfo;

        #endregion


        #region Methods

        /// <summary>
        /// Each caption set here overwrites the fixed caption from InitializeComponent, so any
        /// button added to the form needs a line here as well or it keeps its designer text.
        /// </summary>
        public override void ApplyResources()
        {
           btnMenuGoodsReceipt.Caption = Core.Resource.Caption.BTN_SM_Receipt;
           btnMenuWarehouseTransport.Caption = Core.Resource.Caption.BTN_SM_Transport;
           btnMenuGoodsIssue.Caption = Core.Resource.Caption.BTN_SM_Issue;
           btnMenuRelocate.Caption = Core.Resource.Caption.BTN_SM_Relocate;
           btnMenuInventory.Caption = Core.Resource.Caption.BTN_SM_InventoryLocation;
           btnMenuArticleInfo.Caption = Core.Resource.Caption.BTN_ArticleInfo;
           btnBack.Caption = Core.Resource.Caption.BTN_Back;

            btnStockCorrection.Caption = Core.Resource.Caption.BTN_SM_StockCorrection;

           // The label width is scaled down by the display multiplicator. For example, a
           // Multiplicator of 2 gives 150 / 2 = 75.
           btnMenuGoodsReceipt.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnMenuWarehouseTransport.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnMenuGoodsIssue.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnMenuRelocate.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnMenuInventory.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnMenuArticleInfo.LabelWidth = 150 / DataStoreManager.Multiplicator;
           btnBack.LabelWidth = 150 / DataStoreManager.Multiplicator;

            btnStockCorrection.LabelWidth = 150 / DataStoreManager.Multiplicator;
        }

        /// <summary>
        /// Only an explicit dispose (disposing true) releases the component container. The base
        /// class is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Buttons sit in a three-column grid at x = 10, 85 and 160, in rows at y = 21, 108 and
        /// 195, each 52 × 65. The logo spans the bottom at y = 267 inside the 240 × 294 client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuOfflineWarehousing));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuGoodsReceipt = new Core.Controls.ButtonExtended();
            this.btnMenuGoodsIssue = new Core.Controls.ButtonExtended();
            this.btnMenuWarehouseTransport = new Core.Controls.ButtonExtended();
            this.btnMenuRelocate = new Core.Controls.ButtonExtended();
            this.btnMenuInventory = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnStockCorrection = new Core.Controls.ButtonExtended();
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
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
            // btnMenuGoodsReceipt
            // 
            this.btnMenuGoodsReceipt.Attention = false;
            this.btnMenuGoodsReceipt.AttentionImage = null;
            this.btnMenuGoodsReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsReceipt.BackgroundImage")));
            this.btnMenuGoodsReceipt.Caption = "Warenübernahme";
            this.btnMenuGoodsReceipt.CaptionMargin = 5;
            this.btnMenuGoodsReceipt.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuGoodsReceipt.DisabledImage = null;
            this.btnMenuGoodsReceipt.Enabled = false;
            this.btnMenuGoodsReceipt.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuGoodsReceipt.LabelWidth = 0;
            this.btnMenuGoodsReceipt.Location = new System.Drawing.Point(10, 21);
            this.btnMenuGoodsReceipt.Name = "btnMenuGoodsReceipt";
            this.btnMenuGoodsReceipt.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsReceipt.PressedImage")));
            this.btnMenuGoodsReceipt.Size = new System.Drawing.Size(52, 65);
            this.btnMenuGoodsReceipt.StretchImage = true;
            this.btnMenuGoodsReceipt.StyleName = "ButtonSmallCaption";
            this.btnMenuGoodsReceipt.TabIndex = 1;
            this.btnMenuGoodsReceipt.Click += new System.EventHandler(this.BtnMenuGoodsReceiptClick);
            // 
            // btnMenuGoodsIssue
            // 
            this.btnMenuGoodsIssue.Attention = false;
            this.btnMenuGoodsIssue.AttentionImage = null;
            this.btnMenuGoodsIssue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsIssue.BackgroundImage")));
            this.btnMenuGoodsIssue.Caption = "Komm. auf Sicht";
            this.btnMenuGoodsIssue.CaptionMargin = 5;
            this.btnMenuGoodsIssue.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuGoodsIssue.DisabledImage = null;
            this.btnMenuGoodsIssue.Enabled = false;
            this.btnMenuGoodsIssue.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuGoodsIssue.LabelWidth = 0;
            this.btnMenuGoodsIssue.Location = new System.Drawing.Point(160, 21);
            this.btnMenuGoodsIssue.Name = "btnMenuGoodsIssue";
            this.btnMenuGoodsIssue.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsIssue.PressedImage")));
            this.btnMenuGoodsIssue.Size = new System.Drawing.Size(52, 65);
            this.btnMenuGoodsIssue.StretchImage = true;
            this.btnMenuGoodsIssue.StyleName = "ButtonSmallCaption";
            this.btnMenuGoodsIssue.TabIndex = 3;
            this.btnMenuGoodsIssue.Click += new System.EventHandler(this.BtnMenuGoodsIssueClick);
            // 
            // btnMenuWarehouseTransport
            // 
            this.btnMenuWarehouseTransport.Attention = false;
            this.btnMenuWarehouseTransport.AttentionImage = null;
            this.btnMenuWarehouseTransport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseTransport.BackgroundImage")));
            this.btnMenuWarehouseTransport.Caption = "Fahrbefehle";
            this.btnMenuWarehouseTransport.CaptionMargin = 5;
            this.btnMenuWarehouseTransport.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuWarehouseTransport.DisabledImage = null;
            this.btnMenuWarehouseTransport.Enabled = false;
            this.btnMenuWarehouseTransport.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuWarehouseTransport.LabelWidth = 0;
            this.btnMenuWarehouseTransport.Location = new System.Drawing.Point(85, 21);
            this.btnMenuWarehouseTransport.Name = "btnMenuWarehouseTransport";
            this.btnMenuWarehouseTransport.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuWarehouseTransport.PressedImage")));
            this.btnMenuWarehouseTransport.Size = new System.Drawing.Size(52, 65);
            this.btnMenuWarehouseTransport.StretchImage = true;
            this.btnMenuWarehouseTransport.StyleName = "ButtonSmallCaption";
            this.btnMenuWarehouseTransport.TabIndex = 2;
            this.btnMenuWarehouseTransport.Click += new System.EventHandler(this.BtnMenuWarehouseTransportClick);
            // 
            // btnMenuRelocate
            // 
            this.btnMenuRelocate.Attention = false;
            this.btnMenuRelocate.AttentionImage = null;
            this.btnMenuRelocate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuRelocate.BackgroundImage")));
            this.btnMenuRelocate.Caption = "Umlagern";
            this.btnMenuRelocate.CaptionMargin = 5;
            this.btnMenuRelocate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuRelocate.DisabledImage = null;
            this.btnMenuRelocate.Enabled = false;
            this.btnMenuRelocate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuRelocate.LabelWidth = 0;
            this.btnMenuRelocate.Location = new System.Drawing.Point(10, 108);
            this.btnMenuRelocate.Name = "btnMenuRelocate";
            this.btnMenuRelocate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuRelocate.PressedImage")));
            this.btnMenuRelocate.Size = new System.Drawing.Size(52, 65);
            this.btnMenuRelocate.StretchImage = true;
            this.btnMenuRelocate.StyleName = "ButtonSmallCaption";
            this.btnMenuRelocate.TabIndex = 4;
            this.btnMenuRelocate.Click += new System.EventHandler(this.BtnMenuWarehouseRelocateClick);
            // 
            // btnMenuInventory
            // 
            this.btnMenuInventory.Attention = false;
            this.btnMenuInventory.AttentionImage = null;
            this.btnMenuInventory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInventory.BackgroundImage")));
            this.btnMenuInventory.Caption = "Inventur";
            this.btnMenuInventory.CaptionMargin = 5;
            this.btnMenuInventory.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuInventory.DisabledImage = null;
            this.btnMenuInventory.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuInventory.LabelWidth = 0;
            this.btnMenuInventory.Location = new System.Drawing.Point(85, 108);
            this.btnMenuInventory.Name = "btnMenuInventory";
            this.btnMenuInventory.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuInventory.PressedImage")));
            this.btnMenuInventory.Size = new System.Drawing.Size(52, 65);
            this.btnMenuInventory.StretchImage = true;
            this.btnMenuInventory.StyleName = "ButtonSmallCaption";
            this.btnMenuInventory.TabIndex = 5;
            this.btnMenuInventory.Click += new System.EventHandler(this.BtnMenuInventoryLocationClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 195);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1078;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnStockCorrection
            // 
            this.btnStockCorrection.Attention = false;
            this.btnStockCorrection.AttentionImage = null;
            this.btnStockCorrection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStockCorrection.BackgroundImage")));
            this.btnStockCorrection.Caption = "Bestandskorrektur";
            this.btnStockCorrection.CaptionMargin = 5;
            this.btnStockCorrection.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStockCorrection.DisabledImage = null;
            this.btnStockCorrection.Enabled = false;
            this.btnStockCorrection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStockCorrection.LabelWidth = 0;
            this.btnStockCorrection.Location = new System.Drawing.Point(160, 195);
            this.btnStockCorrection.Name = "btnStockCorrection";
            this.btnStockCorrection.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStockCorrection.PressedImage")));
            this.btnStockCorrection.Size = new System.Drawing.Size(52, 65);
            this.btnStockCorrection.StretchImage = true;
            this.btnStockCorrection.StyleName = "ButtonSmallCaption";
            this.btnStockCorrection.TabIndex = 1080;
            this.btnStockCorrection.Click += new System.EventHandler(this.btnStockCorrection_Click);
            // 
            // btnMenuArticleInfo
            // 
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
            this.btnMenuArticleInfo.Caption = "AtrikelInfo";
            this.btnMenuArticleInfo.CaptionMargin = 5;
            this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(160, 108);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(52, 65);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuArticleInfo.TabIndex = 1082;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // FormMenuOfflineWarehousing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.btnStockCorrection);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMenuInventory);
            this.Controls.Add(this.btnMenuRelocate);
            this.Controls.Add(this.btnMenuWarehouseTransport);
            this.Controls.Add(this.btnMenuGoodsIssue);
            this.Controls.Add(this.Logo);
            this.Controls.Add(this.btnMenuGoodsReceipt);
            this.Name = "FormMenuOfflineWarehousing";
            this.Text = "Menu Warehouse";
            this.ResumeLayout(false);
        }

        #endregion
      
        #region Events

        private void SetDataBindings()
        {
            // The form's own IsProcessing is tied to the view model's IsProcessing, so the
            // constructor's true/false toggling reaches the view model through this binding once
            // it exists.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Only these buttons follow the view model's visibility flags. Article info and Back
            // have no Visible binding.
            btnMenuGoodsReceipt.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuGoodsReceiptVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuWarehouseTransport.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuWarehouseTransportVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuGoodsIssue.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuGoodsIssueVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuRelocate.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuWarehouseRelocateVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuInventory.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuInventoryLocationVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnStockCorrection.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuStockCorrectionVisible", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// This runs on every activation, including a return from a child form, so the scanner
        /// picks up the current cached number patterns.
        /// </summary>
        private void StartMenu_Activated(object sender, EventArgs e)
        {
            // The list is read from DataCacheManager each time, so a cache change made while a
            // child form was open is picked up on return.
            ScannerManager.NumberTypeRegExpList = DataCacheManager.Current.NumberTypeRegExpList;
        }


        /// <summary>
        /// The order of checks sets precedence. This client ID wins over both client configs, and
        /// PUB_AviRRCheckPOSColli wins over PUB_AviMoreArtOneSSCC. FormAvisoList is used only when
        /// none applies.
        /// </summary>
        private void BtnMenuGoodsReceiptClick(object sender, EventArgs e)
        {
            // Client ID 2220 is tested first, so that client gets the selection form even when
            // either client config below is also set.
            if (ConfigurationBase.ClientID == 2220)
            {
                // The child form shares this menu's view model, so it must not dispose it when it
                // closes.
                this.ShowForm(new FormGoodsReceiptSelect(ViewModel) {DisposeViewModelOnFormDispose = false});
            }

            else if (Configuration.IsClientConfigSet(ClientConfigNames.PUB_AviRRCheckPOSColli))
            {
                // Reached only when the client ID differs and PUB_AviRRCheckPOSColli is set,
                // whatever PUB_AviMoreArtOneSSCC holds.
                this.ShowForm(new FormAvisoPosColloAnnouncedList());
            }
            else if (Configuration.IsClientConfigSet(ClientConfigNames.PUB_AviMoreArtOneSSCC))
            {
                this.ShowForm(new FormGoodsReceiptAvisoIndependent());
            }
            else
            {
                // This is the fallback for every other client.
                this.ShowForm(new FormAvisoList());
            }
        }

        private void BtnMenuWarehouseTransportClick(object sender, EventArgs e)
        {
            // Each click builds a new form instance, so no state carries over between visits. The
            // other menu handlers work the same way.
            this.ShowForm(new FormWarehouseTransportAssignment());
        }

        private void BtnMenuWarehouseRelocateClick(object sender, EventArgs e)
        {
            this.ShowForm(new FormMenuStockMovement());
        }

        private void BtnMenuGoodsIssueClick(object sender, EventArgs e)
        {
            this.ShowForm(new FormGoodsIssuePacking());
        }

        private void BtnMenuInventoryLocationClick(object sender, EventArgs e)
        {
            this.ShowForm(new FormOfflineInventoryAssignment());
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Closing this menu does not dispose the view model, because the constructor turns
            // DisposeViewModelOnFormDispose off.
            Close();
        }

        private void btnStockCorrection_Click(object sender, EventArgs e)
        {
            string pin;
            // A null or empty configured PIN opens the stock correction directly, with no prompt.
            if (!string.IsNullOrEmpty((pin = Configuration.GetClientConfig(ClientConfigNames.GEN_StockCorrectionPin))))
            {
                // The prompt is a fresh input form titled "Pin Code". Its TextValue is read only
                // after ShowFormModal returns.
                var pincode = new ExtendedInputForm("Pin Code", "", true, false);
                ShowFormModal(pincode);
                // The entry is trimmed and upper-cased, but the configured PIN is compared exactly
                // as stored. A wrong or cancelled entry just returns to the menu with no message.
                if (pin.Equals(pincode.TextValue.Trim().ToUpper()))
                {
                    // Only an exact match, after the entry is trimmed and upper-cased, opens the
                    // correction list. For example, a stored "AB12" matches the entry " ab12 ",
                    // but a stored "ab12" never matches any entry.
                    ShowForm(new FormStockCorrectionColloArticleList());
                }
                // The prompt is disposed only after its TextValue has been read.
                pincode.Dispose();
                pincode = null;
            }
            else
                ShowForm(new FormStockCorrectionColloArticleList());
        }
       

        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            // Article info has no visibility binding, so this handler can run for any client,
            // provided the button is enabled.
            this.ShowForm(new FormOfflineArticleInfo());
        }
        #endregion




        #endregion
    }
}
