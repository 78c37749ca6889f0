/*
 * Runs a loading scan for one transport, using the shared stop list in DataStoreTransport. The
 * StopList setter ignores the value it is given and rebuilds a filtered, sorted copy, so most
 * actions finish with StopList = null or Refresh() to rebuild it and raise change notices. Scanner
 * input lands in ColloNumber, and Scan(bool) then matches it against every shipment's collos. It
 * marks a matched collo LORRILIA, or it creates an SPN shipment for an unknown collo.
 * Shipment-level LORRILIA, DMG and MIS changes then act on ChangeItem or SelectedItem, and
 * FinishLORRILIA queues the results and reports the transport complete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using System.ComponentModel;

namespace Core.ViewModel.Transportation
{
    /// <summary>
    /// IsProcessing, StatusText, RaisePropertyChanged and CheckException used below are inherited
    /// from VMEditorBase, because this class is not declared partial.
    /// </summary>
    public class VMShipmentLORRILIAOfflineProcess : VMEditorBase
    {
        #region events
        
        /// <summary>
        /// Raised after every scanner event, whether or not it carried data. ColloNumber is already
        /// updated when it fires.
        /// </summary>
        public event EventHandler ScanFinished;
        /// <summary>
        /// Raised from the finally block of Scan(bool), so it fires after every Scan call,
        /// including the early return 2 and the exception path.
        /// </summary>
        public event EventHandler ColloScanFinished;
        /// <summary>
        /// Forwarded only after the local transport and stop list have been replaced by empty ones.
        /// </summary>
        public event EventHandler<StringEventArgs> TransportChanged;
        /// <summary>
        /// Forwarded unchanged from DataStoreTransport.StopListChanged.
        /// </summary>
        public event EventHandler RefreshStopList;

        #endregion

        #region constructors

        /// <summary>
        /// These handlers give the event source a reference to this instance, so Dispose must run
        /// to detach them again.
        /// </summary>
        public VMShipmentLORRILIAOfflineProcess()
        {
            DataStoreTransport.TransportChanged += DataStoreTransport_TransportChanged;
            DataStoreTransport.StopListChanged += DataStoreTransport_StopListChanged;
        }

        /// <summary>
        /// Restores PreviousSelectedItem as the selection. It swaps that object into the shared
        /// list in place of the entry with the same ID, selects it, and leaves PreviousSelectedItem
        /// as an empty Stop.
        /// </summary>
        public void Previous()
        {
            IsProcessing = true;
            // The restored stop's current shipment takes the sort key of the stop selected now.
            PreviousSelectedItem.CurrentShipment.SortOrderLoadingScan = SelectedItem.SortOrderLoadingScan;
            // If no stop has that ID, FirstOrDefault gives null and List.Remove returns false, so
            // the object is only appended.
            DataStoreTransport.StopList.Remove(DataStoreTransport.StopList.FirstOrDefault(x => x.ID == PreviousSelectedItem.ID));
            DataStoreTransport.StopList.Add(PreviousSelectedItem);
            // The SelectedItem getter resolves by ID in the filtered list, so the new selection
            // shows only after the rebuild below.
            SelectedItem = PreviousSelectedItem;
            PreviousSelectedItem = new Stop();
            Refresh();
            IsProcessing = false;
        }

        #endregion

        #region base properties

        /// <summary>
        /// Fixed validator with bounds 0 and 999. It is never replaced.
        /// </summary>
        private readonly IntegerValidator _IntegerValidator = new IntegerValidator(true, 0, 999);
        public IntegerValidator IntegerValidator
        {
            get { return _IntegerValidator; }
        }

        /// <summary>
        /// Starts with a lower bound of -1. InitConfirm replaces the field with a validator whose
        /// lower bound is the current shipment's scanned collo object count, and no change notice
        /// is raised for that.
        /// </summary>
        private IntegerValidator _ColloLORRILIAValidator = new IntegerValidator(true, -1, 999);
        public IntegerValidator ColloLORRILIAValidator
        {
            get { return _ColloLORRILIAValidator; }
        }

        /// <summary>
        /// String validator with length bounds 1 and 255. The setter raises a notice, unlike the
        /// two integer validators.
        /// </summary>
        private StringValidator _TextValidator = new StringValidator(false, 1, 255);
        public StringValidator TextValidator
        {
            get { return _TextValidator; }

            set
            {
                _TextValidator = value;
                RaisePropertyChanged("TextValidator");
            }
        }

        /// <summary>
        /// Set from outside before SetPicture or ShipmentSetStatusDMG. Both pass it on with the
        /// status and then set it to null; ShipmentSetStatusDMG does so only when a cached DMG
        /// status exists.
        /// </summary>
        public string PictureFileName { get; set; }

        #endregion

        #region DataSource

        /// <summary>
        /// Filtered, sorted view of DataStoreTransport.StopList. Counts and most totals read this
        /// list, while lookups by collo read the shared list.
        /// </summary>
        private BindingList<Stop> _StopList;

        /// <summary>
        /// The setter never stores the assigned value. Assigning null is the rebuild call used
        /// throughout the class.
        /// </summary>
        public BindingList<Stop> StopList
        {
            // Until the first rebuild the getter creates and keeps an empty list.
            get { return _StopList ?? (_StopList = new BindingList<Stop>()); }
            set 
            {
                if (_StopList == null)
                {
                    _StopList = new BindingList<Stop>();
                }
                // A null shared list, or one without any routing type 2 shipment, leaves the view
                // empty. Then CountAll and CountDone are 0 and Count shows "-".
                if (DataStoreTransport.StopList != null)
                {
                    if (DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Any(s => s.RoutingTypeID == 2))
                    {
                        // Only stops that have a routing type 2 shipment are listed, and stops
                        // made up only of the extra "SPN" shipment are left out. The order is
                        // loading-scan sort key first, then latest arrival, then country, postal
                        // code and name. A shipment number shorter than three characters does not
                        // count as "SPN".
                        _StopList =
                            DataStoreTransport.StopList.Where(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal))).Where(s => s.ShipmentList.Exists(shp => shp.RoutingTypeID == 2)).OrderBy(s => s.SortOrderLoadingScan).ThenByDescending(s => s.ArrivalDateTime).ThenBy(s => s.UnloadingPointAddress.CountryID).ThenBy(s => s.UnloadingPointAddress.PostalCode).ThenBy(s => s.UnloadingPointAddress.Name1).ToBindingList();
                    }
                    else
                    {
                        _StopList = new BindingList<Stop>();
                    }
                }
                else
                {
                    _StopList = new BindingList<Stop>();
                }
                // Only the list and the three counters are announced here. Totals and selection
                // bindings are notified elsewhere or not at all.
                RaisePropertyChanged("StopList");
                RaisePropertyChanged("CountAll");
                RaisePropertyChanged("CountDone");
                RaisePropertyChanged("Count");
                

            }
        }

        /// <summary>
        /// Holds the stop object that was chosen. The getter uses only its ID.
        /// </summary>
        private Stop _SelectedItem = new Stop();

        /// <summary>
        /// Never returns null. When the stored ID is not in the filtered list a fresh Stop is
        /// returned, so anything written through SelectedItem then is not kept.
        /// </summary>
        public Stop SelectedItem
        {
            get { return _StopList.FirstOrDefault(s => s.ID == _SelectedItem.ID) ?? new Stop(); }
            set
            {
                if (_SelectedItem != value)
                {
                    _SelectedItem = value;
                    // Every selection also becomes ChangeItem, which rebuilds the status text.
                    // ChangeItem differs from SelectedItem only when Scan sets it for a stop
                    // outside the filtered list or for an SPN stop.
                    ChangeItem = value;
                    RaisePropertyChanged("IsDescriptionRequired");
                    RaisePropertyChanged("IsDescriptionNotRequired");
                }
            }
        }

        /// <summary>
        /// Writes go to both the stop and its current shipment, and the two description flags are
        /// re-announced for the view.
        /// </summary>
        public string Description
        {
            // A null description reads as an empty string, so IsDescriptionRequired treats it as
            // missing.
            get { return SelectedItem != null && SelectedItem.Description != null ? SelectedItem.Description : ""; }
            set
            {
                SelectedItem.Description = value;
                SelectedItem.CurrentShipment.Description = value;
                RaisePropertyChanged("IsDescriptionRequired");
                RaisePropertyChanged("IsDescriptionNotRequired");
            }
        }

        /// <summary>
        /// Stop that shipment status changes act on. Scan assigns the field directly for SPN stops,
        /// bypassing the setter.
        /// </summary>
        private Stop _ChangeItem= new Stop();

        public Stop ChangeItem
        {
            // Looks up in the unfiltered shared list, unlike SelectedItem, so it can return stops
            // hidden from the view such as SPN stops. Returns a fresh Stop when the ID is absent.
            get { return DataStoreTransport.StopList.FirstOrDefault(s => s.ID == _ChangeItem.ID) ?? new Stop(); }
            set
            {
                _ChangeItem = value;
                SetSdgStatusText();
            }
        }

        /// <summary>
        /// Number of stops in the filtered view, or 0 when it is null or empty.
        /// </summary>
        public int CountAll
        {
            get
            {
                if (_StopList != null && _StopList.Any())
                {
                    return _StopList.Count();
                }
                return 0;
            }
        }

        /// <summary>
        /// Text "done/all". For example, with 3 stops loaded or with a MIS shipment out of 10 it
        /// reads "3/10", and "-" when the view is empty.
        /// </summary>
        public string Count
        {
            get
            {
                if (_StopList != null && _StopList.Any())
                {
                    // A stop counts as done when IsLoaded is set or any of its shipments carries a
                    // MIS status. CountDone uses the same test.
                    return _StopList.Count(s => s.IsLoaded || (s.ShipmentList != null && s.ShipmentList.Exists(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "MIS")))) + "/" +
                          StopList.Count();
                }
                return "-";
            }
        }

        /// <summary>
        /// Numeric form of the done count, used by IsLoadingScanNotFinished.
        /// </summary>
        public int CountDone
        {
            get
            {
                if (_StopList != null && _StopList.Any())
                {
                    return _StopList.Count(s => s.IsLoaded || (s.ShipmentList != null && s.ShipmentList.Exists(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "MIS"))));
                }
                return 0;
            }
        }    
        
        /// <summary>
        /// Last scanned or typed number. Scan(bool) reads it as either a collo number, a collo code
        /// or a shipment number.
        /// </summary>
        private string _ColloNumber;
        public string ColloNumber
        {
            get { return _ColloNumber; }
            set 
            {
                _ColloNumber = value;
                RaisePropertyChanged("ColloNumber");
            }
        }

		/// <summary>
		/// Collo shown in the status text. ID 0 means none; IDs below 0 mark SPN collos created
		/// locally.
		/// </summary>
		private Collo _ColloCurrent = new Collo();
        public Collo ColloCurrent
        {
            get { return _ColloCurrent;}

            set 
            {
                // Resolves the given collo against every shipment in the shared list by display
                // number or by any collo code, so the stored object is the shared instance when
                // one exists.
                var currentShp =
                    DataStoreTransport.StopList.SelectMany(s => s.ShipmentList)
                        .FirstOrDefault(s => s.ColloList != null && s.ColloList.FirstOrDefault(c => c.DisplayNumber == value.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == value.DisplayNumber))) != null);
                // If nothing matches, the given object itself is stored. With duplicates the first
                // shipment and first collo win.
                _ColloCurrent = currentShp != null ? currentShp.ColloList.FirstOrDefault(c => c.DisplayNumber == value.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == value.DisplayNumber))) : value;
                RaisePropertyChanged("ColloCurrent");
                SetSdgStatusText();
            }
        }

        /// <summary>
        /// Returns false only when every filtered stop is done and there is at least one. For
        /// example, 10 of 10 gives false, while an empty view gives true.
        /// </summary>
        public bool IsLoadingScanNotFinished
        {
            get
            {
                if (CountDone == CountAll && CountAll > 0)
                {
                    return false;
                }
                return true;
            }
        }

        public bool IsLoadingScanNotStarted
        {
            get
            {
                // The scan counts as started once any collo or shipment anywhere on the transport
                // has an LORRILIA status. The filtered list is not used here.
                if (DataStoreTransport.StopList.Any(stp => stp.ShipmentList.Any(s => s.ColloList.Any(c => c.ColloStatusList != null && c.ColloStatusList.Any(cs => cs.StatusID == "LORRILIA")) || (s.ShipmentStatusList != null && s.ShipmentStatusList.Any(ss => ss.StatusID == "LORRILIA")))))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Cached list object, shared with SetGridTextLength, which changes its entries in place.
        /// </summary>
        public List<SubStatus> MISSubStatusList
        {
            get
            {
                return DataCacheManager.Current.ShipmentMisSubStatusList;
            }
        }

        /// <summary>
        /// Maps the stop's stored sub status to the cached instance by ID. An ID of 0 or less, or
        /// an unknown ID, yields a new SubStatus rather than null.
        /// </summary>
        public SubStatus MISSubStatusListSelectedItem
        {
            get { return (SelectedItem.MISSubStatusListSelectedItem != null && SelectedItem.MISSubStatusListSelectedItem.ID > 0) ? MISSubStatusList.FirstOrDefault(s => s.ID == SelectedItem.MISSubStatusListSelectedItem.ID) ?? new SubStatus() : new SubStatus(); }
            set 
            {
                // The value is stored on SelectedItem. With no matching stop selected it lands on
                // a temporary Stop and is lost.
                SelectedItem.MISSubStatusListSelectedItem = value;
            }
        }

        /// <summary>
        /// True once a sub status with a positive ID is chosen for the selected stop.
        /// </summary>
        public bool MISDoneVisible
        {
            get
            {
                if (MISSubStatusListSelectedItem != null && MISSubStatusListSelectedItem.ID > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True when the chosen sub status demands a description and Description is null or empty.
        /// Description setters re-announce this flag.
        /// </summary>
        public bool IsDescriptionRequired
        {
            get
            {
                if (MISSubStatusListSelectedItem != null && MISSubStatusListSelectedItem.DescriptionRequirement && String.IsNullOrEmpty(Description))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Inverse of IsDescriptionRequired for bindings that need the negated value.
        /// </summary>
        public bool IsDescriptionNotRequired
        {
            get { return !IsDescriptionRequired; }
        }

        /// <summary>
        /// Stop restored by Previous(). Apart from that reset it is set only from outside this
        /// class.
        /// </summary>
        private Stop _PreviousSelectedItem = new Stop();

        public Stop PreviousSelectedItem
        {
            get { return _PreviousSelectedItem; }
            set 
            { 
                _PreviousSelectedItem = value;
                RaisePropertyChanged("PreviousSelectedItem");
            }
        }

        #endregion

        #region logical properties

        /// <summary>
        /// Extra colli across the shared list. For each stop it adds the amount by which
        /// NumberOfColliLORRILIA exceeds TotalColliToDeliver, and nothing when it does not. For
        /// example, 7 loaded of 5 adds 2 and 3 of 5 adds 0. Collos with SPN status are then added
        /// on top.
        /// </summary>
        private int _TotalsCllSPN
        {
            get
            {
                var _TotalsCllSPN = DataStoreTransport.StopList.Sum(s => s.NumberOfColliLORRILIA-s.TotalColliToDeliver > 0 ? s.NumberOfColliLORRILIA - s.TotalColliToDeliver : 0); 
                // This reads the stop-level ColloList of every stop, so the hidden SPN stops are
                // counted here.
                _TotalsCllSPN += DataStoreTransport.StopList.Sum(s => s.ColloList.Count(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "SPN")));
                return _TotalsCllSPN;
            }
        }

        public string TotalsCllSPN 
        { 
            get 
            {
                var _TempTotalsCllSPN = _TotalsCllSPN;
                // Shows "+N" when N is above 0. When N is 0 it shows "" unless
                // DeliveryDetailsRequired is set, then "+0".
                return (_TempTotalsCllSPN > 0 || ConfigurationBase.DeliveryDetailsRequired) ? "+" + _TempTotalsCllSPN.ToString() : ""; 
            } 
        }

 
        /// <summary>
        /// Planned collos in the filtered view: every collo without an SPN status, including collos
        /// with no status list.
        /// </summary>
        private int _TotalsCllSCNDebit
        {
            get { return StopList.Sum(s => s.ColloList.Count(c => c.ColloStatusList == null || !c.ColloStatusList.Exists(cs => cs.StatusID == "SPN"))); }
        }
        public string TotalsCllSCNDebit { get { return _TotalsCllSCNDebit.ToString(); } }

        /// <summary>
        /// Collos in the filtered view that carry a LORRILIA status.
        /// </summary>
        private int _TotalsCllSCNActual
        {
            get { return StopList.Sum(s => s.ColloList.Count(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA" && cs.StatusID != "SPN"))); }
        }
        public string TotalsCllSCNActual { get { return _TotalsCllSCNActual.ToString(); } }
        
        /// <summary>
        /// Planned minus scanned collos. It is positive while collos are still open.
        /// </summary>
        private int _TotalsCllSCNDiff 
        { 
            get { 
                return _TotalsCllSCNDebit - _TotalsCllSCNActual; 
            } 
        }
        public string TotalsCllSCNDiff 
        { 
            get 
            {
                var _TempTotalsCllSCNDiff = _TotalsCllSCNDiff;
                // For example, a difference of 4 shows "-4". A difference of -2 shows "+2" and 0
                // shows "+0", but only when DeliveryDetailsRequired is set; otherwise both show
                // "".
                return (_TempTotalsCllSCNDiff > 0 || ConfigurationBase.DeliveryDetailsRequired) ? (_TempTotalsCllSCNDiff > 0 ? "-" + _TempTotalsCllSCNDiff.ToString() : "+" + (-_TempTotalsCllSCNDiff).ToString()) : "";
            } 
        }

        /// <summary>
        /// Red while planned collos remain unscanned, otherwise white, whatever the configuration.
        /// </summary>
        public Color TotalsCllSCNDiffColor
        {
            get
            {
                return _TotalsCllSCNDiff > 0 ? Color.Red : Color.White;
            }
        }


        /// <summary>
        /// Sum of NumberofColliToDeliver over the filtered view.
        /// </summary>
        public string TotalsCllDebit 
        { 
            get 
            {
                return StopList.Sum(s => s.NumberofColliToDeliver).ToString();
            } 
        }

        /// <summary>
        /// Uses the shared list, leaving out stops whose StopInformation starts with "SPN". Each
        /// stop adds the smaller of loaded and to-deliver: 7 loaded of 5 adds 5, and 3 of 5 adds 3.
        /// </summary>
        public string TotalsCllActual
        {
            get
            {
                return DataStoreTransport.StopList.Where(s => !s.StopInformation.StartsWith("SPN")).Sum(s => s.NumberOfColliLORRILIA - s.NumberofColliToDeliver > 0 ? s.NumberofColliToDeliver : s.NumberOfColliLORRILIA).ToString();
            }
        }
        
        /// <summary>
        /// Difference of the two sums over the filtered view, not capped per stop, so an excess on
        /// one stop offsets a shortfall on another. For example, stops (5 planned, 7 loaded) and
        /// (5, 3) give 10 - 10 = 0.
        /// </summary>
        private int _TotalsCllDiff 
        { 
            get { 
                return StopList.Sum(s => s.NumberofColliToDeliver) - StopList.Sum(s => s.NumberOfColliLORRILIA); 
            } 
        }
        public string TotalsCllDiff 
        { 
            get 
            {
                var _TempTotalsCllDiff = _TotalsCllDiff;
                // Same sign scheme as TotalsCllSCNDiff: a positive difference shows "-N", and zero
                // or a negative one shows "+N" only when DeliveryDetailsRequired is set.
                return (_TempTotalsCllDiff > 0 || ConfigurationBase.DeliveryDetailsRequired) ? (_TempTotalsCllDiff > 0 ? "-" + _TempTotalsCllDiff.ToString() : "+" + (-_TempTotalsCllDiff).ToString()) : ""; 
            } 
        }

        /// <summary>
        /// Red only for a positive difference. The configuration check does not change the result,
        /// since every other case is white.
        /// </summary>
        public Color TotalsCllDiffColor
        {
            get
            {
                var _TempTotalsCllDiff = _TotalsCllDiff;
                if (_TempTotalsCllDiff > 0 || ConfigurationBase.DeliveryDetailsRequired)
                {
                    return _TempTotalsCllDiff > 0 ? Color.Red : Color.White;
                }
                return Color.White;
            }
        }


        /// <summary>
        /// Counts stops, not shipments, in the filtered view.
        /// </summary>
        public string TotalsShpDebit 
        { 
            get 
            {
                return StopList.Count().ToString();
            } 
        }

        /// <summary>
        /// Stops with at least one shipment that has a LORRILIA status.
        /// </summary>
        public string TotalsShpActual 
        { 
            get 
            {
                return StopList.Count(s => s.ShipmentList.Exists(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA"))).ToString(); 
            } 
        }

        /// <summary>
        /// Unlike the collo differences, a non-positive value shows without a "+", so zero reads
        /// "0" when DeliveryDetailsRequired is set.
        /// </summary>
        public string TotalsShpDiff 
        { 
            get 
            {
                var _TempTotalsShpDiff = StopList.Count() - StopList.Count(s => s.ShipmentList.Exists(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA")));
                return (_TempTotalsShpDiff > 0 || ConfigurationBase.DeliveryDetailsRequired) ? (_TempTotalsShpDiff > 0 ? "-" + _TempTotalsShpDiff.ToString() : (-_TempTotalsShpDiff).ToString()) : ""; 
            } 
        }
        

        /// <summary>
        /// Red while some filtered stops have no LORRILIA shipment.
        /// </summary>
        public Color TotalsShpDiffColor
        {
            get
            {
                var _TempTotalsShpDiff = StopList.Count() - StopList.Count(s => s.ShipmentList.Exists(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA")));
                if (_TempTotalsShpDiff > 0 || ConfigurationBase.DeliveryDetailsRequired)
                {
                    return _TempTotalsShpDiff > 0 ? Color.Red : Color.White;
                }
                return Color.White;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Any exception thrown by a RefreshStopList subscriber is swallowed here.
        /// </summary>
        private void DataStoreTransport_StopListChanged(object sender, EventArgs e)
        {
			try
            {
                if (RefreshStopList != null)
                {
                    RefreshStopList(sender, e);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// internal eventhandler for the transport change event
        /// </summary>
        /// <param name="sender">transport</param>
        /// <param name="e">event args</param>
        private void DataStoreTransport_TransportChanged(object sender, StringEventArgs e)
        {
            try
            {
                // Unsent SdgLorrilia records are sent before the local transport and stops are
                // replaced. If sending throws, the empty catch swallows it and the reset and
                // forwarding are skipped.
                if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.SdgLorrilia) > 0)
                {
                    DataStoreManager.SendDataToServer(true);
                }
                // Both must be reset before subscribers react, because they will load the new
                // transport into these objects.
                DataStoreTransport.Transport = new Transport();
                DataStoreTransport.StopList = new List<Stop>();
                
                if (TransportChanged != null)
                {
                    TransportChanged(sender, e);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// eventhandler for the scanner
        /// scan saves the values to the layout
        /// </summary>
        /// <param name="sender">ScannerManager</param>
        /// <param name="e">scanner event args</param>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first, before the data is read.
            base.ScannerManagerDataReceived(sender, e);

            var scanData = e.Barcode.BarcodeData;

            // Data is only stored in ColloNumber here; Scan is not called. A null payload plays
            // the error sound and leaves ColloNumber unchanged.
            if (scanData.Data != null)
            {
                ColloNumber = scanData.Data;
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }

            // Fires in both branches so listeners can react to a rejected scan too.
            if (ScanFinished != null)
            {
                ScanFinished(this, new EventArgs());
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// build the status text for the ColloStatus List in the DAta Grid View
        /// </summary>
        public void SetSdgStatusText()
        {
            // A collo with a non-zero ID, including negative SPN IDs, takes precedence over the
            // stop. The text is "Collo: number", with a damaged suffix when the collo has a DMG
            // status.
            if (ColloCurrent != null && ColloCurrent.ID != 0)
            {
                StatusText = Resource.Common.Field_Collo + ": " + ColloCurrent.DisplayNumber;

                if(ColloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "DMG"))
                {
                    StatusText += "-" + Resource.Common.Field_damaged;
                    
                }
            }
            else
            {
                // Otherwise the shipment of ChangeItem is shown. It is marked damaged if the
                // shipment is flagged Damaged or any collo of the stop has a DMG status.
                if (ChangeItem != null && ChangeItem.CurrentShipment != null)
                {
                    StatusText = Resource.Common.Field_Shipment + ": " + ChangeItem.CurrentShipment.Number;

                    bool colloDMG = false;
                    foreach (var collo in ChangeItem.ColloList)
                    {
                        if (collo.ColloStatusList.Exists(cs => cs.StatusID == "DMG"))
                        {
                            colloDMG = true;
                        }
                    }

                    if (_ChangeItem.CurrentShipment.Damaged || colloDMG)
                    {
                        StatusText += "-" + Resource.Common.Field_damaged;
                    }
                }
            }
        }

        /// <summary>
        /// refreshes the grid
        /// </summary>
        public void Refresh()
        {
            // Rebuilds the filtered list through the setter, then announces the state flags that
            // depend on it.
            StopList = null;
            RaisePropertyChanged("ColloCurrent");
            RaisePropertyChanged("MISDoneVisible");
            RaisePropertyChanged("IsLoadingScanNotFinished");
            RaisePropertyChanged("IsLoadingScanNotStarted");
        }

        /// <summary>
        /// changes the delivery date and time
        /// </summary>
        /// <param name="minutes">minutes to change the date and time</param>
        public void ChangeDeliveryDateTimeTo(int minutes)
        {
            // An empty arrival time starts from the current local time before the offset is
            // applied.
            if (!SelectedItem.ArrivalDateTime.HasValue)
            {
                SelectedItem.ArrivalDateTime = DateTime.Now;
            }
            // Negative minutes move the time earlier, so 10:00 with -15 becomes 09:45. The sort
            // order only picks this up at the next rebuild.
            SelectedItem.ArrivalDateTime = SelectedItem.ArrivalDateTime.Value.AddMinutes(minutes);
        }

        /// <summary>
        /// Adds anz to the current shipment's loaded colli count. A decrease is refused while the
        /// count equals a non-zero number of scanned collo objects, so it cannot drop below them.
        /// For example, with 4 scanned and a count of 4, -1 is refused, but a count of 5 may go to
        /// 4.
        /// </summary>
        public void ChangeNumberOfColliLORRILIA(int anz)
        {
            if (anz < 0 && SelectedItem.CurrentShipment.TotalColliObjectsLORRILIA > 0 && SelectedItem.CurrentShipment.TotalColliObjectsLORRILIA == SelectedItem.CurrentShipment.NumberOfColliLORRILIA)
            {
                StatusText = Resource.SystemMessage.Message_InputNotPossible;
                return;
            }
           
            StatusText = "";
            SelectedItem.CurrentShipment.NumberOfColliLORRILIA += anz;
            // Validate's result is not checked here, so the new count is kept even when the
            // validator rejects it.
            ColloLORRILIAValidator.Validate();
            // The notice uses a dotted path string, which only helps listeners that compare
            // against exactly this text.
            RaisePropertyChanged("SelectedItem.CurrentShipment.NumberOfColliLORRILIA");
        }

        /// <summary>
        /// Prepares the confirm dialog. It clears the scan input, rebuilds the colli validator for
        /// the selected shipment and plays the error sound if the shipment is already loaded.
        /// </summary>
        public void InitConfirm()
        {
            ColloNumber = "";
            ColloCurrent = new Collo();
            // The new validator starts with the current loaded count as its value, and its lower
            // bound is the number of scanned collo objects.
            _ColloLORRILIAValidator = new IntegerValidator(true, SelectedItem.CurrentShipment.TotalColliObjectsLORRILIA , 999) { Value = SelectedItem.CurrentShipment.NumberOfColliLORRILIA };
            
            if (SelectedItem.CurrentShipment.IsLoaded)
            {
                SoundManager.PlayError();
            }
            Refresh();
        }

        /// <summary>
        /// Returns false when a stop with shipments or a collo is selected. Otherwise it plays the
        /// error sound, shows the no-selection message and returns true.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            if ((SelectedItem != null && SelectedItem.ID > 0 && SelectedItem.ShipmentList.Any()) || (ColloCurrent != null && ColloCurrent.ID != 0 ))
            {
                return false;
            }
            SoundManager.PlayError();
            StatusText = Resource.SystemMessage.Message_NoSelection;
            return true;
            
        }

        /// <summary>
        /// Uses the same test as SetPicture, so the type returned matches the branch that will
        /// store the photo.
        /// </summary>
        public string GetPictureType()
        {
            if (SelectedItem != null && SelectedItem.ID > 0 && ColloCurrent.ID != 0)
            {
                return "Collo";
            }
            
            return "Shipment";
        }

        public void SetPicture()
        {
            if (SelectedItem != null && SelectedItem.ID > 0 && ColloCurrent.ID != 0)
            {

                // An INF status carrying the picture file is put on the collo. The user ID is
                // passed for collos, while the shipment branch passes null.
                ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.FirstOrDefault(s => s.ID == "INF"), null, "Picture:LORRILIA", Session.Current.User.ID, PictureFileName);
                StatusText = Resource.Common.Field_Cll + " " + ColloCurrent.DisplayNumber + " " + Resource.Common.Field_Photo;
                
                // PhotoTaken is set on the stop in both branches, even when the photo belongs to a
                // collo.
                SelectedItem.PhotoTaken = true;
            }
            else
            {
                if (SelectedItem != null && SelectedItem.ID > 0)
                {
                    SelectedItem.SetStatus(DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => s.ID == "INF"), null, "Picture:LORRILIA", null, PictureFileName);
                    StatusText = Resource.Common.Field_Shipment + " " + SelectedItem.CurrentShipment.Number;
                    if (SelectedItem.CurrentShipment.Damaged)
                    {
                        StatusText += " - " + Resource.Common.Field_damaged;
                    }

                    StatusText += " " + Resource.Common.Field_Photo;
                    
                    SelectedItem.PhotoTaken = true;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            // Cleared on every path, so the same file is not attached to a later status.
            PictureFileName = null;
        }

        /// <summary>
        /// Scans without creating SPN entries for unknown collos.
        /// </summary>
        public int Scan()
        {
            return Scan(false);
        }

        /// <summary>
        /// Result codes: 1 means unknown collo without SPN handling, and 2 means the input matched
        /// a shipment number in the view and that stop is now selected. Every other outcome returns
        /// 0, including empty input, a found collo, a created SPN collo and an exception.
        /// </summary>
        public int Scan(bool cloSPN)
        {
            int ret = 0;
            try
            {
                IsProcessing = true;
                // With empty input only the finally block runs: a rebuild and ColloScanFinished.
                if (!String.IsNullOrEmpty(ColloNumber))
                {
                    // Temporary collo used as the search key and, on the SPN path, as the new
                    // collo itself.
                    var cloNew = new Collo { ID = -1, DisplayNumber = ColloNumber };
                    Collo cloCurrent = null;

                    if (ColloCurrent != null && ColloCurrent.DisplayNumber == "")
                    {
                        StatusText = Resource.SystemMessage.Error_ColloNotFound;
                    }

                    // Searches every shipment in the shared list, hidden SPN stops included, by
                    // display number or any collo code. The first matching shipment wins.
                    var shipmentCurrent =
                        DataStoreTransport.StopList.SelectMany(s => s.ShipmentList)
                            .FirstOrDefault(s => s.ColloList != null && s.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == cloNew.DisplayNumber))) != null);

                    // A shipment whose Number is the empty string is treated as no match.
                    if (shipmentCurrent != null && shipmentCurrent.Number != "")
                    {
                        cloCurrent = shipmentCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber)));

                        // The stop is selected only when it is in the filtered list; otherwise the
                        // earlier selection is kept and the collo's stop becomes ChangeItem, which
                        // ShipmentSetStatusLORRILIA marks.
                        if (StopList.Count(stp => stp.ShipmentList.Exists(s=>s.ID == shipmentCurrent.ID)) > 0)
                        {
                            SelectedItem = StopList.FirstOrDefault( stp => stp.ShipmentList.Exists(s => s.ID == shipmentCurrent.ID));
                        }
                        else
                        {
                            ChangeItem = DataStoreTransport.StopList.FirstOrDefault(stp => stp.ShipmentList.Exists(s => s.ID == shipmentCurrent.ID));
                        }
                    }
                    else
                    {
                        // With no collo match the input is tried as a shipment number, but only
                        // among the filtered stops.
                        if (StopList.FirstOrDefault(stp => stp.ShipmentList.Exists(s => s.Number == cloNew.DisplayNumber)) != null)
                        {
                            SelectedItem = StopList.FirstOrDefault(stp => stp.ShipmentList.Exists(s => s.Number == cloNew.DisplayNumber));
                            return 2;
                        }
                    }

                    // This is also reached when the shipment-number lookup finds nothing.
                    if (cloCurrent == null)
                    {
                        if (!cloSPN)
                        {
                            ColloCurrent = new Collo();
                            StatusText = Resource.Common.Field_Collo + " " + ColloNumber + " " + Resource.SystemMessage.Message_NotLoaded;
                            ret = 1;
                        }
                        else
                        {//SPN

                            // This stop is used only when today's SPN shipment does not exist yet.
                            var stpNew = new Stop();

                            // The SPN shipment number is "SPN", the transport number without
                            // slashes, and the local date as yyyyMMdd. For transport "12/345" that
                            // is "SPN12345" followed by the eight date digits, so each day gets
                            // its own SPN shipment.
                            var shpNew =
                                DataStoreTransport.StopList.SelectMany(s => s.ShipmentList)
                                .FirstOrDefault(shp => shp.Number == "SPN" + DataStoreTransport.Transport.Number.Replace("/", "") + DateTime.Now.ToString("yyyyMMdd"));

                            if (shpNew == null)
                            {
                                // The new shipment has routing type 2 and a blank address, and it
                                // starts with NumberOfColliLORRILIA at 1.
                                shpNew = new Shipment { ID = -1, NumberOfColliLORRILIA = 1, Number = "SPN" + DataStoreTransport.Transport.Number.Replace("/", "") + DateTime.Now.ToString("yyyyMMdd"), ColloList = new BindingList<Collo>(), RoutingTypeID = 2, TransportID = DataStoreTransport.Transport.ID, OUUnloadingPointAddress = new Address { Name1 = "", AddressLine1 = "", City = "", CountryID = "", PostalCode = "" } };
                                stpNew.ShipmentList.Add(shpNew);
                                stpNew.CurrentShipment = shpNew;
                                // Added only to the shared list. The StopList filter drops stops
                                // made up only of SPN shipments, so it stays out of the view.
                                DataStoreTransport.StopList.Add(stpNew);
                            }

                            // ShipmentSetStatusLORRILIA below works on ChangeItem, so the backing field
                            // must point at the SPN stop first. The setter is not used, so the
                            // status text is not rebuilt here.
                            _ChangeItem = DataStoreTransport.StopList.FirstOrDefault(s => s.ShipmentList.Exists(sh => sh.Number == shpNew.Number));

                            // SPN collos get descending negative IDs: with 2 collos already
                            // present the new one gets -3, and with none it gets -1. When the list
                            // was null the collo keeps the -1 set at creation.
                            if (shpNew.ColloList != null)
                            {
                                var maxID = (-(shpNew.ColloList.Count + 1));
                                cloNew.ID = maxID;
                            }
                            else
                            {
                                shpNew.ColloList = new BindingList<Collo>();
                            }

                            
							shpNew.ColloList.Add(cloNew);
                            // The to-deliver count follows the number of collos on the SPN
                            // shipment.
                            shpNew.NumberOfColliToDeliver = shpNew.ColloList.Count;

                            // MAN, SPN and LORRILIA are set in this order on every unplanned collo. The
                            // SPN status is what the totals use to tell these collos from planned
                            // ones.
                            cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"), "", Session.Current.User.ID);

                            cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SPN"), "", Session.Current.User.ID);

                            cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "LORRILIA"), "", Session.Current.User.ID);

                            
                           
                            // The setter finds cloNew in the shared list now, so ColloCurrent
                            // becomes that same object and the status text is rebuilt.
                            ColloCurrent = cloNew;

                            // Marks the SPN shipment held in _ChangeItem as LORRILIA and assigns
                            // its sort key.
                            ShipmentSetStatusLORRILIA();

                            StatusText = Resource.Common.Field_Collo + " " + ColloCurrent.DisplayNumber + " LORRILIA, SPN";
                        }
                    }
                    else
                    {
                        // A repeated scan of a collo that is already LORRILIA plays the info sound
                        // and changes nothing.
                        if (cloCurrent.ColloStatusList != null && cloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA"))
                        {
                            SoundManager.PlayInfo();
                        }
                        else
                        {
                            cloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "LORRILIA"));
                            StatusText = Resource.Common.Field_Collo + " " + cloCurrent.DisplayNumber + " LORRILIA";
                            if (cloCurrent.Damaged)
                            {
                                StatusText += " - " + Resource.Common.Field_damaged;
                            }

                        }

                        // Assigned after the status change so the rebuilt status text and the view
                        // see the new status.
                        ColloCurrent = cloCurrent;

                        //all scanned
                        if (shipmentCurrent.ColloList != null && shipmentCurrent.ColloList.Count(c => c.ColloStatusList == null || !c.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA")) == 0)
                        {
                            ShipmentSetStatusLORRILIA();
                        }
                    }
                }
            }
            catch (Exception exc_coll)
            {
                // On failure the raw exception message replaces the status text. The finally block
                // still rebuilds and raises ColloScanFinished.
                IsProcessing = false;
                CheckException(exc_coll);
                StatusText = exc_coll.Message;
            }
            finally
            {
                Refresh();
                IsProcessing = false;
                if (ColloScanFinished != null)
                {
                    ColloScanFinished(this, new EventArgs());
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Both checks use ChangeItem, which needs a positive ID and shipments. The collo branch is
        /// taken when a collo is loaded; the shipment branch then works on SelectedItem.
        /// </summary>
        public void SetStatusDMG()
        {
            if (ChangeItem != null && ChangeItem.ID > 0 && ChangeItem.ShipmentList.Any())
            {
                if (ColloCurrent != null && ColloCurrent.ID != 0)
                {
                   
                    ColloSetStatusDMG();
                }
                else
                {
                    ShipmentSetStatusDMG();
                }
            }
            else
            {
                SoundManager.PlayError();
                StatusText = Resource.SystemMessage.Message_NoSelection;
            }
        }

        /// <summary>
        /// Toggles the shipment's DMG status. It sets DMG when the shipment is not damaged, and
        /// removes it when the shipment is damaged but no collo is. While collos are damaged the
        /// removal is refused.
        /// </summary>
        public void ShipmentSetStatusDMG()
        {
            if (SelectedItem != null && SelectedItem.ID > 0 && SelectedItem.CurrentShipment != null)
            {
                if (!SelectedItem.CurrentShipment.Damaged)
                {
                    // PictureFileName is used and cleared only when the cached DMG status exists.
                    if (DataCacheManager.Current.ShpDMGStatus != null)
                    {
                        SelectedItem.SetStatus(DataCacheManager.Current.ShpDMGStatus, null, "Damaged", null, PictureFileName);
                        PictureFileName = null;

                    }
                    StatusText = Resource.Common.Field_Shipment + " " + SelectedItem.CurrentShipment.Number + " - " + Resource.Common.Field_damaged;
                }
                else
                {
                    if (SelectedItem.CurrentShipment.Damaged && !SelectedItem.CurrentShipment.ColliDamaged)
                    {

                        SelectedItem.RemoveStatus(DataCacheManager.Current.ShpDMGStatus);
                        StatusText = Resource.Common.Field_Shipment + " " + SelectedItem.CurrentShipment.Number;

                    }
                    else
                    {
                        StatusText = Resource.SystemMessage.Message_StatusSetNotAllowed;
                    }
                }
            }
            else
            {
                StatusText = Resource.SystemMessage.Message_NoSelection;
            }
        }

        /// <summary>
        /// Toggles DMG on the current collo after finding it again in the shared list by display
        /// number or collo code.
        /// </summary>
        public void ColloSetStatusDMG()
        {
            try
            {
                IsProcessing = true;
                if (ColloCurrent != null && ColloCurrent.ID != 0)
                {
                    var shipmentCurrent =
                       DataStoreTransport.StopList.SelectMany(s => s.ShipmentList)
                           .FirstOrDefault(
                               s =>
                               s.ColloList != null &&
                               s.ColloList.FirstOrDefault(
                                   c =>
                                   c.DisplayNumber == ColloCurrent.DisplayNumber ||
                                   (c.ColloCodeList != null &&
                                    c.ColloCodeList.Exists(cc => cc.Code == ColloCurrent.DisplayNumber))) != null);

                    if (shipmentCurrent != null)
                    {
                        var collo = shipmentCurrent.ColloList.FirstOrDefault(
                                c =>
                                c.DisplayNumber == ColloCurrent.DisplayNumber ||
                                (c.ColloCodeList != null &&
                                 c.ColloCodeList.Exists(code => code.Code == ColloCurrent.DisplayNumber)));


                        
                        // An existing DMG status means this call removes it, and no DMG status
                        // means this call sets it.
                        if (collo != null && collo.ColloStatusList != null && collo.ColloStatusList.Exists(cs => cs.StatusID == "DMG"))
                        {
                            if (collo.ColloStatusList != null)
                            {
                                var status = collo.ColloStatusList.Find(s => s.StatusID == "DMG");

                                if (status != null)
                                {
                                    // Find returns the first DMG entry, so only that one is
                                    // removed. Damaged is cleared along with it.
                                    collo.ColloStatusList.Remove(status);
                                    collo.Damaged = false;
                                    
                                }
                                StatusText = Resource.Common.Field_Collo + " " + collo.DisplayNumber;
                            }
                        }
                        else
                        {
                            // The cached collo DMG status is added, and Damaged is set to true to
                            // match.
                            var status = DataCacheManager.Current.CllDMGStatus;

                            if (collo != null)
                            {
                                collo.SetStatusClient(status, null, null, Session.Current.User.ID, null);
                                collo.Damaged = true;
                                StatusText = Resource.Common.Field_Collo + " " + collo.DisplayNumber + " - " + Resource.Common.Field_damaged;
                            }
                        }
                    }
                }
                else
                {
                    StatusText = Resource.SystemMessage.Message_WrongColloScanned;
                }
            }
            catch (Exception exc_coll)
            {
                IsProcessing = false;
                CheckException(exc_coll);
                // The user sees a generic loading-failed message, while CheckException receives
                // the actual exception.
                StatusText = Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Rebuilds on every path so the damaged markers refresh in the view.
                Refresh();
                IsProcessing = false;
                
            }
        }

        /// <summary>
        /// Works on ChangeItem, which is looked up in the shared list, and needs its
        /// CurrentShipment to exist.
        /// </summary>
        public void ShipmentSetStatusLORRILIA()
        {
            
            // If LORRILIA is missing from the cache or has an empty ID, nothing changes and a
            // save-failed message is shown.
            var status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "LORRILIA");

            if (status != null && !String.IsNullOrEmpty(status.ID))
            {
                var misStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "MIS");

                // MIS is removed first, so a shipment first marked missing and then scanned ends
                // up loaded only. Any earlier LORRILIA is dropped and set again so the colli count
                // stored with it is current.
                ChangeItem.RemoveStatus(misStatus);

                ChangeItem.RemoveStatus(status);

                // The shipment's loaded colli count is stored as text with the "LoadingScan"
                // status.
                ChangeItem.SetStatus(status, null, "LoadingScan",ChangeItem.CurrentShipment.NumberOfColliLORRILIA.ToString(),null);

                // Shipments that finish the loading scan get sort keys counting down from 99999,
                // so each later shipment sorts ahead of the earlier ones. Example: with 3
                // shipments already marked LORRILIA, the next one gets 99999 - 3 + 1 = 99997. Stops
                // still open keep their lower keys and stay above them in the ascending StopList
                // order.
                ChangeItem.CurrentShipment.SortOrderLoadingScan = 99999 - StopList.SelectMany(shp => shp.ShipmentList).Count(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA")) + 1;

                // Rebuilds the view so the new sort key moves the stop.
                StopList = null;

            }
            else
            {
                StatusText = Resource.SystemMessage.Message_SaveFailed;
            }
        }

        /// <summary>
        /// Ends the loading scan. It optionally marks partly scanned shipments, queues scanned
        /// shipments for replication, strips SPN shipments from the local stops and notifies the
        /// service.
        /// </summary>
        public void FinishLORRILIA()
        {
            try
            {
                IsProcessing = true;
                var lorriliaStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "LORRILIA");

                // Optionally gives LORRILIA to shipments that have at least one scanned collo but never
                // reached full scan.
                if (Configuration.IsClientConfigSet(ClientConfigNames.SetStatusForAllSHp))
                {
                    // The loop variable stp holds a shipment. This status call passes the current
                    // UTC time and the user ID explicitly.
                    foreach (var stp in from s in StopList.SelectMany(s => s.ShipmentList).Where(s => (s.ShipmentStatusList == null || !s.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA")) && s.ColloList.Any(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA"))) select s)
                    {
                        stp.SetStatusClient(lorriliaStatus, null, DateTime.UtcNow, "LoadingScan", stp.NumberOfColliLORRILIA.ToString(), null, Session.Current.User.ID);
                    }
                }

                if (DataStoreTransport.StopList.Any())
                {
                    // Queues every shipment with LORRILIA on itself or on any collo, unless it is
                    // completed, before the SPN shipments are removed from the local stops.
                    foreach (var shp in DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Where(s => (s.ShipmentStatusList != null && s.ShipmentStatusList.Exists(ss => ss.StatusID == "LORRILIA") || s.ColloList.Any(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA"))) && !s.IsCompleted))
                    {
                        
                        DataStoreManager.AddToSendingQueue(shp, SystemReplicationTypes.SdgLorrilia);
                    }
                    // Gathers the stops that contain an SPN shipment so they can be stripped after
                    // queueing.
                    var stopsPSN =
                        DataStoreTransport.StopList.Where(
                            stp => stp.ShipmentList != null && stp.ShipmentList.Exists(ship => ship.Number != null && ship.Number.StartsWith("SPN"))).ToList();

                    foreach (var stops in stopsPSN)
                    {
                        // First cannot fail here, because each stop was picked for having such a
                        // shipment. Only the first SPN shipment per stop is removed, and the stop
                        // itself stays in the shared list.
                        stops.ShipmentList.Remove(stops.ShipmentList.First(ship => ship.Number != null && ship.Number.StartsWith("SPN")));
                    }
                }
                
                // The local flag is set before the service call.
                DataStoreTransport.Transport.LoadingScanFinished = true;
                VMBase.DataServiceClient.ColloLoadingScanTransportComplete(Session.Current.ID, DataStoreTransport.Transport.ID);
            }
            catch (Exception exc_save)
            {
                // Errors are passed to CheckException, and the finally block still resets
                // IsProcessing.
                CheckException(exc_save);
                return;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region MIS-methods

        /// <summary>
        /// Marks the selected stop through LoadingMIS and gives its shipment a sort key from the
        /// MIS range, then rebuilds the view.
        /// </summary>
        public void ShipmentSetStatusMIS()
        {
            IsProcessing = true;           

            SelectedItem.LoadingMIS();

            // MIS keys count down from 59999 by the number of MIS shipments in the view. For
            // example, 2 gives 59999 - 2 + 1 = 59998. They sort ahead of the LORRILIA keys from
            // 99999 down, but after open stops with lower keys.
            SelectedItem.CurrentShipment.SortOrderLoadingScan = 59999 - StopList.SelectMany(shp => shp.ShipmentList).Count(shp => shp.ShipmentStatusList != null && shp.ShipmentStatusList.Exists(ss => ss.StatusID == "MIS")) + 1;
            StopList = null;
            IsProcessing = false;
        }

        /// <summary>
        /// Changes the cached sub status objects in place, so every user of the cache sees the new
        /// length.
        /// </summary>
        public void SetGridTextLength(int length)
        {
            foreach (var subStatus in MISSubStatusList)
            {
                subStatus.TextLength = length;

            }
        }

        /// <summary>
        /// Walks the list and takes an entry's FormattedName whenever that entry's Name is longer
        /// than the text held so far. The length test uses Name while the stored text is
        /// FormattedName. An empty list returns "".
        /// </summary>
        public string GetSubStatusText()
        {
            string subStatusText = "";
            foreach (var misSubStatus in MISSubStatusList)
            {
                if (subStatusText.Length < misSubStatus.Name.Length)
                {
                    subStatusText = misSubStatus.FormattedName;
                }
            }
            return subStatusText;

        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Detaches both DataStoreTransport handlers before the base cleanup, so no event reaches a
        /// disposed instance.
        /// </summary>
        public override void Dispose()
        {

            DataStoreTransport.StopListChanged -= DataStoreTransport_StopListChanged;

            DataStoreTransport.TransportChanged -= DataStoreTransport_TransportChanged;
            base.Dispose();
        }

        #endregion

    }
}
