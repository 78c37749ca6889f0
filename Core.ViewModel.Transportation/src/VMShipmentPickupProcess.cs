/*
 * Drives the pickup screen for one stop. It exposes the stop's current shipment, collo and
 * sub-status choices for binding, and turns scans and button actions into status changes on collos
 * and shipments. Scanner input arrives through ScannerManagerDataReceived, which fills ColloNumber
 * and raises ScanFinished. The view then calls ColloScan, ColloScanRelinkShipment or ColloScanNew,
 * which look the number up first in the current stop, then in the stops of DataStoreTransport, and
 * finally create local collos with negative IDs. StopCurrent must be assigned before most members
 * are read, because their getters dereference it. Completion paths first copy the stop's arrival
 * time to matching stops at the same loading point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;

namespace Core.ViewModel.Transportation
{
    /// <summary>
    /// Works on one stop at a time. Scan, status and weight actions edit the stop, shipment and
    /// collo objects in place, and the view learns of changes only through the property change
    /// notifications raised here or on the stop.
    /// </summary>
    public class VMShipmentPickupProcess : VMEditorBase
    {
        /// <summary>
        /// Raised at the end of a scan, after ColloNumber is set and while IsScanned is still true.
        /// Handlers that call the scan methods synchronously therefore get the SCN status applied
        /// to the collos they touch.
        /// </summary>
        public event EventHandler ScanFinished;
        /// <summary>
        /// Raised by HandleUnknownColli with the stop's shipment list as sender. The handler
        /// reports the user's choice through the args' Result; Cancel stops the unknown collos from
        /// being assigned.
        /// </summary>
        public event EventHandler<ModalFormEventArgs> ShowListPickerForm;
        /// <summary>
        /// Raised with the raw barcode data on each scan while ScanPackageType is true.
        /// </summary>
        public event EventHandler<StringEventArgs> AddBarcode;
        /// <summary>
        /// Raised by ColloSetStatusDMG when the collo DMG sub-status needs a photo. The handler is
        /// expected to leave a PictureFileName behind, or to set Cancel so that no DMG status is
        /// written.
        /// </summary>
        public event EventHandler<PictureTakenEventArgs> TakePictureForDMGStatus;
        /// <summary>
        /// Bounds handed to the view: integers from 0 to 999, pickup weights from 1 to 9999, and
        /// text lengths from 1 to 255.
        /// </summary>
        private readonly Core.Base.IntegerValidator _IntegerValidator = new Core.Base.IntegerValidator(true, 0, 999);
        private readonly Core.Base.DecimalValidator _PickupWeightValidator = new Core.Base.DecimalValidator(true, 1, 9999);
        private StringValidator _TextValidator = new StringValidator(false, 1, 255);
        /// <summary>
        /// Looked up once per instance, from whatever collo status list the cache holds when the
        /// view model is built. The scan paths compare existing collo statuses against these IDs so
        /// that SCN, MAN and PUC are not added twice.
        /// </summary>
        private readonly Core.ViewModel.DataService.Status STATUS_SCN = DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.SCN);
        private readonly Core.ViewModel.DataService.Status STATUS_MAN = DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.MAN);
        private readonly Core.ViewModel.DataService.Status STATUS_PUC = DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC);
        public IntegerValidator IntegerValidator { get { return _IntegerValidator; } }
        public DecimalValidator PickupWeightValidator { get { return _PickupWeightValidator; } }
        public StringValidator TextValidator { get { return _TextValidator; } set { _TextValidator = value; RaisePropertyChanged("TextValidator"); } }
        public bool ScanPackageType { get; set; }
        /// <summary>
        /// True only while ScannerManagerDataReceived runs its handlers. The scan methods therefore
        /// add SCN only when they are called from a scan event, not when a number was typed.
        /// </summary>
        private bool IsScanned { get; set; }
        #region Properties Binding

        private bool _IsEnabled;
        private int _Quantity;

        private Core.ViewModel.DataService.Stop _StopCurrent;
        public Core.ViewModel.DataService.Stop StopCurrent
        {
            get { return _StopCurrent; }
            set
            {
                // The assigned stop must not be null, because its description is copied into its
                // current shipment before any notification is raised.
                _StopCurrent = value;
                _StopCurrent.CurrentShipment.Description = _StopCurrent.Description;
                RaisePropertyChanged("StopCurrent");
                RaisePropertyChanged("IsDVDDescriptionRequired");
                RaisePropertyChanged("IsDVDDescriptionNotRequired");
            }
        }

        public BindingList<ShipmentOrderPos> ShipmentOrderPosList
        {
            // Flattens the order positions of every shipment at the stop; a shipment without a
            // list counts as empty. A new binding list is built on each read.
            get { return StopCurrent.ShipmentList.SelectMany(s => s.ShipmentOrderPosList ?? new List<ShipmentOrderPos>()).ToBindingList() ?? new BindingList<ShipmentOrderPos>(); }
        }

        public Collo ColloCurrent
        {
            get { return (StopCurrent != null) ? StopCurrent.ColloCurrent : null; }
            set
            {
                // With no stop set, the assignment is dropped. Assigning the collo that is already
                // current raises no notifications.
                if (StopCurrent != null && StopCurrent.ColloCurrent != value)
                {
                    StopCurrent.ColloCurrent = value;
                    RaisePropertyChanged("ColloCurrent");
                    RaisePropertyChanged("IsColloSelected");
                }
            }
        }

        public bool IsDamaged { get { return ShipmentCurrent.Damaged; } }

        public bool IsColloSelected { get { return StopCurrent != null && ColloCurrent != null; } }

        public Shipment ShipmentCurrent
        {
            get { return StopCurrent.CurrentShipment; }
            set { StopCurrent.CurrentShipment = value; RaisePropertyChanged("ShipmentCurrent"); RaisePropertyChanged("TextValidator"); }
        }

        public string Tel
        {
            // The stop's notice phone number wins. When it is null or empty, the loading point's
            // first phone number is shown instead.
            get { return string.IsNullOrEmpty(StopCurrent.TelAviso) ? StopCurrent.LoadingPointAddress.Tel1 : StopCurrent.TelAviso; }
        }
        public string Description
        {
            // Reads and writes the current shipment's description, not the stop's. Null reads as
            // an empty string, which lets IsDescriptionRequired test it directly.
            get { return ShipmentCurrent.Description ?? ""; }
            set
            {
                ShipmentCurrent.Description = value;
                RaisePropertyChanged("IsDescriptionRequired");
                RaisePropertyChanged("IsDescriptionNotRequired");
            }
        }
        public string PictureFileName { get; set; }

        public List<SubStatus> NOKSubStatusList
        {
            get { return DataCacheManager.Current.ShipmentPickupNOKSubStatusList; }
        }

        public Core.ViewModel.DataService.SubStatus NOKSubStatusListSelectedItem
        {
            get
            {
                // When no NOK sub-status is chosen (null, or ID 0), the NOK entry whose MatchCode
                // equals that of the stop's MIS sub-status is offered instead, if one exists. For
                // example, a MIS choice with MatchCode X preselects the NOK entry with MatchCode
                // X.
                if (StopCurrent.NOKSubStatusListSelectedItem == null || StopCurrent.NOKSubStatusListSelectedItem.ID == 0)
                {
                    if (StopCurrent.MISSubStatusListSelectedItem != null && string.IsNullOrEmpty(StopCurrent.MISSubStatusListSelectedItem.MatchCode) == false && NOKSubStatusList.Exists(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode))
                    {
                        return NOKSubStatusList.FirstOrDefault(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode);
                    }
                }

                // A stored choice is resolved by ID against the cached list, so the binding
                // receives the list's own instance. An unresolved choice, like no choice at all,
                // yields a fresh empty SubStatus, so callers never get null.
                if (StopCurrent.NOKSubStatusListSelectedItem != null && StopCurrent.NOKSubStatusListSelectedItem.ID > 0)
                {
                    return NOKSubStatusList.FirstOrDefault(s => s.ID == StopCurrent.NOKSubStatusListSelectedItem.ID) ?? new SubStatus();
                }

                return new SubStatus();
            }

            set
            {
                StopCurrent.NOKSubStatusListSelectedItem = value;
                RaisePropertyChanged("NOKSubStatusListSelectedItem");
                RaisePropertyChanged("IsDescriptionRequired");
                RaisePropertyChanged("IsDescriptionNotRequired");
                RaisePropertyChanged("NOKDoneVisible");
                // Setting the NOK choice also refreshes the status line. It asks for a description
                // when the new sub-status requires one and the shipment description is still
                // empty; otherwise it clears the line.
                if (this.IsDescriptionRequired)
                {
                    StatusText=SystemMessage.Message_DescriptionRequired;
                }
                else
                {
                    StatusText= "";
                }
            }
        }

        public List<SubStatus> PUCSubStatusList
        {
            get
            {
                // The offered PUC sub-statuses shrink with the stop's state. A damaged shipment
                // together with fewer colli picked than to pick keeps only entries flagged both
                // damaged-possible and partial-possible. Either condition alone requires only its
                // own flag, and with neither the whole cached list is used. Every branch sorts by
                // SortOrder and returns a new list.
                if(StopCurrent.ShipmentList.Exists(s => s.Damaged) && StopCurrent.TotalColliDeliveredPicked < StopCurrent.TotalColliToPick)
                    return DataCacheManager.Current.ShipmentPickupPucSubStatusList.Where(x => x.IsDamagedDeliveryPossible).Where(x => x.IsPartialDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();
                if(StopCurrent.TotalColliDeliveredPicked < StopCurrent.TotalColliToPick)
                    return DataCacheManager.Current.ShipmentPickupPucSubStatusList.Where(x=>x.IsPartialDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();
                if(StopCurrent.ShipmentList.Exists(s => s.Damaged))
                    return DataCacheManager.Current.ShipmentPickupPucSubStatusList.Where(x => x.IsDamagedDeliveryPossible).OrderBy(ss => ss.SortOrder).ToList();

                 return DataCacheManager.Current.ShipmentPickupPucSubStatusList.OrderBy(ss => ss.SortOrder).ToList();
            }
        }

        public Core.ViewModel.DataService.SubStatus PUCSubStatusListSelectedItem
        {
            get
            {
                // The stored choice is resolved by ID against the currently filtered list. A
                // sub-status that no longer fits the stop's damage or partial state therefore
                // reads as an empty SubStatus.
                if (StopCurrent.PUCSubStatusListSelectedItem != null && StopCurrent.PUCSubStatusListSelectedItem.ID > 0)
                {
                    return PUCSubStatusList.FirstOrDefault(s => s.ID == StopCurrent.PUCSubStatusListSelectedItem.ID) ?? new SubStatus();
                }
                else
                {
                    return new SubStatus();
                }
            }

            set
            {
                StopCurrent.PUCSubStatusListSelectedItem = value;
                RaisePropertyChanged("PUCSubStatusListSelectedItem");
                RaisePropertyChanged("IsButtonEnabled");
                // The status line names the strongest missing requirement: photo and description
                // together first, then description alone, then photo alone. When nothing is
                // missing, the line is cleared. IsButtonEnabled repeats the same cascade.
                if (this.IsPUCDescriptionRequired && this.IsPUCPhotoRequired)
                {
                    StatusText=SystemMessage.Message_PhotoAndDescriptionRequired;
                    return;
                }
                if (this.IsPUCDescriptionRequired)
                {
                    StatusText=SystemMessage.Message_DescriptionRequired;
                    return;
                }
                if (this.IsPUCPhotoRequired)
                {
                    StatusText=SystemMessage.Message_PhotoRequired;
                    return;
                }
                else
                {
                    StatusText="";
                }
            }
        }

        public bool NOKDoneVisible
        {
            get
            {
                // Becomes visible either when a real NOK sub-status is chosen or when the MIS
                // MatchCode fallback used by NOKSubStatusListSelectedItem would apply.
                if (NOKSubStatusListSelectedItem != null && NOKSubStatusListSelectedItem.ID > 0)
                    return true;

                if (StopCurrent.MISSubStatusListSelectedItem != null && string.IsNullOrEmpty(StopCurrent.MISSubStatusListSelectedItem.MatchCode) == false && NOKSubStatusList.Exists(ss => ss.MatchCode == StopCurrent.MISSubStatusListSelectedItem.MatchCode))
                    return true;

                return false;
            }
        }

        public bool PUCDoneVisible
        {
            get
            {
                // True only when the choice resolves to an entry of the filtered PUC list with a
                // positive ID.
                if (PUCSubStatusListSelectedItem != null && PUCSubStatusListSelectedItem.ID > 0)
                    return true;

                return false;
            }
        }

        public bool ColloPUCExisting
        {
            get
            {
                // Only each collo's current status is checked. A collo that has PUC somewhere in
                // its list, but a different current status, does not count.
                if (_StopCurrent.ColloList != null)
                {
                    if (_StopCurrent.ColloList.Count(x => x.ColloStatusCurrent != null && x.ColloStatusCurrent.StatusID == ColloStatusEnum.PUC) > 0)
                        return true;
                }
                return false;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return this._IsEnabled;
            }
            set
            {
                this._IsEnabled = value;
                RaisePropertyChanged("IsEnabled");
            }
        }

        public bool IsDescriptionRequired
        {
            get
            {
                // The NOK sub-status must demand a description while the current shipment's
                // Description is still empty. An empty SubStatus from the getter normally carries
                // no such demand.
                if (NOKSubStatusListSelectedItem != null && NOKSubStatusListSelectedItem.DescriptionRequirement && string.IsNullOrEmpty(this.Description))
                {
                    return true; 
                }
                return false;
            }
        }

        public bool IsDescriptionNotRequired
        {
            get { return !this.IsDescriptionRequired; }
        }

        public bool IsPUCDescriptionRequired
        {
            get
            {
                // Reads the stop's own Description, not the Description property of this class,
                // which writes to the current shipment.
                if (StopCurrent != null && PUCSubStatusListSelectedItem != null && PUCSubStatusListSelectedItem.DescriptionRequirement)
                {
                    if (string.IsNullOrEmpty(StopCurrent.Description))
                        return true;

                    return false;
                }
                return false;
            }
        }

        public bool IsPUCPhotoRequired
        {
            get
            {
                if (StopCurrent != null && PUCSubStatusListSelectedItem != null && ShipmentCurrent!=null)
                {
                    // A photo is demanded either by the PUC sub-status flag or by the Photo bit in
                    // the shipment's POP requirement mask. The demand lapses once the stop has
                    // PhotoTaken, which SetPicture sets. It never applies while the camera is
                    // disabled.
                    if (PUCSubStatusListSelectedItem.PhotoRequirement || (ShipmentCurrent.POPRequirements & Convert.ToInt32(PODRequirements.Photo)) > 0)
                    {
                        if (StopCurrent.PhotoTaken == false && SystemInfo.CameraEnabled)
                            return true;

                        return false;
                    }
                }
                return false;
            }
        }

        public bool IsButtonEnabled
        {
            get
            {
                // Reading this getter writes StatusText as a side effect, so every binding refresh
                // of the button also refreshes the message. The result is true only when neither a
                // PUC description nor a PUC photo is missing.
                if (this.IsPUCDescriptionRequired && this.IsPUCPhotoRequired)
                {
                    StatusText=SystemMessage.Message_PhotoAndDescriptionRequired;
                }
                else if (this.IsPUCDescriptionRequired)
                {
                    StatusText=SystemMessage.Message_DescriptionRequired;
                }
                else if (this.IsPUCPhotoRequired)
                {
                    StatusText=SystemMessage.Message_PhotoRequired;
                }
                else
                {
                    StatusText="";
                }

                return !this.IsPUCDescriptionRequired && !this.IsPUCPhotoRequired;
            }
        }

        public string MultimediaFileName { get; set; }

        /// <summary>
        /// A snapshot filled by SetQuantity. It does not follow later changes and raises no
        /// notification.
        /// </summary>
        public int Quantity { get { return _Quantity; } }
        public string ColloNumber { get; set; }

        /// <summary>
        /// True when the stop has at most one shipment with RoutingTypeID 1, including when it has
        /// none.
        /// </summary>
        public bool OneShipment { get { return StopCurrent.ShipmentList.Count(x => x.RoutingTypeID == 1) <= 1; } }

        public string CCLabelText
        {
            get
            {
                // Without a PUP_DataFieldName setting, the label shows the joined goods
                // descriptions, or the pickup instructions when ClientID is 110. With the setting,
                // its value is used as the name of a public property of this class and read by
                // reflection. A property whose value is not a string yields null through the as
                // cast.
                if (string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.PUP_DataFieldName)))
                {
                    if (ConfigurationBase.ClientID != 110)
                        return GoodsDescription;
                    else
                        return PickupInstruction;
                }
                else
                    return GetType().GetProperty(Configuration.GetClientConfig(ClientConfigNames.PUP_DataFieldName)).GetValue(this, null) as string;
            }
        }

        public string PickupInstruction
        {
            get
            {
                // Joins the non-empty instructions of all shipments, each followed by one space,
                // so the result keeps a trailing space. For example, "A" and "B" give "A B ". A
                // stop with no instructions gives an empty string.
                var result = "";
                foreach (var shp in StopCurrent.ShipmentList)
                {
                    if (!string.IsNullOrEmpty(shp.PickupInstruction))
                    {
                        result += shp.PickupInstruction + " ";
                    }
                }
                return result;
            }
        }

        public string GoodsDescription
        {
            get
            {
                // Built like PickupInstruction: each non-empty goods description plus one space,
                // in shipment order.
                var result = "";
                foreach (var shp in StopCurrent.ShipmentList)
                {
                    if (!string.IsNullOrEmpty(shp.GoodsDescription))
                    {
                        result += shp.GoodsDescription + " ";
                    }
                }
                return result;
            }
        }

        public bool StoreTimePanel1Visible
        {
            get
            {
                string setting = Configuration.GetClientConfig(ClientConfigNames.PUP_StoreTime);
                // By operator precedence, this reads as "empty, or (not None and not
                // SingleButton)". No setting or any other value shows panel 1. SingleButton shows
                // panel 2 instead, and None shows neither.
                return string.IsNullOrEmpty(setting) || !setting.Equals("None", StringComparison.CurrentCultureIgnoreCase) && !setting.Equals("SingleButton", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        public bool StoreTimePanel2Visible
        {
            get
            {
                string setting = Configuration.GetClientConfig(ClientConfigNames.PUP_StoreTime);
                return !string.IsNullOrEmpty(setting) && setting.Equals("SingleButton", StringComparison.CurrentCultureIgnoreCase);
            }
        }

        public bool PickupWeightActualVisible
        {
            get
            {
                return !Configuration.IsClientConfigSet(ClientConfigNames.PUP_IgnorePickupWeight);
            }
        }


        public bool ColloDMGPhotoRequired
        {
            get
            {
                // Only the first sub-status of the cached collo DMG status decides. With no DMG
                // status or no sub-status in the cache, no photo is asked for.
                if (DataCacheManager.Current.CllDMGStatus != null && DataCacheManager.Current.CllDMGStatus.SubStatusList != null)
                {
                    SubStatus sbs = DataCacheManager.Current.CllDMGStatus.SubStatusList.FirstOrDefault();
                    if (sbs != null)
                        return DataCacheManager.Current.CllDMGStatus.SubStatusList.FirstOrDefault().PhotoRequirement;
                }
                return false;
            }
        }

        public bool IsColloCountEnabled
        {
            get
            {
                return !Configuration.IsClientConfigSet(ClientConfigNames.PUP_IgnoreCollos);
            }
        }
        public Color TotalsCllDiffColor
        {
            get
            {
                // Red while colli remain to pick. For example, 5 to pick and 3 picked gives 2, so
                // red; picking more than planned gives a negative difference, so white.
                if (StopCurrent.NumberofColliToPick - StopCurrent.TotalColliDeliveredPicked > 0)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.White;
                }
            }
        }
        public Color TotalsCllSCNDiffColor
        {
            get
            {
                // Uses the same rule as TotalsCllDiffColor, applied to the ExcSPN object totals.
                if (StopCurrent.TotalColliObjectsExcSPN - StopCurrent.TotalColliObjectsDeliveredPickedExcSPN > 0)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.White;
                }
            }
        }
        public string TotalsStopDamaged
        {
            get
            {
                // Reports yes when any shipment of the stop is damaged, or when the chosen PUC
                // sub-status carries the DMG or DTF match code.
                if (StopCurrent.ShipmentList.Exists(s => s.Damaged) || (StopCurrent.PUCSubStatusListSelectedItem != null && StopCurrent.PUCSubStatusListSelectedItem.MatchCode!=null && StopCurrent.PUCSubStatusListSelectedItem.MatchCode.In(SubStatusEnum.DMG, SubStatusEnum.DTF)))
                {
                    return Common.Field_YES;
                }
                else
                {
                    return Common.Field_NO;
                }
            }
        }
        #endregion
        #region Methods

        public void SetQuantity()
        {
            // Requires a selected traded package type on the stop. Quantity keeps this value until
            // the next call.
            this._Quantity = StopCurrent.PackageTypeTradedSelected.QuantityDelivered;
        }

        public void ChangeArrivalDateTime(int min)
        {
            // The stop shifts its own arrival time by the given minutes. Only StopCurrent is
            // announced, so bindings that depend on it reread through that notification.
            StopCurrent.ChangeArrivalDateTime(min);
            RaisePropertyChanged("StopCurrent");
        }

        public void ChangeTotalColliCalcObject(int quantity)
        {
            if (quantity < 0)
            {
                // Without aggregation, a decrease is refused once the shipment has objects picked
                // and its picked colli equal that object count. Lowering the colli would then put
                // them below the objects already picked.
                if (ShipmentCurrent.TotalColliObjectsDeliveredPicked != 0 && ShipmentCurrent.TotalColliObjectsDeliveredPicked == ShipmentCurrent.TotalColliDeliveredPicked && ConfigurationBase.AggregatePickupShipments == false)
                {
                    StatusText = SystemMessage.Message_InputNotPossible;
                    return;
                }
            }
            StatusText = "";
            // With aggregated pickup shipments, the change may be routed to another shipment of
            // the stop. A decrease that would take the current shipment below its picked objects
            // moves to the first shipment that can absorb it. For example, quantity -1 on a
            // shipment with 2 colli and 2 objects picked gives 1 < 2, so the search looks for a
            // shipment where colli + (-1) >= objects; if none exists, InputNotPossible is shown.
            // An increase goes to the first shipment still short of TotalColliTo, or stays on the
            // current one.
            if (ConfigurationBase.AggregatePickupShipments == true)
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
                        else
                        {
                            ShipmentCurrent = StopCurrent.ShipmentList.FirstOrDefault(s => s.TotalColliDeliveredPicked + quantity >= s.TotalColliObjectsDeliveredPicked) ?? ShipmentCurrent;
                        }
                    }
                }
                else
                {
                    ShipmentCurrent = StopCurrent.ShipmentList.FirstOrDefault(s => s.TotalColliDeliveredPicked < s.TotalColliTo) ?? ShipmentCurrent;
                }
            }
            // The delta lands on whichever shipment ended up current. Switching ShipmentCurrent
            // above has already raised that property's own notifications.
            ShipmentCurrent.TotalColliCalcObject = ShipmentCurrent.TotalColliCalcObject + quantity;
            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
        }

        public bool IsPictureButtonEnabled()
        {
            // Returning false also gives error feedback, an error sound plus the no-selection
            // message, so callers need not do so themselves.
            if (ShipmentCurrent != null)
            {
                return true;
            }
            else
            {
                SoundManager.PlayError();
                StatusText = SystemMessage.Message_NoSelection;
                return false;
            }
        }

        public void IncreasePickupWeightActual()
        {
            // Steps grow with the value: by 1 below 10, to the next multiple of 5 below 30, to the
            // next multiple of 10 below 100, and to the next multiple of 100 from 100 on. For
            // example: 7 → 8, 10 → 15, 12 → 15, 30 → 40, 45 → 50, 100 → 200, 250 → 300. A null
            // weight is seeded from the planned weight, or 0 when that is null too.
            if (ShipmentCurrent.PickupWeightActual < 10 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = ShipmentCurrent.PickupWeightActual + 1;
            }
            else if (ShipmentCurrent.PickupWeightActual < 30 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = ((int)(ShipmentCurrent.PickupWeightActual / 5) + 1) * 5;
            }
            else if (ShipmentCurrent.PickupWeightActual < 100 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = ((int)(ShipmentCurrent.PickupWeightActual / 10) + 1) * 10;
            }
            else if (ShipmentCurrent.PickupWeightActual >= 100 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = ((int)(ShipmentCurrent.PickupWeightActual / 100) + 1) * 100;
            }
            else
            {
                ShipmentCurrent.PickupWeightActual = ShipmentCurrent.PickupWeightPlaned ?? 0;
            }
            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
        }

        public void SetPicture()
        {
            try
            {
                // Outside test mode, the picture is recorded as an INF status with the PIC
                // sub-status text. It goes on the current collo when the file name contains
                // "Collo", otherwise on the stop, whose message names the shipment and its damage.
                // PictureFileName must be set whenever a collo is selected on a stop with a
                // positive ID, because the Contains check reads it.
                IsProcessing = true;
                if (ConfigurationBase.IsTestMode == false)
                {
                    if (StopCurrent != null && StopCurrent.ID > 0 && ColloCurrent != null && PictureFileName.Contains("Collo"))
                    {
                        ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.FirstOrDefault(s => s.ID == ColloStatusEnum.INF), null, "Picture:" + SubStatusEnum.PIC, Core.ViewModel.DataService.Session.Current.User.ID, PictureFileName);
                        StatusText=Common.Field_Cll + " " + ColloCurrent.DisplayNumber + " " + Common.Field_Photo;
                    }
                    else if (StopCurrent != null && StopCurrent.ID > 0)
                    {
                        StopCurrent.SetStatus(DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => s.ID == ShipmentStatusEnum.INF), null, "Picture:" + SubStatusEnum.PIC, null, PictureFileName);
                        StatusText=Common.Field_Shipment + " " + StopCurrent.CurrentShipment.Number;
                        if (StopCurrent.CurrentShipment.Damaged == true)
                        {
                            StatusText= StatusText + " - " + Common.Field_damaged;
                        }
                        StatusText= StatusText + " " + Common.Field_Photo;
                    }
                    else
                    {
                        SoundManager.PlayError();
                    }
                }

                // Setting PhotoTaken clears IsPUCPhotoRequired, so the completion button is
                // re-evaluated. This happens in test mode too. The file name is then cleared so it
                // cannot attach to a later status.
                if (StopCurrent != null)
                {
                    StopCurrent.PhotoTaken = true;
                    RaisePropertyChanged("IsButtonEnabled");
                    RaisePropertyChanged("IsNOKButtonEnabled");
                }
                PictureFileName = null;
            }
            catch (Exception ex)
            {
                // A failure is logged and reported as a failed save. The finally block resets
                // IsProcessing on every path.
                LogManagerBase.WriteToLog(ex);
                StatusText=SystemMessage.Message_SaveFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        public void DecreasePickupWeightActual()
        {
            // Each band steps down to the next lower multiple of its step. The code adds just
            // under one step (0.99 or 0.9, parsed with the current culture's decimal separator so
            // the parse works in any locale), subtracts one and truncates. For example: 250 → 2.5
            // + 0.99 - 1 = 2.49 → 200; 100 → 10 + 0.9 - 1 = 9.9 → 90; 45 → 4.4 → 40; 30 → 6 + 0.9
            // - 1 = 5.9 → 25; 12 → 2.3 → 10; 10 → 9; 1 stays 1. Null, zero and values below 1
            // reset to the planned weight, or to 0 when that is null.
            if (ShipmentCurrent.PickupWeightActual > 100 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = (int)((ShipmentCurrent.PickupWeightActual / 100) + decimal.Parse("0" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "99") - 1) * 100;
            }
            else if (ShipmentCurrent.PickupWeightActual > 30 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = (int)((ShipmentCurrent.PickupWeightActual / 10) + decimal.Parse("0" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "9") - 1) * 10;
            }
            else if (ShipmentCurrent.PickupWeightActual > 10 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = (int)((ShipmentCurrent.PickupWeightActual / 5) + decimal.Parse("0" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "9") - 1) * 5;
            }
            else if (ShipmentCurrent.PickupWeightActual > 1 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = ShipmentCurrent.PickupWeightActual - 1;
            }
            else if (ShipmentCurrent.PickupWeightActual == 1 && ShipmentCurrent.PickupWeightActual != null)
            {
                ShipmentCurrent.PickupWeightActual = 1;
            }
            else
            {
                ShipmentCurrent.PickupWeightActual = ShipmentCurrent.PickupWeightPlaned ?? 0;
            }

            RaisePropertyChanged("StopCurrent");
            RaisePropertyChanged("ShipmentCurrent");
        }

        public void PickupNOK()
        {
            this.IsProcessing = true;
            // The arrival time is shared first. The resolved NOK choice, which may be the
            // MIS-based fallback, is then written back to the stop so the stop's PickupNOK sees
            // it.
            StoreArrivalDateTime();
            StopCurrent.NOKSubStatusListSelectedItem = this.NOKSubStatusListSelectedItem;
            StopCurrent.PickupNOK();
            this.IsProcessing = false;
        }

        public void InitPUCSubStatus()
        {
            // Prefers the sub-status whose Name equals the literal exactly, otherwise the first
            // entry of the filtered list. An empty list leaves the choice untouched. Assigning
            // through the property also refreshes the status line.
            if (PUCSubStatusList.Any())
                this.PUCSubStatusListSelectedItem = PUCSubStatusList.Exists(x => x.Name == "ohne Quittungsgeber") ? PUCSubStatusList.FirstOrDefault(x => x.Name == "ohne Quittungsgeber") : PUCSubStatusList.FirstOrDefault();
        }

        public void InitReceiverCleartext()
        {
            foreach (Stop st in DataStoreTransport.StopList)
            {
                // Reuses the receiver clear text of the first pickup stop with the same unloading
                // name, first address line and postal code. The string comparisons are exact and
                // case-sensitive, and the current stop itself can be the match.
                if (st.RoutingTypePickup && !string.IsNullOrEmpty(st.ReceiverClearText) && st.UnloadingPointAddress.Name1.Equals(StopCurrent.UnloadingPointAddress.Name1) && st.UnloadingPointAddress.AddressLine1.Equals(StopCurrent.UnloadingPointAddress.AddressLine1) && st.UnloadingPointAddress.PostalCode.Equals(StopCurrent.UnloadingPointAddress.PostalCode))
                {
                    StopCurrent.ReceiverClearText = st.ReceiverClearText;
                    break;
                }
            }
        }

        public void ColloSetStatusDMG()
        {
            try
            {
                if (ColloCurrent != null)
                {
                    // Toggles damage on the current collo. An existing DMG status is removed and
                    // the Damaged flag cleared; otherwise the cached collo DMG status is added and
                    // the flag set.
                    if (ColloCurrent.ColloStatusList != null && ColloCurrent.ColloStatusList.Exists(cs => cs.StatusID == ColloStatusEnum.DMG))
                    {
                        ColloStatus cs;
                        if (ColloCurrent.ColloStatusList != null)
                        {
                            cs = ColloCurrent.ColloStatusList.Find(s => s.StatusID == ColloStatusEnum.DMG);
                            if (cs != null)
                            {
                                ColloCurrent.ColloStatusList.Remove(cs);
                                ColloCurrent.Damaged = false;
                            }
                        }
                        StatusText=SystemMessage.Message_ColloStatusSet;
                        return;
                    }
                    Core.ViewModel.DataService.Status statusCll = DataCacheManager.Current.CllDMGStatus;
                    var pictureEventArgs = new PictureTakenEventArgs
                    {
                        Info = SystemMessage.Message_PhotoRequiredForDMGCollo
                    };
                    // When a photo is needed and a handler and camera are available, the handler
                    // runs first. The status is written only if the handler did not cancel, with
                    // the PictureFileName it left. Without a handler or camera, the status is
                    // written directly with whatever PictureFileName currently holds.
                    if (ColloDMGPhotoRequired && TakePictureForDMGStatus != null && SystemInfo.CameraEnabled)
                    {
                        TakePictureForDMGStatus(this, pictureEventArgs);
                        if (!pictureEventArgs.Cancel)
                        {
                            this.IsProcessing = true;
                            ColloCurrent.SetStatusClient(statusCll, null, null, Core.ViewModel.DataService.Session.Current.User.ID, PictureFileName);
                            ColloCurrent.Damaged = true;
                            PictureFileName = null;
                            StatusText=SystemMessage.Message_ColloStatusSet;
                        }
                    }
                    else
                    {
                        this.IsProcessing = true;
                        ColloCurrent.SetStatusClient(statusCll, null, null, Core.ViewModel.DataService.Session.Current.User.ID, PictureFileName);
                        ColloCurrent.Damaged = true;
                        PictureFileName = null;
                        StatusText=SystemMessage.Message_ColloStatusSet;
                    }
                }
                else
                {
                    StatusText=SystemMessage.Message_WrongColloScanned;
                }
            }
            catch (Exception ex)
            {
                // A failure is reported as a loading failure. The finally block still refreshes
                // IsDamaged and resets IsProcessing.
                this.IsProcessing = false;
                CheckException(ex);
                StatusText=SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                RaisePropertyChanged("IsDamaged");
                IsProcessing = false;
            }
        }

        public void ShipmentSetStatusDMG()
        {
            try
            {
                this.IsProcessing = true;
                // With aggregation, every shipment of the stop is toggled. Each one overwrites
                // StatusText, so only the last shipment's message remains visible.
                if (ConfigurationBase.AggregatePickupShipments)
                {
                    foreach (var shp in StopCurrent.ShipmentList)
                    {
                        ShipmentSetStatusDMG(shp);
                    }
                }
                else
                {
                    ShipmentSetStatusDMG(ShipmentCurrent);
                }
            }
            catch
            {
                StatusText=SystemMessage.Message_SaveFailed;
            }
            finally
            {
                RaisePropertyChanged("ShipmentCurrent");
                IsProcessing = false;
            }
        }

        private void ShipmentSetStatusDMG(Shipment shipment)
        {
            // Three cases. An undamaged shipment gets the DMG status with the current UTC time. A
            // damaged shipment without damaged colli loses its DMG entry. A damaged shipment with
            // damaged colli is refused.
            if (shipment.Damaged == false)
            {
                var status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == ShipmentStatusEnum.DMG);
                if (status != null)
                {
                    shipment.SetStatusClient(status, null, DateTime.UtcNow, "Damaged", null, null, Core.ViewModel.DataService.Session.Current.User.ID);
                    StatusText=shipment.Number + " " + Common.Field_damaged;
                }
            }
            else if (shipment.Damaged && !shipment.ColliDamaged)
            {
                ShipmentStatus ss = shipment.ShipmentStatusList.Find(s => s.StatusID == ShipmentStatusEnum.DMG);
                if (ss != null)
                {
                    shipment.ShipmentStatusList.Remove(ss);
                }
                StatusText=shipment.Number;
            }
            else
            {
                StatusText=SystemMessage.Message_StatusSetNotAllowed;
            }
        }

        public void ColloDelete()
        {
            try
            {
                this.IsProcessing = true;
                // The collo before the deleted one is selected afterwards. For example, deleting
                // at index 2 selects the collo now at index 1, while deleting at index 0 selects
                // whatever moves into index 0. An empty list leaves the selection as
                // ColloCurrentDelete set it.
                int index = _StopCurrent.ColloList.IndexOf(_StopCurrent.ColloCurrent);
                if (index > 0)
                    index -= 1;
                StopCurrent.ColloCurrentDelete();
                if (_StopCurrent.ColloList.Count > 0)
                    _StopCurrent.ColloCurrent = _StopCurrent.ColloList[index];
                RaisePropertyChanged("StopCurrent");
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        public bool ColloScanNew()
        {
            // Uses the current ColloNumber as the entered collo, with no definition override.
            return ColloScanNew(null);
        }

        public bool ColloScanNew(List<Collo> collosToScan)
        {
            bool openCreateColloForm = false;
            bool delayStopDeletion = true;
            Collo colloEntered;
            // A single collo passed in is used directly. Several collos share a placeholder with
            // an empty number for the lookups and are later assigned together as unknown ones. No
            // list means the current ColloNumber. delayStopDeletion only decides whether
            // OverrideColloDefinition runs, and it is false for the ColloNumber path.
            if (collosToScan != null && collosToScan.Count == 1)
                colloEntered = collosToScan[0];
            else if (collosToScan != null && collosToScan.Count > 1)
                colloEntered = new Collo { DisplayNumber = "" };
            else
            {
                delayStopDeletion = false;
                colloEntered = new Collo { DisplayNumber = ColloNumber };
            }
            try
            {
                //from current stop?
                Collo cloFnd = null;
                if (StopCurrent.ColloList != null)
                {
                    // Only collos already carrying a positive ID count as found. A match is by
                    // display number or by any of the collo's alternative codes.
                    cloFnd = StopCurrent.ColloList.FirstOrDefault(c => ((c.DisplayNumber == colloEntered.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == colloEntered.DisplayNumber))) && c.ID > 0));
                }
                if (cloFnd != null) // Found in current
                {
                    if (delayStopDeletion)
                        OverrideColloDefinition(ref colloEntered, ref cloFnd);
                    // A found collo gets SCN only inside a scan event, and PUC at most once. It
                    // becomes the selection, and false tells the caller that nothing needs to be
                    // created.
                    if (IsScanned && cloFnd.ColloStatusList.All(stat => stat.StatusID != STATUS_SCN.ID))
                        cloFnd.SetStatusClient(STATUS_SCN, "", Core.ViewModel.DataService.Session.Current.User.ID);
                    if (cloFnd.ColloStatusList.All(stat => stat.StatusID != STATUS_PUC.ID))
                        cloFnd.SetStatusClient(STATUS_PUC, null, null);
                    StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                    StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
                    ColloCurrent = cloFnd;
                    return false;
                }

                Shipment shpNew = null;
                bool first = true;
                // Searches every stop's shipments for the first collo with a positive ID and that
                // number or code. Setting first to false on a hit breaks out of all three loops.
                foreach (var stp in DataStoreTransport.StopList)
                {
                    foreach (var shp in stp.ShipmentList.Where(shp => shp.ColloList != null))
                    {
                        foreach (Collo cll in shp.ColloList)
                        {
                            if (cll.DisplayNumber != colloEntered.DisplayNumber && (cll.ColloCodeList == null || !cll.ColloCodeList.Any(cc => cc.Code == colloEntered.DisplayNumber)))
                            {
                                continue;
                            }
                            if (cll.ID > 0)
                            {
                                cloFnd = cll;
                                shpNew = shp;
                                first = false;
                                break;
                            }
                        }
                        if (!first)
                        {
                            break;
                        }
                    }
                    if (!first)
                    {
                        break;
                    }
                }

                if (cloFnd != null)
                {
                    // A collo of a completed shipment is refused with an info message. Otherwise
                    // the collo is taken over only when PUP_NoUpdateResponse is set and the user
                    // confirms. A clone of its whole shipment is then added to the current stop,
                    // and the collo inside the clone gets the same override and statuses as a
                    // local hit. Any other answer gives an error sound and message.
                    if (shpNew.IsCompleted)
                    {
                        ShowMessageBox(Common.Field_Info, SystemMessage.Message_ColloAlreadyFinished);
                        return false;
                    }
                    else
                    {
                        if (Configuration.IsClientConfigSet(ClientConfigNames.PUP_NoUpdateResponse) && ShowMessageBox(SystemMessage.Confirmation_AreYouSure, string.Format(SystemMessage.Confirmation_AddShipmentToCurrentStop, shpNew.Number), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (StopCurrent.ShipmentList == null)
                                StopCurrent.ShipmentList = new List<Shipment>();
                            var shp = (Shipment)shpNew.Clone();
                            StopCurrent.ShipmentList.Add(shp);
                            var cll = shp.ColloList.First(c => c.ID == cloFnd.ID);
                            if (delayStopDeletion)
                                OverrideColloDefinition(ref colloEntered, ref cll);
                            if (IsScanned && cll.ColloStatusList.All(stat => stat.StatusID != STATUS_SCN.ID))
                                cll.SetStatusClient(STATUS_SCN, "", Core.ViewModel.DataService.Session.Current.User.ID);
                            if (cll.ColloStatusList.All(stat => stat.StatusID != STATUS_PUC.ID))
                                cll.SetStatusClient(STATUS_PUC, null, null);
                            StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                            StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
                            ColloCurrent = cll;
                        }
                        else
                        {
                            SoundManager.PlayError();
                            ShowMessageBox(SystemMessage.Message_Error, SystemMessage.Message_PackageDifferentLoadingPoint);
                        }
                        return false;
                    }
                }

                // Nothing matched anywhere. Several collos are assigned together, a single one as
                // the entered collo, and the returned flag comes straight from HandleUnknownColli.
                // An exception goes to CheckException and the method returns false.
                if (collosToScan != null && collosToScan.Count > 1)
                    openCreateColloForm = HandleUnknownColli(collosToScan);
                else
                    openCreateColloForm = HandleUnknownColli(new List<Collo>() { colloEntered });
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
            return openCreateColloForm;
        }

        /// <summary>
        /// Copies each set (non-null or non-empty) package and measure value from the entered collo
        /// onto the stored one; values the entered collo lacks stay as stored. DangerousGoods is
        /// copied unconditionally, so an entered false clears a stored true. SCN and PUC present on
        /// the entered collo are added to the stored one when missing. Neither ref argument is
        /// reassigned.
        /// </summary>
        private void OverrideColloDefinition(ref Collo colloInfos, ref Collo colloInList)
        {
            if (colloInfos.PackageType != null)
                colloInList.PackageType = colloInfos.PackageType;

            if (!string.IsNullOrEmpty(colloInfos.PackageTypeID))
                colloInList.PackageTypeID = colloInfos.PackageTypeID;

            if (colloInfos.QtyPackageType != null)
                colloInList.QtyPackageType = colloInfos.QtyPackageType;

            if (colloInfos.Length != null)
                colloInList.Length = colloInfos.Length;

            if (colloInfos.Width != null)
                colloInList.Width = colloInfos.Width;

            if (colloInfos.Height != null)
                colloInList.Height = colloInfos.Height;

            if (colloInfos.Weight != null)
                colloInList.Weight = colloInfos.Weight;

            colloInList.DangerousGoods = colloInfos.DangerousGoods;
            if (colloInfos.ColloStatusList != null)
            {
                if (colloInList.ColloStatusList == null)
                    colloInList.ColloStatusList = new List<ColloStatus>();

                if (colloInfos.ColloStatusList.Any(stat => stat.StatusID == STATUS_SCN.ID))
                {
                    if (colloInList.ColloStatusList.All(stat => stat.StatusID != STATUS_SCN.ID))
                        colloInList.SetStatusClient(STATUS_SCN, "", Core.ViewModel.DataService.Session.Current.User.ID);
                }
                if (colloInfos.ColloStatusList.Any(stat => stat.StatusID == STATUS_PUC.ID))
                {
                    if (colloInList.ColloStatusList.All(stat => stat.StatusID != STATUS_PUC.ID))
                        colloInList.SetStatusClient(STATUS_PUC, null, null);
                }
            }
        }

        private bool HandleUnknownColli(List<Collo> collosToAssign)
        {
            if (collosToAssign == null || collosToAssign.Count == 0)
                return false;

            // With several shipments at the stop, the target comes from the first collo's
            // ShipmentID when it names a shipment of this stop. Otherwise the user confirms and
            // picks through ShowListPickerForm, and Cancel at either prompt returns false. With a
            // single shipment, ShipmentCurrent is used as it is.
            if (StopCurrent.ShipmentList.Count > 1)
            {
                Shipment targetShipment = null;
                if (collosToAssign.First().ShipmentID != null && collosToAssign.First().ShipmentID != 0)
                    targetShipment = StopCurrent.ShipmentList.FirstOrDefault(s => s.ID == collosToAssign.First().ShipmentID);

                if (targetShipment == null)
                {
                    var message = collosToAssign.Count > 1 ? SystemMessage.Message_PackingPieceUnkown : SystemMessage.Message_PackingPiecesUnkown;
                    if (ShowMessageBox(SystemMessage.Message_Error, message, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return false;
                    }

                    var args = new ModalFormEventArgs();
                    if (ShowListPickerForm != null)
                        ShowListPickerForm(StopCurrent.ShipmentList, args);

                    if (args.Result == DialogResult.Cancel)
                    {
                        var messagePiece = collosToAssign.Count > 1 ? SystemMessage.Message_PackingPieceNotAssigned : SystemMessage.Message_PackingPiecesNotAssigned;
                        ShowMessageBox(SystemMessage.Message_NoSelection, messagePiece);
                        return false;
                    }
                }
                else
                {
                    ShipmentCurrent = targetShipment;
                }
            }


            if (ShipmentCurrent != null)
            {
                if (ShipmentCurrent.ColloList == null)
                    ShipmentCurrent.ColloList = new BindingList<Collo>();

                // New local collos get negative IDs below the smallest existing one. For example,
                // IDs {5, -2, -3} give -4, then -5; with no negative IDs, counting starts at -1.
                // Collos that already carry an ID keep it.
                int minID = ShipmentCurrent.ColloList.Any() ? ShipmentCurrent.ColloList.Select(cll => cll.ID).Min() : 0;
                minID = (minID < 0) ? minID : 0;
                Collo cloNew = null;
                foreach (var cllNew in collosToAssign)
                {
                    cloNew = (Collo)cllNew.Clone();
                    if (cloNew.ID == 0)
                        cloNew.ID = --minID;

                    // Every assigned clone is marked MAN, gets SCN only inside a scan event, and
                    // gets PUC, each at most once.
                    if (cloNew.ColloStatusList.All(stat => stat.StatusID != STATUS_MAN.ID))
                        cloNew.SetStatusClient(STATUS_MAN, "", Core.ViewModel.DataService.Session.Current.User.ID);
                    if (IsScanned && cloNew.ColloStatusList.All(stat => stat.StatusID != STATUS_SCN.ID))
                        cloNew.SetStatusClient(STATUS_SCN, "", Core.ViewModel.DataService.Session.Current.User.ID);
                    if (cloNew.ColloStatusList.All(stat => stat.StatusID != STATUS_PUC.ID))
                        cloNew.SetStatusClient(STATUS_PUC, null, null);

                    ShipmentCurrent.ColloList.Add(cloNew);
                }
                // Only a single assigned collo becomes the selection. True is returned whenever
                // the list was non-empty and not cancelled, even when no shipment was current and
                // nothing was added.
                if (collosToAssign.Count == 1 && cloNew != null)
                {
                    ColloCurrent = cloNew;
                }
            }
            return true;
        }

        private int ColloScan(bool relinkShipment)
        {
            // Returns 0 for ordinary outcomes and special codes for early exits. 5 means a RET
            // shipment and a number inside a configured range. 7 means the collo belongs to a
            // shipment of this stop but was found through another stop. 3 means the stop holding
            // it shares this loading address, and 4 means it does not. Exceptions go to
            // CheckException and yield 0, and IsProcessing is reset on every path.
            int result = 0;
            try
            {
                this.IsProcessing = true;

                //generate Colli
                int index = StopCurrent.ColloList != null ? (StopCurrent.ColloList.Count() + 1) * -1 : -1;
                var cloNew = new Collo { DisplayNumber = ColloNumber, ID = index };
                Collo cloFnd = null;

                if (StopCurrent.ColloList != null)
                {
                    cloFnd = StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber)));
                }
                if (cloFnd == null)
                {
                    if (relinkShipment)
                    {
                        if (ShipmentCurrent.Number.StartsWith("RET"))
                        {
                            // A number is accepted when it starts with a range's prefix and, with
                            // every occurrence of that prefix removed, parses to a value strictly
                            // between StartNr and EndNr. With bounds 100 and 200, 150 passes while
                            // 100 and 200 do not. A non-numeric remainder makes long.Parse throw,
                            // which ends the scan through the catch.
                            bool validColloNumber = false;
                            foreach (NumberRange numberRange in DataCacheManager.Current.NumberRangeList)
                            {
                                if (ColloNumber.StartsWith(numberRange.Prefix))
                                {
                                    long n = long.Parse(ColloNumber.Replace(numberRange.Prefix, ""));
                                    if (numberRange.StartNr < n && n < numberRange.EndNr)
                                    {
                                        validColloNumber = true;
                                    }
                                }
                            }
                            if (validColloNumber)
                            {
                                // An accepted number becomes a fresh collo with no ID assigned,
                                // marked SCN and MAN and added to the current shipment.
                                cloNew = new Collo();
                                cloNew.DisplayNumber = ColloNumber;
                                cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.SCN), "", Core.ViewModel.DataService.Session.Current.User.ID);
                                cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.MAN), "", Core.ViewModel.DataService.Session.Current.User.ID);

                                if (ShipmentCurrent.ColloList == null)
                                    ShipmentCurrent.ColloList = new BindingList<Collo>();
                                ShipmentCurrent.ColloList.Add(cloNew);
                            }
                        }
                        else
                        {
                            // For other shipments, the first shipment holding the collo is cloned
                            // into this stop, taken from a stop whose shipments are loaded at the
                            // same address.
                            Stop stpFnd = DataStoreTransport.StopList.FirstOrDefault(stp => stp.ShipmentList.Exists(s => s.OULoadingPointAddress.AddressComparable == StopCurrent.LoadingPointAddress.AddressComparable && s.ColloList != null && s.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == cloNew.DisplayNumber))) != null));
                            if (stpFnd != null)
                            {
                                Shipment shpFnd = stpFnd.ShipmentList.FirstOrDefault(s => s != null && s.ColloList != null && s.ColloList.Any(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == cloNew.DisplayNumber))));
                                if (shpFnd != null)
                                    StopCurrent.ShipmentList.Add(shpFnd.Clone());
                            }
                        }
                        //scan into current stop
                        cloFnd = StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber))); //should not enter shipments twice
                        // The collo reached through this stop after relinking gets PUC and becomes
                        // the selection. Nothing changes when relinking found no shipment.
                        if (cloFnd != null)
                        {
                            cloFnd.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC), null, null);
                            RaisePropertyChanged("StopCurrent");
                            ColloCurrent = cloFnd;
                        }
                    }
                    else
                    {
                        // Without relinking, a number inside a configured range on a RET shipment
                        // is handed back as code 5 before any other lookup.
                        if (ShipmentCurrent != null && string.IsNullOrEmpty(ShipmentCurrent.Number) == false && ShipmentCurrent.Number.StartsWith("RET") && DataCacheManager.Current.NumberRangeList != null)
                        {
                            foreach (NumberRange numberRange in DataCacheManager.Current.NumberRangeList)
                            {
                                if (cloNew.DisplayNumber.StartsWith(numberRange.Prefix))
                                {
                                    long n = long.Parse(cloNew.DisplayNumber.Replace(numberRange.Prefix, ""));
                                    if (numberRange.StartNr < n && n < numberRange.EndNr)
                                    {
                                        return 5;
                                    }
                                }
                            }
                        }
                        // Looks for a stop whose current shipment has RoutingTypeID 1 and that
                        // holds the collo by number or code.
                        Stop stpFnd = DataStoreTransport.StopList.FirstOrDefault(s => s.CurrentShipment.RoutingTypeID == 1 && s.ShipmentList.Exists(shp => shp.ColloList != null && shp.ColloList.Any(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber)))));
                        if (stpFnd != null)
                        {
                            Shipment shipmentWithCollo = stpFnd.ShipmentList.FirstOrDefault(shp => shp.ColloList != null && shp.ColloList.Any(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber))));
                            //packstück blanko angelegt auslieferung
                            if (shipmentWithCollo != null && StopCurrent.ShipmentList.Any(s => s.ID == shipmentWithCollo.ID))
                            {
                                // The collo from the other stop is marked SCN and PUC, and the
                                // same object is added to this stop's copy of its shipment, so it
                                // then sits in both lists.
                                var cllToComplete = shipmentWithCollo.ColloList.FirstOrDefault(c => c.DisplayNumber == cloNew.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == cloNew.DisplayNumber)));
                                cllToComplete.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.SCN), "", Core.ViewModel.DataService.Session.Current.User.ID);
                                cllToComplete.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC), "", Core.ViewModel.DataService.Session.Current.User.ID);
                                StopCurrent.ShipmentList.FirstOrDefault(s => s.ID == shipmentWithCollo.ID).ColloList.Add(cllToComplete);
                                RaisePropertyChanged("StopCurrent");
                                return 7;
                            }

                            // For a collo held by a different shipment, the code tells whether
                            // that stop shares this loading address (3) or not (4). Nothing is
                            // changed in either case.
                            if (stpFnd.LoadingPointAddress.AddressComparable == StopCurrent.LoadingPointAddress.AddressComparable)
                                return 3;

                            return 4;
                        }

                        // Unknown everywhere: the number becomes a new collo of quantity 1, marked
                        // MAN, SCN and PUC. Without a current shipment it is still selected but
                        // belongs to no list.
                        cloNew.QtyPackageType = 1;
                        if (ShipmentCurrent != null)
                        {
                            if (ShipmentCurrent.ColloList == null)
                                ShipmentCurrent.ColloList = new BindingList<Collo>();
                            ShipmentCurrent.ColloList.Add(cloNew);
                        }
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.MAN), "", Core.ViewModel.DataService.Session.Current.User.ID);
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.SCN), "", Core.ViewModel.DataService.Session.Current.User.ID);
                        cloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC), "", Core.ViewModel.DataService.Session.Current.User.ID);
                        RaisePropertyChanged("StopCurrent");
                        ColloCurrent = cloNew;
                    }
                }
                else
                {
                    // Already at this stop: RET shipments show an already-scanned message, and the
                    // collo is then marked SCN and PUC again and selected.
                    if (ShipmentCurrent != null && string.IsNullOrEmpty(ShipmentCurrent.Number) == false && ShipmentCurrent.Number.StartsWith("RET"))
                    {
                        ShowMessageBox("", string.Format(SystemMessage.Message_ColloAlreadyScanned, ColloNumber));
                    }
                    cloFnd.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.SCN), null, null);
                    cloFnd.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC), null, null);
                    StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                    StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
                    ColloCurrent = cloFnd;
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
            return result;
        }

        public int ColloScan()
        {
            return ColloScan(false);
        }

        public int ColloScanRelinkShipment()
        {
            return ColloScan(true);
        }

        public void DeleteRETStop()
        {
            // Only RET shipments remove their stop. The stop pointing at it through
            // PickupReferenceID is unlinked first, then every stop with the current ID is removed
            // from the store.
            if (ShipmentCurrent.Number.StartsWith("RET"))
            {
                Stop stpPre = DataStoreTransport.StopList.FirstOrDefault(st => st.PickupReferenceID == StopCurrent.ID);
                if (stpPre != null)
                {
                    stpPre.PickupReferenceID = null;
                }
                DataStoreTransport.StopList.RemoveAll(stp => stp.ID == StopCurrent.ID);
            }
        }

        public void DeleteColloPUC()
        {
            try
            {
                this.IsProcessing = true;

                // Across every stop, collos whose current status is PUC lose all their PUC entries
                // and their current status. Collos that have PUC only earlier in their list are
                // left alone.
                foreach (Collo cllLoad in DataStoreTransport.StopList.SelectMany(s => s.ColloList.Where(c => c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID == ColloStatusEnum.PUC)))
                {
                    cllLoad.ColloStatusList.RemoveAll(cs => cs.StatusID == ColloStatusEnum.PUC);
                    cllLoad.ColloStatusCurrent = null;
                }
            }
            catch (Exception ex)
            {
                this.IsProcessing = false;
                CheckException(ex);
                StatusText= ex.Message;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        public List<int> ShipmentsWithSameShipper()
        {
            int countRetourShipments = 0;
            int countDeliveryShipments = 0;
            List<int> countShipments = new List<int>();
            // Counts open shipments elsewhere that share this stop's shipper. These are pickup
            // stops loading at the same address, or delivery stops unloading at it, excluding this
            // stop and shipments already part of it. The first number counts RoutingTypeID 2
            // shipments and the second counts all others. For example, one open RoutingTypeID 2
            // shipment and two others give [1, 2].
            foreach (Stop stp in DataStoreTransport.StopList.Where(stp => (stp.LoadingPointAddress.AddressComparable == StopCurrent.LoadingPointAddress.AddressComparable && stp.RoutingTypePickup || stp.UnloadingPointAddress.AddressComparable == StopCurrent.LoadingPointAddress.AddressComparable && stp.RoutingTypeDelivery) && !(stp.ID == StopCurrent.ID)))
            {
                foreach (Shipment shp in stp.ShipmentList)
                {
                    if (StopCurrent.ShipmentList.Exists(s => s.ID == shp.ID) == false && shp.IsCompleted == false)
                    {
                        if (shp.RoutingTypeID == 2)
                        {
                            countRetourShipments++;
                        }
                        else
                        {
                            countDeliveryShipments++;
                        }
                    }
                }
            }
            countShipments.Add(countRetourShipments);
            countShipments.Add(countDeliveryShipments);

            return countShipments;
        }

        public void StopComplete()
        {
            try
            {
                // The arrival time is shared with matching stops before the stop completes with
                // the stored multimedia file name.
                this.IsProcessing = true;
                this.StoreArrivalDateTime();
                this.StopCurrent.PickupComplete(this.MultimediaFileName);
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
        public void StoreArrivalDateTime()
        {
            foreach (var stp in DataStoreTransport.StopList)
            {
                // Copies the arrival time to every non-delivery stop with the same loading name,
                // first address line and postal code, the current stop included.
                if (stp.RoutingTypeDelivery == false && stp.LoadingPointAddress.Name1 == StopCurrent.LoadingPointAddress.Name1 && stp.LoadingPointAddress.AddressLine1 == StopCurrent.LoadingPointAddress.AddressLine1 && stp.LoadingPointAddress.PostalCode == StopCurrent.LoadingPointAddress.PostalCode)
                {
                    stp.ArrivalDateTime = StopCurrent.ArrivalDateTime;
                }
            }
        }

        public void SetGridTextLength(int length)
        {
            // Writes the length into every cached NOK sub-status, so the change applies wherever
            // that cached list is used.
            foreach (var sbs in NOKSubStatusList)
            {
                sbs.TextLength = length;
            }
        }

        public string GetSubStatusText()
        {
            string result = "";
            // Keeps an entry's FormattedName whenever the kept text is shorter than that entry's
            // raw Name. An empty list gives an empty string.
            foreach (var sbs in NOKSubStatusList)
            {
                if (result.Length < sbs.Name.Length)
                    result = sbs.FormattedName;
            }
            return result;
        }

        public void SetColloPUC()
        {
            try
            {
                this.IsProcessing = true;

                // Toggles PUC on the current collo. When present, the first PUC entry is removed
                // and the current status cleared; otherwise PUC is added.
                if (ColloCurrent.ColloStatusList.Any(x => x.StatusID == ColloStatusEnum.PUC))
                {
                    ColloCurrent.ColloStatusCurrent = null;
                    ColloCurrent.ColloStatusList.Remove(ColloCurrent.ColloStatusList.FirstOrDefault(x => x.StatusID == ColloStatusEnum.PUC));
                }
                else
                {
                    ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == ColloStatusEnum.PUC), null, null);
                }
            }
            catch (Exception ex)
            {
                this.IsProcessing = false;
                CheckException(ex);
                StatusText=ex.Message;
            }
            finally
            {
                // The stop totals are refreshed even after a failure, so the counters show
                // whatever state the collo was left in.
                StopCurrent.RaisePropertyChanged("TotalColliObjectsDeliveredPicked");
                StopCurrent.RaisePropertyChanged("ColloNotAllScanned");
                this.IsProcessing = false;
            }
        }
        #endregion
        #region General

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            var dataFound = false;
            // The previous number and selection are reset before parsing. A scan without usable
            // data therefore leaves an empty ColloNumber and a blank Collo selected.
            ColloNumber = "";
            ColloCurrent = new Collo();
            // A collo number recognised by the barcode parser wins. The raw data is used only when
            // UseRawData is configured.
            if (barcodeData.ColloNumber != null)
            {
                ColloNumber = barcodeData.ColloNumber;
                dataFound = true;
            }
            else if (ConfigurationBase.UseRawData)
            {
                ColloNumber = barcodeData.Data;
                dataFound = true;
            }

            if (dataFound)
            {
                SoundManager.PlaySuccess();
                IsScanned = true;
            }
            else
            {
                SoundManager.PlayError();
            }
            if (ScanFinished != null)
            {
                ScanFinished(this, new EventArgs());
            }
            if (this.ScanPackageType == true)
            {
                AddBarcode(this, new StringEventArgs(barcodeData.Data));
            }
            // Cleared after all handlers return, so later calls outside a scan do not add SCN.
            IsScanned = false;
        }

        #endregion
    }
}
