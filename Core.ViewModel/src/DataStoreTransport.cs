/*
 * Keeps a process-wide, in-memory model of the current transport and its stops in step with
 * replication traffic. Init subscribes handlers to DataStoreManager once; incoming data is
 * dispatched by type name to handlers that deserialize the XML with XmlSerializer. Shipment lists
 * are merged into StopList, where shipments are grouped into Stop objects by address when
 * aggregation is configured, and StopListChanged is raised. Messages and transport statuses raise
 * TransportChanged, and app configuration is merged and dependent services restarted. Sent
 * replications stamp their ID on held shipments, while RejectShipment and AcceptShipment set a
 * client status and queue a delivery result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel
{
    /// <summary>
    /// All state is static, so every caller in the process shares one Transport, one StopList and
    /// one set of event subscribers.
    /// </summary>
    public static class DataStoreTransport
    {
        #region Events

        /// <summary>
        /// Raised after a shipment batch changed StopList, with a payload that is either empty or a
        /// pipe-separated list of new shipment IDs such as "12|34". The sender is always null.
        /// </summary>
        public static event EventHandler<StringEventArgs> StopListChanged;
        /// <summary>
        /// The payload has three pipe-separated fields: for a message it is empty, subject, body
        /// (for example "|Subject|Body"); for a transport status it is status ID, empty, message
        /// text (for example "TRC||text"). The sender is always null.
        /// </summary>
        public static event EventHandler<StringEventArgs> TransportChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Incoming shipment batches and transport statuses are compared against this transport's
        /// ID.
        /// </summary>
        public static Transport Transport { get; set; }
        /// <summary>
        /// Stops of the current transport, each holding its own ShipmentList. Shipment merging and
        /// RejectShipment and AcceptShipment all lock on this list instance.
        /// </summary>
        public static List<Stop> StopList { get; set; }
        /// <summary>
        /// Guards the event subscription so repeated Init calls do not attach the handlers twice,
        /// which would process each replication twice.
        /// </summary>
        private static bool _IsNotInitialized = true;
        /// <summary>
        /// True until the first shipment batch after Init has been handled; while true,
        /// StopListChanged carries an empty payload and no shipment IDs are collected.
        /// </summary>
        private static bool _FirstInsert = true;

        #endregion

        #region Methods

        /// <summary>
        /// May be called repeatedly: handlers are attached only on the first call, but every call
        /// restarts the first-insert phase.
        /// </summary>
        public static void Init()
        {
            if (_IsNotInitialized)
            {
                DataStoreManager.DataReceived += DataStoreManagerDataReceived;
                DataStoreManager.DataSent += DataStoreDataSent;

                _IsNotInitialized = false;
            }

            // Reset even when already initialized, so the next shipment batch is treated as an
            // initial load again.
            _FirstInsert = true;
        }

        /// <summary>
        /// Routes received data by replication type name; unknown type names are ignored without
        /// logging.
        /// </summary>
        private static void DataStoreManagerDataReceived(String typeName, XmlElement data)
        {
            switch (typeName)
            {
                case "ShipmentList":
                    ShipmentListReceived(data);
                    return;

                case "TransportStatusList":
                    TransportStatusListReceived(data);
                    return;

                case "MessageList":
                    MessageListReceived(data);
                    return;

                case "AppConfig":
                    AppConfigReceived(data);
                    return;
            }
        }

        /// <summary>
        /// Any failure in deserializing, merging or restarting is caught and only its message is
        /// logged; the steps after the failing one are then skipped.
        /// </summary>
        private static void AppConfigReceived(XmlElement data)
        {
            try
            {
                LogManagerBase.WriteToLog("AppConfigUpdate received: " + data);

                // The empty default namespace lets the root element be matched without a
                // namespace.
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationWriterReader), "");
                XmlNodeReader reader = new XmlNodeReader(data);

                ConfigurationWriterReader configWriterReader = (ConfigurationWriterReader)serializer.Deserialize(reader);

                // The restarts below come after the merge, so they run once the merged settings
                // are in place.
                ConfigurationBase.MergeConfig(configWriterReader);

                // Each service is stopped before it is started, giving a full restart rather than
                // a second start.
                LogManager.StopPerformanceLogging();
                LogManager.StartPerformanceLogging();

                PowerNotificationManager.Stop();
                PowerNotificationManager.Start();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("AppConfigUpdate Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Only ShipmentList replications are handled; for each shipment ID found in the sent XML,
        /// the matching shipment held in StopList gets the replication's ID. Nothing happens when
        /// StopList is null.
        /// </summary>
        private static void DataStoreDataSent(DataSentEventArgs e)
        {
            if (e.Replication.Type == "ShipmentList" || e.Replication.Type == "ColloListLORRILIA" || e.Replication.Type == "ColloListOSC")
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(e.Replication.Data);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // The "ship" prefix binds the core model namespace, so the XPath below matches ID
                // elements in that namespace whose parent Shipment element has no namespace.
                nsmgr.AddNamespace("ship", Core.ViewModel.DataService.Properties.NamespaceCoreModel);

                IEnumerable<Shipment> shipments;
                Shipment shipment;

                switch (e.Replication.Type)
                {
                    case "ShipmentList":
                        if(StopList != null)
                            foreach (XmlNode idNode in doc.SelectNodes("//Shipment/ship:ID", nsmgr))
                            {
                                // The stops' shipments are flattened anew for each ID node, so the
                                // lookup always reflects the current StopList.
                                shipments = StopList.SelectMany(stop => stop.ShipmentList);

                                if (shipments != null)
                                {
                                    // The parse sits outside the try below, so a non-numeric ID
                                    // text throws out of this handler.
                                    shipment = shipments.FirstOrDefault(sh => sh.ID == Int32.Parse(idNode.InnerText));

                                    if (shipment != null)
                                    {
                                        try
                                        {
                                            // Shipments without a current status are left without
                                            // a replication ID.
                                            if (shipment.StatusCurrent != null)
                                                shipment.ClientReplicationID = e.Replication.ID;
                                        }
                                        catch(Exception ex){
                                            LogManagerBase.WriteToLog(ex);}
                                    }
                                }
                            }
                        break;
                }
            }
        }

        /// <summary>
        /// Only the first shipment of a batch decides whether the whole batch is accepted: if its
        /// ID is 0 or less, or it belongs to another transport, nothing is merged. Deserialization
        /// errors are not caught here.
        /// </summary>
        private static void ShipmentListReceived(XmlElement data)
        {
            LogManagerBase.WriteToLog("DataReceived;" + data);
            // Once any Insert replaces an existing shipment this stays true for the rest of the
            // batch, which stops new IDs from being collected for all later inserts too.
            Boolean shipmentRouteRemoved = false;
            Boolean transportStopListChanged = false;
            // Collects "id|" entries for new open shipments; the trailing pipe is cut off before
            // raising StopListChanged.
            String stopListComparison = "";

            XmlSerializer serializer = new XmlSerializer(typeof(List<Shipment>), "");
            XmlNodeReader reader = new XmlNodeReader(data);
            List<Shipment> shipmentList = (List<Shipment>)serializer.Deserialize(reader);
            LogManagerBase.WriteToLog("ShipmentCount;" + shipmentList.Count());

            // Example: a batch whose first shipment has ID 5 and TransportID 0 is accepted; one
            // whose first shipment has ID 0 is ignored entirely.
            Shipment shipmentTemp = shipmentList.FirstOrDefault();

            if(shipmentTemp != null && shipmentTemp.ID > 0)
            {
                // A TransportID of 0 is accepted as belonging to this transport. The loop below then
                // stamps the current transport ID on every shipment. This dereferences Transport,
                // so it must be set before shipment lists arrive.
                if (shipmentTemp.TransportID == DataStoreTransport.Transport.ID || shipmentTemp.TransportID == 0)
                {
                    // An empty list is also replaced with a new instance, so code holding the old
                    // reference does not see the stops added afterwards.
                    if (StopList == null || StopList.Count == 0)
                    {
                        StopList = new List<Stop>();
                    }

                    // Serializes the merge against RejectShipment and AcceptShipment, which lock
                    // the same list instance.
                    lock (StopList)
                    {

                    foreach (Shipment shipment in shipmentList)
                    {

                        // Within an accepted batch, shipments with an ID of 0 or less are skipped
                        // one by one.
                        if (shipment.ID > 0)
                        {
                            shipment.SortOrder = shipment.SortOrder;
                            // Every shipment in an accepted batch gets the current transport ID,
                            // whatever it carried, because only the first shipment was checked.
                            shipment.TransportID = DataStoreTransport.Transport.ID;

                            if (shipment.TransportShipmentPackageTypeTradedList != null && shipment.TransportShipmentPackageTypeTradedList.Any())
                            {
                                foreach (TransportShipmentPackageTypeTraded traded in shipment.TransportShipmentPackageTypeTradedList)
                                 {
                                   // A traded package type without a matching entry in the
                                   // cached package type list gets no name.
                                   traded.PackageTypeName = DataCacheManager.Current.PackageTypeList.Where(pt => pt.ID == traded.PackageTypeID).Select(pt => pt.Name).FirstOrDefault();   
                                 }
                            }
                            else
                            {
                                // A missing or empty traded list becomes an empty list, so later
                                // code can enumerate it without a null check.
                                shipment.TransportShipmentPackageTypeTradedList = new List<TransportShipmentPackageTypeTraded>();
                            }

                            // Existing collo entries are linked to their parent through the
                            // shipment ID; a missing collection becomes an empty one.
                            if (shipment.ColloList == null)
                                shipment.ColloList = new BindingList<Collo>();
                            else
                            foreach (Collo collo in shipment.ColloList)
                            {
                                collo.ShipmentID = shipment.ID;
                            }

                            // Finds a held shipment with the same ID regardless of whether it is
                            // completed.
                            Shipment existing = StopList.SelectMany(stopTemp => stopTemp.ShipmentList).FirstOrDefault(sh => sh.ID == shipment.ID);
                            // existingCompleted is non-null only when the shipment already held is
                            // completed. Completed shipments are protected from Insert, Update and
                            // Delete unless the routing type changed.
                            Shipment existingCompleted = StopList.SelectMany(stopTemp => stopTemp.ShipmentList).FirstOrDefault(sh => sh.ID == shipment.ID && sh.IsCompleted);

                            // Operation values other than Insert, Update and Delete leave the
                            // shipment unplaced.
                            switch (shipment.Operation)
                            {
                                case "Insert":
                                    // Cases: held and not completed, the old one is removed and
                                    // the new one placed below; held, completed and with the same
                                    // routing type, neither branch runs and the incoming shipment
                                    // is dropped; completed with another routing type, it is
                                    // replaced.
                                    if (existing != null && (existingCompleted == null || (existingCompleted != null && existingCompleted.RoutingTypeID != shipment.RoutingTypeID)))
                                    {
                                        // The stop is looked up again by ID rather than taken from
                                        // existing. Removing existing by reference only works
                                        // because existing came from this same StopList.
                                        StopList.FirstOrDefault(stopTemp => stopTemp.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null).ShipmentList.Remove(existing);
                                        shipmentRouteRemoved = true;
                                    }


                                    if (existingCompleted == null || (existingCompleted != null && existingCompleted.RoutingTypeID != shipment.RoutingTypeID))
                                    {
                                        // New shipments are reported by ID only after the first
                                        // batch since Init, and only while nothing has been
                                        // re-routed. Routing types Pickup (1) and PickupAndDelivery
                                        // (3) and completed shipments are never listed.
                                        if (_FirstInsert == false && shipmentRouteRemoved == false)
                                        {
                                            // Pickup and PickupAndDelivery routing types are
                                            // excluded from the collected IDs.
                                            if (shipment.RoutingTypeID != (int)RoutingTypeE.Pickup && shipment.RoutingTypeID != (int)RoutingTypeE.PickupAndDelivery)
                                            {
                                                if (shipment.IsCompleted == false)
                                                    stopListComparison += shipment.ID + "|";
                                            }
                                        }


                                        Stop stop = null;

                                        // A delivery joins a stop with the same comparable
                                        // unloading address, the delivery routing flag and the
                                        // same completion state as the shipment. For client ID
                                        // 2100 the stop's current shipment must also have the same
                                        // recipient contact person.
                                        if (ConfigurationBase.AggregateDeliveryShipments && shipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                                        {
                                            stop = StopList.FirstOrDefault(stopTemp => stopTemp.UnloadingPointAddress.AddressComparable == shipment.OUUnloadingPointAddress.AddressComparable && (ConfigurationBase.ClientID != 2100 || stopTemp.CurrentShipment.OURecipientContactPerson == shipment.OURecipientContactPerson) && stopTemp.RoutingTypeDelivery == true && ((stopTemp.IsCompleted == false && shipment.IsCompleted == false) || (stopTemp.IsCompleted && shipment.IsCompleted)));
                                        }

                                        // The pickup lookup mirrors the delivery one using the
                                        // loading address, the pickup flag and the shipper contact
                                        // person. Only one of the two lookups can run for a given
                                        // routing type.
                                        if (ConfigurationBase.AggregatePickupShipments && shipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                                        {
                                            stop = StopList.FirstOrDefault(stopTemp => stopTemp.LoadingPointAddress.AddressComparable == shipment.OULoadingPointAddress.AddressComparable && (ConfigurationBase.ClientID != 2100 || stopTemp.CurrentShipment.OUShipperContactPerson == shipment.OUShipperContactPerson) && stopTemp.RoutingTypePickup == true && ((stopTemp.IsCompleted == false && shipment.IsCompleted == false) || (stopTemp.IsCompleted && shipment.IsCompleted)));
                                        }

                                        // A new stop is created when aggregation is off, the
                                        // routing type is neither Delivery nor Pickup, or no
                                        // matching stop exists.
                                        if (stop == null)
                                        {
                                            stop = new Stop();
                                            StopList.Add(stop);
                                        }


                                        // Each placed shipment records the ID of the stop that
                                        // holds it.
                                        shipment.CurrentStopID = stop.ID;
                                        stop.ShipmentList.Add(shipment);
                                        transportStopListChanged = true;
                                    }

                                    break;
                                // An Update for a shipment not already held is ignored rather than
                                // inserted, and a completed shipment is only updated when its
                                // routing type changed.
                                case "Update":
                                    if (existing != null)
                                    {
                                        if (existingCompleted == null || (existingCompleted != null && existingCompleted.RoutingTypeID != shipment.RoutingTypeID))
                                        {
                                            Stop stopOld = StopList.FirstOrDefault(stopTemp => stopTemp.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null);
                                            if (stopOld != null)
                                            {
                                                // The shipment stays in its stop when the comparable
                                                // loading address is unchanged, it is a Pickup and
                                                // the stop is a pickup stop; the held object is
                                                // swapped for the incoming one.
                                                if (stopOld.LoadingPointAddress.AddressComparable == shipment.OULoadingPointAddress.AddressComparable && shipment.RoutingTypeID == (int)RoutingTypeE.Pickup && stopOld.RoutingTypePickup == true)
                                                {
                                                    shipment.CurrentStopID = stopOld.ID;
                                                    stopOld.ShipmentList.Remove(existing);
                                                    stopOld.ShipmentList.Add(shipment);
                                                    transportStopListChanged = true;
                                                }
                                                else if (stopOld.UnloadingPointAddress.AddressComparable == shipment.OUUnloadingPointAddress.AddressComparable && shipment.RoutingTypeID == (int)RoutingTypeE.Delivery && stopOld.RoutingTypeDelivery == true)
                                                {
                                                    shipment.CurrentStopID = stopOld.ID;
                                                    stopOld.ShipmentList.Remove(existing);
                                                    stopOld.ShipmentList.Add(shipment);
                                                    transportStopListChanged = true;
                                                }
                                                else
                                                {
                                                    // The shipment is moved. The completion match works
                                                    // as for an Insert, but no contact person check is
                                                    // made.
                                                    stopOld.ShipmentList.Remove(existing);
                                                    Stop stop = null;

                                                    if (ConfigurationBase.AggregateDeliveryShipments && shipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                                                    {
                                                        stop = StopList.FirstOrDefault(stopTemp => stopTemp.UnloadingPointAddress.AddressComparable == shipment.OUUnloadingPointAddress.AddressComparable && stopTemp.RoutingTypeDelivery == true && ((stopTemp.IsCompleted == false && shipment.IsCompleted == false) || (stopTemp.IsCompleted && shipment.IsCompleted)));
                                                    }

                                                    if (ConfigurationBase.AggregatePickupShipments && shipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                                                    {
                                                        stop = StopList.FirstOrDefault(stopTemp => stopTemp.LoadingPointAddress.AddressComparable == shipment.OULoadingPointAddress.AddressComparable && stopTemp.RoutingTypePickup == true && ((stopTemp.IsCompleted == false && shipment.IsCompleted == false) || (stopTemp.IsCompleted && shipment.IsCompleted)));
                                                    }

                                                    if (stop == null)
                                                    {
                                                        stop = new Stop();
                                                        StopList.Add(stop);
                                                    }


                                                    shipment.CurrentStopID = stop.ID;
                                                    stop.ShipmentList.Add(shipment);
                                                    transportStopListChanged = true;
                                                }

                                                // After any of the three branches the old stop is
                                                // dropped once it is empty, looked up by ID.
                                                if (stopOld.ShipmentList.Count == 0)
                                                {
                                                    StopList.Remove(StopList.FirstOrDefault(stop => stop.ID == stopOld.ID));
                                                }
                                            }
                                           
                                        }

                                    }

                                    break;
                                // Completed shipments are never deleted here, even when the
                                // routing type differs; a shipment that is not held is ignored.
                                case "Delete":
                                    if (existing != null && existingCompleted == null)
                                    {
                                        Stop stop = StopList.FirstOrDefault(stopTemp => stopTemp.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null);

                                        //Eine Route mit nur dieser Sendung wird ganz gelöscht
                                        if (stop != null && stop.ShipmentList.Count() <= 1)
                                        {
                                            // The holding stop is removed as a whole when it has
                                            // at most one shipment, which is this one.
                                            StopList.Remove(StopList.FirstOrDefault(stopTemp =>stopTemp.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null));
                                        }
                                        else //Die einzelne Sendung wird aus der Route herausgenommen
                                        {
                                            // Found by the same lookup as stop above; the shipment
                                            // is removed by reference, using the held object.
                                            Stop holdingStop = StopList.FirstOrDefault(stopTemp => stopTemp.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null);
                                            if (holdingStop != null)
                                            {
                                                holdingStop.ShipmentList.Remove(existing);
                                            }
                                        }

                                        // Set for either outcome, so the stop list change is
                                        // reported after the batch.
                                        transportStopListChanged = true;
                                    }

                                    break;
                            }


                        }
                    }
                    }

                    // Raised only after the lock is released, and only when at least one Insert,
                    // Update or Delete changed the list.
                    if (transportStopListChanged)
                    {
                        // Example: after the first batch, inserting open delivery shipments 12 and
                        // 34 collects "12|34|", which is trimmed to "12|34"; in the first batch,
                        // or when nothing was collected, the payload is empty.
                        if (_FirstInsert || stopListComparison == "")
                        {
                            OnStopListChanged(new StringEventArgs(""));
                        }
                        else
                        {
                            stopListComparison = stopListComparison.Substring(0, stopListComparison.Length - 1);
                            OnStopListChanged(new StringEventArgs(stopListComparison));
                        }
                    }
                }
            }

            // Runs whether or not the batch was accepted, so even an ignored first batch ends the
            // first-insert phase.
            _FirstInsert = false;
        }

        /// <summary>
        /// Only the first message of the list is used; an empty list raises nothing.
        /// </summary>
        private static void MessageListReceived(XmlElement data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<Message>), "");
            XmlNodeReader reader = new XmlNodeReader(data);
            List<Message> messageList = (List<Message>)serializer.Deserialize(reader);

            Message message = messageList.FirstOrDefault();

            if(message != null)
            {
                // The leading empty string makes the first field empty, which separates message
                // payloads from status payloads.
                OnTransportChanged(new StringEventArgs("" + "|" + message.Subject + "|" + message.Body));
            }
        }

        /// <summary>
        /// Acts only on the first status in the list, only when it is for the current transport and
        /// has a status ID; nulls on either side raise nothing.
        /// </summary>
        private static void TransportStatusListReceived(XmlElement data)
        {
            string message = "";
            Boolean sendMessage = false;

            XmlSerializer serializer = new XmlSerializer(typeof(List<TransportStatus>), "");
            XmlNodeReader reader = new XmlNodeReader(data);
            List<TransportStatus> transportStatusList = (List<TransportStatus>)serializer.Deserialize(reader);

            TransportStatus transportStatus = transportStatusList.FirstOrDefault();
            
            if (Transport != null && transportStatus != null && Transport.ID == transportStatus.ID && transportStatus.StatusID != null)
            {
                // Each handled status ID selects a system message text; any other status ID is
                // ignored.
                switch (transportStatus.StatusID)
                {
                        //Geschlossen
                    case "TRC":
                        message = SystemMessage.Message_TransportClosedManually;
                        sendMessage = true;
                        break;

                        //Storniert
                    case "STO":
                        message = SystemMessage.Message_TransportCanceledManually;
                        sendMessage = true;
                        break;

                        //Tour geöffnet
                    case "TOD":
                        message = SystemMessage.Message_TransportResumedByAnotherDevice;
                        sendMessage = true;
                        break;
                }

                if(sendMessage)
                    OnTransportChanged(new StringEventArgs(transportStatus.StatusID + "" + "|" + "|" + message));
            }
        }

        /// <summary>
        /// Acts only when the shipment is held in some stop. Throws if StopList is null, since the
        /// lock needs an instance.
        /// </summary>
        public static void RejectShipment(Shipment shipment)
        {
            lock (StopList)
            {
                Stop stop = StopList.FirstOrDefault(s => s.ShipmentList.FirstOrDefault(shp => shp.ID == shipment.ID) != null);

                if (stop != null)
                {
                    // If status "PUR" is not in the cache, no status is added but the delivery
                    // result is still queued with the existing statuses.
                    Status statusNew = DataCacheManager.Current.StatusListShipment.FirstOrDefault(x => x.ID == "PUR");

                    if (statusNew != null)
                    {
                        //neuen Status anlegen
                        shipment.SetStatusClient(statusNew, statusNew.SubStatusList.FirstOrDefault(), DateTime.UtcNow, "Vom Fahrer abgelehnt!", "", null, Session.Current.User.ID);
                    }

                    ShipmentDeliveryResult deliveryResult = new ShipmentDeliveryResult();
                    deliveryResult.ShipmentID = shipment.ID;
                    // The reference ID carries the transport the shipment belongs to.
                    deliveryResult.ReferenceID = shipment.TransportID;

                    deliveryResult.ShipmentStatusList = new List<ShipmentStatus>();

                    // The statuses are copied into a new list, so later changes to the shipment's
                    // own list do not alter the queued result.
                    foreach (ShipmentStatus shipmentStatus in shipment.ShipmentStatusList)
                    {
                        deliveryResult.ShipmentStatusList.Add(shipmentStatus);
                    }

                    DataStoreManager.AddToSendingQueue(deliveryResult, SystemReplicationTypes.ShipmentDeliveryResult);

                    // Removal is by reference: a different instance with the same ID finds the
                    // stop but removes nothing. The stop is kept even if this empties it.
                    stop.ShipmentList.Remove(shipment);                    
                }

            }         
            
        }

        /// <summary>
        /// Unlike RejectShipment, no check is made that the shipment is held in a stop, and it
        /// stays where it is.
        /// </summary>
        public static void AcceptShipment(Shipment shipment)
        {
            lock (StopList)
            {
                Status statusNew = DataCacheManager.Current.StatusListShipment.FirstOrDefault(x => x.ID == "PUA");

                if (statusNew != null)
                {
                    //neuen Status anlegen
                    shipment.SetStatusClient(statusNew, statusNew.SubStatusList.FirstOrDefault(), DateTime.UtcNow, "Vom Fahrer angenommen!", "", null, Session.Current.User.ID);
                }


                ShipmentDeliveryResult deliveryResult = new ShipmentDeliveryResult();
                deliveryResult.ShipmentID = shipment.ID;
                deliveryResult.ReferenceID = shipment.TransportID;

                deliveryResult.ShipmentStatusList = new List<ShipmentStatus>();

                foreach (ShipmentStatus shipmentStatus in shipment.ShipmentStatusList)
                {
                    deliveryResult.ShipmentStatusList.Add(shipmentStatus);
                }

                DataStoreManager.AddToSendingQueue(deliveryResult, SystemReplicationTypes.ShipmentDeliveryResult);

                // The "PUA" status is removed from the shipment only after queuing, so the queued
                // result, which has its own list, still contains it. If no such status exists,
                // Remove is given null and removes nothing.
                shipment.ShipmentStatusList.Remove(shipment.ShipmentStatusList.FirstOrDefault(ss => ss.StatusID == "PUA"));
            }
               
        }
        
        /// <summary>
        /// The delegate is copied to a local, so a handler removed between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        public static void OnStopListChanged(StringEventArgs e)
        {
            EventHandler<StringEventArgs> handler = StopListChanged;

            if (handler != null)
            {
                handler(null, e);
            }
        }

        /// <summary>
        /// Uses the same local-copy pattern as OnStopListChanged; being public, other code can
        /// raise the event too.
        /// </summary>
        public static void OnTransportChanged(StringEventArgs e)
        {
            EventHandler<StringEventArgs> handler = TransportChanged;

            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion
    }
}
