/*
 * Builds a summary of traded package quantities for the whole route, with one row per package
 * type. The totals are summed over the traded lists of every shipment on every stop. The list is
 * filled lazily on the first read while it is empty, and after that the same list is returned.
 * SelectedItem is looked up again by package type ID in that list.
 */
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.ViewModel;
using Core.Base;
using System.ComponentModel;

namespace Core.ViewModel.Transportation
{
  public class VMTransportShipmentPackageTypeTradedSum : VMListBase
  {
    #region Properties

    private BindingList<TransportShipmentPackageTypeTraded> _TransportPackageTypeTradedList = new BindingList<TransportShipmentPackageTypeTraded>();
    public BindingList<TransportShipmentPackageTypeTraded> TransportPackageTypeTradedList
    {
      get
      {
        // The list is built only while it is empty. Refresh raises the change event but does not
        // rebuild a list that is already filled.
        if (!_TransportPackageTypeTradedList.Any())
        {
          // Flattens stops into their shipments and then into traded entries. A shipment with a
          // null traded list counts as empty.
          foreach (TransportShipmentPackageTypeTraded tpty in DataStoreTransport.StopList.SelectMany(x => x.ShipmentList, (x, y) => new { x = x, y = y }).SelectMany(c => c.y.TransportShipmentPackageTypeTradedList ?? new List<TransportShipmentPackageTypeTraded>(), (c, z) => z))
          {
            if (_TransportPackageTypeTradedList.All(pt => pt.PackageTypeID != tpty.PackageTypeID))
            {
              // Each new row is a copy, so the summing below never changes a shipment's own
              // entries. For example, type P with 2 and then 3 delivered gives one row with 5.
              _TransportPackageTypeTradedList.Add(new TransportShipmentPackageTypeTraded 
              {
                PackageTypeID = tpty.PackageTypeID,
                PackageTypeName = tpty.PackageTypeName,
                QuantityDelivered = tpty.QuantityDelivered,
                QuantityReceived = tpty.QuantityReceived 
              });
            }
            else
            {
              TransportShipmentPackageTypeTraded tptt = _TransportPackageTypeTradedList.FirstOrDefault(t => t.PackageTypeID == tpty.PackageTypeID);
              if (tptt != null)
              {
                tptt.QuantityDelivered += tpty.QuantityDelivered;
                tptt.QuantityReceived += tpty.QuantityReceived;
              }
            }
          }
        }

        return _TransportPackageTypeTradedList;
      }
      set { _TransportPackageTypeTradedList = value; }
    }

    private TransportShipmentPackageTypeTraded _SelectedItem = new TransportShipmentPackageTypeTraded();
    public TransportShipmentPackageTypeTraded SelectedItem
    {
      get
      {
        // Selection is stored by package type, so it resolves against the current list. An unknown
        // type returns an empty item instead of null.
        return TransportPackageTypeTradedList.FirstOrDefault(s => s.PackageTypeID == _SelectedItem.PackageTypeID) ?? new TransportShipmentPackageTypeTraded();
      }
      set { _SelectedItem = value; }
    }

    #endregion

    #region Methods

    public override void Refresh()
    {
      RaisePropertyChanged("TransportPackageTypeTradedList");
    }

    public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
    {
      base.ScannerManagerDataReceived(sender, e);

      // This screen takes no scans, so every barcode gets the error sound.
      SoundManager.PlayError();
    }
 
    #endregion
  }
}
