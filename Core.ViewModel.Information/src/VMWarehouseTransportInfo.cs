/*
 * Shows the progress of one picklist's warehouse transports. Load queries the picklist by ID and
 * stores the first match. Setting Picklist refreshes Count, which reads the finished and total
 * transport counts from its PicklistInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Information
{
  public class VMWarehouseTransportInfo : VMEditorBase
  {
    Picklist _Picklist = new Picklist();    
    public Picklist Picklist
    {
      get
      {
        return _Picklist;
      }
      set
      {
        _Picklist = value;
        RaisePropertyChanged("Picklist");
        RaisePropertyChanged("Count");
      }
    }
    public string Count
    {
      get
      {
        // Shown as finished over total; for example, 3 of 10 finished gives "3 / 10".
        if (Picklist == null)
          return "";
        else
          return Picklist.PicklistInfo.FinishedWarehouseTransportCount + " / " + Picklist.PicklistInfo.WarehouseTransportCount;
      }
    }

    /// <summary>
    ///     データを読込
    /// </summary>
    /// <param name="id">識別ID</param>
    public override void Load(object id)
    {
      try
      {
        IsProcessing = true;

        base.Load(id);

        List<FilterParameter> filterParameter = new List<FilterParameter>();
        // id must be a boxed int; any other type makes the cast throw into the catch.
        filterParameter.Add(new FilterParameter() { Name = "ID", Value = (int)id });

        int count;
        List<Picklist> picklist = DataServiceClient.PicklistQuery(Session.Current.ID, "LocationDest, PicklistInfo", "it.ID = @ID", filterParameter, 0, 0, "it.ID", out count);

        // When the query returns nothing, Picklist keeps its earlier value.
        if (picklist != null && picklist.Any())
          Picklist = picklist.FirstOrDefault();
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
  }
}
