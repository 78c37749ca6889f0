#region Generated Code
namespace Core.Gui.Shipping
  {
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using Core.Base;
  using Core.Controls;
  using Core.Gui.Base;
  using Core.Resource;
  using Core.ViewModel.Shipping;

  /// <summary>
  /// Quick-entry screen for deliveries looked up by the reference a file exchange announced (the
  /// delivery note's barcode): the shipment's first collo is booked. All state lives in the view
  /// model and reaches the controls through data bindings.
  /// </summary>
  public class FormShipmentDeliveryFastEntryShipmentLookup : FormBase
    {
    private System.ComponentModel.IContainer components;
    private StatusBarExtended StatusBar;
    private TextBoxExtended txtColloSearchString;
    private LabelExtended lblColloSearchString;
    private ButtonExtended btnPrintTransportColloLabel;
    private CheckBoxExtended chkPrintAutomatic;
    private LabelExtended lblPLZValue;
    private LabelExtended lblPlz;
    private CheckBoxExtended chkSaveAutomatic;
    private ComboBoxExtended cboDMGSubStatus;
    private TextBoxExtended txtWeight;
    private TextBoxExtended txtHeight;
    private TextBoxExtended txtWidth;
    private TextBoxExtended txtLength;
    private ComboBoxExtended cboPackageType;
    private ButtonExtended btnSave;
    private CheckBoxExtended chkDamaged;
    private CheckBoxExtended chkNarcoticGood;
    private CheckBoxExtended chkDangerousGood;
    private LabelExtended lblColloNrValue;
    private LabelExtended labelExtended2;
    private LabelExtended labelExtended1;
    private LabelExtended lblWeight;
    private LabelExtended lblLength;
    private LabelExtended lblPackageType;
    private LabelExtended lblColloNr;
    private ButtonExtended btnPackageType;
    private ButtonExtended btnBack;

    /// <summary>
    /// Created once in the constructor, and the bindings, key handlers and button handlers all use
    /// this instance.
    /// </summary>
    public VMShipmentDeliveryFastEntryShipmentLookup ViewModel { get; private set; }
    
      public FormShipmentDeliveryFastEntryShipmentLookup()
      {
      // IsProcessing stays true for the whole setup and is reset in finally, even when setup
      // fails. Failures are logged and shown but not rethrown.
      try
        {
        IsProcessing = true;
        InitializeComponent();
        ViewModel = new VMShipmentDeliveryFastEntryShipmentLookup();
        // The lookup variant books no damage reason.
        cboDMGSubStatus.Visible = false;
          
        // The title is set only here. ApplyResources in this class does not set Text, so it would
        // not override this.
        Text = Caption.BTN_SM_DeliveryFastEntryShipmentLookup;
        // Subscribed before the bindings are added, so a scan completing after construction always
        // moves focus.
        ViewModel.ScanCompleted += new EventHandler<EventArgs>(ViewModelScanCompleted);
        SetDataBindings();
        }
      catch(Exception exception)
        {
        LogManagerBase.WriteToLog(exception);
        MessageBox.Show(exception.ToString());
        }
      finally
        {
        IsProcessing = false;
        }
      }
    
    public override void ApplyResources()
      {
      chkDamaged.Text = Common.Field_damaged;
      chkDangerousGood.Text = Common.Field_DangerousGood;
      chkNarcoticGood.Text = Common.Field_NarcotigGood;
      lblPackageType.Text = Common.Field_PackageType + ":";
      lblWeight.Text = Common.Field_Weight + ":";
      // This label reads "shipment" because the field is bound to ShipmentSearchString, not to a
      // collo number.
      lblColloSearchString.Text = Common.Field_Shipment + ":";
      lblColloNr.Text = Common.Field_ColloNumber + ":";
      lblPlz.Text = Common.Field_PostalCodeShort + ":";
      // The "*" separators between the three boxes are the designer labels labelExtended1 and
      // labelExtended2, which are not localized.
      lblLength.Text = Caption.LBL_ColloDimensions;
      chkPrintAutomatic.Text = Caption.BTN_Print;
      chkSaveAutomatic.Text = Caption.BTN_Autosave;
      // Clears the designer text so no postal code shows until the binding supplies one.
      lblPLZValue.Text = "";
      }
    
    private void SetDataBindings()
      {
      // These bind the form itself: the busy state follows IsProcessing, and activation follows
      // IsScannerEnabled.
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", 
        true, DataSourceUpdateMode.OnValidation, string.Empty));
      txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
      // A nested path, so the label follows whichever Collo the view model currently holds.
      lblColloNrValue.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged));
      lblPLZValue.DataBindings.Add(new XBinding("Text", ViewModel, "PostalCode", true, DataSourceUpdateMode.OnPropertyChanged));
      // A null value from the view model shows as an empty box rather than text.
      txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      // The damaged flag is held on the view model for the shipment, while the goods flags below
      // are held on Collo.
      chkDamaged.DataBindings.Add(new XBinding("Checked", ViewModel, "ShipmentDamaged", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      chkDangerousGood.DataBindings.Add(new XBinding("Checked", ViewModel, "Collo.DangerousGoods", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      // The path is matched by name against the view-model property, so this string has to match
      // that property's spelling exactly.
      chkNarcoticGood.DataBindings.Add(new XBinding("Checked", ViewModel, "Collo.NarcotigGood", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      chkSaveAutomatic.DataBindings.Add(new XBinding("Checked", ViewModel, "SaveOnScan", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      chkPrintAutomatic.DataBindings.Add(new XBinding("Checked", ViewModel, "PrintOnScan", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
      // This repeats the designer setting so that items show by Name when the list arrives through
      // the DataSource binding.
      cboPackageType.DisplayMember = "Name";
      // The list binding is added before the selection binding, so SelectedItem is applied against
      // a filled list.
      cboPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
      cboPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
      }   

    /// <summary>
    /// Enter in the search field starts the lookup; the designer sets AcceptsReturn so the key
    /// reaches this handler. The key is not marked handled.
    /// </summary>
    private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
      {
      if(e.KeyChar == (char)Keys.Enter)
        {
        ViewModel.LookupShipment();
        }
      }
    
    private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
      {
      ViewModel.PrintColloTransportLabel();
      }
    
    /// <summary>
    /// After saving, focus returns to the search field so the next parcel code can be scanned or
    /// typed at once.
    /// </summary>
    private void BtnSaveClick(object sender, EventArgs e)
      {
      // ColloScan performs the save. The same operation is what SaveOnScan would trigger
      // automatically.
      ViewModel.ColloScan();
      txtColloSearchString.Focus();
      }

    /// <summary>
    /// Enter is marked handled so it does not also toggle or submit, and focus moves to the damage
    /// sub-status list only while it is shown (it is visible only when the parcel is marked
    /// damaged); otherwise it moves to Save.
    /// </summary>
    private void ChkDamagedKeyPress(object sender, KeyPressEventArgs e)
      {
      if(e.KeyChar == (char)Keys.Enter)
        {
        e.Handled = true;

        if(cboDMGSubStatus.Visible)
          {
          cboDMGSubStatus.Focus();
          }
        else
          {
          btnSave.Focus();
          }
        }
      }

    /// <summary>
    /// Opens the package-type picker modally with the current list and selection; the result comes
    /// back through GetPackageType.
    /// </summary>
    private void btnPackageType_Click(object sender, EventArgs e)
      {
      // The picker gets ColloPackageTypeList and SelectedPackageType, not PackageTypeList and
      // PackageTypeSelected, which feed the combo box.
      FormShipmentPackageType frm = new FormShipmentPackageType(ViewModel.ColloPackageTypeList, ViewModel.SelectedPackageType);
      // The handler is attached before the picker is shown, because completion can fire while the
      // modal form is still open.
      frm.FormCompleted += new EventHandler<EventArgs>(GetPackageType);
      ShowFormModal(frm);
      }

    /// <summary>
    /// Raised by the package-type picker, so sender is always that form. The list is copied before
    /// the selection so the selection refers to the new list.
    /// </summary>
    private void GetPackageType(object sender, EventArgs e)
      {
      this.ViewModel.ColloPackageTypeList = ((FormShipmentPackageType)sender).ViewModel.ColloPackageTypeList;
      this.ViewModel.SelectedPackageType = ((FormShipmentPackageType)sender).ViewModel.SelectedPackageType;
      }

    /// <summary>
    /// When a scan completes, focus jumps to the package type, the first of the entry fields.
    /// </summary>
    private void ViewModelScanCompleted(object sender, EventArgs e)
      {
      cboPackageType.Focus();
      }

    private void btnBack_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
      {
      if(disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// ControlBox is off, so the Back button is the only way this screen closes itself. The German
    /// designer texts are replaced by ApplyResources.
    /// </summary>
    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryFastEntryShipmentLookup));
      StatusBar = new StatusBarExtended();
      txtColloSearchString = new TextBoxExtended();
      lblColloSearchString = new LabelExtended();
      btnPrintTransportColloLabel = new ButtonExtended();
      chkPrintAutomatic = new CheckBoxExtended();
      lblPLZValue = new LabelExtended();
      lblPlz = new LabelExtended();
      chkSaveAutomatic = new CheckBoxExtended();
      cboDMGSubStatus = new ComboBoxExtended();
      txtWeight = new TextBoxExtended();
      txtHeight = new TextBoxExtended();
      txtWidth = new TextBoxExtended();
      txtLength = new TextBoxExtended();
      cboPackageType = new ComboBoxExtended();
      btnSave = new ButtonExtended();
      chkDamaged = new CheckBoxExtended();
      chkNarcoticGood = new CheckBoxExtended();
      chkDangerousGood = new CheckBoxExtended();
      lblColloNrValue = new LabelExtended();
      labelExtended2 = new LabelExtended();
      labelExtended1 = new LabelExtended();
      lblWeight = new LabelExtended();
      lblLength = new LabelExtended();
      lblPackageType = new LabelExtended();
      lblColloNr = new LabelExtended();
      btnPackageType = new ButtonExtended();
      btnBack = new ButtonExtended();
      SuspendLayout();
      // StatusBar
      StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
      StatusBar.Dock = DockStyle.Bottom;
      StatusBar.Location = new Point(0, 272);
      StatusBar.Name = "StatusBar";
      StatusBar.Size = new Size(240, 22);
      StatusBar.StyleName = "StatusBarDefault";
      StatusBar.TabIndex = 106;
      StatusBar.TabStop = false;
      // txtColloSearchString
      txtColloSearchString.AcceptsReturn = true;
      txtColloSearchString.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtColloSearchString.DisabledBackColor = Color.FromArgb(128, 128, 128);
      txtColloSearchString.FieldValidator = null;
      txtColloSearchString.Font = new Font("Verdana", 10f, FontStyle.Regular);
      txtColloSearchString.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
      txtColloSearchString.IsNumeric = false;
      txtColloSearchString.Location = new Point(58, 3);
      txtColloSearchString.Name = "txtColloSearchString";
      txtColloSearchString.Size = new Size(175, 21);
      txtColloSearchString.StyleName = "TextBoxDefault";
      txtColloSearchString.TabIndex = 1;
      txtColloSearchString.KeyPress += new KeyPressEventHandler(TxtColloSearchStringKeyPress);
      // lblColloSearchString
      lblColloSearchString.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblColloSearchString.ForeColor = Color.FromArgb(220, 220, 220);
      lblColloSearchString.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblColloSearchString.Location = new Point(4, 3);
      lblColloSearchString.Name = "lblColloSearchString";
      lblColloSearchString.Size = new Size(83, 21);
      lblColloSearchString.StyleName = "LabelDefault";
      lblColloSearchString.TabIndex = 2;
      lblColloSearchString.TabStop = false;
      lblColloSearchString.Text = "#/Code:";
      lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblColloSearchString.WordWrap = false;
      // btnPrintTransportColloLabel
      btnPrintTransportColloLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnPrintTransportColloLabel.Attention = false;
      btnPrintTransportColloLabel.AttentionImage = null;
      btnPrintTransportColloLabel.BackgroundImage = (Image)resources.GetObject("btnPrintTransportColloLabel.BackgroundImage");
      btnPrintTransportColloLabel.Caption = "";
      btnPrintTransportColloLabel.CaptionMargin = 0;
      btnPrintTransportColloLabel.DisabledForeColor = Color.Gray;
      btnPrintTransportColloLabel.DisabledImage = null;
      btnPrintTransportColloLabel.Font = new Font("Verdana", 9f, FontStyle.Regular);
      btnPrintTransportColloLabel.LabelWidth = 0;
      btnPrintTransportColloLabel.Location = new Point(70, 220);
      btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
      btnPrintTransportColloLabel.PressedImage = (Image)resources.GetObject("btnPrintTransportColloLabel.PressedImage");
      btnPrintTransportColloLabel.Size = new Size(40, 40);
      btnPrintTransportColloLabel.StretchImage = true;
      btnPrintTransportColloLabel.StyleName = "ButtonDefault";
      btnPrintTransportColloLabel.TabIndex = 332;
      btnPrintTransportColloLabel.Click += new EventHandler(BtnPrintTransportColloLabelClick);
      // chkPrintAutomatic
      chkPrintAutomatic.BackColor = Color.FromArgb(0, 0, 0);
      chkPrintAutomatic.Font = new Font("Verdana", 9f, FontStyle.Regular);
      chkPrintAutomatic.ForeColor = Color.FromArgb(220, 220, 220);
      chkPrintAutomatic.Location = new Point(131, 33);
      chkPrintAutomatic.Name = "chkPrintAutomatic";
      chkPrintAutomatic.Size = new Size(100, 18);
      chkPrintAutomatic.StyleName = "CheckBoxDefault";
      chkPrintAutomatic.TabIndex = 331;
      chkPrintAutomatic.Text = "Drucken";
      // lblPLZValue
      lblPLZValue.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblPLZValue.ForeColor = Color.FromArgb(220, 220, 220);
      lblPLZValue.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblPLZValue.Location = new Point(191, 144);
      lblPLZValue.Name = "lblPLZValue";
      lblPLZValue.Size = new Size(48, 21);
      lblPLZValue.StyleName = "LabelDefault";
      lblPLZValue.TabIndex = 330;
      lblPLZValue.TabStop = false;
      lblPLZValue.Text = "25890";
      lblPLZValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblPLZValue.WordWrap = false;
      // lblPlz
      lblPlz.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblPlz.ForeColor = Color.FromArgb(220, 220, 220);
      lblPlz.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblPlz.Location = new Point(137, 144);
      lblPlz.Name = "lblPlz";
      lblPlz.Size = new Size(40, 21);
      lblPlz.StyleName = "LabelDefault";
      lblPlz.TabIndex = 329;
      lblPlz.TabStop = false;
      lblPlz.Text = "PLZ:";
      lblPlz.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblPlz.WordWrap = false;
      // chkSaveAutomatic
      chkSaveAutomatic.BackColor = Color.FromArgb(0, 0, 0);
      chkSaveAutomatic.Font = new Font("Verdana", 9f, FontStyle.Regular);
      chkSaveAutomatic.ForeColor = Color.FromArgb(220, 220, 220);
      chkSaveAutomatic.Location = new Point(6, 33);
      chkSaveAutomatic.Name = "chkSaveAutomatic";
      chkSaveAutomatic.Size = new Size(119, 18);
      chkSaveAutomatic.StyleName = "CheckBoxDefault";
      chkSaveAutomatic.TabIndex = 328;
      chkSaveAutomatic.Text = "Autospeichern";
      // cboDMGSubStatus
      cboDMGSubStatus.DisplayMember = "Name";
      cboDMGSubStatus.DropDownStyle = ComboBoxStyle.DropDown;
      cboDMGSubStatus.Location = new Point(106, 191);
      cboDMGSubStatus.Name = "cboDMGSubStatus";
      cboDMGSubStatus.Size = new Size(125, 22);
      cboDMGSubStatus.StyleName = "ComboBoxDefault";
      cboDMGSubStatus.TabIndex = 327;
      // txtWeight
      txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtWeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
      txtWeight.FieldValidator = null;
      txtWeight.Font = new Font("Verdana", 10f, FontStyle.Regular);
      txtWeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
      txtWeight.IsNumeric = false;
      txtWeight.Location = new Point(85, 144);
      txtWeight.Name = "txtWeight";
      txtWeight.Size = new Size(40, 21);
      txtWeight.StyleName = "TextBoxDefault";
      txtWeight.TabIndex = 318;
      // txtHeight
      txtHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtHeight.DisabledBackColor = Color.FromArgb(128, 128, 128);
      txtHeight.FieldValidator = null;
      txtHeight.Font = new Font("Verdana", 10f, FontStyle.Regular);
      txtHeight.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
      txtHeight.IsNumeric = false;
      txtHeight.Location = new Point(191, 117);
      txtHeight.Name = "txtHeight";
      txtHeight.Size = new Size(40, 21);
      txtHeight.StyleName = "TextBoxDefault";
      txtHeight.TabIndex = 317;
      // txtWidth
      txtWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtWidth.DisabledBackColor = Color.FromArgb(128, 128, 128);
      txtWidth.FieldValidator = null;
      txtWidth.Font = new Font("Verdana", 10f, FontStyle.Regular);
      txtWidth.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
      txtWidth.IsNumeric = false;
      txtWidth.Location = new Point(137, 117);
      txtWidth.Name = "txtWidth";
      txtWidth.Size = new Size(40, 21);
      txtWidth.StyleName = "TextBoxDefault";
      txtWidth.TabIndex = 316;
      // txtLength
      txtLength.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtLength.DisabledBackColor = Color.FromArgb(128, 128, 128);
      txtLength.FieldValidator = null;
      txtLength.Font = new Font("Verdana", 10f, FontStyle.Regular);
      txtLength.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
      txtLength.IsNumeric = false;
      txtLength.Location = new Point(85, 117);
      txtLength.Name = "txtLength";
      txtLength.Size = new Size(40, 21);
      txtLength.StyleName = "TextBoxDefault";
      txtLength.TabIndex = 314;
      // cboPackageType
      cboPackageType.DisplayMember = "Name";
      cboPackageType.DropDownStyle = ComboBoxStyle.DropDown;
      cboPackageType.Location = new Point(85, 90);
      cboPackageType.Name = "cboPackageType";
      cboPackageType.Size = new Size(147, 22);
      cboPackageType.StyleName = "ComboBoxDefault";
      cboPackageType.TabIndex = 312;
      // btnSave
      btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSave.Attention = false;
      btnSave.AttentionImage = null;
      btnSave.BackgroundImage = (Image)resources.GetObject("btnSave.BackgroundImage");
      btnSave.Caption = "";
      btnSave.CaptionMargin = 0;
      btnSave.DisabledForeColor = Color.Gray;
      btnSave.DisabledImage = null;
      btnSave.Font = new Font("Verdana", 9f, FontStyle.Regular);
      btnSave.LabelWidth = 0;
      btnSave.Location = new Point(190, 220);
      btnSave.Name = "btnSave";
      btnSave.PressedImage = (Image)resources.GetObject("btnSave.PressedImage");
      btnSave.Size = new Size(40, 40);
      btnSave.StretchImage = true;
      btnSave.StyleName = "ButtonDefault";
      btnSave.TabIndex = 326;
      btnSave.Click += new EventHandler(BtnSaveClick);
      // chkDamaged
      chkDamaged.BackColor = Color.FromArgb(0, 0, 0);
      chkDamaged.Font = new Font("Verdana", 9f, FontStyle.Regular);
      chkDamaged.ForeColor = Color.FromArgb(220, 220, 220);
      chkDamaged.Location = new Point(106, 171);
      chkDamaged.Name = "chkDamaged";
      chkDamaged.Size = new Size(98, 18);
      chkDamaged.StyleName = "CheckBoxDefault";
      chkDamaged.TabIndex = 324;
      chkDamaged.Text = "Beschädigt";
      chkDamaged.KeyPress += new KeyPressEventHandler(ChkDamagedKeyPress);
      // chkNarcoticGood
      chkNarcoticGood.BackColor = Color.FromArgb(0, 0, 0);
      chkNarcoticGood.Font = new Font("Verdana", 9f, FontStyle.Regular);
      chkNarcoticGood.ForeColor = Color.FromArgb(220, 220, 220);
      chkNarcoticGood.Location = new Point(2, 195);
      chkNarcoticGood.Name = "chkNarcoticGood";
      chkNarcoticGood.Size = new Size(98, 18);
      chkNarcoticGood.StyleName = "CheckBoxDefault";
      chkNarcoticGood.TabIndex = 321;
      chkNarcoticGood.Text = "Suchtmittel";
      // chkDangerousGood
      chkDangerousGood.BackColor = Color.FromArgb(0, 0, 0);
      chkDangerousGood.Font = new Font("Verdana", 9f, FontStyle.Regular);
      chkDangerousGood.ForeColor = Color.FromArgb(220, 220, 220);
      chkDangerousGood.Location = new Point(2, 171);
      chkDangerousGood.Name = "chkDangerousGood";
      chkDangerousGood.Size = new Size(98, 18);
      chkDangerousGood.StyleName = "CheckBoxDefault";
      chkDangerousGood.TabIndex = 319;
      chkDangerousGood.Text = "Gefahrgut";
      // lblColloNrValue
      lblColloNrValue.BackColor = Color.FromArgb(65, 59, 55);
      lblColloNrValue.Font = new Font("Verdana", 10f, FontStyle.Bold);
      lblColloNrValue.ForeColor = Color.White;
      lblColloNrValue.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblColloNrValue.Location = new Point(57, 60);
      lblColloNrValue.Name = "lblColloNrValue";
      lblColloNrValue.Size = new Size(174, 20);
      lblColloNrValue.StyleName = "LabelDefault";
      lblColloNrValue.TabIndex = 311;
      lblColloNrValue.TabStop = false;
      lblColloNrValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblColloNrValue.WordWrap = false;
      // labelExtended2
      labelExtended2.Font = new Font("Verdana", 10f, FontStyle.Regular);
      labelExtended2.ForeColor = Color.FromArgb(220, 220, 220);
      labelExtended2.HorizontalContentAlignment = HorizontalAlignment.Left;
      labelExtended2.Location = new Point(179, 122);
      labelExtended2.Name = "labelExtended2";
      labelExtended2.Size = new Size(10, 10);
      labelExtended2.StyleName = "LabelDefault";
      labelExtended2.TabIndex = 313;
      labelExtended2.TabStop = false;
      labelExtended2.Text = "*";
      labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      labelExtended2.WordWrap = false;
      // labelExtended1
      labelExtended1.Font = new Font("Verdana", 10f, FontStyle.Regular);
      labelExtended1.ForeColor = Color.FromArgb(220, 220, 220);
      labelExtended1.HorizontalContentAlignment = HorizontalAlignment.Left;
      labelExtended1.Location = new Point(124, 122);
      labelExtended1.Name = "labelExtended1";
      labelExtended1.Size = new Size(10, 10);
      labelExtended1.StyleName = "LabelDefault";
      labelExtended1.TabIndex = 315;
      labelExtended1.TabStop = false;
      labelExtended1.Text = "*";
      labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      labelExtended1.WordWrap = false;
      // lblWeight
      lblWeight.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblWeight.ForeColor = Color.FromArgb(220, 220, 220);
      lblWeight.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblWeight.Location = new Point(6, 144);
      lblWeight.Name = "lblWeight";
      lblWeight.Size = new Size(70, 21);
      lblWeight.StyleName = "LabelDefault";
      lblWeight.TabIndex = 320;
      lblWeight.TabStop = false;
      lblWeight.Text = "Weight:";
      lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblWeight.WordWrap = false;
      // lblLength
      lblLength.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblLength.ForeColor = Color.FromArgb(220, 220, 220);
      lblLength.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblLength.Location = new Point(6, 118);
      lblLength.Name = "lblLength";
      lblLength.Size = new Size(82, 20);
      lblLength.StyleName = "LabelDefault";
      lblLength.TabIndex = 322;
      lblLength.TabStop = false;
      lblLength.Text = "L * W * H:";
      lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblLength.WordWrap = false;
      // lblPackageType
      lblPackageType.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblPackageType.ForeColor = Color.FromArgb(220, 220, 220);
      lblPackageType.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblPackageType.Location = new Point(6, 90);
      lblPackageType.Name = "lblPackageType";
      lblPackageType.Size = new Size(82, 21);
      lblPackageType.StyleName = "LabelDefault";
      lblPackageType.TabIndex = 323;
      lblPackageType.TabStop = false;
      lblPackageType.Text = "Pack. Type:";
      lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblPackageType.WordWrap = false;
      // lblColloNr
      lblColloNr.Font = new Font("Verdana", 10f, FontStyle.Regular);
      lblColloNr.ForeColor = Color.FromArgb(220, 220, 220);
      lblColloNr.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblColloNr.Location = new Point(4, 60);
      lblColloNr.Name = "lblColloNr";
      lblColloNr.Size = new Size(72, 20);
      lblColloNr.StyleName = "LabelDefault";
      lblColloNr.TabIndex = 325;
      lblColloNr.TabStop = false;
      lblColloNr.Text = "Collo#:";
      lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblColloNr.WordWrap = false;
      // btnPackageType
      btnPackageType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnPackageType.Attention = false;
      btnPackageType.AttentionImage = null;
      btnPackageType.BackgroundImage = (Image)resources.GetObject("btnPackageType.BackgroundImage");
      btnPackageType.Caption = "";
      btnPackageType.CaptionMargin = 0;
      btnPackageType.DisabledForeColor = Color.Gray;
      btnPackageType.DisabledImage = null;
      btnPackageType.Font = new Font("Verdana", 9f, FontStyle.Regular);
      btnPackageType.LabelWidth = 0;
      btnPackageType.Location = new Point(130, 220);
      btnPackageType.Name = "btnPackageType";
      btnPackageType.PressedImage = (Image)resources.GetObject("btnPackageType.PressedImage");
      btnPackageType.Size = new Size(40, 40);
      btnPackageType.StretchImage = true;
      btnPackageType.StyleName = "ButtonDefault";
      btnPackageType.TabIndex = 334;
      btnPackageType.Click += new EventHandler(btnPackageType_Click);
      // btnBack
      btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnBack.Attention = false;
      btnBack.AttentionImage = null;
      btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
      btnBack.Caption = "";
      btnBack.CaptionMargin = 0;
      btnBack.DisabledForeColor = Color.Gray;
      btnBack.DisabledImage = null;
      btnBack.Font = new Font("Verdana", 9f, FontStyle.Regular);
      btnBack.LabelWidth = 0;
      btnBack.Location = new Point(10, 220);
      btnBack.Name = "btnBack";
      btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
      btnBack.Size = new Size(40, 40);
      btnBack.StretchImage = true;
      btnBack.StyleName = "ButtonDefault";
      btnBack.TabIndex = 335;
      btnBack.Click += new EventHandler(btnBack_Click);
      // FormShipmentDeliveryFastEntryShipmentLookup
      AutoScaleDimensions = new SizeF(96f, 96f);
      AutoScaleMode = AutoScaleMode.Dpi;
      AutoScroll = true;
      ClientSize = new Size(240, 294);
      ControlBox = false;
      Controls.Add(btnBack);
      Controls.Add(btnPackageType);
      Controls.Add(btnPrintTransportColloLabel);
      Controls.Add(chkPrintAutomatic);
      Controls.Add(lblPLZValue);
      Controls.Add(lblPlz);
      Controls.Add(chkSaveAutomatic);
      Controls.Add(cboDMGSubStatus);
      Controls.Add(txtWeight);
      Controls.Add(txtHeight);
      Controls.Add(txtWidth);
      Controls.Add(txtLength);
      Controls.Add(cboPackageType);
      Controls.Add(btnSave);
      Controls.Add(chkDamaged);
      Controls.Add(chkNarcoticGood);
      Controls.Add(chkDangerousGood);
      Controls.Add(lblColloNrValue);
      Controls.Add(labelExtended2);
      Controls.Add(labelExtended1);
      Controls.Add(lblWeight);
      Controls.Add(lblLength);
      Controls.Add(lblPackageType);
      Controls.Add(lblColloNr);
      Controls.Add(txtColloSearchString);
      Controls.Add(lblColloSearchString);
      Controls.Add(StatusBar);
      Name = "FormShipmentDeliveryFastEntryShipmentLookup";
      Text = "Zustellsendungsschnellerfassung";
      ResumeLayout(false);
      }
    }
  }
#endregion
