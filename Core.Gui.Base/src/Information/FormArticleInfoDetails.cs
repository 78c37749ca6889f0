/*
 * Shows an article's requirement flags for a search string entered in a text box, with the
 * controls bound to a VMArticleInfo view model. The constructor stores the view model before
 * binding, because every binding reads ViewModel. Pressing Enter asks the view model to look up
 * the article, and the bound checkboxes and status bar then follow its properties. ApplyResources
 * replaces the designer's fixed captions with localized ones.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
  public partial class FormArticleInfoDetails : FormBase
  {
    #region ~Constructor

    public FormArticleInfoDetails(VMArticleInfo viewmodel)
    {
      // Any exception from layout, assignment or binding is logged and swallowed, so the form is
      // still created, possibly without some of its bindings.
      try
      {
        InitializeComponent();
        this.ViewModel = viewmodel;

        SetDataBindings();
      }
      catch (Exception ex)
      {
        Core.Base.LogManagerBase.WriteToLog(ex);
      }
    }

    #endregion ~Constructor

    #region IMultilanguageSupport Members

    public override void ApplyResources()
    {
      this.Text = Core.Resource.Caption.FRM_ArticleInfo;

      // Labels get a colon appended to the resource text, while checkbox captions use the resource
      // text unchanged.
      this.lblArticleSearchString.Text = Core.Resource.Warehouse.Field_SearchString + ":";
      this.lblDescription.Text = Core.Resource.Warehouse.Field_Description + ":";
      this.lblReq.Text = Core.Resource.Warehouse.Field_Requirements + ":";
      this.chkChargeRequired.Text = Core.Resource.Warehouse.Field_Charge;
      this.chkSerialNumberRequired.Text = Core.Resource.Warehouse.Field_SerialNumber;
      this.chkBestBeforeDateRequired.Text = Core.Resource.Warehouse.Field_BestBeforeDate;
      this.chkExpirationDateRequired.Text = Core.Resource.Warehouse.Field_ExpirationDate;
      this.chkVariantCode1Required.Text = Core.Resource.Warehouse.Field_VariantCode1;
      this.chkVariantCode2Required.Text = Core.Resource.Warehouse.Field_VariantCode2;
    }

    public VMArticleInfo ViewModel { get; private set; }

    #endregion IMultilanguageSupport Members

    #region ~Methods

    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
      // The form's IsActivated property follows the view model's IsScannerEnabled.
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
      // OnPropertyChanged pushes each keystroke into ArticleSearchString, so the value is current
      // when Enter triggers the lookup.
      this.txtArticleSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));

      // These checkboxes bind through the nested Article path, so they change whenever the view
      // model's Article is replaced.
      this.chkChargeRequired.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.ChargeRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
      this.chkSerialNumberRequired.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.SerialNumberRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
      this.chkBestBeforeDateRequired.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.BestBeforeDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
      this.chkExpirationDateRequired.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.ExpirationDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
      this.chkVariantCode1Required.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.VariantCode1Required", true, DataSourceUpdateMode.OnPropertyChanged, false));
      this.chkVariantCode2Required.DataBindings.Add(new XBinding("CheckState", ViewModel, "Article.VariantCode2Required", true, DataSourceUpdateMode.OnPropertyChanged, false));
    }

    #endregion ~Methods

    #region ~Events

    private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
    {
      // A carriage return is the Enter key, which is the only key that starts a lookup.
      if (e.KeyChar == '\r')
      {
        ViewModel.LookupArticle(0);
      }
    }

    private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
    {
      // When no article is loaded or its ID is 0, the whole search text is selected so the next
      // input replaces it.
      if (ViewModel.Article == null || ViewModel.Article.ID == 0)
      {
        this.txtArticleSearchString.SelectAll();

      }
    }

    private void BtnBackClick(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion ~Events
  }
}
