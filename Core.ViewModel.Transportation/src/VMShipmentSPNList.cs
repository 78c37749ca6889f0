/*
 * Marks parcels at the current stop as delivered (status "DVD") by scanning them. The constructor
 * finds the stop that holds a given parcel number, and also the first shipment of that stop. A
 * scanner handler stores the scanned number in ColloNumber and raises ScanFinished. The host then
 * calls ColloScan, which returns a code that says how the parcel was handled. IsScanned is true
 * only while ScanFinished runs, and the SCN status depends on it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Transportation
{
  public class VMShipmentSPNList : VMEditorBase
  {
    #region Constructor

    public VMShipmentSPNList(string colloNumber)
    {
      // The search matches on either the display number or any code in the parcel's code list, and
      // takes the first stop that holds a match.
      StopCurrent = DataStoreTransport.StopList.FirstOrDefault(stp => stp.ShipmentList.Exists(shp => shp.ColloList != null && shp.ColloList.FirstOrDefault(c => c.DisplayNumber == colloNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == colloNumber))) != null));

      if (StopCurrent != null)
      {
        // New parcels created by ColloScan are added to this first shipment of the stop.
        _ShipmentCurrent = StopCurrent.ShipmentList.FirstOrDefault();
      }

      // ColloList dereferences StopCurrent, so it is only read when a stop holds the parcel.
      if (StopCurrent != null)
      {
        // Only delivered parcels are searched here, and only by display number. A parcel matched
        // through its code list, or one not yet delivered, leaves ColloCurrent null.
        ColloCurrent = ColloList.FirstOrDefault(c => c.DisplayNumber == colloNumber);
      }
    }

    #endregion

    #region Events

    public event EventHandler ScanFinished;

    #endregion

    #region Properties

    private Stop _StopCurrent;
    public Stop StopCurrent
    {
      get { return _StopCurrent; }
      set { _StopCurrent = value; RaisePropertyChanged("StopCurrent"); }
    }

    public BindingList<Collo> ColloList
    {
      get
      {
        // Built again on every read: only parcels whose current status is DVD. A parcel with no
        // current status is left out.
        return StopCurrent.ColloList.Where(c => c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID == "DVD").ToBindingList();
      }
    }

    public Collo ColloCurrent
    {
      get
      {
        if (StopCurrent != null)
        {
          return StopCurrent.ColloCurrent;
        }
        else
        {
          // A fresh empty parcel keeps bindings from reading through null when no stop was found.
          return new Core.ViewModel.DataService.Collo();
        }
      }
      set
      {
        if (StopCurrent != null && StopCurrent.ColloCurrent != value)
        {
          StopCurrent.ColloCurrent = value;
          RaisePropertyChanged("StopCurrent.ColloCurrent");
          RaisePropertyChanged("IsColloSelected");
        }
      }
    }

    public string ColloNumber { get; set; }

    /// <summary>
    /// Set around the ScanFinished call, so a ColloScan run from that handler adds the SCN status,
    /// while a call from anywhere else does not.
    /// </summary>
    private bool IsScanned { get; set; }

    private Shipment _ShipmentCurrent;
    #endregion

    #region Methods

    public void Refresh()
    {
      RaisePropertyChanged("StopCurrent");
      RaisePropertyChanged("ColloList");
      RaisePropertyChanged("ColloCurrent");
    }

    /// <summary>
    /// Return codes: 0 means an existing undelivered parcel was marked DVD, or spn was set but
    /// there was no shipment. 1 means a new parcel was added. 2 means the parcel was not marked
    /// because spn was false. 3 means it was already delivered. 4 means it is unknown here but
    /// belongs to another stop.
    /// </summary>
    public int ColloScan(bool spn)
    {
      int retVal = 0;
      try
      {
        IsProcessing = true;

        Collo cloNew = new Collo { ID = -1, DisplayNumber = ColloNumber };

        Collo cloCurrent = StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber)));
        if (cloCurrent == null)
        {
          if (spn)
          {
            if (_ShipmentCurrent != null)
            {
              retVal = 1;
              if (_ShipmentCurrent.ColloList != null)
              {
                // New parcels get negative temporary IDs. With 3 parcels in the list, the ID is
                // (3+1)*-1 = -4. A new list starts from the -1 set above.
                int cloHighestID = (_ShipmentCurrent.ColloList.Count() + 1) * -1;

                cloNew.ID = cloHighestID;
              }
              else
              {
                _ShipmentCurrent.ColloList = new BindingList<Collo>();
              }

              _ShipmentCurrent.ColloList.Add(cloNew);

              cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"), "", Core.ViewModel.DataService.Session.Current.User.ID);  // Collies zullen altijd Manifest Stop-Order en SPN status hebben.
              cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SPN"), "", Core.ViewModel.DataService.Session.Current.User.ID);

              if (IsScanned)
              {
                cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), "", Core.ViewModel.DataService.Session.Current.User.ID);
              }

              cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), "", Core.ViewModel.DataService.Session.Current.User.ID);

              ColloCurrent = cloNew;
            }
          }
          else
          {
            // This search covers every stop, so a parcel that belongs to a different stop gives 4
            // instead of 2.
            if (DataStoreTransport.StopList.Exists(s => s.ShipmentList.Exists(ss => ss.ColloList != null && ss.ColloList.Any(c => c.DisplayNumber == ColloNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == ColloNumber))))))
            {
              retVal = 4;
            }
            else
            {
              retVal = 2;
            }
          }
        }
        else if (!cloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "DVD"))
        {
          if (spn)
          {
            if (IsScanned)
            { 
                cloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), "", Core.ViewModel.DataService.Session.Current.User.ID);
            }

            cloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), "", Core.ViewModel.DataService.Session.Current.User.ID);

            ColloCurrent = cloCurrent;
          }
          else
          {
            retVal = 2;
          }
        }
        else
        {
          retVal = 3;
        }
      }
      catch (Exception ex)
      {
        IsProcessing = false;

        CheckException(ex);
      }
      finally
      {
        // Runs even after an exception. retVal keeps whatever value it held when the throw
        // happened, which is 0 if none was set.
        Refresh();

        IsProcessing = false;

        if (retVal == 1)
        {
          StatusText = Core.Resource.Common.Field_Collo + " " + ColloCurrent.DisplayNumber + " DVD, SPN";
        }
        else if (retVal == 3)
        {
          StatusText = SystemMessage.Message_ColloAlreadyExists;
        }
      }

      return retVal;
    }
    #endregion

    #region Scan

    public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
    {
      base.ScannerManagerDataReceived(sender, e);

      BarcodeData barcodeData = e.Barcode.BarcodeData;
      ColloNumber = "";

      // A barcode is accepted when raw data is allowed or when a parcel number was parsed. An
      // empty parsed number falls back to the raw data.
      if (ConfigurationBase.UseRawData || barcodeData.ColloNumber != null)
      {
        ColloNumber = (string.IsNullOrEmpty(barcodeData.ColloNumber)) ? barcodeData.Data : barcodeData.ColloNumber;
        SoundManager.PlaySuccess();

        IsScanned = true;
        if (ScanFinished != null)
        {
          ScanFinished(this, new EventArgs());
        }

        IsScanned = false;
      }
      else
      {
        SoundManager.PlayError();
      }
    }

    #endregion
  }
}
