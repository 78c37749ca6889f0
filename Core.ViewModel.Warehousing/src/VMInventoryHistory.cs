/*
 * Shows the inventory records booked for one inventory and warehouse transport, newest first, and
 * lets the user cancel the selected one through the data service. The constructor stores both IDs,
 * loads the records and remembers the newest record ID, which WasLastInventoryRecordCanceled later
 * compares against the list. Selection is kept by record ID so it survives a reload, and
 * RequirementsMaximumCount reports how many tracked attributes the most detailed record carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    public class VMInventoryHistory : VMListBase
    {
        private BindingList<InventoryRecord> _InventoryRecordList;
        public BindingList<InventoryRecord> InventoryRecordList
        {
            get
            {
                // Created lazily without a change notification; since the setter ignores null,
                // readers never get a null list.
                if (_InventoryRecordList == null)
                    _InventoryRecordList = new BindingList<InventoryRecord>();
                
                return _InventoryRecordList;
            }
            set
            {
                if (value != null)
                {
                    _InventoryRecordList = value;
                    RaisePropertyChanged("InventoryRecordList");
                    // CountAll is derived from the list, so it is announced together with it.
                    RaisePropertyChanged("CountAll");
                }
            }
        }

        private InventoryRecord _SelectedItem = new InventoryRecord();
        public InventoryRecord SelectedItem
        {
            get
            {
                // Returns the record in the current list whose ID matches the stored one, not the
                // stored object: after a reload the matching new instance comes back, and null if
                // that ID is gone.
                return _SelectedItem == null ? null : InventoryRecordList.FirstOrDefault(ir => ir.ID == _SelectedItem.ID);
            }
            set
            {
                _SelectedItem = value;
            }
        }

        public int CountAll
        {
            get
            {
                if (_InventoryRecordList != null && _InventoryRecordList.Any())
                    return _InventoryRecordList.Count();

                return 0;
            }
        }

        private readonly int InventoryID;
        private readonly int WarehouseTransportID;
        /// <summary>
        /// Set once in the constructor to the first loaded record's ID, the highest one since the
        /// load sorts by ID descending; it stays 0 when nothing was loaded.
        /// </summary>
        private readonly int LastInventoryRecordID;

        public VMInventoryHistory(int inventoryID, int warehouseTransportID)
        {
            // Both IDs must be stored before loading, because InventoryRecordLoad filters on them.
            InventoryID = inventoryID;
            WarehouseTransportID = warehouseTransportID;
            InventoryRecordLoad();
            if (InventoryRecordList != null && InventoryRecordList.Count > 0)
            {
                LastInventoryRecordID = InventoryRecordList.First().ID;
            }
        }

        public bool WasLastInventoryRecordCanceled
        {
            get
            {
                // True once the record remembered at construction is missing: records 42 and 41 at
                // start give 42, and after a cancel and a reload leaving only 41 this returns
                // true.
                if (InventoryRecordList != null && InventoryRecordList.Any(ir => ir.ID == LastInventoryRecordID))
                {
                    return false;
                }
                return true;
            }
        }

        public int RequirementsMaximumCount
        {
            get
            {
                int maxRequirementsCount = 0;

                if (InventoryRecordList != null && InventoryRecordList.Count > 0)
                {
                    // Counts per record the filled fields among serial number, charge, the two
                    // dates and the four variant codes, then takes the largest: a record with
                    // serial and expiration date scores 2, one with only a charge 1, so the result
                    // is 2.
                    maxRequirementsCount = InventoryRecordList.Max(ir => ((string.IsNullOrEmpty(ir.SerialNumber) ? 0 : 1) + 
                        (string.IsNullOrEmpty(ir.Charge) ? 0 : 1) + 
                        (ir.BestBeforeDate.HasValue ? 1 : 0) + 
                        (ir.ExpirationDate.HasValue ? 1 : 0) + 
                        (string.IsNullOrEmpty(ir.VariantCode1) ? 0 : 1) + 
                        (string.IsNullOrEmpty(ir.VariantCode2) ? 0 : 1) + 
                        (string.IsNullOrEmpty(ir.VariantCode3) ? 0 : 1) + 
                        (string.IsNullOrEmpty(ir.VariantCode4) ? 0 : 1)));
                }

                return maxRequirementsCount;
            }
        }

        public void InventoryRecordLoad()
        {
            try
            {
                IsProcessing = true;

                int recordCount;
                var filterList = new List<FilterParameter>();
                filterList.Add(new FilterParameter() { Name = "InventoryID", Value = InventoryID });
                filterList.Add(new FilterParameter() { Name = "WarehouseTransportID", Value = WarehouseTransportID });

                // Related article, collo, inventory, location and unit data are included, and
                // ordering by ID descending puts the newest record first.
                var iList = DataServiceClient.InventoryRecordQuery(Session.Current.ID, "Article, Collo, Inventory, Location, Article.SystemUnit",
                                                    "it.InventoryID == @InventoryID && it.WarehouseTransportID == @WarehouseTransportID ",
                                                    filterList, 0, 0, "it.ID desc", out recordCount);

                if (iList != null && iList.Count > 0)
                {
                    InventoryRecordList = iList.ToBindingList();
                    // The newest record is selected by writing the backing field, so no selection
                    // change is raised; an empty result leaves a blank record, which the ID > 0
                    // check in RemoveInventoryRecord rejects.
                    _SelectedItem = InventoryRecordList.First();
                }
                else
                {
                    InventoryRecordList = new BindingList<InventoryRecord>();
                    _SelectedItem = new InventoryRecord();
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
                IsProcessing = false;
            }
        }

        public void RemoveInventoryRecord()
        {
            try
            {
                IsProcessing = true;

                if ((InventoryRecordList == null) || (InventoryRecordList.Count < 1))
                {
                    SoundManager.PlayError();
                    StatusText = Core.Resource.Common.Field_NoEntries;
                    return;
                }

                if ((SelectedItem != null) && (SelectedItem.ID > 0))
                {

                    // Sends the selected record's ID with two null arguments and reports how many
                    // records were cancelled; the list is not reloaded here, so CountAll and
                    // WasLastInventoryRecordCanceled change only after InventoryRecordLoad runs
                    // again.
                    int canceledCount = DataServiceClient.InventoryCancelRecord(Session.Current.ID, InventoryID, WarehouseTransportID, SelectedItem.ID, null, null);

                    SoundManager.PlaySuccess();
                    StatusText = string.Format(SystemMessage.Message_RecordsCanceled, canceledCount);
                    return;
                }

                SoundManager.PlayError();
                StatusText = SystemMessage.Message_SelectInventoryRecord;
            }
            catch (Exception ex)
            {
                IsProcessing = false;

                CheckException(ex);

                StatusText = SystemMessage.Message_TryAgain;
            }
            finally
            {
                IsProcessing = false;
            }
        }
    }
}
