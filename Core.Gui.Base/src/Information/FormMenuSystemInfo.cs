/*
 * Builds a menu form whose buttons each open a system-information or settings screen as a modal
 * child form, and whose back button closes the menu. The constructor creates one VMSystemInfo view
 * model, and the printer, scanner, settings, system-info and device screens all receive that same
 * instance, while the update, sound and WLAN screens are created without it. Captions and label
 * widths from the designer are replaced with resource values in ApplyResources. Whenever the form
 * becomes active, the scanner's number-type pattern list is refreshed from the data cache.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base.Information
{
    public class FormMenuSystemInfo : FormBase
    {
        #region Designer
        private IContainer components;
        private PictureBox Logo;
        private Core.Controls.ButtonExtended btnMenuPrinter;
        private Core.Controls.ButtonExtended btnMenuSettings;
        private Core.Controls.ButtonExtended btnMenuScanner;
        private Core.Controls.ButtonExtended btnMenuInfo;
        private Core.Controls.ButtonExtended btnMenuUpdate;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnMenuDevice;
        private Core.Controls.ButtonExtended btnMenuSound;
        private Core.Controls.ButtonExtended btnMenuWLAN;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the nine buttons on a three-column grid (x 9, 89, 169; y 14, 104, 194), each 52
        /// by 65, with the logo below them. The captions set here are defaults that ApplyResources
        /// overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMenuSystemInfo));
            Logo = new PictureBox();
            btnMenuPrinter = new Core.Controls.ButtonExtended();
            btnMenuSettings = new Core.Controls.ButtonExtended();
            btnMenuScanner = new Core.Controls.ButtonExtended();
            btnMenuInfo = new Core.Controls.ButtonExtended();
            btnMenuUpdate = new Core.Controls.ButtonExtended();
            btnBack = new Core.Controls.ButtonExtended();
            btnMenuDevice = new Core.Controls.ButtonExtended();
            btnMenuSound = new Core.Controls.ButtonExtended();
            btnMenuWLAN = new Core.Controls.ButtonExtended();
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
            // btnMenuPrinter
            // 
            btnMenuPrinter.Attention = false;
            btnMenuPrinter.AttentionImage = null;
            btnMenuPrinter.BackgroundImage = (Image)resources.GetObject("btnMenuPrinter.BackgroundImage");
            btnMenuPrinter.Caption = "Druckerinfo";
            btnMenuPrinter.CaptionMargin = 5;
            btnMenuPrinter.DisabledForeColor = Color.Gray;
            btnMenuPrinter.DisabledImage = null;
            btnMenuPrinter.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuPrinter.LabelWidth = 0;
            btnMenuPrinter.Location = new Point(9, 14);
            btnMenuPrinter.Name = "btnMenuPrinter";
            btnMenuPrinter.PressedImage = (Image)resources.GetObject("btnMenuPrinter.PressedImage");
            btnMenuPrinter.Size = new Size(52, 65);
            btnMenuPrinter.StretchImage = true;
            btnMenuPrinter.StyleName = "ButtonSmallCaption";
            btnMenuPrinter.TabIndex = 1;
            btnMenuPrinter.Click += new EventHandler(BtnMenuPrinterClick);
            // 
            // btnMenuSettings
            // 
            btnMenuSettings.Attention = false;
            btnMenuSettings.AttentionImage = null;
            btnMenuSettings.BackgroundImage = (Image)resources.GetObject("btnMenuSettings.BackgroundImage");
            btnMenuSettings.Caption = "Einstellungen";
            btnMenuSettings.CaptionMargin = 5;
            btnMenuSettings.DisabledForeColor = Color.Gray;
            btnMenuSettings.DisabledImage = null;
            btnMenuSettings.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuSettings.LabelWidth = 0;
            btnMenuSettings.Location = new Point(169, 14);
            btnMenuSettings.Name = "btnMenuSettings";
            btnMenuSettings.PressedImage = (Image)resources.GetObject("btnMenuSettings.PressedImage");
            btnMenuSettings.Size = new Size(52, 65);
            btnMenuSettings.StretchImage = true;
            btnMenuSettings.StyleName = "ButtonSmallCaption";
            btnMenuSettings.TabIndex = 3;
            btnMenuSettings.Click += new EventHandler(BtnMenuSettingsClick);
            // 
            // btnMenuScanner
            // 
            btnMenuScanner.Attention = false;
            btnMenuScanner.AttentionImage = null;
            btnMenuScanner.BackgroundImage = (Image)resources.GetObject("btnMenuScanner.BackgroundImage");
            btnMenuScanner.Caption = "Scannerinfo";
            btnMenuScanner.CaptionMargin = 5;
            btnMenuScanner.DisabledForeColor = Color.Gray;
            btnMenuScanner.DisabledImage = null;
            btnMenuScanner.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuScanner.LabelWidth = 0;
            btnMenuScanner.Location = new Point(89, 14);
            btnMenuScanner.Name = "btnMenuScanner";
            btnMenuScanner.PressedImage = (Image)resources.GetObject("btnMenuScanner.PressedImage");
            btnMenuScanner.Size = new Size(52, 65);
            btnMenuScanner.StretchImage = true;
            btnMenuScanner.StyleName = "ButtonSmallCaption";
            btnMenuScanner.TabIndex = 2;
            btnMenuScanner.Click += new EventHandler(BtnMenuScannerClick);
            // 
            // btnMenuInfo
            // 
            btnMenuInfo.Attention = false;
            btnMenuInfo.AttentionImage = null;
            btnMenuInfo.BackgroundImage = (Image)resources.GetObject("btnMenuInfo.BackgroundImage");
            btnMenuInfo.Caption = "Systeminfo";
            btnMenuInfo.CaptionMargin = 5;
            btnMenuInfo.DisabledForeColor = Color.Gray;
            btnMenuInfo.DisabledImage = null;
            btnMenuInfo.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuInfo.LabelWidth = 0;
            btnMenuInfo.Location = new Point(9, 104);
            btnMenuInfo.Name = "btnMenuInfo";
            btnMenuInfo.PressedImage = (Image)resources.GetObject("btnMenuInfo.PressedImage");
            btnMenuInfo.Size = new Size(52, 65);
            btnMenuInfo.StretchImage = true;
            btnMenuInfo.StyleName = "ButtonSmallCaption";
            btnMenuInfo.TabIndex = 4;
            btnMenuInfo.Click += new EventHandler(BtnMenuInfoClick);
            // 
            // btnMenuUpdate
            // 
            btnMenuUpdate.Attention = false;
            btnMenuUpdate.AttentionImage = null;
            btnMenuUpdate.BackgroundImage = (Image)resources.GetObject("btnMenuUpdate.BackgroundImage");
            btnMenuUpdate.Caption = "Update";
            btnMenuUpdate.CaptionMargin = 5;
            btnMenuUpdate.DisabledForeColor = Color.Gray;
            btnMenuUpdate.DisabledImage = null;
            btnMenuUpdate.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuUpdate.LabelWidth = 0;
            btnMenuUpdate.Location = new Point(169, 104);
            btnMenuUpdate.Name = "btnMenuUpdate";
            btnMenuUpdate.PressedImage = (Image)resources.GetObject("btnMenuUpdate.PressedImage");
            btnMenuUpdate.Size = new Size(52, 65);
            btnMenuUpdate.StretchImage = true;
            btnMenuUpdate.StyleName = "ButtonSmallCaption";
            btnMenuUpdate.TabIndex = 6;
            btnMenuUpdate.Click += new EventHandler(BtnMenuUpdateClick);
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = null;
            btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            btnBack.Caption = "Zurück";
            btnBack.CaptionMargin = 5;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = null;
            btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(9, 194);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            btnBack.Size = new Size(52, 65);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonSmallCaption";
            btnBack.TabIndex = 15;
            btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // btnMenuDevice
            // 
            btnMenuDevice.Attention = false;
            btnMenuDevice.AttentionImage = null;
            btnMenuDevice.BackgroundImage = (Image)resources.GetObject("btnMenuDevice.BackgroundImage");
            btnMenuDevice.Caption = "Gerät";
            btnMenuDevice.CaptionMargin = 5;
            btnMenuDevice.DisabledForeColor = Color.Gray;
            btnMenuDevice.DisabledImage = null;
            btnMenuDevice.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuDevice.LabelWidth = 0;
            btnMenuDevice.Location = new Point(89, 104);
            btnMenuDevice.Name = "btnMenuDevice";
            btnMenuDevice.PressedImage = (Image)resources.GetObject("btnMenuDevice.PressedImage");
            btnMenuDevice.Size = new Size(52, 65);
            btnMenuDevice.StretchImage = true;
            btnMenuDevice.StyleName = "ButtonSmallCaption";
            btnMenuDevice.TabIndex = 5;
            btnMenuDevice.Click += new EventHandler(btnMenuDevice_Click);
            // 
            // btnMenuSound
            // 
            btnMenuSound.Attention = false;
            btnMenuSound.AttentionImage = null;
            btnMenuSound.BackgroundImage = (Image)resources.GetObject("btnMenuSound.BackgroundImage");
            btnMenuSound.Caption = "Töne";
            btnMenuSound.CaptionMargin = 5;
            btnMenuSound.DisabledForeColor = Color.Gray;
            btnMenuSound.DisabledImage = null;
            btnMenuSound.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuSound.LabelWidth = 0;
            btnMenuSound.Location = new Point(169, 194);
            btnMenuSound.Name = "btnMenuSound";
            btnMenuSound.PressedImage = (Image)resources.GetObject("btnMenuSound.PressedImage");
            btnMenuSound.Size = new Size(52, 65);
            btnMenuSound.StretchImage = true;
            btnMenuSound.StyleName = "ButtonSmallCaption";
            btnMenuSound.TabIndex = 7;
            btnMenuSound.Click += new EventHandler(btnMenuSound_Click);
            // 
            // btnMenuWLAN
            // 
            btnMenuWLAN.Attention = false;
            btnMenuWLAN.AttentionImage = null;
            btnMenuWLAN.BackgroundImage = (Image)resources.GetObject("btnMenuWLAN.BackgroundImage");
            btnMenuWLAN.Caption = "WLAN";
            btnMenuWLAN.CaptionMargin = 5;
            btnMenuWLAN.DisabledForeColor = Color.Gray;
            btnMenuWLAN.DisabledImage = null;
            btnMenuWLAN.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnMenuWLAN.LabelWidth = 0;
            btnMenuWLAN.Location = new Point(89, 194);
            btnMenuWLAN.Name = "btnMenuWLAN";
            btnMenuWLAN.PressedImage = (Image)resources.GetObject("btnMenuWLAN.PressedImage");
            btnMenuWLAN.Size = new Size(52, 65);
            btnMenuWLAN.StretchImage = true;
            btnMenuWLAN.StyleName = "ButtonSmallCaption";
            btnMenuWLAN.TabIndex = 17;
            btnMenuWLAN.Click += new EventHandler(btnMenuWLAN_Click);
            // 
            // FormMenuSystemInfo
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 294);
            Controls.Add(btnMenuWLAN);
            Controls.Add(btnMenuSound);
            Controls.Add(btnMenuDevice);
            Controls.Add(btnBack);
            Controls.Add(btnMenuUpdate);
            Controls.Add(btnMenuInfo);
            Controls.Add(btnMenuScanner);
            Controls.Add(btnMenuSettings);
            Controls.Add(Logo);
            Controls.Add(btnMenuPrinter);
            Name = "FormMenuSystemInfo";
            Text = "SysInfoMenu";
            ResumeLayout(false);
        }
        #endregion

       #region Properties
        /// <summary>
        /// Created once in the constructor and handed to most child screens. Because the setter is
        /// private, every one of those screens sees the same instance.
        /// </summary>
        public Core.ViewModel.Information.VMSystemInfo ViewModel { get; private set; }
#endregion

        #region Constructors
        public FormMenuSystemInfo()
        {
           try
            {
                // Marks the form as busy while controls, the view model and bindings are built.
                // The finally block clears the flag even when construction throws.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new Core.ViewModel.Information.VMSystemInfo();
                // Must run after the view model exists, because the binding takes ViewModel as its
                // data source.
                SetDataBindings();
                Activated += new EventHandler(StartMenu_Activated);
            }
            catch (Exception ex)
            {
                // Construction errors are logged and shown rather than rethrown. The form can
                // therefore still appear with a null ViewModel or missing bindings.
                Core.Base.LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            //Form
            Text = Core.Resource.Caption.FRM_SystemInfo;

            //Buttons
            btnMenuInfo.Caption = Core.Resource.Caption.BTN_SM_SystemInfo;
            // Uses localized resource captions in place of the fixed designer captions.
            btnMenuPrinter.Caption = Core.Resource.Caption.BTN_MenuSysInfoPrinter;
            btnMenuScanner.Caption = Core.Resource.Caption.BTN_MenuSysInfoScanner;
            btnMenuSettings.Caption = Core.Resource.Caption.BTN_MenuSysInfoSettings;
            btnMenuDevice.Caption = Core.Resource.Caption.BTN_Device;
            btnMenuUpdate.Caption = Core.Resource.Caption.BTN_Update;
            btnMenuSound.Caption = Core.Resource.Caption.BTN_MenuSysInfoSoundSettings;
            btnMenuWLAN.Caption = Core.Resource.Caption.BTN_MenuSysInfoWLANSettings;
            btnBack.Caption = Core.Resource.Caption.BTN_Back;
            
            //ButtonChange
            btnMenuInfo.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            // Scales the label width by the shared multiplicator. For example, a Multiplicator of
            // 2 gives 150 / 2 = 75, and every button gets the same value.
            btnMenuPrinter.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuScanner.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuSettings.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuDevice.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuUpdate.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuSound.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnMenuWLAN.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnBack.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
        }
#endregion

        #region Events
        private void SetDataBindings()
        {
            // Links the form's IsProcessing property to the view model's property of the same
            // name, using the OnValidation update mode.
            DataBindings.Add(new Core.Base.XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
        }

        void StartMenu_Activated(object sender, EventArgs e)
        {
            // Activated fires each time this form regains focus, including after a modal child
            // closes. The scanner's pattern list is therefore re-applied from the cache on every
            // return to the menu.
            Core.Base.ScannerManager.NumberTypeRegExpList = Core.ViewModel.DataCacheManager.Current.NumberTypeRegExpList;
        }

        private void BtnMenuPrinterClick(object sender, EventArgs e)
        {
            // The child form is disposed when the using block ends, after ShowFormModal returns.
            using (FormSystemInfoPrinter f = new FormSystemInfoPrinter(ViewModel))
            {
                ShowFormModal(f);
            }
        }

        private void BtnMenuScannerClick(object sender, EventArgs e)
        {
            using (FormSystemInfoScanner f = new FormSystemInfoScanner(ViewModel))
            {
                ShowFormModal(f);
            }
        }

        private void BtnMenuSettingsClick(object sender, EventArgs e)
        {
            using (FormSystemInfoSettings f = new FormSystemInfoSettings(ViewModel))
            {
                ShowFormModal(f);
            }
        }

        private void BtnMenuInfoClick(object sender, EventArgs e)
        {
            using (FormSystemInfo f = new FormSystemInfo(ViewModel))
            {
                ShowFormModal(f);
            }
        }

        private void btnMenuDevice_Click(object sender, EventArgs e)
        {
            using (FormSystemInfoDevice f = new FormSystemInfoDevice(ViewModel))
            {
                ShowFormModal(f);
            }
        }

        private void BtnMenuUpdateClick(object sender, EventArgs e)
        {
            // Unlike the info screens, the update form is built without the shared view model.
            using (FormUpdateForm f = new FormUpdateForm())
            {
                ShowFormModal(f);
            }
        }

        private void btnMenuSound_Click(object sender, EventArgs e)
        {
            using (FormSystemSoundSettings f = new FormSystemSoundSettings())
            {
                ShowFormModal(f);
            }
        }

        private void btnMenuWLAN_Click(object sender, EventArgs e)
        {
            using (FormSystemInfoWLAN f = new FormSystemInfoWLAN())
            {
                ShowFormModal(f);
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Closing only this menu returns control to whatever form opened it.
            Close();
        }
#endregion
    }
}
