/*
 * Runs a goods-receipt form for one aviso. The constructor creates a VMGoodsReceiptBatch,
 * subscribes to its events, binds most controls to its properties in SetDataBindings, and lays out
 * the optional rows with CalculatePositions. After an article lookup,
 * ViewModelArticleLookupCompleted chooses the next input step: the detail form, the inline
 * requirement field, or the backlog check followed by the quantity. Enter in the label count field
 * passes ValidateVC1 and then books through ViewModel.GoodsReceipt. The handlers share state
 * almost only through the ViewModel, while the bindings keep the controls in step; BtnOKClick
 * finishes the whole receipt and raises GoodsReceiptFinished before closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.ViewModel.Warehousing.Base;

namespace Core.Gui.Warehousing
{
  /// <summary>
  /// The article number, quantity, requirement and article package type controls, and the key and
  /// lookup hooks it overrides, come from FormWarehouseBase. The controls declared in the Designer
  /// region at the end are created by this class's InitializeComponent.
  /// </summary>
  public class FormGoodsReceiptBatch : FormWarehouseBase
  {
    /// <summary>
    /// Raised from BtnOKClick only, after the finish succeeded and before the form closes.
    /// </summary>
    public event EventHandler<GoodsReceiptFinishedEventArgs> GoodsReceiptFinished;
    /// <summary>
    /// The constructor sets this once, and the private setter keeps callers from replacing it.
    /// Every binding and event subscription made in the constructor points at this one instance, so
    /// a replacement would leave them on the old ViewModel.
    /// </summary>
    public VMGoodsReceiptBatch ViewModel { get; private set; }
    /// <summary>
    /// Built by CreateContextMenu and assigned to btnMenu. It stays null if the constructor throws
    /// before reaching CreateContextMenu.
    /// </summary>
    public ContextMenu PrintingMenu;

    /// <summary>
    /// Builds the form for one aviso. Errors are logged and shown rather than rethrown, so the
    /// caller still receives the form. The finally block always resets IsProcessing.
    /// </summary>
    public FormGoodsReceiptBatch(Aviso aviso)
    {
      try
      {
        // Set before InitializeComponent, so the form counts as busy while controls, bindings and
        // layout are being created.
        IsProcessing = true;

        // Creates the controls declared in this class and positions the inherited ones. It must
        // run before anything else touches a control.
        InitializeComponent();

        // The ViewModel must exist before the event subscriptions, SetDataBindings and
        // CalculatePositions, which all read it.
        ViewModel = new VMGoodsReceiptBatch
        {
          Aviso = aviso
        };

        // These four handlers turn ViewModel notifications into form actions: confirming an
        // unannounced article, moving focus after a collo lookup, running the backlog check on a
        // scan, and repainting the lock button after a booking.
        ViewModel.UnannouncedArticleEvent += ViewModelUnannouncedArticleEvent;
        ViewModel.ColloLookupCompleted += ViewModel_ColloLookupCompleted;
        ViewModel.CheckForBacklogOnScan += ViewModel_CheckForBacklogOnScan;
        ViewModel.GoodsReceiptCompleted += ViewModel_GoodsReceiptCompleted;
        TakePictureButton.Type = "Collo";
        SetDataBindings();
        // The aviso number replaces the designer caption. If aviso is null, this line throws at
        // the latest, and the catch below logs and shows the error.
        Text = aviso.Number;
        // Without unannounced articles, the scan context is limited to this aviso, using its ID as
        // a string.
        if (!ViewModel.Aviso.IsUnannouncedArticleAllowed)
        {
          ViewModel.Context = ContextType.Aviso;
          // For an aviso with ID 4711, ContextValue becomes "4711".
          ViewModel.ContextValue = ViewModel.Aviso.ID.ToString();
        }

        // Must run before btnMenu can be clicked, because btnMenu_Click reads the menu from the
        // button that sends the click.
        CreateContextMenu();
        // Reads ViewModel.ShowOrderPosPicker, so it must follow the assignment of Aviso.
        CalculatePositions();

        // Exactly one of consolidate or relocate is visible. The designer places both at almost
        // the same spot.
        if (ConfigurationBase.ClientID == 500)
        {
          btnColloConsolidate.Visible = true;
          btnColloRelocate.Visible = false;
        }
        else
        {
          btnColloConsolidate.Visible = false;
          btnColloRelocate.Visible = true;
        }
      }
      catch (Exception err)
      {
        LogManagerBase.WriteToLog(err);
        // The message box shows the full exception text, including the stack trace, not only the
        // message.
        MessageBox.Show(err.ToString());
      }
      finally
      {
        IsProcessing = false;
      }
    }

    /// <summary>
    /// Redraws the lock button, whose Attention state is bound to IsNotLocked.
    /// </summary>
    private void ViewModel_GoodsReceiptCompleted(object sender, EventArgs e)
    {
      // Refresh repaints at once, so the image that goes with the new Attention state shows before
      // the handler returns.
      btnChangeLock.Refresh();
    }

    /// <summary>
    /// Lets the ViewModel trigger the same backlog dialog that the lookup path uses, so a scan can
    /// also preset Quantity from a backlog entry.
    /// </summary>
    private void ViewModel_CheckForBacklogOnScan(object sender, EventArgs e)
    {
      CheckForBacklog();
    }

    /// <summary>
    /// Focus moves to the label count only if the lookup produced a display number.
    /// </summary>
    private void ViewModel_ColloLookupCompleted(object sender, EventArgs e)
    {
      // Collo must be non-null here. With a null or empty display number, focus is left where it
      // is.
      if (!string.IsNullOrEmpty(ViewModel.Collo.DisplayNumber))
      {
        txtNumberOfArticleLabels.Focus();
      }
    }

    /// <summary>
    /// GoodsReceipt is repeated only after Yes, and the warning flag is set to 1 before the call.
    /// No leaves the article unbooked.
    /// </summary>
    private void ViewModelUnannouncedArticleEvent(object sender, EventArgs e)
    {
      // The dialog is modal, so the booking below can only start after the user has answered.
      var result = ShowFormModal(new MessageBoxExtended("", SystemMessage.Confirmation_UnannouncedArticle, MessageBoxButtons.YesNo));
      if (result == DialogResult.Yes)
      {
        ViewModel.UnannouncedArticleWarningReceived = 1;
        ViewModel.GoodsReceipt();
      }
    }

    #region Event Handling

    /// <summary>
    /// Lays out the rows below the quantity for the active client settings. Each position is a
    /// design coordinate divided by DataStoreManager.Multiplicator using integer division. With
    /// factor 2, (138, 166) becomes (69, 83); with factor 3, 166 becomes 55 because the remainder
    /// is dropped. A factor of 0 throws DivideByZeroException.
    /// </summary>
    public void CalculatePositions()
    {
      // Read once per call, so every position below uses the same factor. A later change to
      // Multiplicator needs another call to CalculatePositions.
      var factor = DataStoreManager.Multiplicator;
      // Also read once. If ShowOrderPosPicker changes later, the rows only move after
      // CalculatePositions is called again.
      var showOrderPosPicker = ViewModel.ShowOrderPosPicker;
      // This branch is taken when CountOfPackageType is missing or "Never" (any case), or in test
      // mode. Otherwise only the package type row and the rows below it are moved, and quantity
      // and order position keep their designer coordinates.
      if (Configuration.GetClientConfig(ClientConfigNames.CountOfPackageType) == null || Configuration.GetClientConfig(ClientConfigNames.CountOfPackageType).EqualsIgnoreCase("Never") || ConfigurationBase.IsTestMode)
      {
        lblQuantity.Location = new System.Drawing.Point((6) / factor, (166) / factor);
        txtQuantity.Location = new System.Drawing.Point((138) / factor, (166) / factor);
        // When the picker is hidden, the package type row at 212 takes over the order position
        // slot at 210. The order position controls stay at 210 but are hidden through their
        // Visible bindings.
        lblOrderPos.Location = new System.Drawing.Point((6) / factor, (210) / factor);
        lpOrderPos.Location = new System.Drawing.Point((138) / factor, (210) / factor);
        // When the order position picker is shown, every row below it moves down by one row (258
        // instead of 212) to make room for it.
        lblPackageType.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (258) / factor : (212) / factor);
        // With factor 2, the package type row lands at 258 / 2 = 129 with the picker and at 212 /
        // 2 = 106 without it.
        txtQtyPackageType.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (258) / factor : (212) / factor);
        lpPackageType.Location = new System.Drawing.Point((218) / factor, (showOrderPosPicker) ? (258) / factor : (212) / factor);

        // The nested branches stack the optional rows as dimensions, weight, collo number, then
        // label count, closing the gap of any row not configured. Test mode takes the branches
        // that show the rows.
        if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfDimensions) ||
          ConfigurationBase.IsTestMode)
        {
          // The four dimension inputs and the two separators share one line. With the picker and
          // factor 3, 304 / 3 = 101 and 138 / 3 = 46, so txtLength lands at (46, 101).
          lblDimensions.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          txtLength.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          lblX.Location = new System.Drawing.Point((206) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          txtWidth.Location = new System.Drawing.Point((228) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          lblX2.Location = new System.Drawing.Point((294) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          txtHeight.Location = new System.Drawing.Point((316) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
          if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfWeight) ||
          ConfigurationBase.IsTestMode)
          {
            // Weight follows dimensions by 42 design units with the picker (304 to 346) and by 46
            // without it (260 to 306). Collo number and label count follow below.
            lblWeight.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (346) / factor : (306) / factor);
            txtWeight.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (346) / factor : (306) / factor);
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (386) / factor : (350) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (386) / factor : (350) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (420) / factor : (386) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (420) / factor : (386) / factor);
          }
          else
          {
            // Without weight, collo number takes roughly the weight slot (348 or 308), so no empty
            // row is left between dimensions and collo number.
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (348) / factor : (308) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (348) / factor : (308) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (386) / factor : (346) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (386) / factor : (346) / factor);
          }
        }
        else
        {
          if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfWeight) ||
          ConfigurationBase.IsTestMode)
          {
            // Without dimensions, weight moves up into the dimensions slot at 304 or 260.
            lblWeight.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
            txtWeight.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (304) / factor : (260) / factor);
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (348) / factor : (306) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (348) / factor : (306) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (386) / factor : (346) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (386) / factor : (346) / factor);
          }
          else
          {
            // With neither optional row, collo number sits right under the package type row, at
            // 306 or 264, and label count 40 units below.
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (306) / factor : (264) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (306) / factor : (264) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (346) / factor : (304) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (346) / factor : (304) / factor);
          }
        }
      }
      else
      {
        // With the picker shown, the package type row is not moved here and keeps its designer
        // position.
        if (!showOrderPosPicker)
        {
          // Only the package type row moves here, to y 256. With factor 2 that is 128.
          lblPackageType.Location = new System.Drawing.Point((6) / factor, (256) / factor);
          txtQtyPackageType.Location = new System.Drawing.Point((138) / factor, (256) / factor);
          lpPackageType.Location = new System.Drawing.Point((218) / factor, (256) / factor);
        }

        if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfDimensions) ||
          ConfigurationBase.IsTestMode)
        {
          // This branch places no weight row. It is taken when CountOfWeight is not set, and also
          // in test mode.
          if (!Configuration.IsClientConfigSet(ClientConfigNames.CountOfWeight) ||
          ConfigurationBase.IsTestMode)
          {
            // Dimensions sit at 342 or 304, and collo number follows at 384 or 348, leaving no
            // weight gap.
            lblDimensions.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            txtLength.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            lblX.Location = new System.Drawing.Point((206) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            txtWidth.Location = new System.Drawing.Point((228) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            lblX2.Location = new System.Drawing.Point((294) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            txtHeight.Location = new System.Drawing.Point((316) / factor, (showOrderPosPicker) ? (342) / factor : (304) / factor);
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (384) / factor : (348) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (384) / factor : (348) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
          }
          else
          {
            // With weight also placed and no picker, dimensions start at 300 instead of 304, and
            // weight follows at 344.
            lblDimensions.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            txtLength.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            lblX.Location = new System.Drawing.Point((206) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            txtWidth.Location = new System.Drawing.Point((228) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            lblX2.Location = new System.Drawing.Point((294) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            txtHeight.Location = new System.Drawing.Point((316) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            lblWeight.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (382) / factor : (344) / factor);
            txtWeight.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (382) / factor : (344) / factor);
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
            // Only this layout, with the picker shown, indents the label count caption to x = 98.
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((showOrderPosPicker) ? (98) / factor : (6) / factor, (showOrderPosPicker) ? (456) / factor : (420) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (456) / factor : (420) / factor);
          }
        }
        else
        {
          if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfWeight) ||
            ConfigurationBase.IsTestMode)
          {
            // Weight alone takes the first optional slot, at 342 or 300.
            lblWeight.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            txtWeight.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (342) / factor : (300) / factor);
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (384) / factor : (346) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (384) / factor : (346) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (420) / factor : (384) / factor);
          }
          else
          {
            // With no optional rows, collo number sits at 342 or 302, and label count 40 units
            // lower, at 382 or 342.
            lblColloNr.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (342) / factor : (302) / factor);
            txtColloNr.Location = new System.Drawing.Point((138) / factor, (showOrderPosPicker) ? (342) / factor : (302) / factor);
            lblNumberOfArticleLabels.Location = new System.Drawing.Point((6) / factor, (showOrderPosPicker) ? (382) / factor : (342) / factor);
            txtNumberOfArticleLabels.Location = new System.Drawing.Point((296) / factor, (showOrderPosPicker) ? (382) / factor : (342) / factor);
          }
        }
      }
    }

    #endregion

    #region ApplyResources

    /// <summary>
    /// Captions get a trailing colon. The picture button stays only when CountOfPictures is set.
    /// </summary>
    public override void ApplyResources()
    {
      // Replaces the designer's sample captions such as "Collo#:" with resource texts. lblColloNr
      // is overwritten again later by its ColloNumberText binding.
      lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
      lblQuantity.Text = Warehouse.Field_Quantity + ":";
      lblColloNr.Text = Common.Field_ColloNumber + ":";
      lblPackageType.Text = Warehouse.Field_QtyPackageType + ":";
      lblDimensions.Text = Common.Field_Dimensions + ":";
      lblWeight.Text = Common.Field_Weight + ":";
      // The two progress captions get no colon. They sit above and between the delivered and
      // announced values.
      lblProgressLabel.Text = Warehouse.Field_Progress;
      lblProgressLabelOf.Text = Warehouse.Field_ProgressOf;
      lblNumberOfArticleLabels.Text = Common.Field_NumberOfArticleLabels + ":";

      if (Configuration.IsClientConfigSet(ClientConfigNames.CountOfPictures))
      {
        TakePictureButton.Caption = Caption.BTN_Photo;
      }
      else
      {
        // Nothing else in this class sets the picture button visible again, so it stays hidden for
        // the life of the form.
        TakePictureButton.Visible = false;
      }
    }

    #endregion

    #region SetDataBindings

    /// <summary>
    /// The form's IsProcessing and scanner state follow the ViewModel through the first two
    /// bindings.
    /// </summary>
    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      // The trailing "" is the value shown while StatusText is null. Changes from the control
      // reach the ViewModel only on validation.
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
      // Article
      txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      lblArticleName.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      // HasDynamicColli drives the check state, and ArticleAllowDynamicColli decides whether the
      // check box and its caption show at all.
      chkHasDynamicColli.DataBindings.Add(new XBinding("Checked", ViewModel, "HasDynamicColli", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      chkHasDynamicColli.DataBindings.Add(new XBinding("Visible", ViewModel, "ArticleAllowDynamicColli", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      lblHasDynamicColli.DataBindings.Add(new XBinding("Visible", ViewModel, "ArticleAllowDynamicColli", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator", true, DataSourceUpdateMode.OnPropertyChanged));
      txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
      // Visibility bindings use Never so that showing or hiding a control never writes back to the
      // ViewModel.
      lblOrderPos.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowOrderPosPicker", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
      // The display members are set before DataSource is bound so the first fill already shows
      // formatted order numbers.
      lpOrderPos.FormDisplayMember = lpOrderPos.DisplayMember = "OrderNumberFormatted";
      lpOrderPos.DataBindings.Add(new XBinding("DataSource", ViewModel, "AvisoPosList", true, DataSourceUpdateMode.OnPropertyChanged));
      // SelectedItem is bound after DataSource, so the selection is applied to a list that is
      // already filled.
      lpOrderPos.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AvisoPosListSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      lpOrderPos.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowOrderPosPicker", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

      lpOrderPos.ResetForm = true;
      // Each value pushed through this binding fires txtColloNr_TextChanged, which clears
      // IsColloNumberScanned.
      txtColloNr.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      txtQtyPackageType.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged));

      lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
      // PackageTypeSelected follows the picker both ways. The list itself comes from
      // PackageTypeList.
      lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      // The package type picker shows only for articles without dynamic colli.
      lpPackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ArticleHasNoDynamicColli", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      // All six dimension controls share ShowColloDimensions for visibility. CalculatePositions
      // only places them, and these bindings hide or show them.
      lblDimensions.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      lblX.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      lblX2.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtLength.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtWidth.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtHeight.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

      // Weight caption and input share ShowColloWeight in the same way.
      lblWeight.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtWeight.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

      // The caption, quantity and picker of the article package type row all show only with
      // ShowArticlePackageType. The lookup path then focuses txtQtyArticlePackageType first.
      lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
      // txtQuantity_KeyPress clears this value and ArticlePackageTypeSelected whenever a key other
      // than Enter is typed in the quantity.
      txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
      txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

      lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
      // The list comes from the current article, so it changes whenever ColloArticle.Article
      // changes.
      lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
      lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

      // Progress
      lblProgressDelivered.DataBindings.Add(new XBinding("Text", ViewModel, "QuantityDeliveredFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      lblProgressAnnounced.DataBindings.Add(new XBinding("Text", ViewModel, "QuantityAnnouncedFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      // Articlelabels
      txtNumberOfArticleLabels.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
      // The caption comes from ColloNumberText through this binding, so it can replace the text
      // set in ApplyResources.
      lblColloNr.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumberText", true, DataSourceUpdateMode.OnPropertyChanged));
      // Attention follows IsNotLocked. ViewModel_GoodsReceiptCompleted repaints the button after
      // each booking.
      btnChangeLock.DataBindings.Add(new XBinding("Attention", ViewModel, "IsNotLocked", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      // With CreateDetachedColloLabel set, the button hides, and the receipt cannot be finished
      // from this form.
      btnOK.Visible = !Configuration.IsClientConfigSet(ClientConfigNames.CreateDetachedColloLabel);
    }

    #endregion

    #region CreateContextMenu

    /// <summary>
    /// A "-" item is a menu separator. The close item has no handler, so choosing it only dismisses
    /// the menu.
    /// </summary>
    private void CreateContextMenu()
    {
      // Each call builds a fresh menu. The assignment to btnMenu at the end decides which one is
      // used.
      PrintingMenu = new ContextMenu();

      var menuChangeColloData = new MenuItem
      {
        Text = Caption.MENU_ChangeColloData
      };

      var menuReprintLabel = new MenuItem
      {
        Text = Caption.MENU_PrintColloLabel
      };

      var menuFreeLocations = new MenuItem
      {
        Text = Caption.MENU_ShowFreeLocations
      };

      var menuArticleInfo = new MenuItem
      {
        Text = Caption.MENU_ArticleInfo
      };

      var menuAvisoPosList = new MenuItem
      {
        Text = Caption.MENU_AvisoPosList
      };

      var menuCloseMenu = new MenuItem
      {
        Text = Caption.MENU_CloseMenu
      };

      // Each handler runs against the ViewModel state at the time of the click, not at menu build
      // time.
      menuChangeColloData.Click += MenuChangeColloData;
      menuReprintLabel.Click += MenuReprintLabel;
      menuFreeLocations.Click += MenuFreeLocationsClick;
      menuArticleInfo.Click += MenuArticleInfoClick;
      menuAvisoPosList.Click += MenuAvisoPosListClick;

      // The resulting order is change collo data, reprint label, article info, free locations,
      // aviso position list and close, with a separator between each pair. This differs from the
      // order in which the items are created.
      PrintingMenu.MenuItems.Add(menuChangeColloData);

      PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

      PrintingMenu.MenuItems.Add(menuReprintLabel);

      PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

      PrintingMenu.MenuItems.Add(menuArticleInfo);

      PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

      PrintingMenu.MenuItems.Add(menuFreeLocations);

      PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

      PrintingMenu.MenuItems.Add(menuAvisoPosList);

      PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

      PrintingMenu.MenuItems.Add(menuCloseMenu);

      // btnMenu_Click reads this property back from the sender, not from PrintingMenu.
      btnMenu.ContextMenu = PrintingMenu;
    }

    #endregion

    #region CheckForBacklog

    /// <summary>
    /// Runs only when GetArticleBacklog reports a backlog. The quantity is preset to the smaller of
    /// the backlog quantity and QuantityOpen: a backlog of 12 with 5 open gives 5.
    /// </summary>
    public void CheckForBacklog()
    {
      // Both branches below read ArticleBacklogList once this returns true.
      if (ViewModel.GetArticleBacklog())
      {
        // Client 500 gets no choice. The first backlog entry is always taken, and the message
        // names it.
        if (ConfigurationBase.ClientID == 500)
        {
          // line1 is the empty title of the message box.
          string line1 = "";
          string line2 = "Der Artikel {0} muss für den Auftrag {1} durchgeladen werden!" + System.Environment.NewLine +
                          "Bitte übernehmen Sie {2} {3} des Artikels auf ein separates Collo." + System.Environment.NewLine + System.Environment.NewLine +
                          "Ziel: {4}";
          // ArticleBacklogList must hold at least one entry here; an empty list throws on index 0.
          // The placeholders are, in order: article number, order number, quantity without
          // trailing zeros, system unit name and target location name.
          ShowFormModal(new MessageBoxExtended(line1, string.Format(line2, ViewModel.ColloArticle.ArticleNumber, ViewModel.ArticleBacklogList[0].OrderNumber,
            ViewModel.ArticleBacklogList[0].Quantity.RemoveTrailingZeros(), ViewModel.ColloArticle.ArticleSystemUnitName, ViewModel.ArticleBacklogList[0].WarehouseLocationName)));

          ViewModel.ArticleBacklogSelected = ViewModel.ArticleBacklogList[0];
          // Worked example: a backlog of 3 with 5 open gives 3. Equal values, such as 5 and 5,
          // take the backlog quantity.
          ViewModel.Quantity = (ViewModel.ArticleBacklogSelected.Quantity > ViewModel.QuantityOpen) ? ViewModel.QuantityOpen : ViewModel.ArticleBacklogSelected.Quantity;
        }
        else
        {
          // Shows the backlog entries by OrderNumber and returns the user's choice through
          // SelectedItem.
          var frm = new ListPickerForm(ViewModel.ArticleBacklogList, null, "OrderNumber", "DataGridListPickerForm120");

          var result = ShowFormModal(frm);
          // Both conditions must hold. A non-Cancel result without a selection still counts as no
          // choice and goes to the else branch.
          if (frm.SelectedItem != null && result != DialogResult.Cancel)
          {
            // The cast expects each list entry to be an ArticleBacklog.
            ViewModel.ArticleBacklogSelected = (ArticleBacklog)frm.SelectedItem;
            ViewModel.Quantity = (ViewModel.ArticleBacklogSelected.Quantity > ViewModel.QuantityOpen) ? ViewModel.QuantityOpen : ViewModel.ArticleBacklogSelected.Quantity;
          }
          else
          {
            // Cancelling the picker, or closing it without a selection, clears any earlier backlog
            // choice and resets the quantity to 1.
            ViewModel.ArticleBacklogSelected = null;
            ViewModel.Quantity = 1;
          }

        }
      }
    }

    #endregion

    #region Eventhandler BtnBack, BtnOk

    /// <summary>
    /// Closes without finishing and without raising GoodsReceiptFinished. Bookings already made
    /// through GoodsReceipt are not undone here.
    /// </summary>
    private void BtnBackClick(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Applies only to client 2220, when VariantCode1 is required and an aviso position is current;
    /// otherwise the check passes. A VC1 that differs from a non-empty position VC1 fails without a
    /// status message. Otherwise the value must parse as a number. Both -99 and any value from -6
    /// to 6 pass. Any other value, such as 7, passes only if the user confirms the tolerance dialog
    /// with OK.
    /// </summary>
    private bool ValidateVC1()
    {
      if (ConfigurationBase.ClientID == 2220 && ViewModel.ColloArticle.Article.VariantCode1Required && ViewModel.AvisoPosCurrent != null)
      {
        // With position VC1 "3" and collo VC1 "4", this returns false. An empty position VC1 skips
        // the comparison and goes on to the numeric check.
        if (!string.IsNullOrEmpty(ViewModel.AvisoPosCurrent.ArticleVC1) && ViewModel.ColloArticle.VariantCode1 != ViewModel.AvisoPosCurrent.ArticleVC1)
        {
          return false;
        }
        else
        {
          decimal vc1;
          // The parsed decimal feeds the tolerance test. The order is short-circuit: -99 first,
          // then -6 to 6, and only then the dialog. A value such as 6.5 or -7 reaches the dialog,
          // where Cancel leads to false.
          if (!Core.ViewModel.Extensions.TryParse(ViewModel.ColloArticle.VariantCode1, out vc1))
          {
            // A parse failure sets the status text and then falls through to the final return
            // false.
            ViewModel.StatusText = SystemMessage.Message_ArticleInvalidVariantCode1;
          }
          else if (vc1 == -99M || (vc1 >= -6M && vc1 <= 6M) || (ShowFormModal(new MessageBoxExtended(SystemMessage.Message_InvalidToleranceAccept, SystemMessage.Message_AcceptTolerance, MessageBoxButtons.OKCancel)) == DialogResult.OK))
          {
            return true;
          }
          else
          {
            // Reached when the user cancels the tolerance dialog.
            return false;
          }
        }
      }
      else
      {
        return true;
      }

      // Reached only when VariantCode1 does not parse.
      return false;
    }

    /// <summary>
    /// Enter in the label count field books the receipt. After the call, the inline field is hidden
    /// and focus returns to the article number for the next scan. A failed VC1 check books nothing.
    /// </summary>
    private void TxtNumberOfArticleLabelsKeyPress(object sender, KeyPressEventArgs e)
    {
      // Because && short-circuits, ValidateVC1 runs only for Enter, so typing digits never opens
      // the tolerance dialog.
      if (e.KeyChar == (char)Keys.Enter && ValidateVC1())
      {
        ViewModel.GoodsReceipt();
        // Hiding the inline field resets it for the next article. Its bindings stay until the next
        // lookup clears them.
        lblReq.Visible = false;
        txtReq.Visible = false;
        txtArticleNumber.Focus();
      }
    }

    /// <summary>
    /// The order is validity check, then confirmation, then finish. GoodsReceiptFinished is raised,
    /// and the form closed, only if GoodsReceiptFinish returns true; otherwise the form stays open.
    /// </summary>
    private void BtnOKClick(object sender, EventArgs e)
    {
      if (!ViewModel.CheckGRCValid())
      {
        return;
      }

      // Only Yes continues. No or closing the dialog leaves the receipt unfinished and the form
      // open.
      if (ShowFormModal(new MessageBoxExtended(SystemMessage.Message_FinishGoodsReceiptTitle, SystemMessage.Message_FinishGoodsReceipt, MessageBoxButtons.YesNo, true)) == DialogResult.Yes)
      {
        if (!ViewModel.GoodsReceiptFinish())
        {
          return;
        }

        if (GoodsReceiptFinished != null)
        {
          // Subscribers receive the aviso and run before Close, while this form is still open.
          GoodsReceiptFinished(this, new GoodsReceiptFinishedEventArgs { Aviso = ViewModel.Aviso });
        }

        Close();
      }
    }

    #endregion

    #region Context Menu handling

    //Show Information for the Article on the current collo
    private void MenuArticleInfoClick(object sender, EventArgs e)
    {
      // Passes the current collo article's number, charge and serial number, and the ViewModel's
      // formatted expiration date.
      var articleInformation = new FormArticleInfo(ViewModel.ColloArticle.Article.Number, ViewModel.ColloArticle.Charge,
        ViewModel.ColloArticle.SerialNumber, ViewModel.ExpirationDateFormatted);
      ShowForm(articleInformation);
    }

    /// <summary>
    /// Does nothing in test mode. When the list form finishes, its returned object is loaded into
    /// the ViewModel.
    /// </summary>
    private void MenuAvisoPosListClick(object sender, EventArgs e)
    {
      if (ConfigurationBase.IsTestMode) return;
      var frm = new FormAvisoPosList(ViewModel.Aviso);
      // This subscription is the only link back. The chosen object reaches ViewModel.Load through
      // AvisoPosListFinished.
      frm.Finished += new EventHandler<ObjectEventArgs>(AvisoPosListFinished);
      ShowForm(frm);
    }

    private void AvisoPosListFinished(object sender, ObjectEventArgs e)
    {
      // e.Object is passed on as it is, and Load decides how to use it.
      ViewModel.Load(e.Object);
    }

    #region TakePictureButton_PictureTakenCompleted

    private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {
      // The file name is stored first so that SetPicture works with the new picture.
      ViewModel.PictureFileName = e.FileName;
      ViewModel.SetPicture();
    }

    #endregion

    #region TakePictureButton_PictureTakeStarted

    /// <summary>
    /// Starting a photo is cancelled while the ViewModel reports the picture button as disabled.
    /// </summary>
    private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
    {
      e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }

    #endregion

    /// <summary>
    /// Any text change, typed or pushed by the Collo.DisplayNumber binding, clears
    /// IsColloNumberScanned.
    /// </summary>
    private void txtColloNr_TextChanged(object sender, EventArgs e)
    {
      ViewModel.IsColloNumberScanned = false;
    }

    private void txtColloNr_KeyPress(object sender, KeyPressEventArgs e)
    {
      // ColloLookupCompleted then moves focus to the label count when the lookup yields a display
      // number.
      if (e.KeyChar == (char)Keys.Enter)
        ViewModel.LookupCollo();
    }

    //Reprint the last label according to the Collo in the current Goodsreceipt
    private void MenuReprintLabel(object sender, EventArgs e)
    {
      ViewModel.ReprintLastLabel();
    }

    private void MenuChangeColloData(object sender, EventArgs e)
    {
      // The collo scan form opens with no arguments, and nothing from it is read back here.
      var frm = new FormColloScan();
      ShowForm(frm);
    }

    #endregion

    #region ContextMenu

    /// <summary>
    /// Opens the menu one menu height above the pointer. The sender must carry a ContextMenu, which
    /// CreateContextMenu assigns.
    /// </summary>
    private void btnMenu_Click(object sender, EventArgs e)
    {
      ((Control)sender).ContextMenu.Show(this, new System.Drawing.Point(MousePosition.X, MousePosition.Y - SystemInformation.MenuHeight));
    }
    #endregion

    private void MenuFreeLocationsClick(object sender, EventArgs e)
    {
      // Does nothing in test mode, like MenuAvisoPosListClick.
      if (ConfigurationBase.IsTestMode) return;
      // The current article's StrategyInID is the only input for the free location form.
      ShowForm(new FormFreeLocationInfo(ViewModel.ColloArticle.Article.StrategyInID));
    }

    /// <summary>
    /// The base handler runs first. Any key other than Enter clears the article package type
    /// quantity and selection, so a hand-typed quantity stands alone. Enter with
    /// AutomaticOrderAssign picks the aviso position and moves focus on.
    /// </summary>
    protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
    {
      // The base handler sees the key first. The code below runs whatever the base handler does
      // with e.
      base.txtQuantity_KeyPress(sender, e);
      if (e.KeyChar != (char)Keys.Enter)
      {
        ViewModel.QtyArticlePackageType = null;
        ViewModel.ArticlePackageTypeSelected = null;
      }
      else
      {
        // Without AutomaticOrderAssign, Enter does nothing further in this override.
        if (Configuration.IsClientConfigSet(ClientConfigNames.AutomaticOrderAssign))
        {
          ViewModel.GetAvisoPos();
          // Moves forward from txtQuantity among tab-stop controls, nested ones included, and
          // wraps at the end.
          SelectNextControl(txtQuantity, true, true, true, true);
        }
      }
    }

    /// <summary>
    /// Only three key commands are handled; others are ignored. Reprint all prints LastColloLabels
    /// once, and reprint last prints one article label.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Base handling runs before the key command lookup.
      base.OnKeyDown(e);

      // The lookup maps the key to a command for this form. Keys without one of the three cases
      // fall through the switch.
      KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);

      switch (command)
      {
        case KeyCommands.GoodsReceiptAutoFillCharge:
          {
            ViewModel.SetChargeToDefault();
            break;
          }

        case KeyCommands.PrintColloLabel:
          {
            PrinterManager.PrintLabels(ViewModel.LastColloLabels, 1, true);
            break;
          }

        case KeyCommands.ReprintLastLabel:
          {
            ViewModel.ArticleLabelPrint(1);
            break;
          }
      }
    }

    /// <summary>
    /// Runs after an article scan. Article ID 0 means no article was found. The number of required
    /// details then decides the next step: more than one goes to the detail form unless all are
    /// already met, exactly one goes to the inline field, and none goes straight to the backlog
    /// check and the quantity.
    /// </summary>
    public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
    {
      // Runs first, so the bindings and the requirement checks below see the new article.
      ViewModel.RaisePropertyChangesAndResetArticleFields();
      // Runs for every lookup, whether or not an article was found.
      ViewModel.GetArticleDestination();

      // The inline field is hidden up front and shown again only in the single-requirement branch.
      lblReq.Visible = false;
      txtReq.Visible = false;
      // Drops the inline field's binding to the previous article so it cannot write into the wrong
      // property.
      txtReq.DataBindings.Clear();
      if (ViewModel.ColloArticle.Article.ID != 0)
      {
        // The charge is filled with the aviso number before the requirements are counted and
        // checked.
        if (ViewModel.ColloArticle.Article.ChargeRequired &&
            Configuration.IsClientConfigSet(ClientConfigNames.AutomaticArticleChargeReceipt))
          ViewModel.ColloArticle.Charge = ViewModel.Aviso.Number;

        var requirementsCount = ViewModel.CountRequirements();
        if (requirementsCount > 1)
        {
          // Check if every requirement is fullfilled, if not show article details otherwise close and focus qty field
          if (ViewModel.CheckRequirements())
          {
            // Reuses the detail form's close path so that hiding the field, the backlog check and
            // the focus move stay in one place.
            FrmArticleDetailOnClosed(this, EventArgs.Empty);
          }
          else
          {
            // The detail form edits ColloArticle directly. The flow continues in
            // FrmArticleDetailOnClosed when it closes.
            FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
            frmArticleDetail.Closing += FrmArticleDetailOnClosed;
            ShowForm(frmArticleDetail);
          }
        }
        else if (requirementsCount == 1)
        {
          lblReq.Visible = true;
          txtReq.Visible = true;
          txtReq.DataBindings.Clear();
          // The validator is reset to null. Only the two date branches bind a new one,
          // DateTimeValidator.
          txtReq.FieldValidator = null;
          // Only the first required detail in this fixed order gets the inline field: charge,
          // serial number, best-before date, expiration date, then variant codes 1 to 4.
          if (ViewModel.ColloArticle.Article.ChargeRequired)
          {
            // An article whose only requirement is ChargeRequired gets the Field_Charge caption
            // plus a colon and binds to ColloArticle.Charge.
            lblReq.Text = Warehouse.Field_Charge + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
          {
            lblReq.Text = Warehouse.Field_SerialNumber + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
          {
            lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
            // The best-before and expiration dates bind to ViewModel properties, not to
            // ColloArticle fields like the other requirements.
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
          }
          else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
          {
            lblReq.Text = Warehouse.Field_ExpirationDate + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
          }
          else if (ViewModel.ColloArticle.Article.VariantCode1Required)
          {
            lblReq.Text = Warehouse.Field_VariantCode1 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.ColloArticle.Article.VariantCode2Required)
          {
            lblReq.Text = Warehouse.Field_VariantCode2 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.ColloArticle.Article.VariantCode3Required)
          {
            lblReq.Text = Warehouse.Field_VariantCode3 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          else if (ViewModel.ColloArticle.Article.VariantCode4Required)
          {
            lblReq.Text = Warehouse.Field_VariantCode4 + ":";
            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }

          // Here the backlog check is deferred until Enter is pressed in the inline field.
          txtReq.Focus();
        }
        else
        {
          // With no requirements, the backlog check runs at once, so it can preset Quantity before
          // focus moves.
          CheckForBacklog();

          if (ViewModel.ShowArticlePackageType)
          {
            txtQtyArticlePackageType.Focus();
          }
          else
          {
            txtQuantity.Focus();
          }
        }

        // Runs after focus has been chosen. NetWeight falls back to GrossWeight. If both are null,
        // a sound plays, the warning is shown, and then the package type form opens modally.
        if (Configuration.IsClientConfigSet(ClientConfigNames.CheckIfArticleIsWeightArticle))
        {
          // Example: NetWeight null with GrossWeight 2.5 passes. NetWeight and GrossWeight both
          // null trigger the warning.
          if ((ViewModel.ColloArticle.Article.SystemArticlePackageType.NetWeight ?? ViewModel.ColloArticle.Article.SystemArticlePackageType.GrossWeight) == null)
          {
            SoundManager.PlayIncoming();
            ShowFormModal(new MessageBoxExtended(Common.Field_Attention, SystemMessage.Message_ArticleWeightRequired,
              MessageBoxButtons.OK));
            // Both forms are modal, so the package type form opens only after the warning has been
            // acknowledged.
            ShowFormModal(new FormArticleInfoSystemArticlePackageType(ViewModel.ColloArticle.Article));
          }
        }
      }
      else
      {
        txtArticleNumber.Focus();
        txtArticleNumber.SelectAll();
        // After a failed lookup, the article number is selected for rescanning and the next Enter
        // is suppressed.
        txtArticleNumber.DisableNextEnter();
      }
    }

    /// <summary>
    /// Raising ArticleDetails refreshes the details label with whatever was captured in the detail
    /// form.
    /// </summary>
    public override void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
    {
      txtReq.Visible = false;
      lblReq.Visible = false;
      // Nothing else in this class changes this label's visibility.
      lblArticleDetails.Visible = true;
      ViewModel.RaisePropertyChanged("ArticleDetails");
      // The backlog check can preset Quantity before focus lands in the quantity field.
      CheckForBacklog();
      txtQuantity.Focus();
    }

    /// <summary>
    /// No base handler is called here, unlike txtQuantity_KeyPress. Only Enter has an effect.
    /// </summary>
    protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        CheckForBacklog();

        // After the backlog check, focus moves to the next tab-stop control, wrapping at the end.
        SelectNextControl(txtReq, true, true, true, true);
      }
    }

    private void btnColloConsolidate_Click(object sender, EventArgs e)
    {
      // Passes the aviso ID and an empty string. The constructor shows this button only for client
      // 500.
      var consolidate = new FormWarehouseColloConsolidate(ViewModel.Aviso.ID, "");
      ShowForm(consolidate);
    }

    /// <summary>
    /// Any result other than OK with a selection clears the lock reason, so cancelling removes a
    /// reason that was set before.
    /// </summary>
    private void btnChangeLock_Click(object sender, EventArgs e)
    {
      // Lock reasons come from the shared data cache and are listed by Name.
      var frm = new ListPickerForm(DataCacheManager.Current.ColloArticleLockReasonList, null, "Name");
      // The result is read from frm.DialogResult rather than from the return value of
      // ShowFormModal.
      ShowFormModal(frm);
      if (frm.DialogResult == DialogResult.OK && frm.SelectedItem != null)
      {
        ViewModel.ColloArticleLockReason = (ColloArticleLockReason)frm.SelectedItem;
      }
      else
      {
        ViewModel.ColloArticleLockReason = null;
      }
    }

    private void btnColloRelocate_Click(object sender, EventArgs e)
    {
      // Works on ViewModel.ColloForRelocation. The constructor shows this button for every client
      // except 500.
      var frm = new FormWarehouseColloRelocate(ViewModel.ColloForRelocation);
      ShowForm(frm);
    }

    #region Designer

    private IContainer components;
    /// <summary>
    /// InitializeComponent fills it with four images from the form's resources.
    /// </summary>
    private ImageList imageList;
    private StatusBarExtended StatusBar;
    private ButtonExtended btnBack;
    /// <summary>
    /// Its TextChanged handler clears the scanned flag, and Enter starts a collo lookup.
    /// </summary>
    private TextBoxExtended txtColloNr;
    private LabelExtended lblColloNr;
    private LabelExtended lblProgressDelivered;
    private LabelExtended lblProgressLabel;
    private LabelExtended lblProgressLabelOf;
    private LabelExtended lblProgressAnnounced;
    private ButtonExtended btnOK;
    private LabelExtended lblPackageType;
    private TextBoxExtended txtQtyPackageType;
    private ButtonExtended btnColloConsolidate;
    private LabelExtended lblDimensions;
    private LabelExtended lblX;
    private LabelExtended lblX2;
    private TextBoxExtended txtLength;
    private TextBoxExtended txtWidth;
    private TextBoxExtended txtHeight;
    private TextBoxExtended txtWeight;
    private LabelExtended lblWeight;
    private TakePictureButton TakePictureButton;
    private LabelExtended lblExpirationDate;
    private TextBoxExtended txtSerialNumber;
    private ListPickerExtended lpPackageType;
    private LabelExtended lblArticleName;
    private ButtonExtended btnMenu;
    /// <summary>
    /// Enter here books the receipt. The designer starts it at "1" until the NumberOfArticleLabels
    /// binding replaces it.
    /// </summary>
    private TextBoxExtended txtNumberOfArticleLabels;
    private LabelExtended lblNumberOfArticleLabels;
    private LabelExtended lblArtPT;
    private ListPickerExtended lpOrderPos;
    private LabelExtended lblOrderPos;
    private CheckBoxExtended chkHasDynamicColli;
    private LabelExtended lblHasDynamicColli;
    private CheckBoxExtended chkAddToStock;
    private LabelExtended labelExtended1;
    private ButtonExtended btnChangeLock;
    private ButtonExtended btnColloRelocate;

    /// <summary>
    /// Disposes components only when disposing is true, and always calls the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The null check is needed because InitializeComponent never assigns components.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base Dispose also disposes the child controls added to Controls.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Article, quantity and requirement controls such as txtReq are not created here; this method
    /// only positions them. The design texts are sample values that the bindings replace.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(FormGoodsReceiptBatch));
      imageList = new ImageList();
      StatusBar = new StatusBarExtended();
      btnBack = new ButtonExtended();
      txtColloNr = new TextBoxExtended();
      lblColloNr = new LabelExtended();
      lblProgressDelivered = new LabelExtended();
      lblProgressLabel = new LabelExtended();
      lblProgressLabelOf = new LabelExtended();
      lblProgressAnnounced = new LabelExtended();
      btnOK = new ButtonExtended();
      lblPackageType = new LabelExtended();
      txtQtyPackageType = new TextBoxExtended();
      btnColloConsolidate = new ButtonExtended();
      lblDimensions = new LabelExtended();
      lblX = new LabelExtended();
      lblX2 = new LabelExtended();
      txtLength = new TextBoxExtended();
      txtWidth = new TextBoxExtended();
      txtHeight = new TextBoxExtended();
      txtWeight = new TextBoxExtended();
      lblWeight = new LabelExtended();
      TakePictureButton = new TakePictureButton();
      lblExpirationDate = new LabelExtended();
      txtSerialNumber = new TextBoxExtended();
      lpPackageType = new ListPickerExtended();
      lblArticleName = new LabelExtended();
      btnMenu = new ButtonExtended();
      txtNumberOfArticleLabels = new TextBoxExtended();
      lblNumberOfArticleLabels = new LabelExtended();
      lblArtPT = new LabelExtended();
      lpOrderPos = new ListPickerExtended();
      lblOrderPos = new LabelExtended();
      chkHasDynamicColli = new CheckBoxExtended();
      lblHasDynamicColli = new LabelExtended();
      chkAddToStock = new CheckBoxExtended();
      labelExtended1 = new LabelExtended();
      btnChangeLock = new ButtonExtended();
      btnColloRelocate = new ButtonExtended();
      SuspendLayout();
      // 
      // txtReq
      // 
      txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      txtReq.Location = new System.Drawing.Point(69, 37);
      txtReq.Size = new System.Drawing.Size(123, 21);
      // 
      // lblArticleDetails
      // 
      lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lblArticleDetails.Location = new System.Drawing.Point(4, 37);
      // 
      // txtArticleNumber
      // 
      txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      txtArticleNumber.Location = new System.Drawing.Point(69, -2);
      txtArticleNumber.Size = new System.Drawing.Size(123, 21);
      // 
      // lblArticleNumber
      // 
      lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lblArticleNumber.Location = new System.Drawing.Point(3, -2);
      // 
      // lblReq
      // 
      lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lblReq.Location = new System.Drawing.Point(3, 37);
      // 
      // txtQuantity
      // 
      txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      txtQuantity.Location = new System.Drawing.Point(69, 101);
      txtQuantity.Size = new System.Drawing.Size(123, 21);
      // 
      // lblQuantity
      // 
      lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lblQuantity.Location = new System.Drawing.Point(3, 102);
      // 
      // lpArticlePackageType
      // 
      lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lpArticlePackageType.Location = new System.Drawing.Point(109, 78);
      lpArticlePackageType.TabIndex = 8;
      // 
      // txtQtyArticlePackageType
      // 
      txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      txtQtyArticlePackageType.Location = new System.Drawing.Point(69, 78);
      txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
      txtQtyArticlePackageType.TabIndex = 7;
      // 
      // lblArticlePackageType
      // 
      lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      lblArticlePackageType.Location = new System.Drawing.Point(4, 79);
      // 
      // imageList
      // 
      imageList.Images.Clear();
      imageList.Images.Add((System.Drawing.Image)resources.GetObject("resource"));
      imageList.Images.Add((System.Drawing.Image)resources.GetObject("resource1"));
      imageList.Images.Add((System.Drawing.Image)resources.GetObject("resource2"));
      imageList.Images.Add((System.Drawing.Image)resources.GetObject("resource3"));
      // 
      // StatusBar
      // 
      StatusBar.Anchor = AnchorStyles.Bottom;
      StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
      StatusBar.Dock = DockStyle.Bottom;
      StatusBar.Location = new System.Drawing.Point(-17, 272);
      StatusBar.Name = "StatusBar";
      StatusBar.Size = new System.Drawing.Size(240, 22);
      StatusBar.StyleName = "StatusBarDefault";
      StatusBar.TabIndex = 11;
      StatusBar.TabStop = false;
      // 
      // btnBack
      // 
      btnBack.Attention = false;
      btnBack.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBack.BackgroundImage");
      btnBack.Caption = "";
      btnBack.CaptionMargin = 0;
      btnBack.DisabledForeColor = System.Drawing.Color.Gray;
      btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      btnBack.LabelWidth = 0;
      btnBack.Location = new System.Drawing.Point(3, 232);
      btnBack.Name = "btnBack";
      btnBack.PressedImage = (System.Drawing.Image)resources.GetObject("btnBack.PressedImage");
      btnBack.Size = new System.Drawing.Size(40, 40);
      btnBack.StretchImage = true;
      btnBack.StyleName = "ButtonDefault";
      btnBack.TabIndex = 1001;
      btnBack.Click += BtnBackClick;
      // 
      // txtColloNr
      // 
      txtColloNr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtColloNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtColloNr.IsNumeric = false;
      txtColloNr.Location = new System.Drawing.Point(69, 216);
      txtColloNr.Name = "txtColloNr";
      txtColloNr.Size = new System.Drawing.Size(123, 19);
      txtColloNr.StayInBoxAfterEnter = false;
      txtColloNr.StyleName = "TextBoxSmallDefault";
      txtColloNr.TabIndex = 17;
      txtColloNr.Text = "01234567890123456789";
      txtColloNr.TextChanged += txtColloNr_TextChanged;
      txtColloNr.KeyPress += txtColloNr_KeyPress;
      // 
      // lblColloNr
      // 
      lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblColloNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblColloNr.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblColloNr.Location = new System.Drawing.Point(3, 216);
      lblColloNr.Name = "lblColloNr";
      lblColloNr.Rotate = false;
      lblColloNr.Size = new System.Drawing.Size(71, 18);
      lblColloNr.StyleName = "LabelDefault";
      lblColloNr.TabIndex = 1092;
      lblColloNr.TabStop = false;
      lblColloNr.Text = "Collo#:";
      lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblColloNr.WordWrap = false;
      // 
      // lblProgressDelivered
      // 
      lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
      lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
      lblProgressDelivered.ForeColor = System.Drawing.Color.White;
      lblProgressDelivered.HorizontalContentAlignment = HorizontalAlignment.Right;
      lblProgressDelivered.Location = new System.Drawing.Point(191, 71);
      lblProgressDelivered.Name = "lblProgressDelivered";
      lblProgressDelivered.Rotate = false;
      lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
      lblProgressDelivered.StyleName = "LabelCenterDefault";
      lblProgressDelivered.TabIndex = 1098;
      lblProgressDelivered.TabStop = false;
      lblProgressDelivered.Text = "123,45";
      lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblProgressDelivered.WordWrap = false;
      // 
      // lblProgressLabel
      // 
      lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
      lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
      lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblProgressLabel.HorizontalContentAlignment = HorizontalAlignment.Center;
      lblProgressLabel.Location = new System.Drawing.Point(193, 58);
      lblProgressLabel.Name = "lblProgressLabel";
      lblProgressLabel.Rotate = false;
      lblProgressLabel.Size = new System.Drawing.Size(45, 15);
      lblProgressLabel.StyleName = "LabelCenterSmall";
      lblProgressLabel.TabIndex = 1097;
      lblProgressLabel.TabStop = false;
      lblProgressLabel.Text = "Fortschritt";
      lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblProgressLabel.WordWrap = false;
      // 
      // lblProgressLabelOf
      // 
      lblProgressLabelOf.BackColor = System.Drawing.SystemColors.HotTrack;
      lblProgressLabelOf.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
      lblProgressLabelOf.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblProgressLabelOf.HorizontalContentAlignment = HorizontalAlignment.Center;
      lblProgressLabelOf.Location = new System.Drawing.Point(193, 93);
      lblProgressLabelOf.Name = "lblProgressLabelOf";
      lblProgressLabelOf.Rotate = false;
      lblProgressLabelOf.Size = new System.Drawing.Size(45, 15);
      lblProgressLabelOf.StyleName = "LabelCenterSmall";
      lblProgressLabelOf.TabIndex = 1099;
      lblProgressLabelOf.TabStop = false;
      lblProgressLabelOf.Text = "von";
      lblProgressLabelOf.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblProgressLabelOf.WordWrap = false;
      // 
      // lblProgressAnnounced
      // 
      lblProgressAnnounced.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
      lblProgressAnnounced.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
      lblProgressAnnounced.ForeColor = System.Drawing.Color.White;
      lblProgressAnnounced.HorizontalContentAlignment = HorizontalAlignment.Right;
      lblProgressAnnounced.Location = new System.Drawing.Point(191, 105);
      lblProgressAnnounced.Name = "lblProgressAnnounced";
      lblProgressAnnounced.Rotate = false;
      lblProgressAnnounced.Size = new System.Drawing.Size(48, 23);
      lblProgressAnnounced.StyleName = "LabelCenterDefault";
      lblProgressAnnounced.TabIndex = 1100;
      lblProgressAnnounced.TabStop = false;
      lblProgressAnnounced.Text = "999,99";
      lblProgressAnnounced.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblProgressAnnounced.WordWrap = false;
      // 
      // btnOK
      // 
      btnOK.Attention = false;
      btnOK.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOK.BackgroundImage");
      btnOK.Caption = "";
      btnOK.CaptionMargin = 0;
      btnOK.DisabledForeColor = System.Drawing.Color.Gray;
      btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      btnOK.LabelWidth = 0;
      btnOK.Location = new System.Drawing.Point(196, 232);
      btnOK.Name = "btnOK";
      btnOK.PressedImage = (System.Drawing.Image)resources.GetObject("btnOK.PressedImage");
      btnOK.Size = new System.Drawing.Size(40, 40);
      btnOK.StretchImage = true;
      btnOK.StyleName = "ButtonDefault";
      btnOK.TabIndex = 1004;
      btnOK.Click += BtnOKClick;
      // 
      // lblPackageType
      // 
      lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblPackageType.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblPackageType.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblPackageType.Location = new System.Drawing.Point(3, 150);
      lblPackageType.Name = "lblPackageType";
      lblPackageType.Rotate = false;
      lblPackageType.Size = new System.Drawing.Size(71, 18);
      lblPackageType.StyleName = "LabelDefault";
      lblPackageType.TabIndex = 1117;
      lblPackageType.TabStop = false;
      lblPackageType.Text = "Qty PT:";
      lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblPackageType.WordWrap = false;
      // 
      // txtQtyPackageType
      // 
      txtQtyPackageType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtQtyPackageType.IsNumeric = false;
      txtQtyPackageType.Location = new System.Drawing.Point(69, 148);
      txtQtyPackageType.Name = "txtQtyPackageType";
      txtQtyPackageType.Size = new System.Drawing.Size(34, 21);
      txtQtyPackageType.StayInBoxAfterEnter = false;
      txtQtyPackageType.StyleName = "TextBoxDefault";
      txtQtyPackageType.TabIndex = 11;
      // 
      // btnColloConsolidate
      // 
      btnColloConsolidate.Attention = false;
      btnColloConsolidate.AttentionImage = (System.Drawing.Image)resources.GetObject("btnColloConsolidate.AttentionImage");
      btnColloConsolidate.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnColloConsolidate.BackgroundImage");
      btnColloConsolidate.Caption = "";
      btnColloConsolidate.CaptionMargin = 0;
      btnColloConsolidate.DisabledForeColor = System.Drawing.Color.Gray;
      btnColloConsolidate.DisabledImage = (System.Drawing.Image)resources.GetObject("btnColloConsolidate.DisabledImage");
      btnColloConsolidate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      btnColloConsolidate.LabelWidth = 0;
      btnColloConsolidate.Location = new System.Drawing.Point(197, 140);
      btnColloConsolidate.Name = "btnColloConsolidate";
      btnColloConsolidate.PressedImage = (System.Drawing.Image)resources.GetObject("btnColloConsolidate.PressedImage");
      btnColloConsolidate.Size = new System.Drawing.Size(40, 40);
      btnColloConsolidate.StretchImage = true;
      btnColloConsolidate.StyleName = "ButtonDefault";
      btnColloConsolidate.TabIndex = 1118;
      btnColloConsolidate.Click += btnColloConsolidate_Click;
      // 
      // lblDimensions
      // 
      lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblDimensions.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblDimensions.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblDimensions.Location = new System.Drawing.Point(3, 175);
      lblDimensions.Name = "lblDimensions";
      lblDimensions.Rotate = false;
      lblDimensions.Size = new System.Drawing.Size(71, 18);
      lblDimensions.StyleName = "LabelDefault";
      lblDimensions.TabIndex = 1119;
      lblDimensions.TabStop = false;
      lblDimensions.Text = "LxWxH";
      lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblDimensions.WordWrap = false;
      // 
      // lblX
      // 
      lblX.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblX.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblX.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblX.Location = new System.Drawing.Point(103, 174);
      lblX.Name = "lblX";
      lblX.Rotate = false;
      lblX.Size = new System.Drawing.Size(14, 18);
      lblX.StyleName = "LabelDefault";
      lblX.TabIndex = 1120;
      lblX.TabStop = false;
      lblX.Text = "x";
      lblX.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblX.WordWrap = false;
      // 
      // lblX2
      // 
      lblX2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblX2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblX2.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblX2.Location = new System.Drawing.Point(147, 174);
      lblX2.Name = "lblX2";
      lblX2.Rotate = false;
      lblX2.Size = new System.Drawing.Size(14, 18);
      lblX2.StyleName = "LabelDefault";
      lblX2.TabIndex = 1121;
      lblX2.TabStop = false;
      lblX2.Text = "x";
      lblX2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblX2.WordWrap = false;
      // 
      // txtLength
      // 
      txtLength.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtLength.IsNumeric = false;
      txtLength.Location = new System.Drawing.Point(69, 171);
      txtLength.Name = "txtLength";
      txtLength.Size = new System.Drawing.Size(34, 21);
      txtLength.StayInBoxAfterEnter = false;
      txtLength.StyleName = "TextBoxDefault";
      txtLength.TabIndex = 13;
      // 
      // txtWidth
      // 
      txtWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtWidth.IsNumeric = false;
      txtWidth.Location = new System.Drawing.Point(114, 171);
      txtWidth.Name = "txtWidth";
      txtWidth.Size = new System.Drawing.Size(34, 21);
      txtWidth.StayInBoxAfterEnter = false;
      txtWidth.StyleName = "TextBoxDefault";
      txtWidth.TabIndex = 14;
      // 
      // txtHeight
      // 
      txtHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtHeight.IsNumeric = false;
      txtHeight.Location = new System.Drawing.Point(158, 171);
      txtHeight.Name = "txtHeight";
      txtHeight.Size = new System.Drawing.Size(34, 21);
      txtHeight.StayInBoxAfterEnter = false;
      txtHeight.StyleName = "TextBoxDefault";
      txtHeight.TabIndex = 15;
      // 
      // txtWeight
      // 
      txtWeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtWeight.IsNumeric = false;
      txtWeight.Location = new System.Drawing.Point(69, 193);
      txtWeight.Name = "txtWeight";
      txtWeight.Size = new System.Drawing.Size(123, 21);
      txtWeight.StayInBoxAfterEnter = false;
      txtWeight.StyleName = "TextBoxDefault";
      txtWeight.TabIndex = 16;
      // 
      // lblWeight
      // 
      lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblWeight.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblWeight.Location = new System.Drawing.Point(3, 195);
      lblWeight.Name = "lblWeight";
      lblWeight.Rotate = false;
      lblWeight.Size = new System.Drawing.Size(71, 18);
      lblWeight.StyleName = "LabelDefault";
      lblWeight.TabIndex = 1125;
      lblWeight.TabStop = false;
      lblWeight.Text = "Weight";
      lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblWeight.WordWrap = false;
      // 
      // TakePictureButton
      // 
      TakePictureButton.Caption = "";
      TakePictureButton.CaptionMargin = 0;
      TakePictureButton.Location = new System.Drawing.Point(196, 186);
      TakePictureButton.Name = "TakePictureButton";
      TakePictureButton.Size = new System.Drawing.Size(40, 40);
      TakePictureButton.TabIndex = 1127;
      TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
      TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
      // 
      // lblExpirationDate
      // 
      lblExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblExpirationDate.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblExpirationDate.Location = new System.Drawing.Point(3, 53);
      lblExpirationDate.Name = "lblExpirationDate";
      lblExpirationDate.Rotate = false;
      lblExpirationDate.Size = new System.Drawing.Size(71, 18);
      lblExpirationDate.StyleName = "LabelDefault";
      lblExpirationDate.TabIndex = 1088;
      lblExpirationDate.TabStop = false;
      lblExpirationDate.Text = "Exp. Date:";
      lblExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblExpirationDate.WordWrap = false;
      // 
      // txtSerialNumber
      // 
      txtSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtSerialNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtSerialNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtSerialNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtSerialNumber.IsNumeric = false;
      txtSerialNumber.Location = new System.Drawing.Point(69, 52);
      txtSerialNumber.Name = "txtSerialNumber";
      txtSerialNumber.Size = new System.Drawing.Size(123, 21);
      txtSerialNumber.StayInBoxAfterEnter = false;
      txtSerialNumber.StyleName = "TextBoxDefault";
      txtSerialNumber.TabIndex = 3;
      // 
      // lpPackageType
      // 
      lpPackageType.DisplayMember = "Name";
      lpPackageType.FormDisplayMember = "Name";
      lpPackageType.Location = new System.Drawing.Point(109, 149);
      lpPackageType.Name = "lpPackageType";
      lpPackageType.Size = new System.Drawing.Size(83, 21);
      lpPackageType.StyleName = "ListPickerDefault";
      lpPackageType.TabIndex = 12;
      // 
      // lblArticleName
      // 
      lblArticleName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      lblArticleName.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblArticleName.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblArticleName.Location = new System.Drawing.Point(4, 19);
      lblArticleName.Name = "lblArticleName";
      lblArticleName.Rotate = false;
      lblArticleName.Size = new System.Drawing.Size(188, 18);
      lblArticleName.StyleName = "LabelSmall";
      lblArticleName.TabIndex = 1128;
      lblArticleName.TabStop = false;
      lblArticleName.Text = "Aviso#:";
      lblArticleName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblArticleName.WordWrap = false;
      // 
      // btnMenu
      // 
      btnMenu.Anchor = AnchorStyles.None;
      btnMenu.Attention = false;
      btnMenu.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnMenu.BackgroundImage");
      btnMenu.Caption = "Menü";
      btnMenu.CaptionMargin = 2;
      btnMenu.DisabledForeColor = System.Drawing.Color.Gray;
      btnMenu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      btnMenu.LabelWidth = 0;
      btnMenu.Location = new System.Drawing.Point(197, 4);
      btnMenu.Name = "btnMenu";
      btnMenu.PressedImage = (System.Drawing.Image)resources.GetObject("btnMenu.PressedImage");
      btnMenu.Size = new System.Drawing.Size(40, 50);
      btnMenu.StretchImage = true;
      btnMenu.StyleName = "ButtonSmallCaption";
      btnMenu.TabIndex = 1215;
      btnMenu.Click += btnMenu_Click;
      // 
      // txtNumberOfArticleLabels
      // 
      txtNumberOfArticleLabels.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      txtNumberOfArticleLabels.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      txtNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      txtNumberOfArticleLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      txtNumberOfArticleLabels.IsNumeric = false;
      txtNumberOfArticleLabels.Location = new System.Drawing.Point(146, 241);
      txtNumberOfArticleLabels.Name = "txtNumberOfArticleLabels";
      txtNumberOfArticleLabels.Size = new System.Drawing.Size(44, 21);
      txtNumberOfArticleLabels.StayInBoxAfterEnter = false;
      txtNumberOfArticleLabels.StyleName = "TextBoxDefault";
      txtNumberOfArticleLabels.TabIndex = 18;
      txtNumberOfArticleLabels.Text = "1";
      txtNumberOfArticleLabels.KeyPress += TxtNumberOfArticleLabelsKeyPress;
      // 
      // lblNumberOfArticleLabels
      // 
      lblNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblNumberOfArticleLabels.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblNumberOfArticleLabels.Location = new System.Drawing.Point(49, 241);
      lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
      lblNumberOfArticleLabels.Rotate = false;
      lblNumberOfArticleLabels.Size = new System.Drawing.Size(91, 21);
      lblNumberOfArticleLabels.StyleName = "LabelDefault";
      lblNumberOfArticleLabels.TabIndex = 1220;
      lblNumberOfArticleLabels.TabStop = false;
      lblNumberOfArticleLabels.Text = "No. Art. Lbls";
      lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblNumberOfArticleLabels.WordWrap = false;
      // 
      // lblArtPT
      // 
      lblArtPT.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblArtPT.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblArtPT.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblArtPT.Location = new System.Drawing.Point(3, 87);
      lblArtPT.Name = "lblArtPT";
      lblArtPT.Rotate = false;
      lblArtPT.Size = new System.Drawing.Size(71, 18);
      lblArtPT.StyleName = "LabelDefault";
      lblArtPT.TabIndex = 1218;
      lblArtPT.TabStop = false;
      lblArtPT.Text = "Umr:";
      lblArtPT.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblArtPT.WordWrap = false;
      // 
      // lpOrderPos
      // 
      lpOrderPos.DisplayMember = "Name";
      lpOrderPos.FormDisplayMember = "Name";
      lpOrderPos.Location = new System.Drawing.Point(70, 126);
      lpOrderPos.Name = "lpOrderPos";
      lpOrderPos.Size = new System.Drawing.Size(122, 21);
      lpOrderPos.StyleName = "ListPickerDefault";
      lpOrderPos.TabIndex = 10;
      // 
      // lblOrderPos
      // 
      lblOrderPos.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblOrderPos.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblOrderPos.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblOrderPos.Location = new System.Drawing.Point(3, 127);
      lblOrderPos.Name = "lblOrderPos";
      lblOrderPos.Rotate = false;
      lblOrderPos.Size = new System.Drawing.Size(71, 18);
      lblOrderPos.StyleName = "LabelDefault";
      lblOrderPos.TabIndex = 1223;
      lblOrderPos.TabStop = false;
      lblOrderPos.Text = "Pos:";
      lblOrderPos.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblOrderPos.WordWrap = false;
      // 
      // chkHasDynamicColli
      // 
      chkHasDynamicColli.Checked = true;
      chkHasDynamicColli.CheckState = CheckState.Checked;
      chkHasDynamicColli.ForeColor = System.Drawing.SystemColors.Window;
      chkHasDynamicColli.Location = new System.Drawing.Point(170, 61);
      chkHasDynamicColli.Name = "chkHasDynamicColli";
      chkHasDynamicColli.Size = new System.Drawing.Size(20, 18);
      chkHasDynamicColli.StyleName = "ChkBoxDefault";
      chkHasDynamicColli.TabIndex = 6;
      // 
      // lblHasDynamicColli
      // 
      lblHasDynamicColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      lblHasDynamicColli.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      lblHasDynamicColli.HorizontalContentAlignment = HorizontalAlignment.Left;
      lblHasDynamicColli.Location = new System.Drawing.Point(3, 61);
      lblHasDynamicColli.Name = "lblHasDynamicColli";
      lblHasDynamicColli.Rotate = false;
      lblHasDynamicColli.Size = new System.Drawing.Size(161, 18);
      lblHasDynamicColli.StyleName = "LabelDefault";
      lblHasDynamicColli.TabIndex = 1225;
      lblHasDynamicColli.TabStop = false;
      lblHasDynamicColli.Text = "Artikel mit dynam. Colli:";
      lblHasDynamicColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      lblHasDynamicColli.WordWrap = false;
      // 
      // chkAddToStock
      // 
      chkAddToStock.Checked = true;
      chkAddToStock.CheckState = CheckState.Checked;
      chkAddToStock.ForeColor = System.Drawing.SystemColors.Window;
      chkAddToStock.Location = new System.Drawing.Point(170, 61);
      chkAddToStock.Name = "chkAddToStock";
      chkAddToStock.Size = new System.Drawing.Size(20, 18);
      chkAddToStock.StyleName = "ChkBoxDefault";
      chkAddToStock.TabIndex = 6;
      // 
      // labelExtended1
      // 
      labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      labelExtended1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      labelExtended1.HorizontalContentAlignment = HorizontalAlignment.Left;
      labelExtended1.Location = new System.Drawing.Point(3, 61);
      labelExtended1.Name = "labelExtended1";
      labelExtended1.Rotate = false;
      labelExtended1.Size = new System.Drawing.Size(161, 18);
      labelExtended1.StyleName = "LabelDefault";
      labelExtended1.TabIndex = 1225;
      labelExtended1.TabStop = false;
      labelExtended1.Text = "Artikel mit dynam. Colli:";
      labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      labelExtended1.WordWrap = false;
      // 
      // btnChangeLock
      // 
      btnChangeLock.Attention = false;
      btnChangeLock.AttentionImage = (System.Drawing.Image)resources.GetObject("btnChangeLock.AttentionImage");
      btnChangeLock.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnChangeLock.BackgroundImage");
      btnChangeLock.Caption = "";
      btnChangeLock.CaptionMargin = 0;
      btnChangeLock.DisabledForeColor = System.Drawing.Color.Gray;
      btnChangeLock.DisabledImage = (System.Drawing.Image)resources.GetObject("btnChangeLock.DisabledImage");
      btnChangeLock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      btnChangeLock.LabelWidth = 0;
      btnChangeLock.Location = new System.Drawing.Point(196, 186);
      btnChangeLock.Name = "btnChangeLock";
      btnChangeLock.PressedImage = (System.Drawing.Image)resources.GetObject("btnChangeLock.PressedImage");
      btnChangeLock.Size = new System.Drawing.Size(40, 40);
      btnChangeLock.StretchImage = true;
      btnChangeLock.StyleName = "ButtonDefault";
      btnChangeLock.TabIndex = 1226;
      btnChangeLock.Click += btnChangeLock_Click;
      // 
      // btnColloRelocate
      // 
      btnColloRelocate.Attention = false;
      btnColloRelocate.AttentionImage = (System.Drawing.Image)resources.GetObject("btnColloRelocate.AttentionImage");
      btnColloRelocate.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnColloRelocate.BackgroundImage");
      btnColloRelocate.Caption = "";
      btnColloRelocate.CaptionMargin = 0;
      btnColloRelocate.DisabledForeColor = System.Drawing.Color.Gray;
      btnColloRelocate.DisabledImage = (System.Drawing.Image)resources.GetObject("btnColloRelocate.DisabledImage");
      btnColloRelocate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      btnColloRelocate.LabelWidth = 0;
      btnColloRelocate.Location = new System.Drawing.Point(198, 140);
      btnColloRelocate.Name = "btnColloRelocate";
      btnColloRelocate.PressedImage = (System.Drawing.Image)resources.GetObject("btnColloRelocate.PressedImage");
      btnColloRelocate.Size = new System.Drawing.Size(40, 40);
      btnColloRelocate.StretchImage = true;
      btnColloRelocate.StyleName = "ButtonDefault";
      btnColloRelocate.TabIndex = 1227;
      btnColloRelocate.Click += btnColloRelocate_Click;
      // 
      // FormGoodsReceiptBatch
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      ClientSize = new System.Drawing.Size(240, 294);
      Controls.Add(btnColloRelocate);
      Controls.Add(btnChangeLock);
      Controls.Add(lblHasDynamicColli);
      Controls.Add(chkHasDynamicColli);
      Controls.Add(lpOrderPos);
      Controls.Add(lblOrderPos);
      Controls.Add(txtNumberOfArticleLabels);
      Controls.Add(lblNumberOfArticleLabels);
      Controls.Add(btnMenu);
      Controls.Add(lblArticleName);
      Controls.Add(lpPackageType);
      Controls.Add(TakePictureButton);
      Controls.Add(txtWeight);
      Controls.Add(lblWeight);
      Controls.Add(txtHeight);
      Controls.Add(txtWidth);
      Controls.Add(txtLength);
      Controls.Add(lblX2);
      Controls.Add(lblX);
      Controls.Add(lblDimensions);
      Controls.Add(btnColloConsolidate);
      Controls.Add(txtQtyPackageType);
      Controls.Add(btnOK);
      Controls.Add(lblProgressAnnounced);
      Controls.Add(lblProgressLabelOf);
      Controls.Add(lblProgressDelivered);
      Controls.Add(lblProgressLabel);
      Controls.Add(txtColloNr);
      Controls.Add(lblColloNr);
      Controls.Add(btnBack);
      Controls.Add(StatusBar);
      Controls.Add(lblPackageType);
      Name = "FormGoodsReceiptBatch";
      Text = "Stapel - Warenübernahme";
      Controls.SetChildIndex(lblArticlePackageType, 0);
      Controls.SetChildIndex(txtQtyArticlePackageType, 0);
      Controls.SetChildIndex(lpArticlePackageType, 0);
      Controls.SetChildIndex(lblQuantity, 0);
      Controls.SetChildIndex(txtQuantity, 0);
      Controls.SetChildIndex(lblReq, 0);
      Controls.SetChildIndex(lblArticleNumber, 0);
      Controls.SetChildIndex(txtArticleNumber, 0);
      Controls.SetChildIndex(lblArticleDetails, 0);
      Controls.SetChildIndex(txtReq, 0);
      Controls.SetChildIndex(lblPackageType, 0);
      Controls.SetChildIndex(StatusBar, 0);
      Controls.SetChildIndex(btnBack, 0);
      Controls.SetChildIndex(lblColloNr, 0);
      Controls.SetChildIndex(txtColloNr, 0);
      Controls.SetChildIndex(lblProgressLabel, 0);
      Controls.SetChildIndex(lblProgressDelivered, 0);
      Controls.SetChildIndex(lblProgressLabelOf, 0);
      Controls.SetChildIndex(lblProgressAnnounced, 0);
      Controls.SetChildIndex(btnOK, 0);
      Controls.SetChildIndex(txtQtyPackageType, 0);
      Controls.SetChildIndex(btnColloConsolidate, 0);
      Controls.SetChildIndex(lblDimensions, 0);
      Controls.SetChildIndex(lblX, 0);
      Controls.SetChildIndex(lblX2, 0);
      Controls.SetChildIndex(txtLength, 0);
      Controls.SetChildIndex(txtWidth, 0);
      Controls.SetChildIndex(txtHeight, 0);
      Controls.SetChildIndex(lblWeight, 0);
      Controls.SetChildIndex(txtWeight, 0);
      Controls.SetChildIndex(TakePictureButton, 0);
      Controls.SetChildIndex(lpPackageType, 0);
      Controls.SetChildIndex(lblArticleName, 0);
      Controls.SetChildIndex(btnMenu, 0);
      Controls.SetChildIndex(lblNumberOfArticleLabels, 0);
      Controls.SetChildIndex(txtNumberOfArticleLabels, 0);
      Controls.SetChildIndex(lblOrderPos, 0);
      Controls.SetChildIndex(lpOrderPos, 0);
      Controls.SetChildIndex(chkHasDynamicColli, 0);
      Controls.SetChildIndex(lblHasDynamicColli, 0);
      Controls.SetChildIndex(btnChangeLock, 0);
      Controls.SetChildIndex(btnColloRelocate, 0);
      ResumeLayout(false);
    }

    #endregion
  }
}
