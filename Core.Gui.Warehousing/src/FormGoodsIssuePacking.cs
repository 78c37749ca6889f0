/*
 * Forwards the operator's scans and button presses on the goods issue packing screen to one
 * VMGoodsIssueScan instance, and reacts to the four events it raises. Enter in the gate field runs
 * the location lookup, and that lookup's completion event moves focus. Enter in the scan field
 * runs the search lookup. The order lookup completion event uses the requirement count to choose
 * between the article detail form, one bound requirement field and the quantity field. Packing
 * starts from the scan button, or from the shipping dimensions dialog when the view model asks for
 * it. Most values reach the controls through bindings, while this form switches the requirement
 * row's visibility directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
  /// <summary>
  /// Packing screen for goods issue. The user scans a gate, an order or article and a destination
  /// collo. All state lives in VMGoodsIssueScan; this form reacts to its events and moves focus
  /// between fields.
  /// </summary>
  public class FormGoodsIssuePacking : FormBase
  {
    private System.ComponentModel.IContainer components;
    private Core.Controls.TextBoxExtended txtGate;
    private Core.Controls.LabelExtended lblGate;
    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Controls.TextBoxExtended txtScanValue;
    private Core.Controls.LabelExtended lblScan;
    private Core.Controls.TextBoxExtended txtReq;
    private Core.Controls.LabelExtended lblReq;
    private Core.Controls.LabelExtended lblOrderInfoTitle;
    private Core.Controls.TextBoxExtended txtQuantityToPick;
    private Core.Controls.LabelExtended lblQtyPT;
    private Core.Controls.TextBoxExtended txtQtyCll;
    private Core.Controls.ButtonExtended btnGoodsIssueScan;
    private Core.Controls.ButtonExtended btnOrderInfo;
    private Core.Controls.LabelExtended lblQtyToPick;
    private Core.Controls.TextBoxExtended txtDestinationColloNumber;
    private Core.Controls.LabelExtended lblDestinationCollo;
    private Core.Controls.ButtonExtended btnColloResolve;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.LabelExtended lblOrderInfoValue;
    private Core.Controls.LabelExtended lblOrderInfoExtended;
    private Core.Gui.Base.TakePictureButton TakePictureButton;
    private Core.Controls.LabelExtended lblCharge;
    private Core.Controls.TextBoxExtended txtCharge;
    private Core.Controls.LabelExtended lblArticleDetails;
    private Core.Controls.ListPickerExtended lpPackageType;

    /// <summary>
    /// The one view model for this form, created in the constructor. Every binding and handler
    /// here, and the shipping dimensions dialog, work on this same instance, so a value entered in
    /// one place is seen by the others.
    /// </summary>
    public VMGoodsIssueScan ViewModel { get; private set; }

    /// <summary>
    /// The event handlers are attached before SetDataBindings runs and before Context is assigned,
    /// so any of these events raised during binding or context setup already reaches this form.
    /// </summary>
    public FormGoodsIssuePacking()
    {
      try
      {
        // Processing is on while controls and bindings are built. The finally resets it even if
        // setup throws. A failure is logged and shown, but the form is still created.
        IsProcessing = true;
        // InitializeComponent has to run first, because the steps below use TakePictureButton and
        // other controls that it creates.
        InitializeComponent();

        ViewModel = new Core.ViewModel.Warehousing.VMGoodsIssueScan();
        ViewModel.LocationLookupCompleted += ViewModel_LocationLookupCompleted;
        ViewModel.GoodsIssueLookupOrderCompleted += ViewModel_GoodsIssueLookupOrderCompleted;
        ViewModel.ShowShippingInformationForm += ViewModel_ShowShippingInformationForm;
        ViewModel.MoreThanOne += ViewModel_MoreThanOne;
        // Pictures taken on this screen are tagged with type "Collo".
        TakePictureButton.Type = "Collo";

        // SetDataBindings reads ViewModel, so it has to run after the view model is created above.
        SetDataBindings();

        // The caption from the resources replaces the designer text "Goods Issue Packing".
        Text = Resource.Caption.FRM_GoodsIssuePacking;
        // The context is set last, after the bindings exist.
        ViewModel.Context = Core.ViewModel.Warehousing.Base.ContextType.GoodsIssuePacking;
      }
      catch (Exception ex)
      {
        // The full exception text, including its stack trace, is shown to the user as well as
        // logged.
        LogManagerBase.WriteToLog(ex);
        MessageBox.Show(ex.ToString());
      }
      finally
      {
        IsProcessing = false;
      }
    }

    /// <summary>
    /// Handles the view model's MoreThanOne event. The sender object is passed to ListPickerForm as
    /// its first argument, and the chosen article's ID is handed back through ViewModel.ArticleID.
    /// </summary>
    public void ViewModel_MoreThanOne(object sender, EventArgs e)
    {
      // Processing is cleared before the modal picker opens, so the form does not stay busy while
      // the user chooses.
      this.IsProcessing = false;

      Core.Controls.ListPickerForm dialogListPicker = new Core.Controls.ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
      DialogResult dialogResult = base.ShowFormModal(dialogListPicker);
      // Cancelling, or confirming without a selection, leaves ArticleID unchanged. The items shown
      // come from the sender and are cast to Article.
      if (dialogListPicker.SelectedItem != null
          && dialogResult == DialogResult.OK)
      {
        ViewModel.ArticleID = ((Article)dialogListPicker.SelectedItem).ID;
      }
    }

    /// <summary>
    /// Replaces the designer label texts with resource strings, each with a trailing colon except
    /// the order info title. lblReq is left alone because the order lookup handler sets its text
    /// for each requirement.
    /// </summary>
    public override void ApplyResources()
    {
      lblGate.Text = Resource.Warehouse.Field_Gate + ":";
      lblScan.Text = Resource.Warehouse.Field_SearchString + ":";
      lblOrderInfoTitle.Text = Resource.Warehouse.Field_OrderInfo;
      lblQtyToPick.Text = Resource.Warehouse.Field_QtyToPick + ":";
      lblQtyPT.Text = Resource.Warehouse.Field_QtyPackageType + ":";
      lblDestinationCollo.Text = Core.Resource.Common.Field_DestCollo_SHORT + ":";
    }

    /// <summary>
    /// Most bindings here write back to the view model on property change. For example,
    /// SearchString already holds the scanned text when Enter triggers LookupSearchString.
    /// </summary>
    private void SetDataBindings()
    {
      // The form's IsProcessing follows the view model's, so a busy state set in the view model
      // shows on the form. The constructor and the picker handler also set the form property
      // directly.
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
      // Scanner activation follows IsScannerEnabled, with formatting turned off for this binding.
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));

      // The photo button exists only when the client config enables the camera for goods issue;
      // otherwise it is hidden for the whole session.
      if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.CameraByGoodsIssue))
      {
        TakePictureButton.Caption = Resource.Caption.BTN_Photo;
      }
      else
      {
        TakePictureButton.Visible = false;
      }

      // LoadComLocation writes txtGate.Text, and this binding carries that value into
      // LocationGateNumber.
      txtGate.DataBindings.Add(new XBinding("Text", ViewModel, "LocationGateNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      txtScanValue.DataBindings.Add(new XBinding("Text", ViewModel, "SearchString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      // Only Enabled is bound for this label. Its Visible is switched by the order lookup handler
      // and by the detail form close handler.
      lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      // The list source is bound before the selected item, so the selection binding works against
      // a filled list.
      lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

      lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      // The picker's ResetForm flag is set after both bindings have been added.
      lpPackageType.ResetForm = true;

      txtDestinationColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDestNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      lblOrderInfoValue.DataBindings.Add(new XBinding("Text", ViewModel, "OrderInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      // Display only: with update mode Never the label never writes back to OrderInfoExtended.
      lblOrderInfoExtended.DataBindings.Add(new XBinding("Text", ViewModel, "OrderInfoExtended", true, System.Windows.Forms.DataSourceUpdateMode.Never));

      txtQuantityToPick.DataBindings.Add(new XBinding("Text", ViewModel, "QuantityToPick", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      // The quantity box takes its validator from the view model, so validation rules follow the
      // view model, not this form.
      txtQuantityToPick.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));

      // The quantity row shows only when PackSingleArticle is set. The package-type row below
      // follows ShowPackageType.
      lblQtyToPick.DataBindings.Add(new XBinding("Visible", ViewModel, "PackSingleArticle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      txtQuantityToPick.DataBindings.Add(new XBinding("Visible", ViewModel, "PackSingleArticle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      lblQtyPT.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowPackageType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      txtQtyCll.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowPackageType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
      lpPackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowPackageType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      txtQtyCll.DataBindings.Add(new XBinding("Text", ViewModel, "NumberofColli", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

      // Collo resolve is offered only when a whole collo is being packed.
      btnColloResolve.DataBindings.Add(new XBinding("Visible", ViewModel, "PackWholeCollo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
    }

    /// <summary>
    /// Opens the article info screen without passing it anything from this view model.
    /// </summary>
    public void ShowArticleInfoForm()
    {
      FormArticleInfo frmArticleInfo = new FormArticleInfo();
      ShowForm(frmArticleInfo);
    }
    /// <summary>
    /// The collo info form receives ColloSrcNumber, and its lookup is called before the form is
    /// shown.
    /// </summary>
    public void ShowColloInfoForm()
    {
      var frmColloInfo = new Core.Gui.Base.Information.FormColloInfo();
      frmColloInfo.ViewModel.ColloSearchString = this.ViewModel.ColloSrcNumber;
      frmColloInfo.ViewModel.LookupCollo();
      ShowForm(frmColloInfo);
    }

    public void ShowOrderInfoForm()
    {
      var frmOrderInfo = new Core.Gui.Base.Information.FormOrderInfo();
      // The order info form opens even without a loaded order; it is only filled when an order ID
      // above zero is known. Unlike the other info screens it is shown with Show, not ShowForm.
      if (ViewModel.OrderArticleInfo != null
          && ViewModel.OrderArticleInfo.OrderID > 0)
      {
        frmOrderInfo.ViewModel.Load(ViewModel.OrderArticleInfo.OrderID);
      }

      frmOrderInfo.Show();
    }

    public void ShowLocationInfoForm()
    {
      var frmLocationInfo = new Core.Gui.Base.Information.FormLocationInfo();
      // Assumes LocationGate is set; the gate ID is passed as is, even when no gate was found.
      frmLocationInfo.ViewModel.Load(ViewModel.LocationGate.ID);
      ShowForm(frmLocationInfo);
    }


    public void ShowSystemInfoForm()
    {
      Core.Gui.Base.Information.FormMenuSystemInfo frmMenuSystemInfo = new Core.Gui.Base.Information.FormMenuSystemInfo();
      ShowForm(frmMenuSystemInfo);
    }

    /// <summary>
    /// Runs on the IssuePackingLoadComLocation key command. It steps the gate through the
    /// pipe-separated COMLocationGoodsIssue client setting.
    /// </summary>
    public void LoadComLocation()
    {
      string comLocations;
      // With no configured list, the gate text is left unchanged and only focus moves to it.
      if (!string.IsNullOrEmpty(comLocations = Core.ViewModel.Configuration.GetClientConfig(Core.ViewModel.ClientConfigNames.COMLocationGoodsIssue)))
      {
        // Split keeps empty entries, so "A||B" gives three entries, one of them empty.
        string[] arrayTemp = comLocations.Split('|');
        // Set once the current gate is matched, so the next loop pass takes the following entry
        // and stops.
        bool boolTemp = false;

        foreach (string locationTemp in arrayTemp)
        {
          if (boolTemp)
          {
            txtGate.Text = locationTemp;
            // The break stops after exactly one entry is taken, so later entries cannot move the
            // gate any further.
            break;
          }
          // Moves the gate to the entry after the current one in the pipe-separated list. For
          // "A|B|C", gate "B" becomes "C". Gate "C" wraps to "A", and a gate not in the list also
          // becomes "A". The check compares values, so a gate equal to the last entry's value
          // never advances, even if it also appears earlier.
          if (locationTemp == txtGate.Text && locationTemp != arrayTemp.Last())
          {
            boolTemp = true;
          }
        }

        // Reached when the gate was not found or matched the last entry, so the list wraps to its
        // first entry.
        if (!boolTemp)
        {
          // Split on a non-empty string returns at least one entry, so this takes the first entry
          // rather than null, though that entry may itself be empty.
          txtGate.Text = arrayTemp.FirstOrDefault();
        }
      }
      // Only the text changes here. No lookup runs until Enter is pressed in the gate field.
      txtGate.Focus();
    }

    private void txtGate_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter (character 13) triggers the lookup; other keys only edit the text.
      if (e.KeyChar == 13)
      {
        this.ViewModel.LookupLocation();
      }
    }

    /// <summary>
    /// Wired to txtScanValue's KeyPress in InitializeComponent. Enter runs LookupSearchString on
    /// the SearchString that the binding keeps current.
    /// </summary>
    private void txtSourceColloNumber_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
        this.ViewModel.LookupSearchString();
    }

    /// <summary>
    /// Enter runs LookupColloDestNumber. This field has TabStop turned off, so the Tab key skips
    /// it.
    /// </summary>
    private void txtDestinationColloNumber_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
        this.ViewModel.LookupColloDestNumber();
    }

    /// <summary>
    /// Reads LocationGate.ID with no null check, so the view model must have LocationGate set when
    /// it raises this event.
    /// </summary>
    void ViewModel_LocationLookupCompleted(object sender, EventArgs e)
    {
      // A gate ID above zero means the lookup found a gate. Otherwise focus returns to the gate
      // field for another scan.
      if (ViewModel.LocationGate.ID > 0)
      {
        txtScanValue.Focus();
      }
      else
      {
        txtGate.Focus();
      }
    }

    /// <summary>
    /// A null OrderArticleInfo, or an OrderID of zero or below, takes the else branch at the end.
    /// </summary>
    void ViewModel_GoodsIssueLookupOrderCompleted(object sender, EventArgs e)
    {
      if (ViewModel.OrderArticleInfo != null
          && ViewModel.OrderArticleInfo.OrderID > 0)
      {
        // More than one requirement opens the article detail form. Exactly one shows a single
        // labelled input field. Zero skips straight to the quantity.
        int articleCount = ViewModel.CountRequirements();

        if (articleCount > 1)
        {
          var frmChoice = new FormArticleDetail(ViewModel.ColloArticle, true);
          // Hooked to Closing rather than Closed, so the reset below runs while the detail form is
          // still closing.
          frmChoice.Closing += new System.ComponentModel.CancelEventHandler(frmArticleDetail_OnClosed);
          ShowForm(frmChoice);
        }
        else if (articleCount == 1)
        {
          // With exactly one requirement, the single labelled input takes the place of the article
          // detail summary in the same row.
          lblReq.Visible = true;
          txtReq.Visible = true;
          lblArticleDetails.Visible = false;

          //Since data bindings cannot be changed and are not clearable let them remove here
          txtReq.DataBindings.Clear();

          // Only the first matching requirement gets a field, in this priority: charge, serial
          // number, best-before date, expiration date, then variant codes 1 to 4. Either the
          // general flag or the on-packing flag is enough.
          if (ViewModel.OrderArticleInfo.ArticleChargeRequired || ViewModel.OrderArticleInfo.ArticleChargeRequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_Charge + ":";
            // The charge, serial number and variant code bindings go through ColloArticle, so the
            // entered value lands on the collo article. The two date cases bind to view model
            // properties instead.
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleSerialNumberRequired || ViewModel.OrderArticleInfo.ArticleSerialNumberRequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_SerialNumber + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleBestBeforeDateRequired || ViewModel.OrderArticleInfo.ArticleBestBeforeDateRequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_BestBeforeDate + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleExpirationDateRequired || ViewModel.OrderArticleInfo.ArticleExpirationDateRequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_ExpirationDate + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleVariantCode1Required || ViewModel.OrderArticleInfo.ArticleVariantCode1RequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_VariantCode1 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleVariantCode2Required || ViewModel.OrderArticleInfo.ArticleVariantCode2RequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_VariantCode2 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleVariantCode3Required || ViewModel.OrderArticleInfo.ArticleVariantCode3RequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_VariantCode3 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.OrderArticleInfo.ArticleVariantCode4Required || ViewModel.OrderArticleInfo.ArticleVariantCode4RequiredOnPacking)
          {
            lblReq.Text = Resource.Warehouse.Field_VariantCode4 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
          }

          // Focus moves to the requirement field so the next scan fills the bound property.
          txtReq.Focus();
        }
        else
        {
          // With zero requirements, the quantity text is selected so the next input replaces it,
          // and the whole requirement row is hidden.
          txtQuantityToPick.Focus();
          txtQuantityToPick.SelectAll();
          lblReq.Visible = false;
          txtReq.Visible = false;
          lblArticleDetails.Visible = false;
        }

        //if net- and grossweight are missing then show articleinfo.
        if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.ValidateArticleWeight))
        {
          // Assumes ColloArticle, its Article and its package type are all set once an order was
          // found.
          decimal? netWeight = ViewModel.ColloArticle.Article.SystemArticlePackageType.NetWeight;
          // The weight prompt appears only when both net and gross weight are missing; either one
          // alone is enough to skip it.
          if (netWeight == null)
          {
            if (ViewModel.ColloArticle.Article.SystemArticlePackageType.GrossWeight == null)
            {
              Core.Base.SoundManager.PlayIncoming();
              // The attention message comes first. Once the user acknowledges it, the package type
              // info form for the article opens modally.
              ShowFormModal(new Core.Controls.MessageBoxExtended(Resource.Common.Field_Attention, Resource.SystemMessage.Message_ArticleWeightRequired, MessageBoxButtons.OK));

              this.ShowFormModal(new Core.Gui.Base.Information.FormArticleInfoSystemArticlePackageType(ViewModel.ColloArticle.Article));
              return;
            }
          }
        }
      }
      else
      {
        // No order found: the scan field is selected again for a new scan.
        txtScanValue.Focus();
        txtScanValue.SelectAll();
      }
    }

    /// <summary>
    /// The EventArgs parameter lets this method serve as a CancelEventHandler. It never sets
    /// Cancel, so the detail form always closes.
    /// </summary>
    private void frmArticleDetail_OnClosed(object sender, EventArgs eventArgs)
    {
      // After the detail form, the single requirement field is hidden and the article detail
      // summary takes its place. The property notification refreshes the summary text from the
      // view model.
      txtReq.Visible = false;
      lblReq.Visible = false;
      lblArticleDetails.Visible = true;
      ViewModel.RaisePropertyChanged("ArticleDetails");

      txtQuantityToPick.Focus();
    }

    /// <summary>
    /// The dialog is given this form's ViewModel, so whatever is entered there is already on the
    /// view model when GoodsIssuePacking(false) runs.
    /// </summary>
    void ViewModel_ShowShippingInformationForm(object sender, EventArgs e)
    {
      FormGoodsIssueColloDimensions dialogShippingInformation = new FormGoodsIssueColloDimensions(ViewModel);
      ShowFormModal(dialogShippingInformation);
      // Packing continues only when the dimensions dialog ends with OK; any other result drops
      // this packing attempt.
      if (dialogShippingInformation.DialogResult == DialogResult.OK)
      {
        ViewModel.GoodsIssuePacking(false);
      }
    }

    /// <summary>
    /// After packing, focus returns to the scan field for the next item.
    /// </summary>
    private void btnGoodsIssueScan_Click(object sender, EventArgs e)
    {
      // The button passes true, while the path through the dimensions dialog passes false.
      ViewModel.GoodsIssuePacking(true);

      txtScanValue.Focus();
    }

    private void btnOrderInfo_Click(object sender, EventArgs e)
    {
      ShowOrderInfoForm();
    }

    /// <summary>
    /// Resolves the collo through the view model, then returns focus to the scan field.
    /// </summary>
    private void btnColloResolve_Click(object sender, EventArgs e)
    {
      ViewModel.ColloResolve();

      txtScanValue.Focus();

    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      Close();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Keys are mapped to commands for this form. IssuePackingLoadComLocation cycles through the
      // configured gates. Unmapped keys do nothing.
      KeyCommands keyCommand = Core.Gui.Base.KeyCommandExecuter.Current.LookupCommand(this, e);
      switch (keyCommand)
      {
        case KeyCommands.ReprintLastLabel:
          this.ViewModel.ReprintLabelData();
          break;
        case KeyCommands.IssuePackingLoadComLocation:
          LoadComLocation();
          break;
        case KeyCommands.ShowFormColloInfo:
          ShowColloInfoForm();
          break;
        case KeyCommands.ShowFormArticleInfo:
          ShowArticleInfoForm();
          break;
        case KeyCommands.ShowFormLocationInfo:
          ShowLocationInfoForm();
          break;
        case KeyCommands.ShowFormSystemInfo:
          ShowSystemInfoForm();
          break;
      }
    }

    private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {
      // The file name must be set before SetPicture, which works from it.
      ViewModel.PictureFileName = e.FileName;
      ViewModel.SetPicture();
    }

    private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
    {
      // The picture is cancelled before the camera starts whenever the view model reports the
      // button as not enabled.
      e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }

    private void lblArticleDetails_Click(object sender, EventArgs e)
    {
      // Opens the same detail form as a multi-requirement lookup, but modally, with the same reset
      // on close.
      var frmChoice = new FormArticleDetail(ViewModel.ColloArticle, true);
      frmChoice.Closing += new System.ComponentModel.CancelEventHandler(frmArticleDetail_OnClosed);
      ShowFormModal(frmChoice);
    }

    #region Windows Forms Designer generated code

    /// <summary>
    /// Disposes the designer container only when disposing and when it exists, then always passes
    /// on to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls for a 240 by 294 client area and wires the KeyPress, Click
    /// and picture events to the handlers above. Renaming a handler therefore needs the matching
    /// change here. The tab order runs gate, scan, requirement, quantity, destination collo, colli
    /// count, then package type.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsIssuePacking));
            this.txtGate = new Core.Controls.TextBoxExtended();
            this.lblGate = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtScanValue = new Core.Controls.TextBoxExtended();
            this.lblScan = new Core.Controls.LabelExtended();
            this.txtReq = new Core.Controls.TextBoxExtended();
            this.lblReq = new Core.Controls.LabelExtended();
            this.lblOrderInfoTitle = new Core.Controls.LabelExtended();
            this.txtQuantityToPick = new Core.Controls.TextBoxExtended();
            this.lblQtyPT = new Core.Controls.LabelExtended();
            this.txtQtyCll = new Core.Controls.TextBoxExtended();
            this.btnGoodsIssueScan = new Core.Controls.ButtonExtended();
            this.btnOrderInfo = new Core.Controls.ButtonExtended();
            this.lblQtyToPick = new Core.Controls.LabelExtended();
            this.txtDestinationColloNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationCollo = new Core.Controls.LabelExtended();
            this.btnColloResolve = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblOrderInfoValue = new Core.Controls.LabelExtended();
            this.lblOrderInfoExtended = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.lblCharge = new Core.Controls.LabelExtended();
            this.txtCharge = new Core.Controls.TextBoxExtended();
            this.lblArticleDetails = new Core.Controls.LabelExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.SuspendLayout();
            //
            // txtGate
            //
            this.txtGate.AcceptsReturn = true;
            this.txtGate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtGate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtGate.IsNumeric = false;
            this.txtGate.Location = new System.Drawing.Point(65, 4);
            this.txtGate.Name = "txtGate";
            this.txtGate.Size = new System.Drawing.Size(130, 21);
            this.txtGate.StyleName = "TextBoxDefault";
            this.txtGate.TabIndex = 1;
            this.txtGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGate_KeyPress);
            //
            // lblGate
            //
            this.lblGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblGate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblGate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblGate.Location = new System.Drawing.Point(5, 4);
            this.lblGate.Name = "lblGate";
            this.lblGate.Rotate = false;
            this.lblGate.Size = new System.Drawing.Size(75, 21);
            this.lblGate.StyleName = "LabelDefault";
            this.lblGate.TabIndex = 3;
            this.lblGate.TabStop = false;
            this.lblGate.Text = "Tor:";
            this.lblGate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGate.WordWrap = false;
            //
            // StatusBar
            //
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 0;
            this.StatusBar.TabStop = false;
            //
            // txtScanValue
            //
            this.txtScanValue.AcceptsReturn = true;
            this.txtScanValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScanValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtScanValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtScanValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtScanValue.IsNumeric = false;
            this.txtScanValue.Location = new System.Drawing.Point(65, 28);
            this.txtScanValue.Name = "txtScanValue";
            this.txtScanValue.Size = new System.Drawing.Size(130, 21);
            this.txtScanValue.StyleName = "TextBoxDefault";
            this.txtScanValue.TabIndex = 2;
            this.txtScanValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSourceColloNumber_KeyPress);
            //
            // lblScan
            //
            this.lblScan.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblScan.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblScan.Location = new System.Drawing.Point(5, 28);
            this.lblScan.Name = "lblScan";
            this.lblScan.Rotate = false;
            this.lblScan.Size = new System.Drawing.Size(75, 21);
            this.lblScan.StyleName = "LabelDefault";
            this.lblScan.TabIndex = 5;
            this.lblScan.TabStop = false;
            this.lblScan.Text = "Scan:";
            this.lblScan.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblScan.WordWrap = false;
            //
            // txtReq
            //
            this.txtReq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtReq.IsNumeric = false;
            this.txtReq.Location = new System.Drawing.Point(65, 125);
            this.txtReq.Name = "txtReq";
            this.txtReq.Size = new System.Drawing.Size(130, 21);
            this.txtReq.StyleName = "TextBoxDefault";
            this.txtReq.TabIndex = 3;
            this.txtReq.Visible = false;
            //
            // lblReq
            //
            this.lblReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReq.Location = new System.Drawing.Point(5, 125);
            this.lblReq.Name = "lblReq";
            this.lblReq.Rotate = false;
            this.lblReq.Size = new System.Drawing.Size(75, 21);
            this.lblReq.StyleName = "LabelDefault";
            this.lblReq.TabIndex = 13;
            this.lblReq.TabStop = false;
            this.lblReq.Text = "Charge:";
            this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReq.Visible = false;
            this.lblReq.WordWrap = false;
            //
            // lblOrderInfoTitle
            //
            this.lblOrderInfoTitle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblOrderInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrderInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblOrderInfoTitle.Location = new System.Drawing.Point(20, 50);
            this.lblOrderInfoTitle.Name = "lblOrderInfoTitle";
            this.lblOrderInfoTitle.Rotate = false;
            this.lblOrderInfoTitle.Size = new System.Drawing.Size(200, 15);
            this.lblOrderInfoTitle.StyleName = "LabelCenterSmall";
            this.lblOrderInfoTitle.TabIndex = 17;
            this.lblOrderInfoTitle.TabStop = false;
            this.lblOrderInfoTitle.Text = "Auftragsinfo";
            this.lblOrderInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOrderInfoTitle.WordWrap = false;
            //
            // txtQuantityToPick
            //
            this.txtQuantityToPick.AcceptsReturn = true;
            this.txtQuantityToPick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantityToPick.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQuantityToPick.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQuantityToPick.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQuantityToPick.IsNumeric = false;
            this.txtQuantityToPick.Location = new System.Drawing.Point(65, 149);
            this.txtQuantityToPick.Name = "txtQuantityToPick";
            this.txtQuantityToPick.Size = new System.Drawing.Size(130, 21);
            this.txtQuantityToPick.StyleName = "TextBoxDefault";
            this.txtQuantityToPick.TabIndex = 4;
            //
            // lblQtyPT
            //
            this.lblQtyPT.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQtyPT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblQtyPT.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQtyPT.Location = new System.Drawing.Point(5, 197);
            this.lblQtyPT.Name = "lblQtyPT";
            this.lblQtyPT.Rotate = false;
            this.lblQtyPT.Size = new System.Drawing.Size(75, 21);
            this.lblQtyPT.StyleName = "LabelDefault";
            this.lblQtyPT.TabIndex = 23;
            this.lblQtyPT.TabStop = false;
            this.lblQtyPT.Text = "Qty PT/PT:";
            this.lblQtyPT.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQtyPT.WordWrap = false;
            //
            // txtQtyCll
            //
            this.txtQtyCll.AcceptsReturn = true;
            this.txtQtyCll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyCll.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQtyCll.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyCll.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQtyCll.IsNumeric = false;
            this.txtQtyCll.Location = new System.Drawing.Point(65, 197);
            this.txtQtyCll.Name = "txtQtyCll";
            this.txtQtyCll.Size = new System.Drawing.Size(38, 21);
            this.txtQtyCll.StyleName = "TextBoxDefault";
            this.txtQtyCll.TabIndex = 6;
            this.txtQtyCll.Text = "0";
            //
            // btnGoodsIssueScan
            //
            this.btnGoodsIssueScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoodsIssueScan.Attention = false;
            this.btnGoodsIssueScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsIssueScan.BackgroundImage")));
            this.btnGoodsIssueScan.Caption = "";
            this.btnGoodsIssueScan.CaptionMargin = 0;
            this.btnGoodsIssueScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnGoodsIssueScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnGoodsIssueScan.LabelWidth = 0;
            this.btnGoodsIssueScan.Location = new System.Drawing.Point(197, 226);
            this.btnGoodsIssueScan.Name = "btnGoodsIssueScan";
            this.btnGoodsIssueScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsIssueScan.PressedImage")));
            this.btnGoodsIssueScan.Size = new System.Drawing.Size(40, 40);
            this.btnGoodsIssueScan.StretchImage = true;
            this.btnGoodsIssueScan.StyleName = "ButtonDefault";
            this.btnGoodsIssueScan.TabIndex = 9;
            this.btnGoodsIssueScan.Click += new System.EventHandler(this.btnGoodsIssueScan_Click);
            //
            // btnOrderInfo
            //
            this.btnOrderInfo.Attention = false;
            this.btnOrderInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOrderInfo.BackgroundImage")));
            this.btnOrderInfo.Caption = "";
            this.btnOrderInfo.CaptionMargin = 0;
            this.btnOrderInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOrderInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOrderInfo.LabelWidth = 0;
            this.btnOrderInfo.Location = new System.Drawing.Point(197, 5);
            this.btnOrderInfo.Name = "btnOrderInfo";
            this.btnOrderInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOrderInfo.PressedImage")));
            this.btnOrderInfo.Size = new System.Drawing.Size(40, 40);
            this.btnOrderInfo.StretchImage = true;
            this.btnOrderInfo.StyleName = "ButtonDefault";
            this.btnOrderInfo.TabIndex = 1013;
            this.btnOrderInfo.TabStop = false;
            this.btnOrderInfo.Click += new System.EventHandler(this.btnOrderInfo_Click);
            //
            // lblQtyToPick
            //
            this.lblQtyToPick.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQtyToPick.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblQtyToPick.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQtyToPick.Location = new System.Drawing.Point(5, 149);
            this.lblQtyToPick.Name = "lblQtyToPick";
            this.lblQtyToPick.Rotate = false;
            this.lblQtyToPick.Size = new System.Drawing.Size(75, 21);
            this.lblQtyToPick.StyleName = "LabelDefault";
            this.lblQtyToPick.TabIndex = 1014;
            this.lblQtyToPick.TabStop = false;
            this.lblQtyToPick.Text = "Qty Pick:";
            this.lblQtyToPick.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQtyToPick.WordWrap = false;
            //
            // txtDestinationColloNumber
            //
            this.txtDestinationColloNumber.AcceptsReturn = true;
            this.txtDestinationColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDestinationColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationColloNumber.IsNumeric = false;
            this.txtDestinationColloNumber.Location = new System.Drawing.Point(65, 173);
            this.txtDestinationColloNumber.Name = "txtDestinationColloNumber";
            this.txtDestinationColloNumber.Size = new System.Drawing.Size(130, 21);
            this.txtDestinationColloNumber.StyleName = "TextBoxDefault";
            this.txtDestinationColloNumber.TabIndex = 5;
            this.txtDestinationColloNumber.TabStop = false;
            this.txtDestinationColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestinationColloNumber_KeyPress);
            //
            // lblDestinationCollo
            //
            this.lblDestinationCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationCollo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationCollo.Location = new System.Drawing.Point(5, 173);
            this.lblDestinationCollo.Name = "lblDestinationCollo";
            this.lblDestinationCollo.Rotate = false;
            this.lblDestinationCollo.Size = new System.Drawing.Size(75, 21);
            this.lblDestinationCollo.StyleName = "LabelDefault";
            this.lblDestinationCollo.TabIndex = 1016;
            this.lblDestinationCollo.TabStop = false;
            this.lblDestinationCollo.Text = "Dst. Cll.:";
            this.lblDestinationCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationCollo.WordWrap = false;
            //
            // btnColloResolve
            //
            this.btnColloResolve.Attention = false;
            this.btnColloResolve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloResolve.BackgroundImage")));
            this.btnColloResolve.Caption = "";
            this.btnColloResolve.CaptionMargin = 0;
            this.btnColloResolve.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloResolve.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloResolve.LabelWidth = 0;
            this.btnColloResolve.Location = new System.Drawing.Point(151, 226);
            this.btnColloResolve.Name = "btnColloResolve";
            this.btnColloResolve.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloResolve.PressedImage")));
            this.btnColloResolve.Size = new System.Drawing.Size(40, 40);
            this.btnColloResolve.StretchImage = true;
            this.btnColloResolve.StyleName = "ButtonDefault";
            this.btnColloResolve.TabIndex = 1017;
            this.btnColloResolve.TabStop = false;
            this.btnColloResolve.Click += new System.EventHandler(this.btnColloResolve_Click);
            //
            // btnBack
            //
            this.btnBack.Attention = false;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1019;
            this.btnBack.TabStop = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // lblOrderInfoValue
            //
            this.lblOrderInfoValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblOrderInfoValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderInfoValue.ForeColor = System.Drawing.Color.White;
            this.lblOrderInfoValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrderInfoValue.Location = new System.Drawing.Point(20, 65);
            this.lblOrderInfoValue.Name = "lblOrderInfoValue";
            this.lblOrderInfoValue.Rotate = false;
            this.lblOrderInfoValue.Size = new System.Drawing.Size(200, 15);
            this.lblOrderInfoValue.StyleName = "LabelCenterLarge";
            this.lblOrderInfoValue.TabIndex = 1020;
            this.lblOrderInfoValue.TabStop = false;
            this.lblOrderInfoValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOrderInfoValue.WordWrap = false;
            //
            // lblOrderInfoExtended
            //
            this.lblOrderInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblOrderInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblOrderInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblOrderInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblOrderInfoExtended.Location = new System.Drawing.Point(20, 85);
            this.lblOrderInfoExtended.Name = "lblOrderInfoExtended";
            this.lblOrderInfoExtended.Rotate = false;
            this.lblOrderInfoExtended.Size = new System.Drawing.Size(200, 35);
            this.lblOrderInfoExtended.StyleName = "";
            this.lblOrderInfoExtended.TabIndex = 1110;
            this.lblOrderInfoExtended.TabStop = false;
            this.lblOrderInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900123456789";
            this.lblOrderInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblOrderInfoExtended.WordWrap = false;
            //
            // TakePictureButton
            //
            this.TakePictureButton.Caption = "";
            this.TakePictureButton.CaptionMargin = 0;
            this.TakePictureButton.Location = new System.Drawing.Point(105, 226);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 40);
            this.TakePictureButton.TabIndex = 1116;
            this.TakePictureButton.PictureTakenCompleted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
            this.TakePictureButton.PictureTakeStarted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
            //
            // lblCharge
            //
            this.lblCharge.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCharge.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCharge.Location = new System.Drawing.Point(5, 125);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Rotate = false;
            this.lblCharge.Size = new System.Drawing.Size(75, 21);
            this.lblCharge.StyleName = "LabelDefault";
            this.lblCharge.TabIndex = 13;
            this.lblCharge.TabStop = false;
            this.lblCharge.Text = "Charge:";
            this.lblCharge.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCharge.WordWrap = false;
            //
            // txtCharge
            //
            this.txtCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCharge.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCharge.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtCharge.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCharge.IsNumeric = false;
            this.txtCharge.Location = new System.Drawing.Point(65, 125);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(130, 21);
            this.txtCharge.StyleName = "TextBoxDefault";
            this.txtCharge.TabIndex = 5;
            //
            // lblArticleDetails
            //
            this.lblArticleDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleDetails.Location = new System.Drawing.Point(5, 125);
            this.lblArticleDetails.Name = "lblArticleDetails";
            this.lblArticleDetails.Rotate = false;
            this.lblArticleDetails.Size = new System.Drawing.Size(190, 21);
            this.lblArticleDetails.StyleName = "LabelSmall";
            this.lblArticleDetails.TabIndex = 1124;
            this.lblArticleDetails.TabStop = false;
            this.lblArticleDetails.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleDetails.Visible = false;
            this.lblArticleDetails.WordWrap = true;
            this.lblArticleDetails.Click += new System.EventHandler(this.lblArticleDetails_Click);
            //
            // lpPackageType
            //
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(105, 197);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.Size = new System.Drawing.Size(90, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 7;

            //
            // FormGoodsIssuePacking
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblOrderInfoExtended);
            this.Controls.Add(this.lblOrderInfoValue);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnColloResolve);
            this.Controls.Add(this.txtDestinationColloNumber);
            this.Controls.Add(this.lblDestinationCollo);
            this.Controls.Add(this.btnOrderInfo);
            this.Controls.Add(this.btnGoodsIssueScan);
            this.Controls.Add(this.txtQtyCll);
            this.Controls.Add(this.txtQuantityToPick);
            this.Controls.Add(this.lblQtyPT);
            this.Controls.Add(this.lblOrderInfoTitle);
            this.Controls.Add(this.txtReq);
            this.Controls.Add(this.lblReq);
            this.Controls.Add(this.txtScanValue);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.lblQtyToPick);
            this.Name = "FormGoodsIssuePacking";
            this.Text = "Goods Issue Packing";
            this.ResumeLayout(false);

    }

    #endregion

    }

}
