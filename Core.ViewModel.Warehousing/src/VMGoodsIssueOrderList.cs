/*
 * Drives a goods issue screen in two steps. A gate location is first looked up from typed or
 * scanned text. The orders for that gate are then fetched, with an optional order-number search,
 * and the first becomes current. LookupLocation and LookupOrderList each announce completion
 * through an event, which lets the screen chain the order lookup after the location lookup, as the
 * scan handler expects. LocationGate holds the gate whose Name is sent to the order lookup;
 * LocationgateNumber replaces it with a name-only Location until LookupLocation resolves the full
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Base.Attribute;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Base;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// VMGoodsIssueOrderList
    /// </summary>
    public class VMGoodsIssueOrderList : VMEditorBase
    {
        public VMGoodsIssueOrderList()
        {
        }

        private Core.ViewModel.DataService.OrderShortInfo _OrderCurrent = new Core.ViewModel.DataService.OrderShortInfo();
        private List<OrderShortInfo> _OrderList = new List<OrderShortInfo>();
        /// <summary>
        /// Starts as an empty Location so LocationGate.Name can be read before any lookup.
        /// </summary>
        private Location _LocationGate = new Location();

        /// <summary>
        /// Raised only when a matching location was found.
        /// </summary>
        public event EventHandler<EventArgs> LocationLookupCompleted;
        /// <summary>
        /// Raised from finally, so it also fires after a failed lookup; listeners must check
        /// OrderList themselves.
        /// </summary>
        public event EventHandler<EventArgs> OrderListLookupCompleted;

        public string OUUnloadingPointName
        {
            get
            {
                // OrderCurrent is null after a lookup that returned no orders.
                return OrderCurrent == null ? "" : OrderCurrent.OUUnloadingPointName;
            }
        }

        /// <summary>
        /// Plain auto-property without change notification; passed straight to OrderPackingGetList.
        /// </summary>
        public bool ShowAllOrders { get; set; }
        private string _OrdersearchString;
        public string OrderSearchString
        {
            get { return _OrdersearchString; }
            set { _OrdersearchString = value; this.RaisePropertyChanged("OrderSearchString"); }
        }

        public Core.ViewModel.DataService.OrderShortInfo OrderCurrent
        {
            get { return _OrderCurrent; }
            set
            {
                _OrderCurrent = value;
                RaisePropertyChanged(this.GetPropertyName(() => OrderCurrent));
                RaisePropertyChanged(this.GetPropertyName(() => OUUnloadingPointName));
            }
        }

        public List<Core.ViewModel.DataService.OrderShortInfo> OrderList
        {
            get { return _OrderList; }
            set { _OrderList = value; RaisePropertyChanged(this.GetPropertyName(() => OrderList)); }
        }

        public Location LocationGate
        {
            get { return _LocationGate; }
            set { _LocationGate = value; RaisePropertyChanged(this.GetPropertyName(() => LocationGate)); }
        }


        public String LocationgateNumber
        {
            get
            {
                return LocationGate.Name;
            }

            set
            {
                // Writes the field directly, so no LocationGate change is raised; the new Location
                // carries only Name until LookupLocation replaces it.
                _LocationGate = new Location { Name = value };
                this.RaisePropertyChanged(this.GetPropertyName(() => LocationgateNumber));
            }
        }

        /// <summary>
        /// Also true for the empty OrderShortInfo set initially and by Reset; false only after a
        /// lookup left OrderCurrent null.
        /// </summary>
        public bool HasSelectedItem
        {
            get { return OrderCurrent != null; }
        }

        /// <summary>
        /// Lookup Location
        /// </summary>
        /// <returns></returns>               
        public void LookupLocation()
        {
            try
            {
                // Set app busy
                IsProcessing = true;
                StatusText = SystemMessage.Message_Lookup;

                //Check for valid location
                List<Location> locationList = new List<Location>();

                // Null when a null name was assigned, in which case the not-found branch below
                // runs without a service call.
                if (LocationgateNumber != null)
                {
                    List<FilterParameter> list = new List<FilterParameter>();
                    list.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                    list.Add(new FilterParameter() { Name = "LocationCode", Value = LocationgateNumber });
                    int totalItemCount;
                    // Matches on either Code or Name, limited to warehouses of the session's
                    // client; e.g. "G1" finds a location whose Code or Name is "G1".
                    locationList = DataServiceClient.LocationQuery(Session.Current.ID, null,
                                                                 "(it.Code == @LocationCode or it.Name == @LocationCode) and it.Bin.Warehouse.ClientID == @ClientID",
                                                                 list, 0, 0, "it.ID", out totalItemCount);
                }

                // Check result, stop at first entry
                if (LocationgateNumber == null || locationList.Any() == false)
                {
                    StatusText = SystemMessage.Error_LocationNotFound;
                    SoundManager.PlayError();
                }
                else
                {
                    // Finish success
                    StatusText = SystemMessage.Message_LookupFinished;
                    // If several locations match, the first one returned wins.
                    LocationGate = locationList.FirstOrDefault();
                    if (this.LocationLookupCompleted != null)
                    {
                        LocationLookupCompleted(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                // Error
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Lookup order list
        /// </summary>
        public void LookupOrderList()
        {
            try
            {
                // Set app busy
                IsProcessing = true;
                StatusText = SystemMessage.Message_LookupOrder;

                // The gate goes by Name; a null search text is sent as "".
                OrderList = DataServiceClient.OrderPackingGetList(Session.Current.ID, LocationGate.Name, OrderSearchString ?? "", ShowAllOrders);

                // FirstOrDefault yields null for an empty list, so OrderCurrent is null for both a
                // null and an empty result.
                OrderCurrent = OrderList == null ? null : OrderList.FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Error
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_LookupOrderFailed;
                // Reset empties OrderList, so the status set in finally ends up as the failure
                // message.
                Reset();
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
                // This final status overrides the one set in catch and the blank set by Reset.
                StatusText = (OrderList != null && OrderList.Any() == true) ? SystemMessage.Message_LookupOrderFinished : SystemMessage.Message_LookupOrderFailed;
                if (this.OrderListLookupCompleted != null)
                {
                    OrderListLookupCompleted(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Re-notifies bindings of the current order and its positions without reloading anything.
        /// </summary>
        public void Refresh()
        {
            RaisePropertyChanged(this.GetPropertyName(() => OrderCurrent));
            RaisePropertyChanged("OrderCurrent.OrderPosList");
            RaisePropertyChanged("ColloDest");
            RaisePropertyChanged("ColloDestNumber");

        }

        /// <summary>
        /// Replaces the list and current order with empty objects, not null, so HasSelectedItem
        /// stays true.
        /// </summary>
        public void Reset()
        {
            OrderList = new List<Core.ViewModel.DataService.OrderShortInfo>();
            OrderCurrent = new Core.ViewModel.DataService.OrderShortInfo();
            StatusText = "";
        }

        /// <summary>
        /// A barcode can carry an order number, a location, or both; with both, the order list is
        /// looked up once the location is (the screen does so when LocationLookupCompleted fires).
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            // Set data
            bool isValid = false;
            if (barcodeData.OrderNumber != null)
            {
                OrderSearchString = barcodeData.OrderNumber;
                isValid = true;
                // With a location in the same barcode, the order list waits for that location,
                // handled below, instead of using the gate of the previous scan.
                if (barcodeData.WarehouseLocationNumber == null)
                    LookupOrderList();
            }
            if (barcodeData.WarehouseLocationNumber != null)
            {
                LocationgateNumber = barcodeData.WarehouseLocationNumber;
                isValid = true;
                // On success LookupLocation raises LocationLookupCompleted, which the screen uses
                // to start the order lookup.
                LookupLocation();
            }
            // isValid only records which fields the barcode carried, not whether a lookup found
            // anything; LookupLocation plays its own error sound on a miss before this runs.
            if (isValid == true)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
    }
}
