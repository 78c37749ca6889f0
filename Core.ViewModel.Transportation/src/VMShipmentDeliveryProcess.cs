/*
 * Runs the delivery screen for one stop. It holds the current stop, its current shipment and
 * collo, and exposes flags, validators and sub-status lists that the view binds to through
 * property-change notifications. Scanner input arrives in ScannerManagerDataReceived, which sets
 * ColloNumber and raises ScanFinished; the ColloScan variants then match ColloNumber to a collo
 * and write collo statuses. ChangeTotalColliCalcObject and SplitDelivery adjust colli counts,
 * spreading them over the shipments when deliveries are aggregated. The result is committed by
 * DeliveryNOK or StopComplete, and sub-statuses can be calculated automatically or removed again.
 * Many members read StopCurrent without a null check, so it has to be set before the view binds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.Gui.Base;

namespace Core.ViewModel.Transportation
{
    /// <summary>
    /// Keeps little state of its own. Most values live on StopCurrent, its CurrentShipment and its
    /// ColloCurrent, so assigning a different stop switches the whole context the properties read
    /// from.
    /// </summary>
    public class VMShipmentDeliveryProcess : VMEditorBase
    {
        #region Event handlers

        /// <summary>
        /// Raised from ScannerManagerDataReceived while IsScanned is true, so a scan started from a
        /// handler also writes the SCN collo status.
        /// </summary>
        public event EventHandler ScanFinished;
        /// <summary>
        /// Raised with the raw barcode data, and only when ScanPackageType is set.
        /// </summary>
        public event EventHandler<StringEventArgs> AddBarcode;
        /// <summary>
        /// Raised by ColloSetStatusDMG before a damaged status is written; a handler sets Cancel on
        /// the args to stop the status, otherwise the status is stored with the current
        /// PictureFileName.
        /// </summary>
        public event EventHandler<PictureTakenEventArgs> TakePictureForDMGStatus;

        #endregion
        #region Properties

        /// <summary>
        /// Created once and never replaced, so bindings keep the same instance for the object's
        /// lifetime.
        /// </summary>
        private readonly IntegerValidator _IntegerValidator = new IntegerValidator(true, 0, 999);
        public IntegerValidator IntegerValidator
        {
            get { return _IntegerValidator; }
        }

        /// <summary>
        /// Replaceable; the ShipmentCurrent setter also raises a change for this property, so
        /// bindings re-read it whenever the shipment changes.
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
        public bool PutDownVisible
        {
            // For client 110 this is always true; for every other client it follows
            // NoDeliveryDetailsRequired.
            get { return Configuration.ClientID == 110 ? true : NoDeliveryDetailsRequired; }
        }
        public bool NoDeliveryDetailsRequired
        {
            get { return Configuration.DeliveryDetailsRequired == false; }
        }
        public bool deleteDVD { get; set; }
        /// <summary>
        /// True only while ScannerManagerDataReceived dispatches its events; ColloScan adds the SCN
        /// status only in that window, so a number entered by hand gets DVD without SCN.
        /// </summary>
        private bool IsScanned { get; set; }
        /// <summary>
        /// When true, ScannerManagerDataReceived treats any barcode, recognized or not, as a
        /// success and forwards it through AddBarcode.
        /// </summary>
        public bool ScanPackageType { get; set; }
        /// <summary>
        /// Set before SetPicture or ColloSetStatusDMG is called and cleared by them once the status
        /// is written. SetPicture calls Contains on it, so it must not be null there.
        /// </summary>
        public string PictureFileName { get; set; }
        public bool AllShipmentsWereDelivered = true;

        private Stop _StopCurrent;
        public Stop StopCurrent
        {
            get { return _StopCurrent; }
            set
            {
                // The value and its CurrentShipment are both dereferenced here, so neither may be
                // null. The stop's description is copied into the current shipment before any
                // binding is notified.
                _StopCurrent = value;
                _StopCurrent.CurrentShipment.Description = _StopCurrent.Description;
                RaisePropertyChanged("StopCurrent");
                // These two flags depend on the stop and its selection, so they are refreshed
                // together with StopCurrent.
                RaisePropertyChanged("IsDVDDescriptionRequired");
                RaisePropertyChanged("IsDVDDescriptionNotRequired");
            }
        }
        public BindingList<ShipmentOrderPos> ShipmentOrderPosList
        {
            get
            {
                // Built anew on every read by flattening the order positions of all shipments on
                // the stop; a shipment whose list is null contributes nothing.
                BindingList<ShipmentOrderPos> result =
                    StopCurrent.ShipmentList.SelectMany(s => s.ShipmentOrderPosList ?? new List<ShipmentOrderPos>()).
                        ToBindingList() ??
                    new BindingList<ShipmentOrderPos>();
                return result;
            }
        }
        public Collo ColloCurrent
        {
            get
            {
                // When there is no stop or no current collo, a fresh empty Collo is returned.
                // Callers therefore never get null, but changes made to that placeholder are not
                // kept anywhere.
                if (StopCurrent != null && StopCurrent.ColloCurrent != null)
                    return StopCurrent.ColloCurrent;
                return new Collo();
            }
            set
            {
                // Ignored when there is no stop or the same instance is assigned again, so an
                // unchanged value raises no notifications.
                if (StopCurrent != null && StopCurrent.ColloCurrent != value)
                {
                    StopCurrent.ColloCurrent = value;
                    RaisePropertyChanged("ColloCurrent");
                    RaisePropertyChanged("IsColloSelected");
                }
            }
        }
        /// <summary>
        /// Filled by ColloScan when it returns 4 or 7 and the other stop has an ID above zero.
        /// </summary>
        public string OldReceiver { get; set; }
        public bool IsDamaged
        {
            // Reads only the current shipment; the damage methods raise this name after they
            // change state.
            get { return ShipmentCurrent.Damaged; }
        }
        public bool IsColloSelected
        {
            // The placeholder Collo from ColloCurrent has no DisplayNumber, so this is what tells
            // a real selection from an empty one.
            get { return StopCurrent != null && ColloCurrent != null && string.IsNullOrEmpty(ColloCurrent.DisplayNumber) == false; }
        }
        public Shipment ShipmentCurrent
        {
            // Many methods use this setter as a cursor: SplitDelivery and
            // ChangeTotalColliCalcObject move it from shipment to shipment and leave it on the
            // last one they touched.
            get { return StopCurrent.CurrentShipment; }
            set
            {
                StopCurrent.CurrentShipment = value;
                RaisePropertyChanged("ShipmentCurrent");
                RaisePropertyChanged("TextValidator");
            }
        }
        /// <summary>
        /// Telefonnummer
        /// </summary>
        public string Tel
        {
            get
            {
                // The advised number TelAviso wins when it is set; otherwise the unloading
                // address's first phone number is shown.
                if (!string.IsNullOrEmpty(StopCurrent.TelAviso))
                    return StopCurrent.TelAviso;
                return StopCurrent.UnloadingPointAddress.Tel1;
            }
        }
        public string Description
        {
            get
            {
                // Never returns null, so bindings always see a string. It reads and writes the
                // current shipment's description, while IsDVDDescriptionRequired checks
                // StopCurrent.Description instead.
                if (!string.IsNullOrEmpty(ShipmentCurrent.Description))
                    return ShipmentCurrent.Description;
                return "";
            }
            set
            {
                if (Description != value)
                {
                    ShipmentCurrent.Description = value;
                    RaisePropertyChanged("Description");
                    // Typing a description can clear the "description required" state, so both
                    // button flags are re-read.
                    RaisePropertyChanged("IsNOKButtonEnabled");
                    RaisePropertyChanged("IsButtonEnabled");
                }
            }
        }
        public List<SubStatus> NOKSubStatusList
        {
            get
            {
                // A shared cached list; SetGridTextLength changes its items in place, which
                // affects every reader of that cache.
                return DataCacheManager.Current.ShipmentDeliveryNOKSubStatusList;
            }
        }
        public SubStatus NOKSubStatusListSelectedItem
        {
            get
            {
                // Resolution order: when no NOK reason is stored (null or ID 0), a MIS selection
                // whose MatchCode also exists in the NOK list is mapped to that NOK entry. For
                // example, with stored NOK ID 0 and MIS MatchCode "X", the NOK entry with
                // MatchCode "X" is returned.
                if (StopCurrent.NOKSubStatusListSelectedItem == null || StopCurrent.NOKSubStatusListSelectedItem.ID == 0) {
                    if (StopCurrent.MISSubStatusListSelectedItem != null && !string.IsNullOrEmpty(StopCurrent.MISSubStatusListSelectedItem.MatchCode) && NOKSubStatusList.Exists(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode))
                        return NOKSubStatusList.FirstOrDefault(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode);
                }
                // A stored reason is looked up again by ID so the instance returned is the one
                // from the list the view shows. An ID that is not in the list gives an empty
                // SubStatus with ID 0.
                if (StopCurrent.NOKSubStatusListSelectedItem != null && StopCurrent.NOKSubStatusListSelectedItem.ID > 0)
                    return NOKSubStatusList.FirstOrDefault(s => s.ID == StopCurrent.NOKSubStatusListSelectedItem.ID) ??
                           new SubStatus();
                return new SubStatus() ;
            }
            set
            {
                // The value is stored first because the required-checks below read the selection
                // back through the getter. The status line then names whichever of description or
                // photo is still missing.
                StopCurrent.NOKSubStatusListSelectedItem = value;
                RaisePropertyChanged("NOKSubStatusListSelectedItem");
                RaisePropertyChanged("IsNOKButtonEnabled");
                RaisePropertyChanged("NOKDoneVisible");
                if (IsNOKDescriptionRequired && IsNOKPhotoRequired) StatusText = SystemMessage.Message_PhotoAndDescriptionRequired;
                else if (IsNOKDescriptionRequired) StatusText = SystemMessage.Message_DescriptionRequired;
                else if (IsNOKPhotoRequired) StatusText = SystemMessage.Message_PhotoRequired;
                else StatusText = "";
            }
        }
        public List<SubStatus> DVDSubStatusList
        {
            get
            {
                List<SubStatus> block;
                // The candidates are narrowed by the stop's state. Damage together with a short
                // delivery needs both flags, a short delivery alone needs
                // IsPartialDeliveryPossible, and damage alone needs IsDamagedDeliveryPossible. For
                // example, with 3 of 5 colli picked and no damage, only partial-capable entries
                // remain, sorted by SortOrder.
                if (StopCurrent.ShipmentList.Exists(s => s.Damaged) &&
                            StopCurrent.TotalColliDeliveredPicked < StopCurrent.TotalColliToDeliver)
                {
                    block = DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.Where(x => x.IsDamagedDeliveryPossible && x.IsPartialDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();
                }
                else if (StopCurrent.TotalColliDeliveredPicked < StopCurrent.TotalColliToDeliver)
                {
                    block = DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.Where(x => x.IsPartialDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();
                }
                else if (StopCurrent.ShipmentList.Exists(s => s.Damaged))
                {
                    block = DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.Where(x => x.IsDamagedDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();
                }
                else {
                    block = DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.OrderBy(ss => ss.SortOrder).ToList();
                }
                // With fewer than two shipments the AUTO entry is removed. Remove works by
                // reference here because the filtered list holds the same instances as the cache.
                if (StopCurrent.ShipmentList.Count < 2)
                {
                    if (DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.Exists(ss => string.Equals(ss.MatchCode, "AUTO")))
                        block.Remove(DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.FirstOrDefault(ss => string.Equals(ss.MatchCode, "AUTO")));
                }
                // When the stop carries a cash-on-delivery value above zero, only reasons with
                // IsReceiverRequired stay selectable.
                if (StopCurrent.ValueOfGoodsCOD > 0) {
                    block.RemoveAll(ss => !ss.IsReceiverRequired);
                }
                // A new list is built on every read, so callers have to compare entries by ID, as
                // the selected-item getter does.
                return block;
            }
        }
        public SubStatus DVDSubStatusListSelectedItem
        {
            get
            {
                // The stored choice is looked up in the filtered list. A reason that the current
                // filters exclude therefore reads as an empty SubStatus, and DVDDoneVisible turns
                // false.
                if (StopCurrent.DVDSubStatusListSelectedItem != null && StopCurrent.DVDSubStatusListSelectedItem.ID > 0)
                    return DVDSubStatusList.FirstOrDefault(s => s.ID == StopCurrent.DVDSubStatusListSelectedItem.ID) ??
                           new SubStatus();
                return new SubStatus();
            }
            set
            {
                StopCurrent.DVDSubStatusListSelectedItem = value;
                // Any assignment, including the ones made by InitDVDSubStatus, marks the automatic
                // calculation as not done.
                SubstatiAutomaticallyCalculated = false;
                RaisePropertyChanged("DVDSubStatusListSelectedItem");
                RaisePropertyChanged("IsButtonEnabled");
                RaisePropertyChanged("DVDDoneVisible");
                RaisePropertyChanged("AutoModeIsSelected");
            }
        }
        public bool NOKDoneVisible
        {
            get
            {
                // The second check repeats the MIS-to-NOK mapping of NOKSubStatusListSelectedItem,
                // so a matching MIS reason alone is enough to show the done control.
                if (NOKSubStatusListSelectedItem != null && NOKSubStatusListSelectedItem.ID > 0)
                    return true;
                if (StopCurrent.MISSubStatusListSelectedItem != null && !string.IsNullOrEmpty(StopCurrent.MISSubStatusListSelectedItem.MatchCode) && NOKSubStatusList.Exists(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode))
                    return true;
                return false;
            }
        }
        public bool DVDDoneVisible
        {
            get
            {
                if (DVDSubStatusListSelectedItem != null && DVDSubStatusListSelectedItem.ID > 0)
                    return true;
                return false;
            }
        }
        public bool AutoModeIsSelected
        {
            get
            {
                // AUTO is the same match code that DVDSubStatusList drops for single-shipment
                // stops and that DeliveryNOK tests for.
                if (DVDSubStatusListSelectedItem != null && string.Equals(DVDSubStatusListSelectedItem.MatchCode, "AUTO"))
                    return true;
                return false;
            }
        }
        public bool LoadingScanMissing
        {
            get { return !StopCurrent.IsLoaded; }
        }
        /// <summary>
        /// Set to true by CalculateSubstatiAutomatically when at least one shipment got a status.
        /// DeleteAutomaticallyCreatedStati and any manual DVD selection set it back to false.
        /// </summary>
        public bool SubstatiAutomaticallyCalculated = false;
        /// <summary>
        /// Handed to StopCurrent.DeliveryComplete by StopComplete, then cleared.
        /// </summary>
        public string MultimediaFileName { get; set; }
        /// <summary>
        /// Read by SetPicture and DeliveryNOK; no member of this class adds to it.
        /// </summary>
        public List<Shipment> ShipmentsNOK = new List<Shipment>();

        private bool _IsEnabled;
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                _IsEnabled = value;
                RaisePropertyChanged("IsEnabled");
            }
        }
        public bool IsNOKDescriptionRequired
        {
            get
            {
                // Required only while the chosen reason demands a description and the current
                // shipment's Description is still empty.
                if (NOKSubStatusListSelectedItem != null && NOKSubStatusListSelectedItem.DescriptionRequirement &&
                    string.IsNullOrEmpty(this.Description))
                    return true;
                return false;
            }
        }
        public bool IsNOKPhotoRequired
        {
            get
            {
                // The photo demand applies only while the camera is enabled and no shipment photo
                // has been taken; without a camera the requirement is waived.
                if (StopCurrent != null && NOKSubStatusListSelectedItem != null && NOKSubStatusListSelectedItem.PhotoRequirement && StopCurrent.PhotoTaken == false && SystemInfo.CameraEnabled)
                    return true;
                return false;
            }
        }
        public bool IsNOKButtonEnabled
        {
            get
            {
                return !IsNOKDescriptionRequired && !IsNOKPhotoRequired;
            }
        }
        public bool IsDVDDescriptionRequired
        {
            get
            {
                // The requirement comes from the selected reason or from the stop's auto mode. The
                // check then looks at the stop's description, not the shipment's.
                if (StopCurrent != null && DVDSubStatusListSelectedItem != null)
                {
                    if (DVDSubStatusListSelectedItem.DescriptionRequirement || StopCurrent.AutoModeRequires(StatusRequirements.Description))
                    {
                        if (string.IsNullOrEmpty(StopCurrent.Description))
                            return true;
                        return false;
                    }
                    else
                        return false;
                }
                return false;
            }
        }
        public bool IsDVDPhotoRequired
        {
            get
            {
                if (StopCurrent != null && DVDSubStatusListSelectedItem != null && ShipmentCurrent != null)
                {
                    // A photo can be demanded in three ways: by auto mode, by the chosen reason,
                    // or by the stop's POD photo requirement. As with NOK, it only counts while
                    // the camera is enabled.
                    if (StopCurrent.AutoModeRequires(StatusRequirements.Photo) || DVDSubStatusListSelectedItem.PhotoRequirement || StopCurrent.ValidatePODRequirements(PODRequirements.Photo))
                    {
                        if (StopCurrent.PhotoTaken == false && SystemInfo.CameraEnabled)
                            return true;
                        return false;
                    }
                    return false;
                }
                return false;
            }
        }
        public bool IsButtonEnabled
        {
            get
            {
                // Reading this property has a side effect: it rewrites StatusText, so every
                // binding refresh also updates the status line.
                if (IsDVDDescriptionRequired && IsDVDPhotoRequired) StatusText = SystemMessage.Message_PhotoAndDescriptionRequired;
                else if (IsDVDDescriptionRequired)
                    StatusText = SystemMessage.Message_DescriptionRequired;
                else if (IsDVDPhotoRequired)
                    StatusText = SystemMessage.Message_PhotoRequired;
                else StatusText = "";

                return !IsDVDDescriptionRequired && !IsDVDPhotoRequired;
            }
        }
        public bool NoColli
        {
            get
            {
                // Returns true only when the list exists and is empty; a null list returns false.
                if (_StopCurrent.ColloList == null ||
                    (_StopCurrent.ColloList != null && _StopCurrent.ColloList.Count > 0))
                    return false;
                return true;
            }
        }

        public bool ColloDVDExisting
        {
            get
            {
                if (_StopCurrent.ColloList != null)
                {
                    // Looks only at each collo's current status, not at its history.
                    if (_StopCurrent.ColloList.Count(x => x.ColloStatusCurrent != null && x.ColloStatusCurrent.StatusID == "DVD") > 0)
                        return true;
                }
                return false;
            }
        }

        public bool ColloDVDMissing
        {
            get
            {
                // With a null list this returns false; otherwise any collo whose current status is
                // missing or not DVD makes it true.
                if (_StopCurrent.ColloList == null)
                    return false;
                if (_StopCurrent.ColloList != null)
                {
                    if (_StopCurrent.ColloList.Count(x => x.ColloStatusCurrent == null || x.ColloStatusCurrent.StatusID != "DVD") > 0)
                        return true;
                }
                return false;
            }
        }

        public bool MoreShipment
        {
            get
            {
                // True only for a stop with at least two shipments; any null on the way gives
                // false.
                if (_StopCurrent == null || _StopCurrent.ShipmentList == null || !(_StopCurrent.ShipmentList.Count > 1))
                    return false;
                return true;
            }
        }

        public bool SignatureOnPaper
        {
            get
            {
                // Every client other than 2040 gets true. For 2040, && binds tighter than ||, so
                // the result is true when (a POD signature is required and the selected reason
                // needs a digital signature) or auto mode requires one.
                return Configuration.ClientID != 2040 || (StopCurrent.ValidatePODRequirements(PODRequirements.Signature) == true && DVDSubStatusListSelectedItem.DigitalSignatureRequirement || StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature));
            }
        }
        private int _Quantity;
        /// <summary>
        /// A snapshot that only SetQuantity updates, and no change is raised for it.
        /// </summary>
        public int Quantity
        {
            get { return _Quantity; }
        }
        public void SetQuantity()
        {
            _Quantity = StopCurrent.PackageTypeTradedSelected.QuantityDelivered;
        }
        public string ColloNumber { get; set; }
        public string CCLabelText
        {
            get
            {
                // When the client config names a property, that property of this view model is
                // read by reflection and returned as a string. The name must be a public instance
                // property of this class. Without that config, client 110 gets DeliveryInstruction
                // and every other client gets GoodsDescription.
                if (!string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.CCLabelText)))
                    return this.GetType().GetProperty(Configuration.GetClientConfig(ClientConfigNames.CCLabelText)).GetValue(this, null) as string;
                if (Configuration.ClientID != 110)
                    return GoodsDescription;
                return DeliveryInstruction;
            }
        }

        public string DeliveryInstruction
        {
            get
            {

                // Concatenates the non-empty instructions of all shipments, each followed by a
                // space; "A" and "B" give "A B ".
                string result = "";
                foreach (var shipment in StopCurrent.ShipmentList)
                {
                    if (!string.IsNullOrEmpty(shipment.DeliveryInstruction))
                    {
                        result = result + shipment.DeliveryInstruction + " ";
                    }
                }
                return result;
            }
        }

        public string GoodsDescription
        {
            get
            {

                // Built the same way as DeliveryInstruction: non-empty goods descriptions joined,
                // each followed by a space.
                string result = "";
                foreach (var shipment in StopCurrent.ShipmentList)
                {
                    if (!string.IsNullOrEmpty(shipment.GoodsDescription))
                    {
                        result = result + shipment.GoodsDescription + " ";
                    }
                }
                return result;
            }
        }

        private IntegerValidator _ColliValidator;
        public IntegerValidator ColliValidator
        {
            get { return _ColliValidator; }
            private set
            {
                _ColliValidator = value;
                RaisePropertyChanged("ColliValidator");
            }
        }
        public void InitColliValidator()
        {
            // Built from the number of colli objects already delivered or picked, for the stop
            // when deliveries are aggregated and for the current shipment otherwise.
            // ColliDelivered's setter uses the same count as its floor.
            ColliValidator = new IntegerValidator(true, Configuration.AggregateDeliveryShipments ? StopCurrent.TotalColliObjectsDeliveredPicked : ShipmentCurrent.TotalColliObjectsDeliveredPicked);
        }
        public int ColliDelivered
        {
            get
            {
                // Shows the current shipment's count, or the whole stop's count when shipments are
                // aggregated.
                if (Configuration.AggregateDeliveryShipments == false)
                    return ShipmentCurrent.TotalColliDeliveredPicked;
                return StopCurrent.TotalColliDeliveredPicked;
            }
            set
            {
                // Values below the count of already scanned colli objects are ignored with no
                // message. For example, with 4 scanned an entry of 3 leaves everything as it was.
                // Other values are spread by SplitDelivery.
                if ((Configuration.AggregateDeliveryShipments ? StopCurrent.TotalColliObjectsDeliveredPicked : ShipmentCurrent.TotalColliObjectsDeliveredPicked) > value) return;
                SplitDelivery(value);
                RaisePropertyChanged("ColliDelivered");
            }
        }
        public bool StoreTimePanel1Visible
        {
            get
            {
                string panelStoreTimeSetting = Configuration.GetClientConfig(
                    ClientConfigNames.StoreTimePanel);
                // Shown when the setting is empty or is neither "None" nor "SingleButton",
                // ignoring case. So "None" hides both panels, and at most one panel is ever
                // visible.
                return string.IsNullOrEmpty(panelStoreTimeSetting) ||
                       (!string.Equals(panelStoreTimeSetting, "None", StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(panelStoreTimeSetting, "SingleButton", StringComparison.OrdinalIgnoreCase));
            }
        }

        public bool StoreTimePanel2Visible
        {
            get
            {
                string panelStoreTimeSetting = Configuration.GetClientConfig(
                    ClientConfigNames.StoreTimePanel);
                // Shown only for the "SingleButton" setting.
                return !string.IsNullOrEmpty(panelStoreTimeSetting) &&
                       string.Equals(panelStoreTimeSetting, "SingleButton", StringComparison.OrdinalIgnoreCase);
            }
        }
        public bool ColloDMGPhotoRequired
        {
            get
            {
                // Taken from the first sub-status of the cached collo DMG status; false when that
                // status or its list is missing.
                if (DataCacheManager.Current.CllDMGStatus != null &&
                    DataCacheManager.Current.CllDMGStatus.SubStatusList != null)
                {
                    var sub = DataCacheManager.Current.CllDMGStatus.SubStatusList.FirstOrDefault();
                    if (sub != null)
                        return sub.PhotoRequirement;
                }
                return false;
            }
        }

        public Color TotalsCllDiffColor
        {
            get
            {
                // Red while colli are still missing: 5 to deliver and 3 picked gives 2 and red,
                // while 5 and 5 gives white.
                if (StopCurrent.NumberofColliToDeliver - StopCurrent.TotalColliDeliveredPicked <= 0)
                    return Color.White;
                return Color.Red;
            }
        }
        public Color TotalsCllSCNDiffColor
        {
            get
            {
                // The same rule as TotalsCllDiffColor, using the counts that exclude SPN colli.
                if (StopCurrent.TotalColliObjectsExcSPN - StopCurrent.TotalColliObjectsDeliveredPickedExcSPN <= 0)
                    return Color.White;
                return Color.Red;
            }
        }
        public string TotalsStopDamaged
        {
            get
            {
                // Yes when any shipment is damaged or the chosen DVD reason (none when the driver chose
                // none, as in the pickup) has match code DMG or DTF.
                if (StopCurrent.ShipmentList.Exists(s => s.Damaged) || (StopCurrent.DVDSubStatusListSelectedItem != null && StopCurrent.DVDSubStatusListSelectedItem.MatchCode.In("DMG", "DTF")))
                    return Common.Field_YES;
                else
                    return Common.Field_NO;
            }
        }

        #endregion
        #region Methods

        public void ChangeArrivalDateTime(int min)
        {
            // The stop itself does the shift. The formatted name is raised on the stop so bindings
            // to that value refresh.
            StopCurrent.ChangeArrivalDateTime(min);
            StopCurrent.RaisePropertyChanged("ArrivalDateTimeFormatted");
        }

        public List<int> ShipmentsWithSameRecipient() {
            // Looks at the other stops that deliver to the current unloading address, or that pick
            // up at a loading address equal to it. Their uncompleted shipments that are not
            // already on this stop are counted. The result is a two-element list: index 0 counts
            // RoutingTypeID 2, and index 1 counts every other type, including null. For example,
            // one type-2 shipment and two others give [1, 2].
            int countPickups = 0;
            int countDeliveries = 0;
            List<int> list = new List<int>();
            foreach (var stop in DataStoreTransport.StopList.Where(stp => (stp.UnloadingPointAddress.AddressComparable == StopCurrent.UnloadingPointAddress.AddressComparable && stp.RoutingTypeDelivery || stp.LoadingPointAddress.AddressComparable == StopCurrent.UnloadingPointAddress.AddressComparable && stp.RoutingTypePickup) && stp.ID != StopCurrent.ID)) {
                foreach (var shipment in stop.ShipmentList) {
                    if (!StopCurrent.ShipmentList.Exists(shp => shp.ID == shipment.ID) && !shipment.IsCompleted) {
                        // A null RoutingTypeID fails the equality test, so it is counted in the
                        // second bucket.
                        if (shipment.RoutingTypeID == 2 && shipment.RoutingTypeID.HasValue) 
                            countPickups++;                        
                        else
                            countDeliveries++;
                    }
                }
            }
            list.Add(countPickups);
            list.Add(countDeliveries);
            return list;
        }
        /// <summary>
        /// Sets the grid text length.
        /// </summary>
        /// <param name="length">The length.</param>
        public void SetGridTextLength(int length)
        {
            // Writes into the shared cached NOK list, not into a copy.
            foreach (SubStatus ss in NOKSubStatusList)
            {
                ss.TextLength = length;
            }
        }
        /// <summary>
        /// Gets the sub status text.
        /// </summary>
        public string GetSubStatusText()
        {
            string txt = "";
            // Keeps the FormattedName of each entry whose Name is longer than the text kept so
            // far; an empty list returns "".
            foreach (SubStatus ss in NOKSubStatusList)
            {
                if (txt.Length < ss.Name.Length)
                    txt = ss.FormattedName;
            }
            return txt;
        }
        /// <summary>
        /// Inits the DVD sub status.
        /// </summary>
        public void InitDVDSubStatus()
        {
            // Prefers the entry named "Automatisch berechnen", then "Reine Quittung", then the
            // first entry. An empty list leaves the selection untouched. Each assignment goes
            // through the setter, so the notifications fire and the auto-calculated flag is reset.
            if (DVDSubStatusList.Any())
            {
                if (DVDSubStatusList.Exists(x => x.Name == "Automatisch berechnen"))
                {
                    DVDSubStatusListSelectedItem = DVDSubStatusList.FirstOrDefault(x => x.Name == "Automatisch berechnen");
                }
                else if (DVDSubStatusList.Exists(x => x.Name == "Reine Quittung"))
                {
                    DVDSubStatusListSelectedItem = DVDSubStatusList.FirstOrDefault(x => x.Name == "Reine Quittung");
                }
                else DVDSubStatusListSelectedItem = DVDSubStatusList.FirstOrDefault();
            }
        }
        public void SetTotalColliCalcObjectOrderPos()
        {
            // Sets the current shipment's value directly to the stop-wide total to deliver.
            ShipmentCurrent.TotalColliCalcObject = StopCurrent.TotalColliToDeliver;
        }
        public void ResetShipmentStatus()
        {
            // Removes every entry with the same StatusID as the current status, not just the
            // current one, then replaces the current status with an empty ShipmentStatus rather
            // than null.
            if (StopCurrent.CurrentShipment.ShipmentStatusCurrent != null)
            {
                var ss = StopCurrent.CurrentShipment.ShipmentStatusCurrent;
                StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll(sss => sss.StatusID == ss.StatusID);
                StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
            }
        }

        public void ChangeTotalColliCalcObject(int quantity)
        {
            // The quantity is a signed step. Without aggregation, a decrease is refused when the
            // shipment's scanned objects already equal its delivered count and are above zero.
            if (quantity < 0)
            {
                if (ShipmentCurrent.TotalColliObjectsDeliveredPicked > 0 && ShipmentCurrent.TotalColliObjectsDeliveredPicked == ShipmentCurrent.TotalColliDeliveredPicked)
                {
                    if (Configuration.AggregateDeliveryShipments == false)
                    {
                        StatusText = SystemMessage.Message_InputNotPossible;
                        return;
                    }
                }
            }
            StatusText = "";
            // With aggregation the target shipment can change. A decrease that would drop the
            // current shipment below its scanned count moves to the first shipment that can absorb
            // it, and is refused when none can. For example, with the current shipment at 2
            // delivered and 2 scanned and a step of -1, a shipment at 3 delivered and 1 scanned
            // becomes current and is lowered.
            if (Configuration.AggregateDeliveryShipments)
            {
                if (quantity < 0)
                {
                    if (ShipmentCurrent.TotalColliDeliveredPicked + quantity < ShipmentCurrent.TotalColliObjectsDeliveredPicked)
                    {
                        if (StopCurrent.ShipmentList.FirstOrDefault(s => s.TotalColliDeliveredPicked + quantity >= s.TotalColliObjectsDeliveredPicked) == null)
                        {
                            StatusText = SystemMessage.Message_InputNotPossible;
                            return;
                        }
                        ShipmentCurrent = StopCurrent.ShipmentList.FirstOrDefault(s => s.TotalColliDeliveredPicked + quantity >= s.TotalColliObjectsDeliveredPicked) ?? ShipmentCurrent;
                    }
                }
                else
                {
                    // An increase goes to the first shipment still below TotalColliTo; when there
                    // is none, the current shipment stays.
                    ShipmentCurrent = StopCurrent.ShipmentList.FirstOrDefault(s => s.TotalColliDeliveredPicked < s.TotalColliTo) ?? ShipmentCurrent;
                }
            }
            // Applied to whatever shipment is current at this point, which may be a different one
            // than at entry.
            ShipmentCurrent.TotalColliCalcObject += quantity;
            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
            RaisePropertyChanged("ColliDelivered");
        }
        public void SplitDelivery(int quantity)
        {
            if (Configuration.AggregateDeliveryShipments == false)
            {
                // Without aggregation the value is absolute for the current shipment.
                ShipmentCurrent.TotalColliCalcObject = quantity;
            }
            else
            {
                // With aggregation only the difference to the stop's current total is spread. For
                // example, target 7 with 5 delivered gives diff 2.
                int diff = quantity - StopCurrent.TotalColliDeliveredPicked;
                if (diff > 0)
                {
                    // Each shipment in list order becomes current and takes single steps while it
                    // reports fewer delivered than TotalColliTo. Whatever is left goes to the last
                    // shipment visited; with an empty list it goes to the unchanged current
                    // shipment.
                    foreach (Shipment shipment in StopCurrent.ShipmentList)
                    {
                        ShipmentCurrent = shipment;
                        while (diff > 0 && shipment.TotalColliDeliveredPicked < shipment.TotalColliTo)
                        {
                            ShipmentCurrent.TotalColliCalcObject += 1;
                            diff--;
                        }
                    }
                    if (diff > 0)
                        ShipmentCurrent.TotalColliCalcObject += diff;
                }
                else
                {
                    // A diff of zero also lands in this branch. The total may not fall below the
                    // stop's scanned objects; if it would, the input is refused.
                    if (StopCurrent.TotalColliDeliveredPicked + diff < StopCurrent.TotalColliObjectsDeliveredPicked)
                    {
                        StatusText = SystemMessage.Message_InputNotPossible;
                        return;
                    }
                    // Shipments with the most SPN colli are lowered first, each down to no fewer
                    // than its own scanned objects. The cursor ends on the last shipment in that
                    // order, even when diff is already zero.
                    foreach (var shipment in StopCurrent.ShipmentList.OrderByDescending(s => s.TotalColliSPNDeliveredPicked))
                    {
                        ShipmentCurrent = shipment;
                        while (diff < 0 && shipment.TotalColliDeliveredPicked - 1 >= shipment.TotalColliObjectsDeliveredPicked)
                        {
                            ShipmentCurrent.TotalColliCalcObject -= 1;
                            diff++;
                        }
                    }
                }
            }
            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
        }
        public void StoreArrivalDateTime()
        {
            // Copies the arrival time to every stop, the current one included, whose unloading
            // Name1, AddressLine1 and PostalCode match exactly. This is a different comparison
            // from the AddressComparable used in ShipmentsWithSameRecipient.
            foreach (Stop stp in DataStoreTransport.StopList)
            {
                if (stp.UnloadingPointAddress.Name1 == StopCurrent.UnloadingPointAddress.Name1 &&
                    stp.UnloadingPointAddress.AddressLine1 == StopCurrent.UnloadingPointAddress.AddressLine1 &&
                    stp.UnloadingPointAddress.PostalCode == StopCurrent.UnloadingPointAddress.PostalCode)
                {
                    stp.ArrivalDateTime = StopCurrent.ArrivalDateTime;
                }
            }
        }
        #endregion
        #region Picture
        /// <summary>
        /// Determines whether this instance [can execute set picture check off].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can execute set picture check off]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPictureButtonEnabled()
        {
            // Not a pure check: a false result also plays the error sound and sets the status
            // text.
            if (StopCurrent != null && StopCurrent.ID > 0 && StopCurrent.ShipmentList.Any())
                return true;
            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }
        /// <summary>
        /// Sets the picture.
        /// </summary>
        public void SetPicture()
        {
            try
            {
                // In test mode no status is written, but PhotoTaken is still reset to false and
                // the file name is cleared.
                IsProcessing = true;
                bool shipmentPhoto = false;
                if (Configuration.IsTestMode == false)
                {
                    // A file name containing "Collo" makes it a collo photo stored as an INF collo
                    // status; any other name is stored as an INF status for the stop. A null file
                    // name throws here and ends in the catch with Message_SaveFailed.
                    if (StopCurrent != null && StopCurrent.ID > 0 && ColloCurrent != null && PictureFileName.Contains("Collo"))
                    {
                        ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.FirstOrDefault(s => s.ID == "INF"), null,
                                                     "Picture:DEL", Session.Current.User.ID, PictureFileName);
                        StatusText = Common.Field_Cll + " " + ColloCurrent.DisplayNumber + " " + Common.Field_Photo;
                    }
                    else if (StopCurrent != null && StopCurrent.ID > 0)
                    {
                        shipmentPhoto = true;
                        StopCurrent.SetStatus(DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => s.ID == "INF"), null,
                                              "Picture:DEL", null, PictureFileName, ShipmentsNOK);
                        StatusText = Common.Field_Shipment + " " + StopCurrent.CurrentShipment.Number;
                        if (StopCurrent.CurrentShipment.Damaged)
                            StatusText = StatusText + " - " + Common.Field_damaged;
                        StatusText = StatusText + " " + Common.Field_Photo;
                    }
                    else
                        SoundManager.PlayError();
                }
                if (StopCurrent != null)
                {
                    // Only a shipment photo sets PhotoTaken, so a collo photo does not satisfy the
                    // photo requirements of the NOK or DVD checks.
                    StopCurrent.PhotoTaken = shipmentPhoto;
                    RaisePropertyChanged("IsButtonEnabled");
                    RaisePropertyChanged("IsNOKButtonEnabled");
                }
                PictureFileName = null;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion
        #region Status
        /// <summary>
        /// Handlers the deliveryNOK.
        /// </summary>
        public void DeliveryNOK()
        {
            // The AUTO branch runs when some shipment has colli delivered. It stores the resolved
            // NOK reason on the stop and looks for a DRD or DOS shipment status whose sub-status
            // list contains that reason's ID.
            if (DVDSubStatusListSelectedItem != null && string.Equals(DVDSubStatusListSelectedItem.MatchCode, "AUTO") && StopCurrent.ShipmentList.Exists(s => s.TotalColliDeliveredPicked > 0))
            {
                StopCurrent.NOKSubStatusListSelectedItem = NOKSubStatusListSelectedItem;
                Status status = DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => 
                    (s.ID == "DRD" || s.ID == "DOS") &&
                    (s.SubStatusList != null &&
                    s.SubStatusList.Exists(ss => ss.ID == NOKSubStatusListSelectedItem.ID)));
                // Only shipments in ShipmentsNOK with nothing delivered are changed. The DVD collo
                // statuses tied to each such shipment are removed, and the current status of any
                // collo that lost one is cleared, before the NOK status is written.
                foreach (Shipment shp in ShipmentsNOK)
                {
                    //shipment without distribution
                    if (shp.TotalColliDeliveredPicked < 1)
                    {
                        foreach (var c in StopCurrent.ColloList)
                        {
                            int removedCount = c.ColloStatusList == null ? 0 : c.ColloStatusList.RemoveAll(cs => cs.StatusID == "DVD" && cs.ShipmentID == shp.ID);
                            if (removedCount > 0)
                                c.ColloStatusCurrent = null;
                        }
                        try
                        {
                            shp.SetStatusClient(status, NOKSubStatusListSelectedItem, DateTime.UtcNow, Description, null,
                                                null, Session.Current.User.ID);
                        }
                        catch (Exception ex)
                        {
                            // Each shipment's failure goes to CheckException inside the loop, so
                            // the remaining shipments are still processed.
                            CheckException(ex);
                        }
                    }
                }
            }
            else
            {
                IsProcessing = true;
                // The arrival time is spread to stops at the same address before the whole stop is
                // marked as not delivered.
                StoreArrivalDateTime();
                StopCurrent.NOKSubStatusListSelectedItem = NOKSubStatusListSelectedItem;
                StopCurrent.DeliveryNOK();
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Colloes the status DMG.
        /// </summary>
        public void ColloSetStatusDMG()
        {
            try
            {
                // Works as a toggle. When the collo already has a DMG status, the first DMG entry
                // is removed, Damaged is cleared, and the method returns, with the finally block
                // still running.
                if (ColloCurrent != null)
                {
                    if (ColloCurrent.ColloStatusList != null)
                    {
                        if (StopCurrent.ColloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "DMG"))
                        {
                            if (ColloCurrent.ColloStatusList != null)
                            {
                                var cs = ColloCurrent.ColloStatusList.Find(s => s.StatusID == "DMG");
                                if (cs != null)
                                {
                                    ColloCurrent.ColloStatusList.Remove(cs);
                                    ColloCurrent.Damaged = false;
                                }

                                StatusText = SystemMessage.Message_ColloStatusSet;
                                return;
                            }
                        }
                    }
                    Status st = DataCacheManager.Current.CllDMGStatus;
                    PictureTakenEventArgs args = new PictureTakenEventArgs();
                    args.Info = SystemMessage.Message_PhotoRequiredForDMGCollo;
                    // The photo is asked for only when it is required, the camera is enabled and a
                    // handler is attached. In any other case the status is written directly with
                    // whatever PictureFileName holds, which may be null.
                    if (ColloDMGPhotoRequired && TakePictureForDMGStatus != null && SystemInfo.CameraEnabled)
                    {
                        TakePictureForDMGStatus(this, args);
                        // A handler that sets Cancel prevents the status. The message box appears
                        // only when the client config EnableForceDmgStatusWithoutPhoto is "true".
                        if (!args.Cancel)
                        {
                            IsProcessing = true;
                            ColloCurrent.SetStatusClient(st, null, null, Session.Current.User.ID,
                                                         PictureFileName);
                            ColloCurrent.Damaged = true;
                            PictureFileName = null;
                            StatusText = SystemMessage.Message_ColloStatusSet;
                        }
                        else
                        {
                            if (Configuration.IsClientConfigSet(ClientConfigNames.EnableForceDmgStatusWithoutPhoto, "true"))
                            {
                                ShowMessageBox(SystemMessage.Message_PhotoAndDMGStatusRejectedTitle, SystemMessage.Message_PhotoAndDMGStatusRejected, MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        IsProcessing = true;
                        ColloCurrent.SetStatusClient(st, null, null, Session.Current.User.ID, PictureFileName);
                        ColloCurrent.Damaged = true;
                        PictureFileName = null;
                        StatusText = SystemMessage.Message_ColloStatusSet;
                    }
                }
                else
                    StatusText = SystemMessage.Message_WrongColloScanned;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // IsDamaged reads the shipment, so this refresh only matters when a collo change
                // also affects the shipment's Damaged value.
                RaisePropertyChanged("IsDamaged");
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Shipments the status DMG.
        /// </summary>
        public void ShipmentSetStatusDMG()
        {
            try
            {
                IsProcessing = true;
                // With aggregation every shipment of the stop is toggled, and StatusText ends up
                // showing the last shipment's outcome.
                if (Configuration.AggregateDeliveryShipments)
                {
                    foreach (Shipment shipment in StopCurrent.ShipmentList)
                    {
                        ShipmentSetStatusDMG(shipment);
                    }
                }
                else
                {
                    ShipmentSetStatusDMG(ShipmentCurrent);
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                RaisePropertyChanged("IsDamaged");
                IsProcessing = false;
            }
        }
        private void ShipmentSetStatusDMG(Shipment shipment)
        {
            // Works as a toggle. An undamaged shipment gets a DMG status with the description
            // "Damaged" when the cache has that status; when the cache lacks it, nothing happens
            // and StatusText is left unchanged.
            if (!shipment.Damaged)
            {
                Status status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DMG");
                if (status != null)
                {
                    shipment.SetStatusClient(status, null, DateTime.UtcNow, "Damaged", null, null,
                                  Session.Current.User.ID);
                    StatusText = shipment.Number + " " + Common.Field_damaged;
                    return;
                }
            }
            else
            {
                // A damaged shipment loses its first DMG entry only while none of its colli are
                // damaged; otherwise the change is refused with a message.
                if (shipment.Damaged && !shipment.ColliDamaged)
                {
                    ShipmentStatus st = shipment.ShipmentStatusList.Find(s => s.StatusID == "DMG");
                    if (st != null)
                    {
                        shipment.ShipmentStatusList.Remove(st);
                    }
                    StatusText = shipment.Number;
                    return;
                }
                StatusText = SystemMessage.Message_StatusSetNotAllowed;
            }
        }
        #endregion
        #region Scanning
        /// <summary>
        /// Return codes: 0 means handled or matched, and is also the result after an exception. 2
        /// means not found. 5 means the owning stop is completed. 3 and 4 mean the collo belongs to
        /// a type-2 shipment whose stop has the same or a different unloading address. 6 and 7 mean
        /// the same for a match on the shipment number. 8 means that shipment is already on this
        /// stop.
        /// </summary>
        private int ColloScan(bool cloSPN, bool relinkShipment)
        {
            int result = 0;
            try
            {
                IsProcessing = true;
                Collo cloNew = new Collo() { DisplayNumber = ColloNumber, PackageTypeID = "OT" };
                // A collo matches when its display number equals the scan, or when its last N
                // characters equal the scan, where N is the KeepTailChars client config. The same
                // two tests are applied to each of its codes. For example, with N = 4, "ABC12345"
                // matches a scan of "2345".
                Collo collo = StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.DisplayNumber.Substring(c.DisplayNumber.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber) || (c.ColloCodeList != null && (c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber) || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.ColloCodeList.Exists(code => code.Code.Substring(code.Code.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber)))));
                if (collo == null)
                {
                    if (cloSPN)
                    {
                        // SPN mode first looks in the SPN-numbered shipments of every stop. A
                        // collo found there is marked SCN (when scanned) and DVD, then moved from
                        // its own shipment to the current shipment.
                        Collo cll =
                             DataStoreTransport.StopList.SelectMany(stp => stp.ShipmentList.Where(s => s.Number.StartsWith("SPN"))).SelectMany(shp => shp.ColloList).FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.DisplayNumber.Substring(c.DisplayNumber.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber) || (c.ColloCodeList != null && (c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber) || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.ColloCodeList.Exists(code => code.Code.Substring(code.Code.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber)))));
                        if (cll != null)
                        {
                            Shipment shp =
                                DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).FirstOrDefault(
                                    x => cll.ShipmentID == x.ID);
                            if (shp != null)
                            {
                                 if(IsScanned)
                                cll.SetStatusClient(
                                    DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), null,
                                    Session.Current.User.ID);
                                cll.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), "",
                                                    Session.Current.User.ID);
                                shp.ColloList.Remove(cll);
                                cll.ShipmentID = ShipmentCurrent.ID;
                                ShipmentCurrent.ColloList.Add(cll);
                                return 0;
                            }
                        }
                        if (ShipmentCurrent.ColloList != null)
                        {
                            // A new collo gets a negative ID based on the list size; with 2 colli
                            // already present the new ID is -3.
                            var id = (ShipmentCurrent.ColloList.Count() + 1) * (-1);
                            cloNew.ID = id;
                        }
                        else
                        {
                            cloNew.ID = -1;
                            ShipmentCurrent.ColloList = new BindingList<Collo>();
                        }
                        ShipmentCurrent.ColloList.Add(cloNew);
                        // The statuses are written in this order: MAN, SPN, SCN (only when
                        // scanned), then DVD.
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"), null,
                                                        Session.Current.User.ID);
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SPN"), null,
                                                    Session.Current.User.ID);
                        if(IsScanned)
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), null,
                                                    Session.Current.User.ID);
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), null,
                                                    Session.Current.User.ID);
                        RaisePropertyChanged("StopCurrent");
                        ColloCurrent = cloNew;
                        return 0;
                    }
                    else if (relinkShipment)
                    {
                        // Relink mode searches every stop for a shipment that holds a matching
                        // collo or whose number equals the scan. When none is found it returns 0
                        // with no message.
                        Shipment shp =
                             DataStoreTransport.StopList.SelectMany(stp => stp.ShipmentList).FirstOrDefault(s => s.ColloList != null && s.ColloList.Any(c => c.DisplayNumber == cloNew.DisplayNumber || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.DisplayNumber.Substring(c.DisplayNumber.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber) || (c.ColloCodeList != null && (c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber) || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.ColloCodeList.Exists(code => code.Code.Substring(code.Code.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber))))) || s.Number == cloNew.DisplayNumber);
                        if (shp == null)
                            return 0;
                        if (StopCurrent.ShipmentList == null)
                            StopCurrent.ShipmentList = new List<Shipment>();
                        else
                            StopCurrent.ShipmentList.Add(shp.Clone());
                        RaisePropertyChanged("StopCurrent");
                        // After the shipment copy is added, the stop's collo list is searched
                        // again with the same match rule, and a hit is marked delivered and
                        // selected.
                        collo = StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.DisplayNumber.Substring(c.DisplayNumber.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber) || (c.ColloCodeList != null && (c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber) || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.ColloCodeList.Exists(code => code.Code.Substring(code.Code.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber)))));
                        if (collo != null)
                        {
                            if (IsScanned)
                                collo.SetStatusClient(
                                    DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), null, null);
                            collo.SetStatusClient(
                                DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), null, null);
                            RaisePropertyChanged("StopCurrent");
                            ColloCurrent = collo;
                        }
                        SoundManager.PlaySuccess();
                        return 0;
                    }
                    // An unknown collo is searched for among the colli of type-2 shipments on
                    // every stop, skipping SPN shipments. A completed stop is reported before the
                    // address comparison is made.
                    Stop stop =
                        DataStoreTransport.StopList.FirstOrDefault(s => s.ShipmentList.Exists(shp =>
                            !shp.Number.StartsWith("SPN")
                            && shp.ColloList != null
                            && shp.RoutingTypeID == 2
                            && shp.ColloList.Any(c => c.DisplayNumber == cloNew.DisplayNumber || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.DisplayNumber.Substring(c.DisplayNumber.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber) || (c.ColloCodeList != null && (c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber) || (Configuration.GetClientConfig(ClientConfigNames.KeepTailChars) != null && c.ColloCodeList.Exists(code => code.Code.Substring(code.Code.Length - int.Parse(Configuration.GetClientConfig(ClientConfigNames.KeepTailChars))) == cloNew.DisplayNumber)))))));
                    if (stop != null)
                    {
                        if (stop.IsCompleted)
                            return 5;
                        if (stop.UnloadingPointAddress.AddressComparable == StopCurrent.UnloadingPointAddress.AddressComparable)
                            return 3;

                        SoundManager.PlayError();
                        if (stop.ID > 0)
                            OldReceiver = stop.InfoInvolvedParties;
                        return 4;
                    }
                    // When no collo matches, the scan is tried as the number of a type-2 shipment,
                    // and that shipment already being on this stop takes precedence.
                    stop =
                        DataStoreTransport.StopList.FirstOrDefault(s => s.ShipmentList.Exists(shp =>
                            shp.RoutingTypeID == 2 && shp.Number == cloNew.DisplayNumber));
                    if (stop != null)
                    {
                        if (StopCurrent.ShipmentList.Any(shp => shp.Number == cloNew.DisplayNumber))
                        {
                            return 8;
                        }

                        if (stop.IsCompleted)
                            return 5;

                        if (
                            stop.UnloadingPointAddress.AddressComparable ==
                            StopCurrent.UnloadingPointAddress.AddressComparable)
                            return 6;

                        SoundManager.PlayError();
                        if (stop.ID > 0)
                            OldReceiver = stop.InfoInvolvedParties;
                        return 7;
                    }
                    StatusText = SystemMessage.Error_ColloNotFound;
                    return 2;
                }
                else
                {
                    // For a known collo, the newest DOS entry and then the newest DRD entry are
                    // removed, one each, before DVD is written.
                    if (collo.ColloStatusList.Any(c => c.StatusID == "DOS"))
                    {
                        collo.ColloStatusList.Remove(collo.ColloStatusList.LastOrDefault(c => c.StatusID == "DOS"));
                    }
                }
                if (collo.ColloStatusList.Any(c => c.StatusID == "DRD"))
                {
                    collo.ColloStatusList.Remove(collo.ColloStatusList.LastOrDefault(c => c.StatusID == "DRD"));
                }
                // The info sound marks a collo that was already delivered and is being scanned
                // again.
                if (collo.ColloStatusList.Any(c => c.StatusID == "DVD"))
                {
                    SoundManager.PlayInfo();
                }
                if(IsScanned)
                collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), null, null);
                collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), null, null);
                ColloCurrent = collo;
                // The stop computes these totals itself, so the change is raised on the stop
                // rather than on this view model.
                StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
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
            return result;
        }
        public int ColloScan()
        {
            // Plain scan: creates no SPN colli and does not relink a shipment.
            return ColloScan(false, false);
        }
        public int ColloScanCreateSPNCollo()
        {
            return ColloScan(true, false);
        }
        public int ColloScanRelinkShipment()
        {
            return ColloScan(false, true);
        }
        #endregion
        /// <summary>
        /// Stops the complete.
        /// </summary>
        public void StopComplete()
        {
            try
            {
                IsProcessing = true;
                // For client 30, colli without a current status are marked MIS before the stop is
                // completed.
                if (Configuration.ClientID == 30)
                    SetColloMIS();

                StoreArrivalDateTime();
                // The arrival status is copied first so that DeliveryComplete sees it on every
                // merged shipment.
                CopyArrivalStatusForMergedShipments();

                StopCurrent.DeliveryComplete(MultimediaFileName);
                MultimediaFileName = null;
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void CopyArrivalStatusForMergedShipments()
        {
            // Runs only for stops with two or more shipments where exactly one of them has an ARR
            // status. That same status object is then added to each of the other shipments; with
            // zero or several ARR shipments nothing changes.
            if (StopCurrent != null && StopCurrent.ShipmentList != null && StopCurrent.ShipmentList.Count() > 1)
            {
                var shipmentsWithArrivalStati = StopCurrent.ShipmentList
                                                           .Where(s => s.ShipmentStatusList != null && s.ShipmentStatusList.Exists(
                                                               ss => ss.StatusID == "ARR"))
                                                           .ToList();
                if (shipmentsWithArrivalStati.Count == 1)
                {
                    var arrivalShipmentStatus =
                        shipmentsWithArrivalStati[0].ShipmentStatusList.FirstOrDefault(ss => ss.StatusID == "ARR");
                    if (arrivalShipmentStatus != null)
                    {
                        int selectedShipmentId = shipmentsWithArrivalStati[0].ID;
                        foreach (Shipment shp in StopCurrent.ShipmentList)
                        {
                            if (shp.ID != selectedShipmentId)
                            {
                                if (shp.ShipmentStatusList == null)
                                    shp.ShipmentStatusList = new List<ShipmentStatus>();
                                shp.ShipmentStatusList.Add(arrivalShipmentStatus);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inits the receiver cleartext.
        /// </summary>
        public void InitReceiverCleartext()
        {
            // Takes the first delivery stop at the same Name1, AddressLine1 and PostalCode that
            // has a receiver text, which may be the current stop itself.
            foreach (Stop stp in DataStoreTransport.StopList.ToList())
            {
                if (stp.RoutingTypeDelivery && !string.IsNullOrEmpty(stp.ReceiverClearText) && string.Equals(stp.UnloadingPointAddress.Name1, StopCurrent.UnloadingPointAddress.Name1) && string.Equals(stp.UnloadingPointAddress.AddressLine1, StopCurrent.UnloadingPointAddress.AddressLine1) && string.Equals(stp.UnloadingPointAddress.PostalCode, StopCurrent.UnloadingPointAddress.PostalCode))
                {
                    StopCurrent.ReceiverClearText = stp.ReceiverClearText;
                    break;
                }
            }
        }
        /// <summary>
        /// Colloes the DVD.
        /// </summary>
        public void SetColloDVD()
        {
            try
            {
                IsProcessing = true;
                // Works as a toggle. An existing DVD entry is removed (the first one) and the
                // current status is cleared; otherwise DVD is written. The finally block refreshes
                // the stop totals even after an exception.
                if (ColloCurrent.ColloStatusList.Any(x => x.StatusID == "DVD"))
                {
                    ColloCurrent.ColloStatusCurrent = null;
                    ColloCurrent.ColloStatusList.Remove(ColloCurrent.ColloStatusList.FirstOrDefault(x => x.StatusID == "DVD"));
                }
                else
                    ColloCurrent.SetStatusClient(
                        DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), null, null);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Suggests the collo types.
        /// </summary>
        public void SuggestPackageTypes()
        {
            foreach (var pt in StopCurrent.PackageTypeTradedList)
            {
                // Package types whose upper-cased name ends with "ZUS" get the count of this
                // type's colli that are currently DVD. Those ending with "ABH" get the count of
                // this type's colli that are currently PUC. The type is selected just before each
                // quantity call.
                if (pt.PackageTypeName.ToUpper().EndsWith("ZUS"))
                {
                    StopCurrent.PackageTypeTradedSelected = pt;
                    StopCurrent.SetQuantityTransportPackageTypeTraded(StopCurrent.ColloList.Count(c => (c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("DVD") && c.PackageTypeID != null && c.PackageTypeID.Equals(pt.PackageTypeID))));
                    continue;
                }
                if (pt.PackageTypeName.ToUpper().EndsWith("ABH"))
                {
                    StopCurrent.PackageTypeTradedSelected = pt;
                    StopCurrent.SetQuantityTransportPackageTypeTraded(StopCurrent.ColloList.Count(c => (c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("PUC") && c.PackageTypeID != null && c.PackageTypeID.Equals(pt.PackageTypeID))));
                    continue;
                }
            }
            // After the loop the first type is selected again, whatever the loop selected.
            StopCurrent.PackageTypeTradedSelected = StopCurrent.PackageTypeTradedList.FirstOrDefault();
        }
        public void SuggestPackageTypesNew()
        {
            
            foreach (var pt in StopCurrent.TransportPackageTypeTradedList)
            {
                int packageTypeQuantity;
                int colloQuantity;
                // Selected first, and the two quantity calls that follow differ only in their
                // boolean flag.
                StopCurrent.TransportPackageTypeTradedSelected = pt;
                //ColloType quantity
                packageTypeQuantity = StopCurrent.ColloList.Where(c => (c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("DVD") && c.ColloPackageTypeList != null)).SelectMany(x => x.ColloPackageTypeList).ToList().Where(cpt => cpt.PackageTypeID == pt.PackageTypeID).Sum(y => y.Quantity);
                //ShipmentType quantity
                packageTypeQuantity += StopCurrent.ShipmentPackageTypeList.Where(sp => sp.PackageTypeID.Equals(pt.PackageTypeID)).Sum(sp => sp.Quantity);
                //Coli quantity
                colloQuantity = StopCurrent.ColloList.Where(c => (c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("DVD") && c.PackageTypeID != null && c.PackageTypeID.Equals(pt.PackageTypeID))).Sum(s => s.QtyPackageType) ?? 0;
                // The delivered amount is the sum of three parts: this type's ColloPackageTypeList
                // quantities on DVD colli, plus the stop's shipment package quantities, plus
                // QtyPackageType of DVD colli of this type. For example, colli with 3 and 1 plus a
                // shipment entry of 2 give 6.
                StopCurrent.SetQuantityTransportPackageTypeTraded(colloQuantity + packageTypeQuantity, true);
                // The received amount uses QtyPackageType of this type's colli whose current
                // status is PUC.
                StopCurrent.SetQuantityTransportPackageTypeTraded(StopCurrent.ColloList.Where(c => (c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("PUC") && c.PackageTypeID != null && c.PackageTypeID.Equals(pt.PackageTypeID))).Sum(s => s.QtyPackageType) ?? 0, false);
            }
            StopCurrent.TransportPackageTypeTradedSelected = StopCurrent.TransportPackageTypeTradedList.FirstOrDefault();
        }
        /// <summary>
        /// Sets the collo MIS.
        /// </summary>
        public void SetColloMIS()
        {
            try
            {
                IsProcessing = true;
                // Only colli with no current status are marked. Any earlier MIS entries are
                // removed before the new one is written.
                foreach (var c in StopCurrent.ColloList.Where(c => c.ColloStatusCurrent == null))
                {
                    if (c.ColloStatusList != null)
                    {
                        if (c.ColloStatusList.Exists(cs => cs.StatusID == "MIS"))
                        {
                            c.ColloStatusList.RemoveAll(
                                cs => cs.StatusID == "MIS");
                        }
                    }
                    c.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MIS"), null, null);
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Deletes the collo DVD.
        /// </summary>
        public void DeleteColloDVD()
        {
            try
            {
                IsProcessing = true;
                // Covers the colli of every stop in the store, not only the current one. Each
                // collo currently in DVD loses all its DVD entries and its current status.
                foreach (var col in DataStoreTransport.StopList.SelectMany(s => s.ColloList.Where(c => c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID == "DVD")))
                {
                    col.ColloStatusList.RemoveAll(cs => cs.StatusID == "DVD");
                    col.ColloStatusCurrent = null;
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Gets the shipment info.
        /// </summary>
        public string GetShipmentInfo()
        {
            // Lists one shipment number per line, then a blank line, then one line per package
            // type with any movement. For example, 2 delivered and 0 received gives "Name:
            // <delivery caption>: 2 ".
            string info = "";
            foreach (Shipment shp in StopCurrent.ShipmentList)
            {
                info = info + shp.Number + Environment.NewLine;
            }
            info = info + Environment.NewLine;
            if (StopCurrent != null && StopCurrent.TransportPackageTypeTradedList != null)
            {
                foreach (TransportShipmentPackageTypeTraded tspt in StopCurrent.TransportPackageTypeTradedList)
                {
                    if (tspt.QuantityDelivered + tspt.QuantityReceived > 0)
                    {
                        info = info + tspt.PackageTypeName + ": ";
                        if (tspt.QuantityDelivered > 0)
                        {
                            info = info + Caption.BTN_DeliveryShipments + ": " + tspt.QuantityDelivered + " ";
                        }
                        if (tspt.QuantityReceived > 0)
                        {
                            info = info + Caption.BTN_PickupShipments + ": " + tspt.QuantityReceived + " ";
                        }
                        info = info + Environment.NewLine;
                    }
                }
            }
            return info;
        }
        /// <summary>
        /// Calculates the substati automatically.
        /// </summary>
        public List<Shipment> CalculateSubstatiAutomatically()
        {
            // Returns null when the stop has no shipments. Otherwise it returns the shipments with
            // nothing delivered, which are left without a DVD status.
            if(StopCurrent.ShipmentList == null || StopCurrent.ShipmentList.Count == 0)
                return null;   

            List<Shipment> shipmentsWithDistribution = new List<Shipment>();         
            Status status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD");
            foreach (Shipment shipment in StopCurrent.ShipmentList)
            {
                if (shipment.TotalColliDeliveredPicked > 0)
                {
                    // Shipments with colli delivered get DVD plus a calculated reason, with the
                    // description "automatically calculated" that DeleteAutomaticallyCreatedStati
                    // later looks for.
                    shipment.SetStatusClient(status, CalculateSubstatusForDVDShipment(shipment), DateTime.UtcNow,
                                             "automatically calculated", null, null, Session.Current.User.ID);
                    SubstatiAutomaticallyCalculated = true;
                }
                else shipmentsWithDistribution.Add(shipment);
            }
            return shipmentsWithDistribution;
        }
        private SubStatus CalculateSubstatusForDVDShipment(Shipment shipment)
        {
            // Checks are made in priority order, and any case without a match, or whose code is
            // missing from the list, falls through to RQ. For example, an undamaged shipment fully
            // delivered but with a Signature POD flag gets RQ. OQ needs no Name, Signature or
            // DigitalSignature flag and a COD value of 0 or null.
            Status statusDVD = DataCacheManager.Current.StatusListShipment.Find(s => string.Equals(s.ID, "DVD"));
            SubStatus ss = null;
            //TF + DTF
            if (shipment.Damaged && shipment.TotalColliDeliveredPicked < shipment.TotalColliToDeliver)
                ss = statusDVD.SubStatusList.Find(s => string.Equals(s.MatchCode, "DTF"));
            //DMG
            else if (shipment.Damaged)
                ss = statusDVD.SubStatusList.Find(s => string.Equals(s.MatchCode, "DMG"));
            //TF
            else if (shipment.TotalColliDeliveredPicked < shipment.TotalColliToDeliver)
                ss = statusDVD.SubStatusList.Find(s => string.Equals(s.MatchCode, "TF"));
            //OQ
            else if (Convert.ToBoolean(shipment.PODRequirements & (int)(PODRequirements.Name | PODRequirements.Signature | PODRequirements.DigitalSignature)) == false && (shipment.ValueOfGoodsCOD ?? 0) == 0)
                ss = statusDVD.SubStatusList.Find(s => string.Equals(s.MatchCode, "OQ"));
            //RQ
            if (ss == null)
                ss = statusDVD.SubStatusList.Find(s => string.Equals(s.MatchCode, "RQ"));
            return ss;
        }
        /// <summary>
        /// Deletes the automatically created stati.
        /// </summary>
        public void DeleteAutomaticallyCreatedStati()
        {
            if (StopCurrent == null) return;
            if (StopCurrent.ShipmentList == null) return;
            // Does nothing for stops with fewer than two shipments; the flag then stays as it was.
            if (StopCurrent.ShipmentList.Count < 2) return;
            Status statusDVD = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD");
            Status statusDOS = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DOS");
            Status statusDRD = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DRD");
            foreach (Shipment shipment in StopCurrent.ShipmentList)
            {
                List<ShipmentStatus> statiToDelete;
                if (shipment.ShipmentStatusList == null) statiToDelete = new List<ShipmentStatus>();
                else statiToDelete = shipment.ShipmentStatusList.
                    Where(s => s.StatusID == statusDVD.ID || s.StatusID == statusDOS.ID || s.StatusID == statusDRD.ID).ToList();
                if (statiToDelete.Count > 0)
                {
                    // Every DVD, DOS and DRD entry is removed, not only the automatic ones, and
                    // the automatic marker text is cut out of the description.
                    if (!string.IsNullOrEmpty(shipment.Description) && shipment.Description.Contains("automatically calculated"))
                        shipment.Description = shipment.Description.Replace("automatically calculated", "");
                    if (shipment.ShipmentStatusCurrent != null)
                    {
                        // The current status is cleared only when it is one of the removed kinds,
                        // so an unrelated current status survives.
                        if (shipment.ShipmentStatusCurrent.StatusID == statusDVD.ID ||
                            shipment.ShipmentStatusCurrent.StatusID == statusDOS.ID ||
                            shipment.ShipmentStatusCurrent.StatusID == statusDRD.ID)
                            shipment.ShipmentStatusCurrent = null;
                    }
                    foreach (ShipmentStatus ss in statiToDelete)
                    {
                        shipment.ShipmentStatusList.Remove(ss);
                    }
                }
            }
            SubstatiAutomaticallyCalculated = false;
        }
        /// <summary>
        /// Shipments the status INF.
        /// </summary>
        /// <param name="description">The description.</param>
        public void ShipmentSetStatusINF(string description)
        {
            // Skips the write when any shipment already has an INF entry with the same
            // description, so repeated calls store it only once.
            bool isDescriptionSetted = StopCurrent.ShipmentList.Any(s => s.ShipmentStatusList != null && s.ShipmentStatusList.Any(
                ss => ss.StatusID == "INF" && ss.Description == description));
            if (isDescriptionSetted == false)
            {
                Status status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "INF");
                StopCurrent.SetStatus(status, null, description, null, null);
            }
        }
      

        #region Extension methods
        public void Refresh()
        {
            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
            // The validator is rebuilt before its Value is set, because InitColliValidator
            // replaces the instance that the value would otherwise go to.
            InitColliValidator();
            RaisePropertyChanged("ColliDelivered");
            ColliValidator.Value = ColliDelivered;
            RaisePropertyChanged("IsDamaged");
        }
        #endregion
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData data = e.Barcode.BarcodeData;
            bool barcodeRecognized = false;
            // Cleared first, so a receiver-text barcode leaves ColloNumber empty for any
            // ScanFinished handler.
            ColloNumber = "";
            if (data.Data.StartsWith("RCT"))
            {
                // The text after the "RCT" prefix becomes the receiver text; "RCTabc" stores
                // "abc".
                StopCurrent.ReceiverClearText = data.Data.Substring(3);
                barcodeRecognized = true;
            }
            else if (Configuration.UseRawData)
            {
                // In raw mode the whole barcode is used as the collo number without parsing.
                ColloNumber = data.Data;
                barcodeRecognized = true;
            }
            else if (data.ColloNumber != null)
            {
                ColloNumber = data.ColloNumber;
                barcodeRecognized = true;
            }
            // && binds tighter than ||: the event path runs when (a handler exists and the barcode
            // was recognized) or package-type scanning is on.
            if (ScanFinished != null && barcodeRecognized || ScanPackageType)
            {
                SoundManager.PlaySuccess();
                // IsScanned is true only while the handlers run, which is how ColloScan tells a
                // scan from a typed entry.
                IsScanned = true;
                if (ScanFinished != null)
                    ScanFinished(this, new EventArgs());
                if (ScanPackageType)
                    AddBarcode(this, new StringEventArgs(data.Data));
                IsScanned = false;
            }
            else
            {
                SoundManager.PlayError();
            }
        }
    }
}
