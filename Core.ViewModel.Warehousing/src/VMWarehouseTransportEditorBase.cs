using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// What the transport screens share: the transport on screen with its priority line, colour and
    /// instruction flag, the direction and previous transport it was opened with, fetching the next
    /// transport, completing and cancelling it, and reprinting the labels the last step returned.
    /// </summary>
    public abstract class VMWarehouseTransportEditorBase : Base.VMWarehouseBase
    {
        public event EventHandler<EventArgs> WarehouseTransportGetNextCompleted;
        public event _InfoForTransportSwitch InfoForTransportSwitch;
        public event EventHandler ShowShippingInformationForm;

        protected List<string> LastLabels = new List<string>();
        protected List<string> LastPutDownLabels = new List<string>();
        protected List<string> LastPickingLabels = new List<string>();
        protected List<string> LastTransportLabels = new List<string>();

        private WarehouseTransport _WarehouseTransport = new WarehouseTransport();
        /// <summary>
        /// WTPriority, TextForeColor and the other derived properties are computed from the
        /// transport and have no setters of their own. A new derived property must be raised here,
        /// or bound views stay stale.
        /// </summary>
        public virtual WarehouseTransport WarehouseTransport
        {
            get { return _WarehouseTransport; }
            set
            {
                _WarehouseTransport = value;
                RaisePropertyChanged("WarehouseTransport");
                RaisePropertyChanged("WTPriority");
                RaisePropertyChanged("TextForeColor");
                RaisePropertyChanged("HasInstructions");
                RaisePropertyChanged("SourceLocation");
                RaisePropertyChanged("Destination");
                RaisePropertyChanged("ColloInfo");
                RaisePropertyChanged("ColloInfoExtended");
            }
        }

        private WarehouseTransport _WarehouseTransportPrevious;
        public WarehouseTransport WarehouseTransportPrevious
        {
            get { return _WarehouseTransportPrevious; }
            set { _WarehouseTransportPrevious = value; RaisePropertyChanged("WarehouseTransportPrevious"); }
        }

        private WarehouseTransport _LastWarehouseTransport;
        public WarehouseTransport LastWarehouseTransport
        {
            get { return _LastWarehouseTransport; }
            set { _LastWarehouseTransport = value; RaisePropertyChanged("LastWarehouseTransport"); }
        }

        /// <summary>
        /// Direction, RelationID, LocationDestNr and GetPickedOrdersOnly are sent with every
        /// WarehouseTransportGetNext call until they are changed.
        /// </summary>
        public string Direction { get; set; }

        /// <summary>
        /// The next transport only of orders already picked from.
        /// </summary>
        public bool GetPickedOrdersOnly { get; set; }
        public int? RelationID { get; set; }
        public string LocationDestNr { get; set; }

        private bool _IsLastTransport;
        public bool IsLastTransport
        {
            get { return _IsLastTransport; }
            set { _IsLastTransport = value; RaisePropertyChanged("IsLastTransport"); RaisePropertyChanged("IsNotLastTransport"); }
        }

        /// <summary>
        /// Has no setter; IsLastTransport raises its change.
        /// </summary>
        public bool IsNotLastTransport
        {
            get { return !_IsLastTransport; }
        }

        public string WTPriority
        {
            get { return PriorityText(WarehouseTransport); }
        }

        public Color TextForeColor
        {
            get { return PriorityColor(WarehouseTransport); }
        }

        /// <summary>
        /// Same thresholds as the add-to-stock screen: highest first, a null priority is very low.
        /// </summary>
        internal static string PriorityText(WarehouseTransport transport)
        {
            if (transport == null)
                return "";

            string priority;
            if (transport.Priority > 999)
                priority = string.Format("{0} ({1})", Common.Field_VeryHigh, transport.Priority);
            else if (transport.Priority > 699)
                priority = string.Format("{0} ({1})", Common.Field_High, transport.Priority);
            else if (transport.Priority > 499)
                priority = string.Format("{0} ({1})", Common.Field_Medium, transport.Priority);
            else if (transport.Priority > 299)
                priority = string.Format("{0} ({1})", Common.Field_Low, transport.Priority);
            else
                priority = string.Format("{0} ({1})", Common.Field_VeryLow, transport.Priority);

            return string.Format("{0}: {1}", Common.Field_Priority, priority);
        }

        /// <summary>
        /// The top three bands match PriorityText. Low and VeryLow share one colour, and a missing
        /// transport gets its own colour.
        /// </summary>
        internal static Color PriorityColor(WarehouseTransport transport)
        {
            if (transport == null)
                return Color.FromArgb(220, 220, 220);
            if (transport.Priority > 999)
                return Color.FromArgb(220, 40, 40);
            if (transport.Priority > 699)
                return Color.FromArgb(220, 130, 40);
            if (transport.Priority > 499)
                return Color.FromArgb(220, 220, 40);
            return Color.FromArgb(40, 220, 40);
        }

        public bool HasInstructions
        {
            get { return WarehouseTransport != null && !string.IsNullOrEmpty(WarehouseTransport.Instruction); }
        }

        public string SourceLocation
        {
            get { return WarehouseTransport != null ? WarehouseTransport.LocationSrcName : ""; }
        }

        public string Destination
        {
            get
            {
                if (WarehouseTransport == null)
                    return "";
                // The zone name is used only when no destination location name is set.
                if (string.IsNullOrEmpty(WarehouseTransport.LocationDestName) && WarehouseTransport.ZoneDest != null)
                    return WarehouseTransport.ZoneDest.Name;
                return WarehouseTransport.LocationDestName;
            }
        }

        public string ColloInfo
        {
            get { return WarehouseTransport != null && WarehouseTransport.ColloSrc != null ? WarehouseTransport.ColloSrc.DisplayNumber : ""; }
        }

        public string ColloInfoExtended
        {
            get
            {
                if (WarehouseTransport == null)
                    return "";
                // Trim removes the separating space when one of the two numbers is empty.
                return string.Format("{0} {1}", WarehouseTransport.OrderNumber, WarehouseTransport.PicklistNumber).Trim();
            }
        }

        public void Init(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport)
        {
            Direction = direction;
            WarehouseTransportPrevious = previousWarehouseTransport;
            WarehouseTransport = transport;
        }

        /// <summary>
        /// RelationID and LocationDestNr stay set for every later WarehouseTransportGetNext call,
        /// not just the first.
        /// </summary>
        public void Init(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport, int? relationID, string locationDestNr)
        {
            RelationID = relationID;
            LocationDestNr = locationDestNr;
            Init(transport, direction, previousWarehouseTransport);
        }

        /// <summary>
        /// Asks the service for the transport that follows the current one (same type, same
        /// direction). With none left the screen is the last one and WarehouseTransport is null.
        /// </summary>
        public virtual bool WarehouseTransportGetNext(bool sameType)
        {
            try
            {
                IsProcessing = true;
                WarehouseTransport previous;
                var current = WarehouseTransport;
                // The filters come from the current transport. The type is sent only when sameType
                // is set. The current ID is sent only when it is above 0, so an empty transport
                // (ID 0) sends null.
                var next = DataServiceClient.WarehouseTransportGetNext(Session.Current.ID, "WarehouseTransportGetNext",
                    sameType && current != null ? (int?)current.WarehouseTransportTypeID : null, 0, Direction,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    current != null ? current.PicklistID : null, null, null,
                    current != null ? (int?)current.LocationDestID : null, null, current != null ? current.ParentID : null,
                    current != null && current.ID > 0 ? (int?)current.ID : null, GetPickedOrdersOnly, RelationID, LocationDestNr, out previous);

                // Records the transport shown before this call, even when none follows.
                LastWarehouseTransport = current;
                // WarehouseTransportPrevious is replaced only when the service returns a previous
                // transport.
                if (previous != null)
                    WarehouseTransportPrevious = previous;

                // A returned transport with ID 0 counts as none left.
                if (next != null && next.ID > 0)
                {
                    // Raised before the switch, while WarehouseTransport is still the current one.
                    // It fires only for a change of transport type, and never for the first
                    // transport.
                    if (current != null && InfoForTransportSwitch != null && next.WarehouseTransportTypeID != current.WarehouseTransportTypeID)
                        InfoForTransportSwitch(current, next);
                    WarehouseTransport = next;
                    IsLastTransport = false;
                }
                else
                {
                    WarehouseTransport = null;
                    IsLastTransport = true;
                }

                // Raised whether or not a transport follows, but not when the call throws.
                if (WarehouseTransportGetNextCompleted != null)
                    WarehouseTransportGetNextCompleted(this, EventArgs.Empty);
                // After an exception the method returns false, with the status left by
                // CheckException.
                return WarehouseTransport != null;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        public bool WarehouseTransportGetNext()
        {
            return WarehouseTransportGetNext(true);
        }

        public bool WarehouseTransportSetCompleted()
        {
            // Without a transport the operation ID is null. No service call is made then either.
            return WarehouseTransportSetCompleted(WarehouseTransport != null ? "WarehouseTransportComplete" : null);
        }

        public bool WarehouseTransportSetCompleted(string operationID)
        {
            // In test mode this reports success without calling the service and without a status
            // text.
            if (ConfigurationBase.IsTestMode)
                return true;
            try
            {
                IsProcessing = true;
                // A missing transport or one with ID 0 is not sent, yet still reports Saved and
                // returns true.
                if (WarehouseTransport != null && WarehouseTransport.ID != 0)
                    DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, operationID, WarehouseTransport.ID);
                StatusText = SystemMessage.Message_Saved;
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        public bool WarehouseTransportCancel()
        {
            // As with completion, test mode and a transport without an ID both succeed without a
            // service call.
            if (ConfigurationBase.IsTestMode)
                return true;
            try
            {
                IsProcessing = true;
                if (WarehouseTransport != null && WarehouseTransport.ID != 0)
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, WarehouseTransport.ID);
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        /// <summary>
        /// Answer of the transport-switch question: the new transport replaces the old one.
        /// </summary>
        public void OverwriteTransports(WarehouseTransport wtprevious, WarehouseTransport wt)
        {
            WarehouseTransportPrevious = wtprevious;
            WarehouseTransport = wt;
        }

        /// <summary>
        /// A collo to put down without a weight gets its package type's minimum gross weight, the
        /// start value of the shipping information form.
        /// </summary>
        public void SetColloWeight()
        {
            // Without the cache, weights stay unset.
            var packageTypes = DataCacheManager.Current != null ? DataCacheManager.Current.PackageTypeList : null;
            if (packageTypes == null)
                return;
            // Only colli without a weight are touched. A collo whose package type is not in the
            // list keeps a null weight.
            foreach (var collo in Colli.Where(c => !c.Weight.HasValue))
            {
                var packageType = packageTypes.FirstOrDefault(p => p.ID == collo.PackageTypeID);
                if (packageType != null)
                    collo.Weight = packageType.MinGrossWeight;
            }
        }

        /// <summary>
        /// Before a put-down the form may ask for the colli's shipping information.
        /// </summary>
        protected void RaiseShowShippingInformationForm()
        {
            if (ShowShippingInformationForm != null)
                ShowShippingInformationForm(this, EventArgs.Empty);
        }

        /// <summary>
        /// Orders the last put-down completed, shown on the packing note.
        /// </summary>
        public List<string> ListOrderCompleted { get; set; }

        private List<Collo> _Colli = new List<Collo>();
        /// <summary>
        /// The colli picked on this run of transports, put down together after the last one; the
        /// remove-from-stock screen opens its destination once there are any.
        /// </summary>
        public List<Collo> Colli
        {
            get { return _Colli; }
            // ColloNumbersListing and DestLocationEnabled derive from the list. Adding to _Colli
            // raises nothing, so callers reassign the same list to notify.
            set { _Colli = value; RaisePropertyChanged("Colli"); RaisePropertyChanged("ColloNumbersListing"); RaisePropertyChanged("DestLocationEnabled"); }
        }

        public string ColloNumbersListing
        {
            get { return _Colli == null ? "" : string.Join(Environment.NewLine, _Colli.Select(x => x.DisplayNumber).ToArray()); }
        }

        private Collo _ColloSrc = new Collo();
        public Collo ColloSrc
        {
            get { return _ColloSrc; }
            // Never null; the "none" state is an empty collo with ID 0.
            set { _ColloSrc = value ?? new Collo(); RaisePropertyChanged("ColloSrc"); }
        }

        // An empty location until one is scanned: the screens bind to its name.
        private Location _LocDest = new Location();
        public Location LocDest
        {
            get { return _LocDest; }
            set { _LocDest = value ?? new Location(); RaisePropertyChanged("LocDest"); RaisePropertyChanged("LocationDest"); RaisePropertyChanged("DestinationNotNull"); }
        }

        public Location LocationDest
        {
            get { return _LocDest; }
        }

        public bool DestinationNotNull
        {
            // Tests the ID, not the reference: LocDest is never null, so an unscanned location is
            // an empty one with ID 0.
            get { return _LocDest.ID > 0; }
        }

        /// <summary>
        /// A scanned collo must be the transport's source collo; it is then picked from its
        /// location and joins the colli to put down.
        /// </summary>
        public bool LookupCollo(string colloNumber)
        {
            // A wrong scan also clears the previous source collo.
            if (WarehouseTransport == null || !HasNumber(WarehouseTransport.ColloSrc, colloNumber))
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                ColloSrc = new Collo();
                return false;
            }
            try
            {
                IsProcessing = true;
                int? inventoryWarehouseTransportID;
                var collo = DataServiceClient.WarehouseColloRelocatePick(Session.Current.ID, WarehouseTransport.ID, null, colloNumber,
                    WarehouseTransport.LocationSrcID, WarehouseTransport.LocationSrcName, null, null, null, out inventoryWarehouseTransportID);
                // A rescanned collo with the same ID is not listed twice.
                if (collo != null && !_Colli.Any(x => x.ID == collo.ID))
                    _Colli.Add(collo);
                // The collo field edits ColloSrc's number as the next collo is typed; the picked
                // collo in the list keeps its own.
                ColloSrc = collo != null ? new Collo { ID = collo.ID, DisplayNumber = collo.DisplayNumber, ColloCodeList = collo.ColloCodeList, Location = collo.Location } : null;
                // Each transport ID is listed once, however often its collo is scanned.
                if (!PickedTransportIDs.Contains(WarehouseTransport.ID))
                    PickedTransportIDs.Add(WarehouseTransport.ID);
                // Reassigns the same list only to raise the dependent property changes.
                Colli = _Colli;
                StatusText = SystemMessage.Message_ColloLookupFinished;
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        public bool LookupLocation(string locationNumber)
        {
            // An empty number makes no service call and leaves LocDest as it was.
            if (string.IsNullOrEmpty(locationNumber))
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return false;
            }
            // A null from RetrieveLocation becomes an empty Location through the setter, so
            // reading ID here is never a null access.
            LocDest = RetrieveLocation(locationNumber);
            return LocDest.ID > 0;
        }

        /// <summary>
        /// The transports whose colli were picked on this run.
        /// </summary>
        protected List<int> PickedTransportIDs = new List<int>();

        /// <summary>
        /// Whether the collo carries this number (its display number or one of its codes).
        /// </summary>
        internal static bool HasNumber(Collo collo, string number)
        {
            // This is an exact, case-sensitive match. A null collo or an empty number never
            // matches.
            return collo != null && !string.IsNullOrEmpty(number)
                && (collo.DisplayNumber == number || (collo.ColloCodeList != null && collo.ColloCodeList.Any(x => x.Code == number)));
        }

        internal static void Print(List<string> labels)
        {
            // A null or empty list prints nothing.
            if (labels != null && labels.Count > 0)
                PrinterManager.PrintLabels(labels);
        }

        internal static int? PrinterID
        {
            get
            {
                // The mobile printer wins over the local one. With neither, null is passed on to
                // the service.
                var printer = PrinterManager.CurrentMobilePrinter ?? PrinterManager.CurrentLocalPrinter;
                return printer != null ? (int?)printer.ID : null;
            }
        }

        public void ReprintLastLabel() { Print(LastLabels); }
        public void ReprintLastLabelData() { Print(LastLabels); }
        public void ReprintLastPutDownLabels() { Print(LastPutDownLabels); }
        public void ReprintLastPickingLabels() { Print(LastPickingLabels); }
        public void ReprintLastTransportLabels() { Print(LastTransportLabels); }

        /// <summary>
        /// Looks a location up by its number; null (with the status text) when there is none.
        /// </summary>
        protected Location RetrieveLocation(string number)
        {
            try
            {
                IsProcessing = true;
                // Errors go through CheckException and give null. The finally block resets
                // IsProcessing on every path, including the return.
                return DataServiceClient.LocationRetrieve(Session.Current.ID, null, number, true, false);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return null;
        }

        protected Collo RetrieveCollo(string number)
        {
            try
            {
                IsProcessing = true;
                // Same error handling as RetrieveLocation: null after CheckException.
                return DataServiceClient.ColloRetrieve(Session.Current.ID, null, number, false, true, true);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return null;
        }
    }
}
