/*
 * Drives a two-scan relocation of a consolidated parcel. The first barcode fills
 * ColloNumberSource, and ColloScan asks the data service for the parcel's ID and info text. The
 * second barcode becomes Destination, and Save sends the relocation, then Reset clears the form
 * for the next parcel. Whether ColloNumberSource is empty decides which of the two steps a scan
 * runs. IsColloScan decides which argument of the relocate call carries the destination.
 */
using System;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.ViewModel.Transportation
{
  public class VMShipmentColloConsolidateRelocate : VMEditorBase
  {
    #region Properties

    private string _Destination;
    public string Destination
    {
      get { return _Destination; }
      set { _Destination = value; RaisePropertyChanged("Destination"); }
    }

    private bool _IsColloScan;
    public bool IsColloScan { 
      get { return _IsColloScan; }
      set { _IsColloScan = value; RaisePropertyChanged("IsColloScan"); RaisePropertyChanged("IsNotColloScan"); }
    }

    public bool IsNotColloScan { get { return !IsColloScan; } }

    private string _ColloNumberSource;
    public string ColloNumberSource {
      get { return _ColloNumberSource; }
      set { _ColloNumberSource = value; RaisePropertyChanged("ColloNumberSource"); } 
    }

    private int? _ColloSourceID;
    public Nullable<int> ColloSourceID
    {
      get { return _ColloSourceID; }
      set { _ColloSourceID = value; RaisePropertyChanged("ColloSourceID"); }
    }

    private string _ColloInfo;
    public string ColloInfo {
      get { return _ColloInfo; }
      set { _ColloInfo = value; RaisePropertyChanged("ColloInfo"); }
    }

    #endregion

    #region Methods

    public void ColloScan()
    {
      try
      {
        IsProcessing = true;
        StatusText = "";

        // This local shadows the property; it receives the out value, which is copied into
        // this.ColloInfo below.
        string ColloInfo;
        ColloSourceID = DataServiceClient.ColloConsolidateGetInfo(DataService.Session.Current.ID, null, ColloNumberSource, out ColloInfo);
        // The service text carries literal backslash-r-backslash-n sequences, which are turned
        // into real line breaks for display. A null or empty reply becomes "".
        this.ColloInfo = !string.IsNullOrEmpty(ColloInfo) ? ColloInfo.Replace("\\r\\n", Environment.NewLine) : "";
      }
      catch (Exception ex)
      {
        IsProcessing = false;

        CheckException(ex);
        // Clearing the source makes the next scan count as a source scan again instead of being
        // taken as a destination.
        ColloNumberSource = "";
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        IsProcessing = false;
      }
    }

    public void Reset()
    {
      // The backing fields are set directly so that no events fire in between. The events are then
      // raised once each below, IsNotColloScan included, because it is derived from IsColloScan.
      _IsColloScan = true;
      _ColloNumberSource = "";
      _Destination = "";
      _ColloInfo = "";

      StatusText = "";

      RaisePropertyChanged("ColloNumberSource");
      RaisePropertyChanged("Destination");
      RaisePropertyChanged("IsColloScan");
      RaisePropertyChanged("IsNotColloScan");
      RaisePropertyChanged("ColloInfo");
    }

    public void Save()
    {
      try
      {
        if (ColloSourceID.HasValue)
        {
          // When IsColloScan is true, the destination goes in the last argument and null in the
          // third. Otherwise the two swap.
          DataServiceClient.ColloConsolidateRelocate(DataService.Session.Current.ID, ColloSourceID.Value, _IsColloScan ? null : Destination, _IsColloScan ? Destination : null);

          Reset();
        }
        else
        {
          StatusText = SystemMessage.Message_SourceCollo_null;
        }
      }
      catch (Exception ex)
      {
        IsProcessing = false;

        CheckException(ex);
        StatusText = SystemMessage.Message_SaveFailed;
        // Only the destination is cleared, so the source stays loaded and the next scan retries
        // the save.
        Destination = "";
      }
      finally
      {
        IsProcessing = false;
      }
    }

    public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
    {
      base.ScannerManagerDataReceived(sender, e);

      BarcodeData barcodeData = e.Barcode.BarcodeData;
      // ColloScan and Save catch their own exceptions, so the success sound plays even when the
      // lookup or the save fails.
      if (barcodeData.Data != null)
      {
        if (String.IsNullOrEmpty(ColloNumberSource))
        {
          ColloNumberSource = barcodeData.ColloNumber;
          ColloScan();
        }
        else
        {
          Destination = barcodeData.Data;
          Save();
        }

        SoundManager.PlaySuccess();
      }
      else
      {
        SoundManager.PlayError();
      }
    }
    #endregion
  }
}
