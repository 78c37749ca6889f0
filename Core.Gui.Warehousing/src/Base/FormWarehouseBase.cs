/*
 * Drives article entry on warehouse forms through a view model that is found by reflection. OnLoad
 * resolves the view model and subscribes to its lookup events, and pressing Enter in the article
 * number box starts a lookup. When the lookup completes, the form uses the requirement count to
 * choose one of three paths: open a detail form, show one inline requirement field, or move focus
 * on. If several articles match, the user picks one before the lookup goes on, and OnClosing
 * removes the same handlers.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Core.Controls;
using Core.ViewModel.Warehousing.Base;
using Core.Gui.Base;
using Core.Base;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing.Base {
  public partial class FormWarehouseBase : FormBase {
    /// <summary>
    /// Stays null until OnLoad or OnClosing reads a public property named "ViewModel" on the
    /// runtime type. A derived form must expose such a property of type VMWarehouseBase, or the
    /// lookup events are never subscribed.
    /// </summary>
    VMWarehouseBase _Viewmodel = null;

    public FormWarehouseBase() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Hides the inline requirement field and clears its bindings first, so nothing from the
    /// previous article carries over.
    /// </summary>
    public virtual void ViewModelArticleLookupCompleted(object sender, EventArgs e) {
      lblReq.Visible = false;
      txtReq.Visible = false;
      txtReq.DataBindings.Clear();

      // An article ID of 0 means the lookup found no article, which is handled in the final else
      // branch.
      if (_Viewmodel.ColloArticle.Article.ID != 0) {
        //Check for Article and requirements.
        int CountReqs = _Viewmodel.CountRequirements();
        // With several requirements, a passing CheckRequirements skips the detail form and runs
        // its close handler directly. Otherwise FormArticleDetail opens non-modally, and its
        // Closing event comes back to FrmArticleDetailOnClosed.
        if (CountReqs > 1) {
          if (_Viewmodel.CheckRequirements()) {
            FrmArticleDetailOnClosed(this, EventArgs.Empty);
            return;
          }
          FormArticleDetail frm = new FormArticleDetail(_Viewmodel.ColloArticle, false);
          frm.Closing += FrmArticleDetailOnClosed;
          this.ShowForm(frm);
        } else if (CountReqs == 1) {
          lblReq.Visible = true;
          txtReq.Visible = true;
          txtReq.DataBindings.Clear();
          // The validator is cleared so a date validator bound for an earlier article does not
          // apply to text requirements.
          txtReq.FieldValidator = null;

          Core.ViewModel.DataService.Article checkreqArticle = _Viewmodel.ColloArticle.Article;
          if (checkreqArticle.ChargeRequired || (_Viewmodel.includePacking && checkreqArticle.ChargeRequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.Charge",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

          } else if (checkreqArticle.SerialNumberRequired || (_Viewmodel.includePacking && checkreqArticle.SerialNumberRequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.SerialNumber",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

          } else if (checkreqArticle.BestBeforeDateRequired || (_Viewmodel.includePacking && checkreqArticle.BestBeforeDateRequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";

            // The date requirements bind to properties of the view model instead of ColloArticle.
            // They also bind FieldValidator to the view model's DateTimeValidator.
            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "BestBeforeDate",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtReq.DataBindings.Add(new XBinding("FieldValidator", _Viewmodel,
                                                     "DateTimeValidator"));
          } else if (checkreqArticle.ExpirationDateRequired || (_Viewmodel.includePacking && checkreqArticle.ExpirationDateRequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ExpirationDate",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtReq.DataBindings.Add(new XBinding("FieldValidator", _Viewmodel,
                                                   "DateTimeValidator"));
          } else if (checkreqArticle.VariantCode1Required || (_Viewmodel.includePacking && checkreqArticle.VariantCode1RequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.VariantCode1",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

          } else if (checkreqArticle.VariantCode2Required || (_Viewmodel.includePacking && checkreqArticle.VariantCode2RequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.VariantCode2",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

          } else if (checkreqArticle.VariantCode3Required || (_Viewmodel.includePacking && checkreqArticle.VariantCode3RequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.VariantCode3",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

          } else if (checkreqArticle.VariantCode4Required || (_Viewmodel.includePacking && checkreqArticle.VariantCode4RequiredOnPacking)) {

            lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";

            txtReq.DataBindings.Add(new XBinding("Text", _Viewmodel, "ColloArticle.VariantCode4",
                                                     true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
          }
          // Focus moves to the requirement field so the next input goes there.
          txtReq.Focus();
        }
        else {

          // With no requirements, focus moves forward from the article number box. The final
          // argument wraps around to the first control if needed.
          this.SelectNextControl(txtArticleNumber, true, true, true, true);
        }


      } else {
        // When no article is found, focus returns to the article number box and its text is
        // selected so the next entry replaces it.
        txtArticleNumber.Focus();
        txtArticleNumber.SelectAll();
        txtArticleNumber.DisableNextEnter();

      }
    }

    /// <summary>
    /// The sender is handed to ListPickerForm as its data source and shown using "InfoFormatted".
    /// IsProcessing is cleared before the modal picker opens. If _LastArticleID is 0 or equals the
    /// chosen ID, the choice is taken directly. Otherwise, for example last ID 42 and chosen 57,
    /// the user must confirm the switch. Answering No writes _LastArticleNumber back onto the
    /// current article. Cancelling the picker sets CancelLookup.
    /// </summary>
    public void ViewModel_MoreThanOne(object sender, EventArgs e) {
      this.IsProcessing = false;
      ListPickerForm frm = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
      this.ShowFormModal(frm);
      if (frm.SelectedItem != null) {
        if (_Viewmodel._LastArticleID == 0 || _Viewmodel._LastArticleID == ((Article)frm.SelectedItem).ID) {
          _Viewmodel.ColloArticle.Article = (Article)frm.SelectedItem;
        } else if (_Viewmodel._LastArticleID != ((Article)frm.SelectedItem).ID) {
          if (this.ShowFormModal(new MessageBoxExtended(Core.Resource.SystemMessage.Message_AbolishArticleCountTitle,
                              Core.Resource.SystemMessage.Message_DifferentArticle, MessageBoxButtons.YesNo)) == DialogResult.Yes) {
            _Viewmodel.ColloArticle.Article = (Article)frm.SelectedItem;
          } else {
            _Viewmodel.ColloArticle.Article.Number = _Viewmodel._LastArticleNumber;
          }
        }
      } else {
        _Viewmodel.CancelLookup = true;
      }
    }

    /// <summary>
    /// Replaces the inline requirement field with the article details label. It raises change
    /// notifications for ArticleDetails and RequirementsEnabled so bound controls refresh, then
    /// moves focus to quantity.
    /// </summary>
    public virtual void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs) {
      txtReq.Visible = false;
      lblReq.Visible = false;
      lblArticleDetails.Visible = true;
      _Viewmodel.RaisePropertyChanged("ArticleDetails");
      _Viewmodel.RaisePropertyChanged("RequirementsEnabled");
      txtQuantity.Focus();
    }

    /// <summary>
    /// A carriage return starts the lookup. Its result comes back through ArticleLookupCompleted or
    /// MoreThanOne.
    /// </summary>
    protected virtual void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e) {
      if (e.KeyChar == '\r') {
        _Viewmodel.LookupArticle(null, true);
      }
    }

    /// <summary>
    /// Empty hook for derived forms.
    /// </summary>
    protected virtual void txtQuantity_KeyPress(object sender, KeyPressEventArgs e) {
    }

    /// <summary>
    /// Clicking the details label reopens the detail form modally, with the same close handler.
    /// </summary>
    public virtual void lblArticleDetails_Click(object sender, EventArgs e) {
      FormArticleDetail frm = new FormArticleDetail(_Viewmodel.ColloArticle, false);
      frm.Closing += FrmArticleDetailOnClosed;
      ShowFormModal(frm);
    }

    /// <summary>
    /// Empty hook for derived forms.
    /// </summary>
    protected virtual void txtReq_KeyPress(object sender, KeyPressEventArgs e) {
    }

    /// <summary>
    /// base.OnLoad runs first, so a derived form can still set up its ViewModel property before it
    /// is read here.
    /// </summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      if (_Viewmodel == null) {
        var form = this.GetType();
        var prop = form.GetProperty("ViewModel");
        if (prop != null)
          this._Viewmodel = prop.GetValue(this, null) as VMWarehouseBase;
      }
      if (_Viewmodel != null) {

        _Viewmodel.ArticleLookupCompleted += new EventHandler<EventArgs>(ViewModelArticleLookupCompleted);
        _Viewmodel.MoreThanOne += new EventHandler<EventArgs>(ViewModel_MoreThanOne);
        _Viewmodel.RaisePropertyChanged("IsScannerEnabled");
      }
    }

    /// <summary>
    /// Resolves the view model again in case OnLoad never did. Removing a newly created delegate
    /// still detaches the handler, because delegates compare equal by target and method.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e) {
      base.OnClosing(e);
      if (_Viewmodel == null) {
        var form = this.GetType();
        var prop = form.GetProperty("ViewModel");
        if (prop != null)
          this._Viewmodel = prop.GetValue(this, null) as VMWarehouseBase;
      }
      if (_Viewmodel != null) {
        _Viewmodel.ArticleLookupCompleted -= new EventHandler<EventArgs>(ViewModelArticleLookupCompleted);
        _Viewmodel.MoreThanOne -= new EventHandler<EventArgs>(ViewModel_MoreThanOne);
        _Viewmodel.RaisePropertyChanged("IsScannerEnabled");
      }
    }
  }
}
