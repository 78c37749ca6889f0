/*
 * Presents the warehousing menu and opens the chosen sub-screen. The constructor builds the
 * controls, binds most buttons' visibility to a VMStartMenu view model, and hooks Activated so the
 * scanner patterns are reloaded every time the form regains activation. Each button handler passes
 * a newly created form to ShowForm. The goods-receipt handler picks its form from the client ID
 * and client configuration flags. The stock-correction handler may first ask for a PIN in a modal
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Initial warehousing selection screen
    /// </summary>
    public class FormMenuWarehousing : FormBase
    {
        #region Initialize

        /// <summary>
        /// ViewModel
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public FormMenuWarehousing() : this(new VMStartMenu()) { }

        /// <summary>
        /// Viewmodel constructor
        /// </summary>
        /// <param name="viewModel"></param>
        public FormMenuWarehousing(VMStartMenu viewModel)
        {
            // Any setup failure is logged and shown in a message box rather than rethrown, so the
            // constructor still returns, possibly with a partly built form.
            try
            {
                // The flag stays set while the controls and bindings are built, and the finally
                // block clears it even when setup throws.
                IsProcessing = true;

                InitializeComponent();

                // This must precede SetDataBindings, since every binding uses ViewModel as its
                // source and would otherwise bind to null.
                ViewModel = viewModel;
                // The view model can come from the caller and is also handed to
                // FormGoodsReceiptSelect, so this form is told not to dispose it.
                DisposeViewModelOnFormDispose = false;

                Text = Caption.FRM_WarehouseMenu;
                
                SetDataBindings();
                // Activated fires again when the user comes back from a sub-form, so the pattern
                // list is refreshed on each return, not just once.
                Activated += StartMenu_Activated;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);

                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }


        /// <summary>
        /// Apply resource
        /// </summary>
        public override void ApplyResources()
        {
            btnMenuGoodsReceipt.Caption = Caption.BTN_SM_Receipt;
            btnMenuWarehouseTransport.Caption = Caption.BTN_SM_Transport;
            btnMenuGoodsIssue.Caption = Caption.BTN_SM_Issue;         
            btnMenuRelocate.Caption = Caption.BTN_SM_Relocate;
            btnMenuInventory.Caption = Caption.BTN_SM_InventoryLocation;          
            btnBack.Caption = Caption.BTN_Back;
            btnStockCorrection.Caption = Caption.BTN_SM_StockCorrection;

            // All eight buttons get one label width. With a Multiplicator of 2, this is 150 / 2 =
            // 75. btnStellko gets a width but no caption here, so it keeps its designer caption.
            btnMenuGoodsReceipt.LabelWidth
            = btnMenuWarehouseTransport.LabelWidth = btnMenuGoodsIssue.LabelWidth
            = btnMenuRelocate.LabelWidth = btnMenuInventory.LabelWidth = btnBack.LabelWidth= btnStockCorrection.LabelWidth
            = btnStellko.LabelWidth = 150 / DataStoreManager.Multiplicator;
        }


        /// <summary>
        /// Set Databindings
        /// </summary>
        private void SetDataBindings()
        {
            //Property <=> PropertyName
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Each visibility binding follows the view-model property as soon as it changes.
            // btnBack and btnStellko have no binding.
            btnMenuGoodsReceipt.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuGoodsReceiptVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuWarehouseTransport.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuWarehouseTransportVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuGoodsIssue.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuGoodsIssueVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuRelocate.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuWarehouseRelocateVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuInventory.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuInventoryLocationVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnStockCorrection.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuStockCorrectionVisible", true, DataSourceUpdateMode.OnPropertyChanged));

            //hide stellko button in test mode
            if (ConfigurationBase.IsTestMode)
            {
                // This is set once, with no binding, so in test mode the button stays hidden for
                // the form's lifetime.
                btnStellko.Visible = false; 
            }
        }

        #endregion

        #region Event and Delegates

        private void StartMenu_Activated(object sender, EventArgs e)
        {
            // This copies the current cache's list into ScannerManager, replacing whatever list
            // was there.
            ScannerManager.NumberTypeRegExpList = DataCacheManager.Current.NumberTypeRegExpList;
        }

        #endregion

        private void BtnMenuGoodsReceiptClick(object sender, EventArgs e)
        {
            // The checks run in order: client 2220 wins over both flags, and if both flags are
            // set, the announcement form wins. Only the first branch reuses this form's ViewModel.
            if (ConfigurationBase.ClientID == 2220)
            {
                ShowForm(new FormGoodsReceiptSelect(ViewModel) { DisposeViewModelOnFormDispose = false });
            }
            //Client config CN 18, Forms Aviso announcement
            else if (Configuration.IsClientConfigSet(ClientConfigNames.IsAnnouncementGoodsReceipt))
            {
                ShowForm(new FormAvisoPosColloAnnouncedList());
            }
            //Client config CN 19, Forms Aviso free announcement
            else if (Configuration.IsClientConfigSet(ClientConfigNames.IsIndependentGoodsReceipt))
            {
                ShowForm(new FormGoodsReceiptAvisoIndependent());
            }
            else
            {
                ShowForm(new FormAvisoList());
            }
        }

        private void BtnMenuWarehouseTransportClick(object sender, EventArgs e)
        {
            ShowForm(new FormWarehouseTransportAssignment());
        }

        private void BtnMenuWarehouseRelocateClick(object sender, EventArgs e)
        {
            ShowForm(new FormMenuStockMovement());
        }

        private void BtnMenuGoodsIssueClick(object sender, EventArgs e)
        {
            ShowForm(new FormMenuGoodsIssue());
        }

        private void BtnMenuInventoryLocationClick(object sender, EventArgs e)
        {
            // This reuses the transport-assignment form, but with the Inventory transport type.
            ShowForm(new FormWarehouseTransportAssignment(WarehouseTransportType.Inventory));
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnStockCorrection_Click(object sender, EventArgs e)
        {
            string pinCode;

            // When the PIN setting is null or empty, the prompt is skipped and the form opens
            // directly below.
            if (!String.IsNullOrEmpty(pinCode = Configuration.GetClientConfig(ClientConfigNames.PinCode)))
            {
                var vInputPinCode = new ExtendedInputForm("Pin Code", "", true, false);
                ShowFormModal(vInputPinCode);
                // The typed text is trimmed and upper-cased, then compared exactly with the
                // configured value. On a mismatch, nothing opens.
                if (pinCode.Equals(vInputPinCode.TextValue.Trim().ToUpper()))
                {
                    ShowForm(new FormStockCorrectionColloArticleList());
                }
                // The dialog is disposed whether or not the PIN matched. The return keeps the code
                // from falling through to the unprotected open below.
                vInputPinCode.Dispose();
                vInputPinCode = null;
                return;
            }
            //CN 20
            ShowForm(new FormStockCorrectionColloArticleList());
        }

        private void btnStellko_Click(object sender, EventArgs e)
        {
            ShowForm(new FormStellko());
        }

        #region Designer

        private IContainer components;
        private PictureBox Logo;
        private ButtonExtended btnMenuGoodsReceipt;
        private ButtonExtended btnMenuGoodsIssue;
        private ButtonExtended btnMenuWarehouseTransport;
        private ButtonExtended btnMenuRelocate;
        private ButtonExtended btnMenuInventory;
        private ButtonExtended btnBack;
        private ButtonExtended btnStockCorrection;
        private ButtonExtended btnStellko;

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
        /// Buttons sit in a grid with columns at x 10, 85 and 160 and rows at y 21, 108 and 195.
        /// When ApplyResources runs, it replaces the captions set here for every button except
        /// btnStellko.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMenuWarehousing));
            Logo = new PictureBox();
            btnMenuGoodsReceipt = new ButtonExtended();
            btnMenuGoodsIssue = new ButtonExtended();
            btnMenuWarehouseTransport = new ButtonExtended();
            btnMenuRelocate = new ButtonExtended();
            btnMenuInventory = new ButtonExtended();
            btnBack = new ButtonExtended();
            btnStockCorrection = new ButtonExtended();
            btnStellko = new ButtonExtended();
            SuspendLayout();
            // 
            // Logo
            // 
            Logo.Image = (Image)resources.GetObject("Logo.Image");
            Logo.Location = new Point(111, 267);
            Logo.Name = "Logo";
            Logo.Size = new Size(129, 27);
            Logo.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // btnMenuGoodsReceipt
            // 
            btnMenuGoodsReceipt.Attention = false;
            btnMenuGoodsReceipt.AttentionImage = null;
            btnMenuGoodsReceipt.BackgroundImage = (Image)resources.GetObject("btnMenuGoodsReceipt.BackgroundImage");
            btnMenuGoodsReceipt.Caption = "Warenübernahme";
            btnMenuGoodsReceipt.CaptionMargin = 5;
            btnMenuGoodsReceipt.DisabledForeColor = Color.Gray;
            btnMenuGoodsReceipt.DisabledImage = null;
            btnMenuGoodsReceipt.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnMenuGoodsReceipt.LabelWidth = 0;
            btnMenuGoodsReceipt.Location = new Point(10, 21);
            btnMenuGoodsReceipt.Name = "btnMenuGoodsReceipt";
            btnMenuGoodsReceipt.PressedImage = (Image)resources.GetObject("btnMenuGoodsReceipt.PressedImage");
            btnMenuGoodsReceipt.Size = new Size(52, 65);
            btnMenuGoodsReceipt.StretchImage = true;
            btnMenuGoodsReceipt.StyleName = "ButtonSmallCaption";
            btnMenuGoodsReceipt.TabIndex = 1;
            btnMenuGoodsReceipt.Click += BtnMenuGoodsReceiptClick;
            // 
            // btnMenuGoodsIssue
            // 
            btnMenuGoodsIssue.Attention = false;
            btnMenuGoodsIssue.AttentionImage = null;
            btnMenuGoodsIssue.BackgroundImage = (Image)resources.GetObject("btnMenuGoodsIssue.BackgroundImage");
            btnMenuGoodsIssue.Caption = "Komm. auf Sicht";
            btnMenuGoodsIssue.CaptionMargin = 5;
            btnMenuGoodsIssue.DisabledForeColor = Color.Gray;
            btnMenuGoodsIssue.DisabledImage = null;
            btnMenuGoodsIssue.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnMenuGoodsIssue.LabelWidth = 0;
            btnMenuGoodsIssue.Location = new Point(160, 21);
            btnMenuGoodsIssue.Name = "btnMenuGoodsIssue";
            btnMenuGoodsIssue.PressedImage = (Image)resources.GetObject("btnMenuGoodsIssue.PressedImage");
            btnMenuGoodsIssue.Size = new Size(52, 65);
            btnMenuGoodsIssue.StretchImage = true;
            btnMenuGoodsIssue.StyleName = "ButtonSmallCaption";
            btnMenuGoodsIssue.TabIndex = 3;
            btnMenuGoodsIssue.Click += BtnMenuGoodsIssueClick;
            // 
            // btnMenuWarehouseTransport
            // 
            btnMenuWarehouseTransport.Attention = false;
            btnMenuWarehouseTransport.AttentionImage = null;
            btnMenuWarehouseTransport.BackgroundImage = (Image)resources.GetObject("btnMenuWarehouseTransport.BackgroundImage");
            btnMenuWarehouseTransport.Caption = "Fahrbefehle";
            btnMenuWarehouseTransport.CaptionMargin = 5;
            btnMenuWarehouseTransport.DisabledForeColor = Color.Gray;
            btnMenuWarehouseTransport.DisabledImage = null;
            btnMenuWarehouseTransport.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnMenuWarehouseTransport.LabelWidth = 0;
            btnMenuWarehouseTransport.Location = new Point(85, 21);
            btnMenuWarehouseTransport.Name = "btnMenuWarehouseTransport";
            btnMenuWarehouseTransport.PressedImage = (Image)resources.GetObject("btnMenuWarehouseTransport.PressedImage");
            btnMenuWarehouseTransport.Size = new Size(52, 65);
            btnMenuWarehouseTransport.StretchImage = true;
            btnMenuWarehouseTransport.StyleName = "ButtonSmallCaption";
            btnMenuWarehouseTransport.TabIndex = 2;
            btnMenuWarehouseTransport.Click += BtnMenuWarehouseTransportClick;
            // 
            // btnMenuRelocate
            // 
            btnMenuRelocate.Attention = false;
            btnMenuRelocate.AttentionImage = null;
            btnMenuRelocate.BackgroundImage = (Image)resources.GetObject("btnMenuRelocate.BackgroundImage");
            btnMenuRelocate.Caption = "Umlagern";
            btnMenuRelocate.CaptionMargin = 5;
            btnMenuRelocate.DisabledForeColor = Color.Gray;
            btnMenuRelocate.DisabledImage = null;
            btnMenuRelocate.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnMenuRelocate.LabelWidth = 0;
            btnMenuRelocate.Location = new Point(10, 108);
            btnMenuRelocate.Name = "btnMenuRelocate";
            btnMenuRelocate.PressedImage = (Image)resources.GetObject("btnMenuRelocate.PressedImage");
            btnMenuRelocate.Size = new Size(52, 65);
            btnMenuRelocate.StretchImage = true;
            btnMenuRelocate.StyleName = "ButtonSmallCaption";
            btnMenuRelocate.TabIndex = 4;
            btnMenuRelocate.Click += BtnMenuWarehouseRelocateClick;
            // 
            // btnMenuInventory
            // 
            btnMenuInventory.Attention = false;
            btnMenuInventory.AttentionImage = null;
            btnMenuInventory.BackgroundImage = (Image)resources.GetObject("btnMenuInventory.BackgroundImage");
            btnMenuInventory.Caption = "Invnetur";
            btnMenuInventory.CaptionMargin = 5;
            btnMenuInventory.DisabledForeColor = Color.Gray;
            btnMenuInventory.DisabledImage = null;
            btnMenuInventory.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnMenuInventory.LabelWidth = 0;
            btnMenuInventory.Location = new Point(85, 108);
            btnMenuInventory.Name = "btnMenuInventory";
            btnMenuInventory.PressedImage = (Image)resources.GetObject("btnMenuInventory.PressedImage");
            btnMenuInventory.Size = new Size(52, 65);
            btnMenuInventory.StretchImage = true;
            btnMenuInventory.StyleName = "ButtonSmallCaption";
            btnMenuInventory.TabIndex = 5;
            btnMenuInventory.Click += BtnMenuInventoryLocationClick;
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = null;
            btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            btnBack.Caption = "Zurück";
            btnBack.CaptionMargin = 5;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
            btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(10, 195);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            btnBack.Size = new Size(52, 65);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonSmallCaption";
            btnBack.TabIndex = 1078;
            btnBack.Click += BtnBackClick;
            // 
            // btnStockCorrection
            // 
            btnStockCorrection.Attention = false;
            btnStockCorrection.AttentionImage = null;
            btnStockCorrection.BackgroundImage = (Image)resources.GetObject("btnStockCorrection.BackgroundImage");
            btnStockCorrection.Caption = "Bestandskorrektur";
            btnStockCorrection.CaptionMargin = 5;
            btnStockCorrection.DisabledForeColor = Color.Gray;
            btnStockCorrection.DisabledImage = null;
            btnStockCorrection.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnStockCorrection.LabelWidth = 0;
            btnStockCorrection.Location = new Point(160, 195);
            btnStockCorrection.Name = "btnStockCorrection";
            btnStockCorrection.PressedImage = (Image)resources.GetObject("btnStockCorrection.PressedImage");
            btnStockCorrection.Size = new Size(52, 65);
            btnStockCorrection.StretchImage = true;
            btnStockCorrection.StyleName = "ButtonSmallCaption";
            btnStockCorrection.TabIndex = 1080;
            btnStockCorrection.Click += btnStockCorrection_Click;
            // 
            // btnStellko
            // 
            btnStellko.Attention = false;
            btnStellko.AttentionImage = null;
            btnStellko.BackgroundImage = (Image)resources.GetObject("btnStellko.BackgroundImage");
            btnStellko.Caption = "LP-Kontrolle";
            btnStellko.CaptionMargin = 5;
            btnStellko.DisabledForeColor = Color.Gray;
            btnStellko.DisabledImage = null;
            btnStellko.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            btnStellko.LabelWidth = 0;
            btnStellko.Location = new Point(85, 195);
            btnStellko.Name = "btnStellko";
            btnStellko.PressedImage = (Image)resources.GetObject("btnStellko.PressedImage");
            btnStellko.Size = new Size(52, 65);
            btnStellko.StretchImage = true;
            btnStellko.StyleName = "ButtonSmallCaption";
            btnStellko.TabIndex = 1082;
            btnStellko.Click += btnStellko_Click;
            // 
            // FormMenuWarehousing
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 294);
            ControlBox = false;
            Controls.Add(btnStellko);
            Controls.Add(btnStockCorrection);
            Controls.Add(btnBack);
            Controls.Add(btnMenuInventory);
            Controls.Add(btnMenuRelocate);
            Controls.Add(btnMenuWarehouseTransport);
            Controls.Add(btnMenuGoodsIssue);
            Controls.Add(Logo);
            Controls.Add(btnMenuGoodsReceipt);
            Name = "FormMenuWarehousing";
            Text = "Menu Warehouse";
            ResumeLayout(false);
        }

        #endregion
    }
}
