/*
 * Holds the free locations returned for an article and tracks which one is selected. GetList
 * fetches the list for the current session and StrategyID and announces FreeLocationList. The
 * FreeLocationSelected getter then resolves the selection against whatever list is current.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Base;

namespace Core.ViewModel.Information
{
  public class VMFreeLocationInfo : VMEditorBase
  {
    List<FreeLocationInfo> _FreeLocationList = new List<FreeLocationInfo>();
    public BindingList<FreeLocationInfo> FreeLocationList
    {
      get
      {
        return _FreeLocationList.ToBindingList<FreeLocationInfo>();
      }
    }
    /// <summary>
    /// Passed as is to GetList, null included.
    /// </summary>
    public int? StrategyID;

    FreeLocationInfo _FreeLocationSelected;
    public FreeLocationInfo FreeLocationSelected
    {
      get
      {
        // The selection is resolved again on every read. A remembered entry is matched by
        // BinTypeName in the current list, giving null if nothing matches; otherwise the first
        // entry is picked and stored. An empty list yields a blank FreeLocationInfo that is not
        // stored.
        if (_FreeLocationList != null && _FreeLocationList.Any())
        {
          if (_FreeLocationSelected != null && !string.IsNullOrEmpty(_FreeLocationSelected.BinTypeName))
            return _FreeLocationList.FirstOrDefault(x => x.BinTypeName == _FreeLocationSelected.BinTypeName);
          else
          {
            return _FreeLocationSelected = _FreeLocationList.FirstOrDefault();
          }
        }
        else
        {
          return new FreeLocationInfo();
        }
      }
      set
      {
        _FreeLocationSelected = value;
        RaisePropertyChanged("FreeLocationSelected");
      }
    }

    public void GetList()
    {
      _FreeLocationList = DataServiceClient.GetFreeLocationForArticle(Session.Current.ID, StrategyID);
      RaisePropertyChanged("FreeLocationList");
    }
    /// <summary>
    ///     処理読込データ
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">バーコードデータ受信イベントデータ</param>
    public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
    {
      base.ScannerManagerDataReceived(sender, e);

      BarcodeData barcodeData = e.Barcode.BarcodeData;

    }
  }
}
