/*
 * Backs the end-of-tour screen. It checks the end mileage entered on the transport's current
 * device-info section with an IntegerValidator. IsTransportFinished combines that check with
 * whether all relevant stops are completed. The Totals properties recount shipments and
 * cash-on-delivery sums from DataStoreTransport.StopList as display strings on each read.
 * EndTransport first marks the current transport's SPN shipments and replicates pending stops, and
 * only then stops the transport.
 */
using System;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using RoutingTypeEnum = Core.ViewModel.DataService.RoutingTypeE;
using Core.Resource;

namespace Core.ViewModel.Transportation
{ 
    public class VMTourEnd : VMEditorBase
    { 
        public Transport Transport { get; private set; }

        IntegerValidator _MileageValidator;
        public bool IsTransportFinished
        {
            get
            {
                // Each read copies the current mileage into the validator before validating, so
                // the result always reflects the latest entry.
                MileageValidator.Value = this.Milage;
                bool result = MileageValidator.Validate();
                if (result)
                {
                    // Vertrag-Besuchstour: Es bleibt SPN Sendung in den Stopps
                    if (Configuration.IsClientConfigSet(ClientConfigNames.ImportantData_TransportsWithContracts)) 
                    {
                        // With this client setting, a valid mileage alone is enough; stop
                        // completion is not checked.
                        return true;
                    }

                    // SPNs in Stops, einfach ignorieren
                    if (DataStoreTransport.StopList.Where(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal))).Count(s => s.IsCompleted) ==
                        DataStoreTransport.StopList.Where(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal))).Count())
                    {
                        return true;
                    }
                    else
                    {
                        // Status text is set only when the stops are incomplete; an invalid
                        // mileage returns false without a message.
                        StatusText = SystemMessage.Message_TransportNotFinished;
                    }
                }
                return false;
            }
        }

        public decimal? Milage
        {
            get { return Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.M; }
            set
            {
                // Notifies IsTransportFinished because its result depends on this value.
                Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.M = value;
                RaisePropertyChanged("MileageValidator");
                RaisePropertyChanged("IsTransportFinished");
            }
        }

        public string TotalsDeliveryShipmentCount
        {
            get
            {
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => s.RoutingTypeID == (int)RoutingTypeEnum.Delivery 
                           && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }


        public string TotalsDeliveryShipmentOK
        {
            get
            {
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => (s.ShipmentStatusCurrent != null && s.ShipmentStatusCurrent.StatusID== "DVD") && s.RoutingTypeID == (int)RoutingTypeEnum.Delivery 
                    && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }

        public string TotalsDeliveryShipmentNOK
        {
            get
            {
                // Shipments without a current status count as neither OK nor NOK, so OK plus NOK
                // can be less than the total count.
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => (s.ShipmentStatusCurrent != null && s.ShipmentStatusCurrent.StatusID != "DVD") && s.RoutingTypeID == (int)RoutingTypeEnum.Delivery 
                    && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }


        public string TotalsPickupShipmentCount
        {
            get
            {
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => s.RoutingTypeID == (int)RoutingTypeEnum.Collection
                    && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }


        public string TotalsPickupShipmentOK
        {
            get
            {
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => (s.ShipmentStatusCurrent != null && s.ShipmentStatusCurrent.StatusID == "PUC") && s.RoutingTypeID == (int)RoutingTypeEnum.Collection
                    && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }

        public string TotalsPickupShipmentNOK
        {
            get
            {
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => (s.ShipmentStatusCurrent != null && s.ShipmentStatusCurrent.StatusID != "PUC") && s.RoutingTypeID == (int)RoutingTypeEnum.Collection 
                    && !s.Number.StartsWith("SPN", StringComparison.Ordinal)).ToString();
            }
        }


        public string TotalsCODActual
        {
            get
            {
                // Sum over nullable decimals skips nulls and yields 0 for no rows, so Value is
                // read from a non-null result. The format drops a trailing zero and rounds to two
                // decimals, e.g. 12.345 becomes "12.35" and 0 becomes "0".
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).ToList().FindAll(shp => shp.StatusCurrent != null &&
                    shp.StatusCurrent.ID == "DVD").Sum(s => s.ValueOfGoodsCOD).Value.ToString("###0.##");
            }
        }

        public string TotalsCODDebit
        {
            get
            {
                // Sums every shipment of every stop, with no routing, status or SPN filter.
                return DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Sum(s => s.ValueOfGoodsCOD).Value.ToString("###0.##");
            }
        }

        public string TotalGetNotReplicatedCount
        {
            get
            {
                // Adds up the pending items of three replication types.
                return (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.TransportDeviceInfoAction) + 
                        DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.Status) + 
                        DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.Stop)).ToString();
            }
        }

        public IntegerValidator MileageValidator
        {
            get { return _MileageValidator; }
            private set
            {
                _MileageValidator = value;
                RaisePropertyChanged("MileageValidator");
            }
        }
        
        public VMTourEnd(Transport transport)
        {
            int lastMileage = 0;
            if (transport.DeviceInfoSectionCurrent.DeviceInfoStart != null && transport.DeviceInfoSectionCurrent.DeviceInfoStart.M.HasValue)
            {
                // The cast truncates, e.g. a start reading of 1234.9 becomes 1234, and the
                // validator receives 1235.
                lastMileage = (int)(transport.DeviceInfoSectionCurrent.DeviceInfoStart.M.Value);
            }
            // MileageStart, when present, takes precedence over the device-info start reading.
            MileageValidator = new IntegerValidator(true, transport.MileageStart.HasValue ? (int)transport.MileageStart.Value : lastMileage + 1, null);
            Transport = transport;
        }

        /// <summary>
        /// Methode to end transport.
        /// </summary>
        public bool EndTransport()
        {
            LogManagerBase.WriteToLog(String.Format("Stopping Transport {0}...", Transport.Number));

            bool returnValue = true;

            // In test mode, nothing is validated or sent; the stored transport is replaced by one
            // with ID 0, and the method returns true.
            if (ConfigurationBase.IsTestMode == false)
            {
                returnValue = false;
                try
                {
                    IsProcessing = true;
                    if (MileageValidator.Validate())
                    {
                        // SPN status changes are queued before the send below, so they go out with
                        // the pending stops.
                        AddSPNStopsToSendingQueue();
                        if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.Stop) > 0)
                        {
                            DataStoreManager.SendDataToServer(true);
                            if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.Stop) > 0) {
                                // If stops are still unreplicated after the send, the transport is
                                // not stopped; the finally block still clears IsProcessing.
                                return false;
                            }
                        }
                        
                        // Stopped only after stop data has reached the server; a second send then
                        // pushes the resulting changes.
                        Transport.Stop(true);
                        DataStoreManager.SendDataToServer(false);
                        StatusText = SystemMessage.Message_TransportStopped;
                        returnValue = true;

                        LogManagerBase.WriteToLog(String.Format("Transport stopped {0}.", Transport.Number));
                    }
                }
                catch (Exception ex)
                {
                    CheckException(ex);
                    StatusText = SystemMessage.Message_Error;
                    returnValue = false;
                }
                finally
                {
                    IsProcessing = false;
                }
            }
            else
            {
                // Testzwecke
                DataStoreTransport.Transport = new Transport { ID = 0 };
            }

            return returnValue;
        }

        /// <summary>
        /// Simulation von statuscode dvd an allen SPN Sendungen
        /// </summary>
        public void AddSPNStopsToSendingQueue() {
            try
            {
                // The expected number is "SPN", then the transport number without slashes, then
                // today's local date as yyyyMMdd; e.g. transport "12/34" gives "SPN1234" followed
                // by the date. Nothing happens unless at least one such shipment is not completed.
                if (DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Any(s => s.Number == "SPN" + DataStoreTransport.Transport.Number.Replace("/", "") + DateTime.Now.ToString("yyyyMMdd") && !s.IsCompleted))
                {
                    // Once triggered, every matching shipment is visited, completed ones included.
                    foreach (Shipment shipment in DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Where(s => s.Number == "SPN" + DataStoreTransport.Transport.Number.Replace("/", "") + DateTime.Now.ToString("yyyyMMdd")))
                    {
                        if (shipment.ShipmentStatusList != null)
                        {
                            // Skips shipments that already have a DVD entry, so repeated calls do
                            // not add the status twice.
                            if (!shipment.ShipmentStatusList.Exists(ss => ss.StatusID == "DVD"))
                            {
                                // The status time is taken in UTC, although the number match above
                                // uses the local date.
                                shipment.SetStatusClient(DataCacheManager.Current.StatusListShipment.Find(ss => ss.ID == "DVD"), null, DateTime.UtcNow, null, null, null, Session.Current.User.ID);
                                DataStoreManager.AddToSendingQueue(shipment, SystemReplicationTypes.Status);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                // Errors are not rethrown; EndTransport goes on to replicate and stop the
                // transport anyway.
                StatusText = ex.Message;
            }
        }
    }

}
