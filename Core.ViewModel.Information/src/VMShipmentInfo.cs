/*
 * Shows one shipment and its colli, loaded either by ID or by a shipment number that is typed or
 * scanned. Both Load and LookupShipment call ShipmentLoadDetails. When nothing comes back, they
 * put in an empty Shipment with an empty collo list, so ColloList can still be read. ColloList
 * presents the colli sorted by Loaded.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.Base;

namespace Core.ViewModel.Information
{
  public class VMShipmentInfo : VMEditorBase
  {
    Shipment _Shipment = new Shipment() { ColloList = new BindingList<Collo>() };
    public Shipment Shipment
    {
      get
      {
        return _Shipment;
      }
      set
      {
        _Shipment = value;
        RaisePropertyChanged("Shipment");
        RaisePropertyChanged("ColloList");
      }
    }
    public BindingList<Collo> ColloList
    {
      get
      {
        // Each read builds a new list through ToList, ascending by Loaded. A null or empty
        // collection gives a fresh empty BindingList.
        if (Shipment.ColloList != null && Shipment.ColloList.Count > 0)
          return Shipment.ColloList.OrderBy(c => c.Loaded).ToList().ToBindingList<Collo>();
        else
          return new BindingList<Collo>();
      }
    }
    string _ShipmentSearchString;
    public string ShipmentSearchString
    {
      get
      {
        return _ShipmentSearchString;
      }
      set
      {
        _ShipmentSearchString = value;
        // Entering a new search clears any earlier message, such as record not found.
        StatusText = "";
        RaisePropertyChanged("ShipmentSearchString");
      }
    }

    public override void Load(object id)
    {
      try
      {
        base.Load(id);

        // Parsing the text of id accepts either an int or a numeric string. A null id or
        // non-numeric text throws and ends in the catch.
        Shipment = DataServiceClient.ShipmentLoadDetails(Session.Current.ID, int.Parse(id.ToString()), "");

        if (Shipment == null)
        {
          StatusText = SystemMessage.Message_RecordNotFound;
          Shipment = new Shipment() { ColloList = new BindingList<Collo>() };
        }
      }
      catch (Exception ex)
      {
        IsProcessing = false;
        CheckException(ex);
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        LoadCompleted();
      }
    }

    public void LookupShipment()
    {
      try
      {
        IsProcessing = true;

        // No ID is passed, so the shipment is looked up by ShipmentSearchString alone.
        Shipment = DataServiceClient.ShipmentLoadDetails(Session.Current.ID, null, ShipmentSearchString);

        if (Shipment == null)
        {
          StatusText = SystemMessage.Message_RecordNotFound;
          Shipment = new Shipment() { ColloList = new BindingList<Collo>() };
        }
      }
      catch (Exception ex)
      {
        IsProcessing = false;
        CheckException(ex);
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        LoadCompleted();
      }
    }

    /// <summary>
    ///     処理読込データ
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">バーコードデータ受信イベントデータ</param>
    public override void ScannerManagerDataReceived(System.Object sender, ScannerDataReceivedEventArgs e)
    {
      base.ScannerManagerDataReceived(sender, e);

      BarcodeData barcodeData = e.Barcode.BarcodeData;

      bool success = false;
      // Success only means the barcode held a shipment number; the result of LookupShipment does
      // not change the sound.
      if (barcodeData.ShipmentNumber != null)
      {
        ShipmentSearchString = barcodeData.ShipmentNumber;
        success = true;

        LookupShipment();
      }

      if (success)
        SoundManager.PlaySuccess();
      else
        SoundManager.PlayError();
    }
  }
}
