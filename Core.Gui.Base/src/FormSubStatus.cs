/*
 * Lets the user pick a sub-status from a grid bound to a VMSubStatus view model, add a comment and
 * a photo, then confirm or cancel. The constructor builds the controls, creates the view model
 * from the status ID, the id and the mode, binds it, and then sets the grid's column layout. The
 * OK button and Enter in the grid both run btnDone_Click, which closes with OK only when
 * ViewModel.SetStatus succeeds. Back closes with Cancel after resetting the selection. The photo
 * handlers are attached only while the form is active.
 */
#region Using
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Microsoft.WindowsCE.Forms;
#endregion
namespace Core.Gui.Base
{
  public partial class FormSubStatus : FormBase
  {
    #region Properties
    public VMSubStatus ViewModel { get; private set; }
    #endregion

    #region Constructor
    public FormSubStatus(string statusID, int id, SubTypeMode mode)
    {
      try
      {
        // IsProcessing stays true during setup and is reset in finally. Any exception is only
        // logged, so the caller can still get a form that is only partly set up.
        IsProcessing = true;
        InitializeComponent();
        ViewModel = new VMSubStatus { ID = id, StatusID = statusID, Mode = mode };
        Text = string.Empty;
        // SetDataBindings must run before ApplyTableLayoutDataFound, because the table style's
        // MappingName is read from the DataSource that is bound here.
        SetDataBindings();
        ApplyTableLayoutDataFound();
        TakePictureButton.Type = "Collo";
        ViewModel.StatusText = string.Empty;
      }
      catch (Exception ex)
      {
        LogManagerBase.WriteToLog(ex);
      }
      finally
      {
        IsProcessing = false;
      }
    }
    #endregion

    #region Binding
    /// <summary>
    /// Datenbindungen festlegen
    /// </summary>
    private void SetDataBindings()
    {
      // The form's IsProcessing and IsActivated follow the view model's IsProcessing and
      // IsScannerEnabled.
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));
      {
        // Grid - DataSource
        gridSubStati.DataBindings.Add(new XBinding("DataSource", ViewModel, "SubStatusList", false, DataSourceUpdateMode.Never));
      }
      {
        // Grid - SelectedItem
        gridSubStati.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SubStatusSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      }
      {
        // TextBox - Text
        txtComment.DataBindings.Add(new XBinding("Text", ViewModel, "SubStatusDescription", true, DataSourceUpdateMode.OnPropertyChanged));
      }
      {
        // Button
        btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "HasElements", true, DataSourceUpdateMode.OnPropertyChanged));
      }
    }

    #endregion

    #region Language specific
    /// <summary>
    /// Translation
    /// </summary>
    public override void ApplyResources()
    {
      btnBack.Caption = Caption.BTN_Back;
      btnComment.Caption = Caption.BTN_Comment;
      btnOK.Caption = Caption.BTN_OK;
      TakePictureButton.Caption = Caption.BTN_Photo;
      lblComment.Text = Common.Field_Info + ":";
    }
    #endregion

    #region SizeChanged

    private void ApplyTableLayoutDataFound()
    {
      // Row height and column width are divided by DataStoreManager.Multiplicator. For example, a
      // multiplicator of 2 turns the 340 column width into 170.
      gridSubStati.PreferredRowHeight = gridSubStati.PreferredRowHeight / DataStoreManager.Multiplicator;

      var tableStyle = new DataGridTableStyle();
      // The style's MappingName must equal the type name of the bound list, or the grid will not
      // use this style.
      tableStyle.MappingName = gridSubStati.DataSource.GetType().Name;


      var statusColumn = new DataGridTextBoxColumn();
      statusColumn.MappingName = "Name";
      statusColumn.HeaderText = Common.Field_Name;
      statusColumn.Width = 340 / DataStoreManager.Multiplicator;
      statusColumn.NullText = "-";

      tableStyle.GridColumnStyles.Add(statusColumn);

      // Clearing first leaves exactly one table style, so the single Name column is the only one
      // shown.
      gridSubStati.TableStyles.Clear();
      gridSubStati.TableStyles.Add(tableStyle);
      gridSubStati.Refresh();
    }
    #endregion

    #region Button & Gridevents

    private void btnScrollUp_Click(object sender, EventArgs e)
    {
      // Stops at the first row. The current row is unselected before moving, so only one row stays
      // highlighted.
      if ((gridSubStati.CurrentRowIndex > 0))
      {
        gridSubStati.UnSelect(gridSubStati.CurrentRowIndex);
        gridSubStati.CurrentRowIndex -= 1;
      }
    }

    private void btnScrollDown_Click(object sender, EventArgs e)
    {
      // The upper bound is Count - 1. On an empty grid the condition fails and nothing moves.
      if ((gridSubStati.CurrentRowIndex < gridSubStati.Count - 1))
      {
        gridSubStati.UnSelect(gridSubStati.CurrentRowIndex);
        gridSubStati.CurrentRowIndex += 1;
      }
    }

    /// <summary>
    /// Eingabe abbrechen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnBack_Click(object sender, EventArgs e)
    {
      // On cancel, SetINF(true) runs first, then the selection is replaced with an empty
      // SubStatus. For the RENVITEC client with status "DMG", a modal message is shown before the
      // form closes.
      ViewModel.SetINF(true);
      DialogResult = DialogResult.Cancel;
      ViewModel.SubStatusSelected = new SubStatus();
      ViewModel.StatusText = string.Empty;
      if (ConfigurationBase.ClientID == (int)ClientID.RENVITEC && ViewModel.StatusID == "DMG")
      {
        ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_DMGStatusRejected, MessageBoxButtons.OK));
      }
      Close();
    }

    /// <summary>
    /// Eingabe speichern
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnDone_Click(object sender, EventArgs e)
    {
      // In test mode, saving and closing are skipped entirely.
      if (ConfigurationBase.IsTestMode) return;
      // The form stays open when SetStatus returns false, so the user can correct the input.
      if (ViewModel.SetStatus())
      {
        DialogResult = DialogResult.OK;

        Close();
      }
    }

    private void btnComment_Click(object sender, EventArgs e)
    {
      // The input form is preloaded with the label and the current comment. ChangeText is attached
      // only while that form is shown modally.
      var form = new ExtendedInputForm(lblComment.Text, txtComment.Text, true, false);
      form.Finished += ChangeText;
      this.ShowFormModal(form);
      form.Finished -= ChangeText;
    }

    /// <summary>
    /// Enter key confirms the input
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridDVDSubStati_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter in the grid saves the same way as the OK button, including the test-mode and
      // SetStatus checks.
      if (e.KeyChar == (char)Keys.Enter)
      {
        btnDone_Click(sender, new EventArgs());
      }
    }

    public void ChangeText(Object sender, StringEventArgs e)
    {
      txtComment.Text = e.Text;
      // After the text is copied in, listeners to IsButtonEnabled are told to re-read it.
      ViewModel.RaisePropertyChanged("IsButtonEnabled");
    }

    #region Events
    
    /// <summary>
    /// Fotoaufnahme beendet
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {
      // A cancelled photo changes nothing. The first photo goes to PictureFileName. Once that is
      // set, a later photo goes to PictureFileNameINF and SetINF() is called.
      if (!e.Cancel)
      {
        if (!string.IsNullOrEmpty(ViewModel.PictureFileName))
        {
          ViewModel.PictureFileNameINF = e.FileName;
          ViewModel.SetINF();
        }
        else
        {
          ViewModel.PictureFileName = e.FileName;
        }
        ViewModel.StatusText = string.Empty;
      }
    }
    /// <summary>
    /// Fotoaufnahme beginnen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
    {
      // The capture is cancelled whenever the view model reports that the picture button is not
      // enabled.
      e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }
    #endregion


    /// <summary>
    /// OnActivated 
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);
      if (TakePictureButton != null)
      {
        // Handlers are added on each activation and removed in OnDeactivate. This pairing keeps
        // them from stacking up across repeated activations.
        TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
        TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
      }
    }

    /// <summary>
    /// OnDeactivate
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected override void OnDeactivate(EventArgs e)
    {
      base.OnDeactivate(e);
      if (TakePictureButton != null)
      {
        TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
        TakePictureButton.PictureTakeStarted -= TakePictureButton_PictureTakeStarted;
      }
    }

    #endregion

    /// <summary>
    /// OnLoad
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Focus goes to the grid, and the first row is selected only when the grid has visible rows.
      gridSubStati.Focus();

      if (gridSubStati.VisibleRowCount > 0)
        gridSubStati.Select(0);
    }
  }
}
