using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// The transport assignment screen: the user picks the transport unit and direction, scans a
    /// collo (or nothing) and gets the next warehouse transport, which the screen dispatches by type.
    /// </summary>
    public class VMWarehouseTransportAssignment : VMEditorBase
    {
        public event EventHandler<EventArgs> WarehouseTransportGetNextCompleted;
        public event EventHandler<EventArgs> ChangeTransportUnit;
        public event _InfoForTransportSwitch InfoForTransportSwitch;

        public VMWarehouseTransportAssignment(WarehouseTransportType? warehouseTransportType)
        {
            WarehouseTransportTypeRestricted = warehouseTransportType;
            if (DataCacheManager.Current != null && DataCacheManager.Current.TransportUnitList != null)
            {
                // ToList copies the cached list, so this list can be used without sharing the
                // cache's instance.
                _TransportUnitList = DataCacheManager.Current.TransportUnitList.ToList();
                // The first unit is preselected, or null when the list is empty. With no cache the
                // unit stays null and WarehouseTransportGetNext stops with a message.
                _TransportUnitSelected = _TransportUnitList.FirstOrDefault();
            }
            // Only "L" and "R" map to the two direction flags.
            DirectionSelected = "L";
        }

        public WarehouseTransportType? WarehouseTransportTypeRestricted { get; set; }
        public int? RelationID { get; set; }
        public string LocationDestNr { get; set; }
        public int? OpenWarehouseTransportID { get; private set; }

        private List<string> _ScannedColli = new List<string>();
        public List<string> ScannedColli
        {
            get { return _ScannedColli; }
        }

        private string _ScannedCollo;
        public string ScannedCollo
        {
            get { return _ScannedCollo; }
            set { _ScannedCollo = value; RaisePropertyChanged("ScannedCollo"); }
        }

        private string _ScanValue = "";
        public string ScanValue
        {
            get { return _ScanValue; }
            set { _ScanValue = value; RaisePropertyChanged("ScanValue"); }
        }

        private List<TransportUnit> _TransportUnitList;
        public List<TransportUnit> TransportUnitList
        {
            get { return _TransportUnitList; }
        }

        private TransportUnit _TransportUnitSelected;
        public TransportUnit TransportUnitSelected
        {
            get { return _TransportUnitSelected; }
            set
            {
                _TransportUnitSelected = value;
                RaisePropertyChanged("TransportUnitSelected");
                // ChangeTransportUnit is raised on every assignment, even of the same unit.
                if (ChangeTransportUnit != null)
                    ChangeTransportUnit(this, EventArgs.Empty);
            }
        }

        private string _DirectionSelected;
        public string DirectionSelected
        {
            get { return _DirectionSelected; }
            set
            {
                _DirectionSelected = value;
                RaisePropertyChanged("DirectionSelected");
                RaisePropertyChanged("IsLeftSelected");
                RaisePropertyChanged("IsRightSelected");
            }
        }

        public bool IsLeftSelected
        {
            get { return _DirectionSelected == "L"; }
            // Assigning false is ignored, so only the flag being switched on changes the
            // direction.
            set { if (value) DirectionSelected = "L"; }
        }

        public bool IsRightSelected
        {
            get { return _DirectionSelected == "R"; }
            set { if (value) DirectionSelected = "R"; }
        }

        public bool ColloRelocateVisible
        {
            get { return Session.CheckAccessRight(AccessRights.StockMovementCollo); }
        }

        public bool GoodsIssueVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseGoodsIssueOrderPacking); }
        }

        private WarehouseTransport _WarehouseTransport;
        public WarehouseTransport WarehouseTransport
        {
            get { return _WarehouseTransport; }
            set { _WarehouseTransport = value; RaisePropertyChanged("WarehouseTransport"); }
        }

        private WarehouseTransport _PreviousWarehouseTransport;
        public WarehouseTransport PreviousWarehouseTransport
        {
            get { return _PreviousWarehouseTransport; }
            set
            {
                _PreviousWarehouseTransport = value;
                RaisePropertyChanged("PreviousWarehouseTransport");
                RaisePropertyChanged("PreviousWarehouseTransportInfoTitle");
                RaisePropertyChanged("PreviousWarehouseTransportInfo");
            }
        }

        public string PreviousWarehouseTransportInfoTitle
        {
            // InfoTitle is preferred, with the transport type name as fallback.
            get { return _PreviousWarehouseTransport != null ? _PreviousWarehouseTransport.InfoTitle ?? _PreviousWarehouseTransport.WarehouseTransportTypeName : ""; }
        }

        public string PreviousWarehouseTransportInfo
        {
            get
            {
                if (_PreviousWarehouseTransport == null)
                    return "";
                if (!string.IsNullOrEmpty(_PreviousWarehouseTransport.Info))
                    return _PreviousWarehouseTransport.Info;
                // Trim drops the separator when one name is missing, e.g. "A1" and null give "A1".
                return string.Format("{0} {1}", _PreviousWarehouseTransport.LocationSrcName, _PreviousWarehouseTransport.LocationDestName).Trim();
            }
        }

        /// <summary>
        /// A scanned value is the collo to start with; an empty scan asks for the next transport of
        /// any collo.
        /// </summary>
        public void DecodeInput()
        {
            // An empty or whitespace-only scan becomes null, which asks for the next transport of
            // any collo.
            var value = (ScanValue ?? "").Trim();
            ScannedCollo = value;
            // Each collo number is kept once.
            if (value.Length > 0 && !_ScannedColli.Contains(value))
                _ScannedColli.Add(value);
            WarehouseTransportGetNext(string.IsNullOrEmpty(value) ? null : value, null, null, false);
        }

        public void WarehouseTransportGetNext()
        {
            WarehouseTransportGetNext(null, null, null, false);
        }

        public void WarehouseTransportGetNext(string colloNumber, int? articleID, string articleNumber, bool getPickedOrdersOnly)
        {
            // Without a transport unit no transport is requested.
            if (TransportUnitSelected == null)
            {
                StatusText = SystemMessage.Message_TransportUnit;
                return;
            }

            try
            {
                IsProcessing = true;
                WarehouseTransport previous;
                // The previous transport's ID is sent along. The service reports through previous
                // whether the operator is being switched to another transport.
                var transport = DataServiceClient.WarehouseTransportGetNext(Session.Current.ID, "WarehouseTransportAssignment",
                    WarehouseTransportTypeRestricted.HasValue ? (int?)WarehouseTransportTypeRestricted.Value : null,
                    TransportUnitSelected.ID, DirectionSelected, articleID, articleNumber, null, null, null, null,
                    null, null, null, null, null, colloNumber, null, null, null, null, null, null, null, null,
                    PreviousWarehouseTransport != null ? (int?)PreviousWarehouseTransport.ID : null, getPickedOrdersOnly,
                    RelationID, LocationDestNr, out previous);

                // A missing transport or an ID of 0 or below clears the current one, so the screen
                // shows no stale transport.
                if (transport == null || transport.ID <= 0)
                {
                    WarehouseTransport = null;
                    StatusText = SystemMessage.Message_NotFound;
                    return;
                }

                // The transport is marked started before it is shown.
                DataServiceClient.WarehouseTransportSetStart(Session.Current.ID, transport.ID);
                // The colli scanned for another transport are not this one's.
                if (OpenWarehouseTransportID != transport.ID)
                    _ScannedColli.RemoveAll(c => c != colloNumber);
                // Assigned only after the comparison above, which needs the previous value.
                OpenWarehouseTransportID = transport.ID;
                ScanValue = "";

                // With a previous transport and a switch handler, the handler is called instead of
                // WarehouseTransportGetNextCompleted. Without a handler the normal completion
                // follows.
                if (previous != null && InfoForTransportSwitch != null)
                {
                    WarehouseTransport = transport;
                    InfoForTransportSwitch(previous, transport);
                    return;
                }

                WarehouseTransport = transport;
                if (WarehouseTransportGetNextCompleted != null)
                    WarehouseTransportGetNextCompleted(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Any failure leaves the current WarehouseTransport unchanged.
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }
    }
}
