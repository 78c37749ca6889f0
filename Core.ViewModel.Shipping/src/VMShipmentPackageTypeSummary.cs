/*
 * Lists the package types traded on one transport, filtered by a status, and tracks which entry is
 * currently selected. GetList loads the list from the data service for TransportID and StatusID.
 * It then swaps each entry's ID for the matching package-type name from the data cache, so from
 * then on the selection is matched against those display names. Set TransportID and StatusID
 * before calling GetList.
 */
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Core.ViewModel.Shipping
{    
    public class VMShipmentPackageTypeSummary : VMEditorBase
    {
        #region Properties

        public int TransportID { get; set; } = 0;
        public string StatusID { get; set; }
        
        private List<TransportPackageTypeTradedInfo> _TransportPackageTypeTradedInfoList = new List<TransportPackageTypeTradedInfo>();
        public BindingList<TransportPackageTypeTradedInfo> TransportPackageTypeTradedInfoList
        {
            get
            {
                // The list is converted again on every read; the change notice raised by GetList
                // is what makes bound views read it again.
                return _TransportPackageTypeTradedInfoList.ToBindingList();
            }
        }

        private TransportPackageTypeTradedInfo _TransportPackageTypeTradedInfoCurrent;
        public TransportPackageTypeTradedInfo TransportPackageTypeTradedInfoCurrent
        {
            get
            {
                if (_TransportPackageTypeTradedInfoList != null && _TransportPackageTypeTradedInfoList.Any())
                {
                    // A selection with an ID is looked up again in the current list by ID, so
                    // after a reload this returns the matching new entry, or null when none
                    // matches.
                    if (_TransportPackageTypeTradedInfoCurrent != null && !string.IsNullOrEmpty(_TransportPackageTypeTradedInfoCurrent.ID))
                        return _TransportPackageTypeTradedInfoList.FirstOrDefault(x => x.ID == _TransportPackageTypeTradedInfoCurrent.ID);

                    // Without a usable selection, the first entry is both stored and returned, so
                    // later reads keep it selected.
                    return _TransportPackageTypeTradedInfoCurrent = _TransportPackageTypeTradedInfoList.FirstOrDefault();
                }
                // An empty list yields a fresh blank entry that is not stored, so a later load
                // still falls back to its first entry.
                return new TransportPackageTypeTradedInfo();
            }
            set
            {
                _TransportPackageTypeTradedInfoCurrent = value;
                RaisePropertyChanged(nameof(TransportPackageTypeTradedInfoCurrent));
            }
        }

        #endregion

        #region Methodes

        public void GetList()
        {
            _TransportPackageTypeTradedInfoList = DataServiceClient.PackageTypeGetListByTransport(TransportID, StatusID);
            foreach (TransportPackageTypeTradedInfo pt in _TransportPackageTypeTradedInfoList)
            {
                // An ID with no cached package type is kept as it is; for example an entry whose
                // ID matches a cached type named "Euro pallet" ends up with "Euro pallet" as its
                // ID.
                _TransportPackageTypeTradedInfoList.Find(x => x.ID == pt.ID).ID = DataCacheManager.Current.PackageTypeList.Find(y => y.ID == pt.ID) != null ? DataCacheManager.Current.PackageTypeList.Find(y => y.ID == pt.ID).Name : pt.ID;
            }

            // Only the list is announced; the current entry is recomputed from the new list the
            // next time it is read.
            RaisePropertyChanged(nameof(TransportPackageTypeTradedInfoList));
        }

        #endregion
    }
}
