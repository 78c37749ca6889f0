/*
 * View model for the details of one task, which is either a shipment or a schedule item. StartTask
 * and ConfirmTask set the arrived or delivered status and replace the item in the task manager's
 * list. They then queue the item for replication and raise change notifications for the two
 * visibility flags. Those flags depend on the current status and on AccessRight, which is looked
 * up once per instance and cached.
 */
using Core.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.ViewModel
{
    public class VMTaskDetails : VMEditorBase
    {
        #region Members

        private IntegerValidator _IntegerValidator = new IntegerValidator(true, 0, 999);
        public IntegerValidator IntegerValidator
        {
            get { return _IntegerValidator; }
        }

        private StringValidator _ReceiverValidator = new StringValidator(false, 1, 255);
        public StringValidator ReceiverValidator
        {
            get { return _ReceiverValidator; }
            set
            {
                _ReceiverValidator = value;
                RaisePropertyChanged("ReceiverValidator");
            }
        }

        /// <summary>
        /// Undefined marks the right as not yet looked up; the getter replaces it on first access.
        /// </summary>
        private AccessRight _AccessMode = AccessRight.Undefined;
        public override AccessRight AccessRight
        {
            get
            {
                // If CheckAccessRights itself returns Undefined, the lookup repeats on every
                // access.
                if (_AccessMode == AccessRight.Undefined)
                {
                    _AccessMode = DataService.Session.CheckAccessRights("TaskDetails");
                }

                return _AccessMode;
            }
        }

        /// <summary>
        /// Starts as an empty shipment with an empty position list, so the property is non-null and
        /// its positions can be enumerated before a real task is assigned.
        /// </summary>
        private DataService.ITaskItem _TaskItemCurrent = new DataService.Shipment() { ShipmentOrderPosList = new List<DataService.ShipmentOrderPos>() };
        public DataService.ITaskItem TaskItemCurrent
        {
            get { return _TaskItemCurrent; }
            set
            {
                _TaskItemCurrent = value;
                // Only TaskItemCurrent is announced; ArrivedVisible and DoneVisible are re-raised
                // by StartTask and ConfirmTask, not by this setter.
                RaisePropertyChanged("TaskItemCurrent");
            }
        }

        private VMTaskList _VMTaskList = new VMTaskList();
        public VMTaskList VMTaskList
        {
            get { return _VMTaskList; }
            set
            {
                _VMTaskList = value;
                RaisePropertyChanged("VMTaskList");
            }
        }

        private DataService.ShipmentOrderPos _SelectedItem = new DataService.ShipmentOrderPos();
        public DataService.ShipmentOrderPos SelectedItem
        {
            get { return _SelectedItem; }
            set { _SelectedItem = value; }
        }

        /// <summary>
        /// True only when the current status ID is ARR and the user has full access.
        /// </summary>
        public bool DoneVisible
        {
            get
            {
                if (TaskItemCurrent != null &&
                    TaskItemCurrent.StatusCurrent != null &&
                    TaskItemCurrent.StatusCurrent.ID == "ARR" && this.AccessRight == AccessRight.FullAccess)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// True only while the task has no current status and the user has full access; any status,
        /// ARR included, hides it.
        /// </summary>
        public bool ArrivedVisible
        {
            get
            {

                if (TaskItemCurrent != null &&
                    TaskItemCurrent.StatusCurrent == null && this.AccessRight == AccessRight.FullAccess)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        #endregion

        #region Commands

        public void Reset()
        {

        }

        /// <summary>
        /// Sets the DVD status on the current task, swaps the updated item into TaskList and queues
        /// it for replication under the type that matches the task kind.
        /// </summary>
        public void ConfirmTask()
        {
            IsProcessing = true;

            // The exact type comparison means a subclass of Shipment or ScheduleItem matches
            // neither branch; the notifications below still fire without any change.
            if (TaskItemCurrent.GetType() == typeof(DataService.Shipment))
            {
                DataService.Shipment shipmentCurrent = (DataService.Shipment)TaskItemCurrent;

                // Both task kinds take their status from the shipment status list. Find returns
                // null when no DVD entry is cached, and that null is passed on to SetStatusClient.
                DataService.Status statusCurrent = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD");
                shipmentCurrent.SetStatusClient(statusCurrent, null, DateTime.UtcNow, "Delivered", null, null, DataService.Session.Current.User.ID);

                // The entry with the same ID is removed and the updated item is added in its
                // place. First throws InvalidOperationException if TaskList has no entry with that
                // ID.
                DataStoreTaskmanager.TaskList.Remove(DataStoreTaskmanager.TaskList.First(t => t.TaskItemID == shipmentCurrent.ID));
                DataStoreTaskmanager.TaskList.Add(shipmentCurrent);

                // Queued after the list update, so the local task list already shows the new
                // status.
                DataStoreManager.AddToSendingQueue(shipmentCurrent, SystemReplicationTypes.Shipment);
            }
            else if (TaskItemCurrent.GetType() == typeof(DataService.ScheduleItem))
            {
                DataService.ScheduleItem scheduleItemCurrent = (DataService.ScheduleItem)TaskItemCurrent;

                DataService.Status statusCurrent = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD");
                // The schedule-item overload takes no timestamp and an empty note, unlike the
                // shipment call, which passes DateTime.UtcNow and a text.
                scheduleItemCurrent.SetStatusClient(statusCurrent, (DataService.SubStatus)null, "", DataService.Session.Current.User.ID);

                DataStoreTaskmanager.TaskList.Remove(DataStoreTaskmanager.TaskList.First(t => t.TaskItemID == scheduleItemCurrent.ID));
                DataStoreTaskmanager.TaskList.Add(scheduleItemCurrent);

                DataStoreManager.AddToSendingQueue(scheduleItemCurrent, SystemReplicationTypes.ScheduleItem);
            }
            // Raised after the status change so bound views re-read both flags.
            RaisePropertyChanged("ArrivedVisible");
            RaisePropertyChanged("DoneVisible");

            IsProcessing = false;
        }

        /// <summary>
        /// Follows ConfirmTask's steps but sets the ARR status with the note "arrived". Afterwards
        /// DoneVisible becomes true for a full-access user, provided the status lookup found ARR.
        /// </summary>
        public void StartTask()
        {
            IsProcessing = true;

            if (TaskItemCurrent.GetType() == typeof(DataService.Shipment))
            {
                DataService.Shipment shipmentCurrent = (DataService.Shipment)TaskItemCurrent;

                DataService.Status statusCurrent = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "ARR");
                shipmentCurrent.SetStatusClient(statusCurrent, null, DateTime.UtcNow, "arrived", null, null, DataService.Session.Current.User.ID);

                DataStoreTaskmanager.TaskList.Remove(DataStoreTaskmanager.TaskList.First(t => t.TaskItemID == shipmentCurrent.ID));
                DataStoreTaskmanager.TaskList.Add(shipmentCurrent);

                DataStoreManager.AddToSendingQueue(shipmentCurrent, SystemReplicationTypes.Shipment);
            }
            else if (TaskItemCurrent.GetType() == typeof(DataService.ScheduleItem))
            {
                DataService.ScheduleItem scheduleItemCurrent = (DataService.ScheduleItem)TaskItemCurrent;

                DataService.Status statusCurrent = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "ARR");
                scheduleItemCurrent.SetStatusClient(statusCurrent, (DataService.SubStatus)null, "", DataService.Session.Current.User.ID);

                DataStoreTaskmanager.TaskList.Remove(DataStoreTaskmanager.TaskList.First(t => t.TaskItemID == scheduleItemCurrent.ID));
                DataStoreTaskmanager.TaskList.Add(scheduleItemCurrent);

                DataStoreManager.AddToSendingQueue(scheduleItemCurrent, SystemReplicationTypes.ScheduleItem);
            }

            RaisePropertyChanged("ArrivedVisible");
            RaisePropertyChanged("DoneVisible");

            IsProcessing = false;
        }

        #endregion
    }
}
