/*
 * Keeps a shared task list of shipments and schedule items in step with XML pushed through
 * DataStoreManager, and raises static events when device position reports show the vehicle has
 * reached or left a shipment's unloading point. Init attaches both handlers, except for four
 * client IDs. Shipment lists are merged into TaskList entry by entry according to each shipment's
 * Operation, while schedule item lists replace all schedule items. The position handler only reads
 * TaskList. Transport must be set before a shipment with a positive ID arrives, because each such
 * shipment copies Transport.ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.DeviceExtension;
using Core.ViewModel.DataService.DeviceExtension.GPSTracker;
namespace Core.ViewModel
{
    /// <summary>
    /// Carries the ID of the shipment whose unloading point the device came within tolerance of.
    /// </summary>
    public class DataStoreTaskManagerTaskReachedEventArgs : EventArgs
    {
        public int TaskID { get; private set; }        
        public DataStoreTaskManagerTaskReachedEventArgs(int taskID)
        {
            this.TaskID = taskID;
        }
    }
    public class DataStoreTaskmanager : DataStore
    {
        public static event EventHandler<DataStoreTaskManagerTaskReachedEventArgs> DataStoreTaskManagerTaskReached;
        public static event EventHandler<EventArgs> DataStoreTaskManagerTaskConfirmed;
        private static Transport _Transport;
        public static Transport Transport
        {
            get { return DataStoreTaskmanager._Transport; }
            // The null check reads the value just assigned, so every assigned transport gets an
            // empty start and end DeviceInfo section when it has none; assigning null throws here.
            set
            {
                DataStoreTaskmanager._Transport = value;
                if (Transport.DeviceInfoSectionCurrent == null)
                {
					Transport.DeviceInfoSectionCurrent = new DeviceInfoSection { DeviceInfoStart = new DeviceInfo(), DeviceInfoEnd = new DeviceInfo() };
                }
            }
        }
        /// <summary>
        /// Holds Shipment and ScheduleItem entries together, told apart by BaseType; created on
        /// first received data and locked by both merge methods while they change it.
        /// </summary>
        public static List<ITaskItem> TaskList { get; set; }
        public static void Init()
        {
            // For client IDs 130, 1018, 190 and 110 no handler is attached, so TaskList stays
            // unfilled and neither event is raised.
            if (ConfigurationBase.ClientID!=130 && ConfigurationBase.ClientID != 1018 && ConfigurationBase.ClientID != 190 && ConfigurationBase.ClientID != 110)
            {
                DataStoreManager.DataReceived += DataStoreManager_DataReceived;
                DeviceInfoManager.DataReceived += DeviceInfoManager_DataReceived;
            }            
        }
        ~DataStoreTaskmanager()
        {
            DataStoreManager.DataReceived -= DataStoreManager_DataReceived;
            DeviceInfoManager.DataReceived -= DeviceInfoManager_DataReceived;
        }
        /// <summary>
        /// Only the "ShipmentList" and "ScheduleItemList" type names are handled; any other payload
        /// is ignored.
        /// </summary>
        private static void DataStoreManager_DataReceived(string typeName, XmlElement data)
        {
            switch (typeName)
            {
                case "ShipmentList":
                    ShipmentListReceived(data);
    				break;
                case "ScheduleItemList":
                    ScheduleItemReceived(data);
					break;
                default:
                    break;
            }         
        }
        /// <summary>
        /// Does nothing unless one of the events has a subscriber. If a shipment without status
        /// exists, only the first such shipment is checked for arrival; otherwise the first
        /// shipment whose status ID is "ARR" is checked for departure.
        /// </summary>
        private static void DeviceInfoManager_DataReceived(object sender, DeviceExtensionDataReceivedEventArgs e)
		{
			if (DataStoreTaskmanager.DataStoreTaskManagerTaskReached != null || DataStoreTaskmanager.DataStoreTaskManagerTaskConfirmed != null)
			{
				if (DataStoreTaskmanager.TaskList != null && DataStoreTaskmanager.TaskList.Any ())
				{
					Shipment shipment = (Shipment)DataStoreTaskmanager.TaskList.FirstOrDefault (s => s.BaseType == "Shipment" && s.StatusCurrent == null);
					if (shipment != null)
					{
						// Both sides use absolute values and a missing coordinate becomes 0, which
						// makes the positive check below skip the comparison, so a position or
						// address exactly on the equator or meridian is never compared.
						double destLatitude = Math.Abs (shipment.OUUnloadingPointAddress.Latitude ?? 0);
						double destLongitude = Math.Abs (shipment.OUUnloadingPointAddress.Longitude ?? 0);
						// A missing tolerance becomes 200 in the units CalculateDistance returns:
						// a distance of 150 raises TaskReached, 250 does not.
						double destTolerance = shipment.OUUnloadingPointAddress.Tolerance ?? 200;
						double currentLatitude = e.DeviceInfo.LA != null ? Math.Abs (e.DeviceInfo.LA.Value) : 0;
						double currentLongitude = e.DeviceInfo.LO != null ? Math.Abs (e.DeviceInfo.LO.Value) : 0;
						if (destLatitude > 0 && destLongitude > 0 && currentLatitude > 0 && currentLongitude > 0)
						{
							double distance = GpsPosition.CalculateDistance (currentLatitude, currentLongitude, destLatitude, destLongitude);								
							if (distance <= destTolerance)
							{
								DataStoreTaskManagerTaskReachedEventArgs arg = new DataStoreTaskManagerTaskReachedEventArgs (shipment.ID); if (DataStoreTaskmanager.DataStoreTaskManagerTaskReached != null) { DataStoreTaskmanager.DataStoreTaskManagerTaskReached (sender, arg); }
								return;						
							}
						}
					}
					else
					{
						// This branch runs only when every shipment already has a status, and the
						// BaseType test keeps schedule items from reaching StatusCurrent.ID.
						Shipment shipmentArrived = (Shipment)DataStoreTaskmanager.TaskList.FirstOrDefault (s => s.BaseType == "Shipment" && s.StatusCurrent.ID == "ARR");
						if (shipmentArrived != null)
						{
							double destLatitude = Math.Abs (shipmentArrived.OUUnloadingPointAddress.Latitude ?? 0);
							double destLongitude = Math.Abs (shipmentArrived.OUUnloadingPointAddress.Longitude ?? 0);
							double destTolerance = shipmentArrived.OUUnloadingPointAddress.Tolerance ?? 200;
							double currentLatitude = e.DeviceInfo.LA != null ? Math.Abs (e.DeviceInfo.LA.Value) : 0;
							double currentLongitude = e.DeviceInfo.LO != null ? Math.Abs (e.DeviceInfo.LO.Value) : 0;
							if (destLatitude > 0 && destLongitude > 0 && currentLatitude > 0 && currentLongitude > 0)
							{
								double distance = GpsPosition.CalculateDistance (currentLatitude, currentLongitude, destLatitude, destLongitude);
								// Fires when the vehicle is farther than the tolerance from the
								// arrived shipment's point, e.g. 250 against the default 200,
								// taken as having left it.
								if (distance > destTolerance && DataStoreTaskmanager.DataStoreTaskManagerTaskConfirmed != null)
								{							
									DataStoreTaskmanager.DataStoreTaskManagerTaskConfirmed (sender, EventArgs.Empty);							
								}
							}
						}
					}
				}
			}
		}
        private static void ShipmentListReceived(XmlElement data)
        {
            // Uses an empty default namespace, so the shipment elements are read without a
            // namespace.
            XmlSerializer deserializer = new XmlSerializer(typeof(List<Shipment>), "");
            XmlNodeReader reader = new XmlNodeReader(data);
            List<Shipment> shipments = (List<Shipment>)deserializer.Deserialize(reader);
            
            if (TaskList == null)
                TaskList = new List<ITaskItem>();

            lock (TaskList)
            {
                // Shipments without status that are missing from the new list are dropped;
                // shipments with a status stay even when the list no longer contains them.
                TaskList.RemoveAll(ti => ti.BaseType == "Shipment" && ti.StatusCurrent == null && !shipments.Exists(s => s.ID == ti.TaskItemID));

                foreach (Shipment shipment in shipments)
                {
                    // Entries with an ID of zero or less are skipped and never touch the list.
                    if (shipment.ID > 0)
                    {
                        shipment.TransportID = Transport.ID;
                        // existing is any existing entry with this ID; existingWithStatus is set
                        // only when that entry already has a status. Entries with a status are
                        // never replaced or removed below.
                        Shipment existing = (Shipment)TaskList.Find(t => t.TaskItemID == shipment.ID);
                        Shipment existingWithStatus = (Shipment)TaskList.Find(t => t.TaskItemID == shipment.ID && t.StatusCurrent != null);
                        // The continue statements move to the next shipment in the foreach loop.
                        // Insert replaces an existing entry without status or adds a new one;
                        // Update replaces only an existing entry without status; Delete removes
                        // one; any other Operation value changes nothing. Example: Update for ID 7
                        // with no entry 7 in the list is ignored, while Insert for it adds the
                        // shipment.
                        switch (shipment.Operation)
                        {
                            case "Insert":
                                if (existing != null && existingWithStatus == null)
                                    TaskList.Remove(existing);

                                if (existingWithStatus != null)
                                    continue;
                                
                                TaskList.Add(shipment);
                                break;
                            case "Update":
                                if (existing == null || existingWithStatus != null)
                                    continue;

                                TaskList.Remove(existing);
                                TaskList.Add(shipment);
                                break;
                            case "Delete":
                                if (existing != null && existingWithStatus == null)
                                    TaskList.Remove(existing);
                                break;
                        }                     
                    }
                }
            }
        }
        private static void ScheduleItemReceived(XmlElement data)
        {            
            XmlSerializer deserializer = new XmlSerializer(typeof(List<ScheduleItem>), "");
            XmlNodeReader reader = new XmlNodeReader(data);
            List<ScheduleItem> scheduleItems = (List<ScheduleItem>)deserializer.Deserialize(reader);

            if (TaskList == null)
                TaskList = new List<ITaskItem>();
            
            lock (TaskList)
            {
                // Schedule items are replaced wholesale on every list and appended after the
                // remaining shipments, so the list keeps no earlier schedule state.
                TaskList.RemoveAll(t => t.BaseType == "ScheduleItem");

                foreach (ScheduleItem scheduleItem in scheduleItems)
                {
                    TaskList.Add(scheduleItem);
                }
            }
        }
    }
}
