/*
 * Shows one warehouse location with the colli stored on it, and lets the user look it up, toggle
 * its lock, print collo labels and report a collo as not found. A location arrives by ID through
 * Load, by typed text through LookupLocation, or by a scanned location number. Each path retrieves
 * the Location and, when one is found, LoadColloList queries its colli, which feed ArticleList and
 * ColloCountFormatted. Every action method returns at once in test mode, and failures are reported
 * through CheckException and StatusText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.Base;

namespace Core.ViewModel.Information
{
  public class VMLocationInfo : VMEditorBase
  {
    /// <summary>
    ///     走査完了イベント
    /// </summary>
    public event System.EventHandler LocationRetrieveCompleted;

    /// <summary>
    /// 倉庫の集中情報
    /// </summary>
    Location _Location = new Location();
    public Location Location
    {
      get
      {
        return _Location;
      }
      set
      {
        // Status and IsLocked read StatusCurrentID from the location, so their bindings are
        // refreshed along with it.
        _Location = value;
        RaisePropertyChanged("Location");
        RaisePropertyChanged("ColloList");
        RaisePropertyChanged("IsLocked");
        RaisePropertyChanged("Status");
      }
    }
    List<Collo> _ColloList = new List<Collo>();
    public List<Collo> ColloList
    {
      get
      {
        return _ColloList;
      }
      set
      {
        // ArticleList is computed from ColloList, so its binding is refreshed here.
        // ColloCountFormatted is not refreshed here, which is why callers raise it themselves.
        _ColloList = value;
        RaisePropertyChanged("ColloList");
        RaisePropertyChanged("ArticleList");
      }
    }

    public string ColloCountFormatted
    {
      get
      {
        return string.Format("{0}: {1}", Common.Field_Total, ColloList != null ? ColloList.Count : 0);
      }
    }

    Collo _ColloCurrent = new Collo();
    public Collo ColloCurrent
    {
      get
      {
        return _ColloCurrent;
      }
      set
      {
        _ColloCurrent = value;
        RaisePropertyChanged("ColloCurrent");
      }
    }

    public List<ColloArticle> ArticleList
    {
      get
      {
        // Collapses the articles of all colli into one row per article, comparing with
        // ArticleComparer and summing quantities. For example, two colli holding the same article
        // with quantities 2 and 3 give one row with 5. Colli whose ColloArticleList is null are
        // skipped, and the list is rebuilt on every read.
        return ColloList.Where(x => x.ColloArticleList != null).ToList()
            .SelectMany(p => p.ColloArticleList)
            .GroupBy(q => q.Article, new ArticleComparer())
            .Select(z => new ColloArticle { Article = z.Key, Quantity = z.Sum(q => q.Quantity).RemoveTrailingZeros() }).ToList();
      }
    }

    public string Status
    {
      get
      {
        // A placeholder location (ID 0 or less) shows no status. Otherwise the code LOK reads as
        // locked and any other code as unlocked.
        if (Location == null || Location.ID <= 0)
          return "";
        else
        {
          if (Location.StatusCurrentID == "LOK")
            return Common.Field_Locked;
          else
            return Common.Field_Unlocked;
        }
      }
    }

    public bool IsLocked
    {
      get
      {
        if (Location != null && Location.ID > 0)
        {
          return Location.StatusCurrentID == "LOK";
        }
        else
        {
          return false;
        }
      }
    }

    string _LocationSearchString;
    public string LocationSearchString
    {
      get
      {
        return _LocationSearchString;
      }
      set
      {
        _LocationSearchString = value;
        RaisePropertyChanged("LocationSearchString");
      }
    }

    public void LookupLocation()
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      try
      {
        IsProcessing = true;

        // An empty search string retrieves nothing, but the finally block still raises
        // LocationRetrieveCompleted.
        if (!string.IsNullOrEmpty(LocationSearchString))
        {
          Location = DataServiceClient.LocationRetrieve(Session.Current.ID, null, LocationSearchString, true, true);
          // On a miss, the collo data is reset so the screen shows no colli left over from a
          // previously found location.
          if (Location == null)
          {
            ColloList = new List<Collo>();
            ColloCurrent = new Collo();
            RaisePropertyChanged("ColloCountFormatted");
            StatusText = SystemMessage.Message_RecordNotFound;
            SoundManager.PlayError();
          }
          else
          {
            LoadColloList();
          }
        }
      }
      catch (Exception ex)
      {
        CheckException(ex);
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        IsProcessing = false;
        // Raised after every attempt, whether it found, missed or failed, with a null sender.
        if (LocationRetrieveCompleted != null)
          LocationRetrieveCompleted(null, new EventArgs());
      }
    }

    public void LoadColloList()
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      try
      {
        // The base load is given 0; the colli themselves are selected by the filter parameters
        // below.
        base.Load(0);

        int count;
        List<FilterParameter> filterParameter = new List<FilterParameter>();
        filterParameter.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
        filterParameter.Add(new FilterParameter() { Name = "LocationID", Value = Location.ID });
        // Selects colli of the session's client on this location whose STODateTime is null,
        // ordered by ID. Location is dereferenced here, so callers only come in after a successful
        // retrieve.
        ColloList = DataServiceClient.ColloQuery(Session.Current.ID, "ArticleList.Article, PackageType", "it.Client.ID == @ClientID and it.WarehouseLocation.ID == @LocationID and it.STODateTime is null", filterParameter, 0, 0, "it.ID", out count);

        RaisePropertyChanged("ColloCountFormatted");
      }
      catch (Exception ex)
      {
        CheckException(ex);
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        LoadCompleted();
      }
    }

    public void PrintColli()
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      try
      {
        IsProcessing = true;

        // Labels are fetched and printed one collo at a time on printer 1. An exception ends the
        // loop, so colli after the failing one are not printed.
        foreach (Collo collo in ColloList)
        {
          List<string> labelDataStringList = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { collo.ID });
          PrinterManager.PrintLabels(labelDataStringList, 1, true);
        }
      }
      catch (PrinterNotConfiguredException ex)
      {
        IsProcessing = false;
        CheckException(ex);
        StatusText = ex.Message;
      }
      catch (Exception ex)
      {
        IsProcessing = false;
        CheckException(ex);
        StatusText = SystemMessage.Message_PrintingFailed;
      }
      finally
      {
        IsProcessing = false;
      }
    }

    public void ChangeLock()
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      if (Location != null && Location.ID > 0)
      {
        try
        {
          IsProcessing = true;
          // The server is sent the opposite code first (LOK becomes ULK, any other code becomes
          // LOK). The local status flips only if that call returns without throwing.
          DataServiceClient.LocationInsertStatus(Session.Current.ID, Location.ID, new LocationStatus() { StatusID = (Location.StatusCurrentID == "LOK" ? "ULK" : "LOK"), StatusDate = DateTime.MinValue });
          Location.StatusCurrentID = (Location.StatusCurrentID == "LOK" ? "ULK" : "LOK");
          RaisePropertyChanged("IsLocked");
          RaisePropertyChanged("Status");
        }
        catch (Exception ex)
        {
          CheckException(ex);
          StatusText = SystemMessage.Message_DataLoadingFailed;
        }
        finally
        {
          IsProcessing = false;
        }
      }
    }

    public void WarehouseGoodsNotFound()
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      try
      {
        IsProcessing = true;
        // Only a collo with an ID above 0 is reported. Afterwards the colli of the location are
        // queried again.
        if (ColloCurrent != null && ColloCurrent.ID > 0)
        {
          DataServiceClient.WarehouseGoodsNotFound(Core.ViewModel.DataService.Session.Current.ID, ColloCurrent.ID, null, null, null, null, null, null, null, null, null, null, null, null, 1, null);
          StatusText = string.Format(SystemMessage.Message_MovedToDifference, ColloCurrent.DisplayNumber);
          LoadColloList();
          SoundManager.PlaySuccess();
        }
      }
      catch (Exception ex)
      {
        CheckException(ex);
        StatusText = SystemMessage.Message_DataLoadingFailed;
      }
      finally
      {
        IsProcessing = false;
      }
    }

    public override void Load(object id)
    {
      if (ConfigurationBase.IsTestMode)
      {
        return;
      }

      try
      {
        IsProcessing = true;

        base.Load(id);

        // id must be a boxed int; any other type makes the cast throw into the catch. Retrieval
        // here is by ID with an empty search string, the reverse of LookupLocation.
        Location = DataServiceClient.LocationRetrieve(Session.Current.ID, (int)id, "", true, true);
        if (Location == null)
        {
          StatusText = SystemMessage.Message_RecordNotFound;
        }
        else
        {
          LoadColloList();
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
      // The success sound depends only on the barcode carrying a location number, not on whether
      // LookupLocation finds it; a miss there plays its own error sound first.
      if (barcodeData.WarehouseLocationNumber != null)
      {
        LocationSearchString = barcodeData.WarehouseLocationNumber;
        success = true;

        LookupLocation();
      }

      if (success)
        SoundManager.PlaySuccess();
      else
        SoundManager.PlayError();
    }
  }
}
