/*
 * Lets the user pick one of four preset sound volumes and keeps a view model in step with the
 * device's actual level. The constructor builds the controls, creates the view model, seeds it
 * with the current volume and then binds the control states to it. Each volume button sets its
 * preset, reads the resulting level back into the view model and plays the success sound. OK and
 * Back both just close the form.
 */
using System;
using System.Windows.Forms;

using Core.Base;
using Core.Gui.Base.Information;
using Core.Resource;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	/// <summary>
	/// Form for choosing the system sound volume.
	/// </summary>
	public partial class FormSystemSoundSettings : FormBase
	{
    #region properties

    public VMSoundSettings ViewModel { get; private set; }

    #endregion

    #region construction

    public FormSystemSoundSettings()
    {
      // IsProcessing is raised for the whole setup and lowered in finally, even on failure;
      // exceptions are logged and shown in a message box rather than rethrown, so the form can
      // still open partly initialized.
      try
      {
        this.IsProcessing = true;
        this.InitializeComponent();

        this.ViewModel = new VMSoundSettings();

        this.DisposeViewModelOnFormDispose = true;
        // The view model starts from the level the device reports, not from a default.
        this.ViewModel.Loudness = (uint)Core.Base.Tools.GetVolume();

        this.SetDataBindings();

      }
      catch (Exception ex)
      {
        LogManagerBase.WriteToLog(ex);
        MessageBox.Show(ex.ToString());
      }
      finally
      {
        this.IsProcessing = false;
      }
    }

    #endregion

    #region resources

    public override void ApplyResources()
    {
      this.Text = Caption.FRM_SystemInfo; // Systeminfo
      this.lblLoudness.Text = Caption.FRM_ChooseVolume + ":";
    }

    #endregion

    #region private value

    /// <summary>
    /// With DataSourceUpdateMode.Never, the IsProcessing and status text bindings only carry values
    /// from the view model to the form. Each volume button's Enabled state follows its own view
    /// model flag.
    /// </summary>
    private void SetDataBindings()
    {
      this.DataBindings.Add("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.Never);
      this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      this.StatusBar.DataBindings.Add("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.Never, "");
      this.btnVolumeOff.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsVolumeOffEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.btnVolumeLow.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsVolumeLowEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.btnVolumeNormal.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsVolumeNormalEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      this.btnVolumeHigh.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsVolumeHighEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
    }

    #endregion


    /// <summary>
    /// Volume changes apply at once on each click, so OK and Back have nothing to save or undo.
    /// </summary>
    void BtnOKClick(object sender, EventArgs e)
    {
      this.Close();
    }


    void BtnBackClick(object sender, EventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// The level is read back after setting the preset, so Loudness holds what the device reports.
    /// The success sound then plays at the new volume.
    /// </summary>
    void btnVolumeHigh_Click(object sender, EventArgs e)
    {
      Core.Base.Tools.SetVolumeTo(Core.Base.Volume.HIGH);
      this.ViewModel.Loudness = (uint)Core.Base.Tools.GetVolume();
      SoundManager.PlaySuccess();
    }

    void btnVolumeNormal_Click(object sender, EventArgs e)
    {
      Core.Base.Tools.SetVolumeTo(Core.Base.Volume.NORMAL);
      this.ViewModel.Loudness = (uint)Core.Base.Tools.GetVolume();
      SoundManager.PlaySuccess();
    }

    void btnVolumeLow_Click(object sender, EventArgs e)
    {
      Core.Base.Tools.SetVolumeTo(Core.Base.Volume.LOW);
      this.ViewModel.Loudness = (uint)Core.Base.Tools.GetVolume();
      SoundManager.PlaySuccess();
    }

    void btnVolumeOff_Click(object sender, EventArgs e)
    {
      Core.Base.Tools.SetVolumeTo(Core.Base.Volume.OFF);
      this.ViewModel.Loudness = (uint)Core.Base.Tools.GetVolume();
      SoundManager.PlaySuccess();
    }

	}
}
