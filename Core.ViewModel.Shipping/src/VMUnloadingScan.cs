/*
 * Drives an unloading scan screen. The user picks a carrier or transport, then scans collo
 * numbers. Each new scan first saves the collo on screen when it was edited, then asks the data
 * service's ColloUnloadingScan for the next collo, which also returns label data and a
 * pipe-separated shipment info string. That string feeds the display properties such as
 * ShipmentInfo, PlzInfo and RelationInfo. The current collo, the _IsEdit flag, _ShipmentInfoReturn
 * and the remembered _ColloData are shared by lookup, save and reset. Scanner input is routed into
 * the search properties by ScannerManagerDataReceived.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Base;
using System.Drawing;
using System.Windows.Forms;

namespace Core.ViewModel.Shipping
{
    /// <summary>
    /// Holds the state of one unloading session: selected carrier and transport, the collo being
    /// edited, its damage data and its package type grid, plus the info strings returned by the
    /// last scan.
    /// </summary>
    public class VMUnloadingScan : VMEditorBase
    {
        #region Needed Attributes
        /// <summary>
        /// ColloPackageTypeList Data
        /// </summary>
        BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();
        /// <summary>
        /// Gate Number
        /// </summary>
        private string _GateNumber;
        /// <summary>
        /// Shipment Number
        /// </summary>
        private string _ShipmentNumber;
        /// <summary>
        /// Data of the previous Collo, used to copy it to the current one
        /// </summary>
        private Collo _ColloData;
        /// <summary>
        /// Gate
        /// </summary>
        Location _Gate = new Location();
        /// <summary>
        /// List of Carrier
        /// </summary>
        List<CarrierG> _CarrierList = new List<CarrierG>();
        /// <summary>
        /// Current Carrier
        /// </summary>
        CarrierG _CarrierCurrent;
        /// <summary>
        /// Collo Search string 
        /// </summary>
        string _TransportSearchString;
        /// <summary>
        /// Transport List
        /// </summary>
        BindingList<Transport> _TransportList = new BindingList<Transport>();
        /// <summary>
        /// Current Transport
        /// </summary>
        Transport _TransportCurrent;
        /// <summary>
        /// Collo current Search string 
        /// </summary>
        string _ColloNumber;
        /// <summary>
        /// Current Colilo
        /// </summary>
        ColloScan _Collo = new ColloScan();
        /// <summary>
        /// Wether data changed or not (necessary to determine wheiter save these values during entering a new Collo)
        /// </summary>
        private bool _IsEdit;
        /// <summary>
        /// Collo damaged
        /// </summary>
        private bool _ColloDamaged;
        /// <summary>
        /// Damage SubStatus selected
        /// </summary>
        private SubStatus _DMGSubStatusSelected;
        /// <summary>
        /// Damage Description
        /// </summary>
        private string _DMGSubStatusDescription;
        /// <summary>
        /// Save on Scan flag;
        /// </summary>
        private bool _SaveOnScan;
        /// <summary>Print on Scan flag;</summary>
        private bool _PrintOnScan = true;
        /// <summary>Postal Code</summary>
        private string _PostalCode;
        /// <summary> Country Selected</summary>
        private Country _CountrySelected;
        /// <summary>Result Information over Transport</summary>
        private string _TransportInfoReturn;
        /// <summary>Result Information over Shipment</summary>
        public string _ShipmentInfoReturn;
        /// <summary>
        /// Indicates if self entered measurements has been overwritten by values from package type
        /// </summary>
        public string PackageTypeInfoReturn;
        #endregion

        #region Events
        /// <summary>Event after Scan finished</summary>
        public event EventHandler ScanFinished;
        /// <summary>Event after Transport List loaded</summary>
        public event EventHandler TransportListLoaded;
        /// <summary>Event after Transport selected</summary>
        public event EventHandler TransportSelected;
        /// <summary>Event after change different transport info</summary>
        public event EventHandler DifferentTransportInfo;
        /// <summary>Event after collo (and all related collos) work done</summary>
        public event EventHandler ColloWorkDone;
        #endregion

        #region Attribute Access
        /// <summary>
        /// Gate Number
        /// </summary>
        public string GateNumber
        {
            get { return _GateNumber; }
            set
            {
                _GateNumber = value;
                RaisePropertyChanged("GateNumber");
            }
        }
        /// <summary>
        /// Gate
        /// </summary>
        public Location Gate
        {
            get { return _Gate; }
            set
            {
                 _Gate = value;
                 RaisePropertyChanged("Gate");
            }
        }
        /// <summary>
        /// Shipment Number
        /// </summary>
        public string ShipmentNumber
        {
            get { return _ShipmentNumber; }
            set
            {
                _ShipmentNumber = value;
                RaisePropertyChanged("ShipmentNumber");
            }
        }
        /// <summary>
        /// Shipment
        /// </summary>
        public Shipment Shp { get; set; }
        /// <summary>
        /// Carrier List 
        /// </summary>
        public List<CarrierG> CarrierList
        {
            // Notifies IsEnabled too, because IsEnabled reads CarrierCurrent, and that getter
            // resolves the selection against this list.
            get { return _CarrierList; }
            set
            {
                _CarrierList = value;
                RaisePropertyChanged("CarrierList");
                RaisePropertyChanged("IsEnabled");
            }
        }
        /// <summary>
        /// Carrier Current
        /// </summary>
        public CarrierG CarrierCurrent
        {
            get
            {
                // Resolves the stored carrier by ID in the current list, so the instance from
                // CarrierList is returned. The result is null when the list no longer holds that
                // ID.
                if (CarrierList == null || _CarrierCurrent == null)
                    return null;
                return CarrierList.FirstOrDefault(c => c.ID == _CarrierCurrent.ID);
            }
            set
            {
                _CarrierCurrent = value;
                RaisePropertyChanged("CarrierCurrent");
                RaisePropertyChanged("IsEnabled");
            }
        }
        /// <summary>
        /// Name of Carrier used for Buttons
        /// </summary>
        public string CarrierName
        {
            get 
            {
                // A carrier with ID 0 or below counts as no carrier, so the button text is empty.
                if (CarrierCurrent != null && CarrierCurrent.ID > 0)
                    return CarrierCurrent.Name;
                return "";
            }
        }
        /// <summary>
        /// Parameter text to start search
        /// </summary>
        public string TransportSearchString
        {
            get { return _TransportSearchString; }
            set
            {
                _TransportSearchString = value;
                RaisePropertyChanged("TransportSearchString");
            }
        }
        /// <summary>
        /// Transport List 
        /// </summary>
        public BindingList<Transport> TransportList
        {
            get { return _TransportList; }
            set
            {
                // IsEnabled is raised because TransportCurrent is looked up in this list: with a
                // new empty list, TransportCurrent reads as null.
                _TransportList = value;
                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("TransportList");
            }
        }
        /// <summary>
        /// Transport Current
        /// </summary>
        public Transport TransportCurrent
        {
            get
            {
                // Returns null when no transport is set; when one was set, returns the matching item
                // from the current list, or null if the list no longer holds it.
                if (_TransportCurrent == null)
                    return null;
                return TransportList.FirstOrDefault(c => c.ID == _TransportCurrent.ID);
            }
            set
            {
                _TransportCurrent = value;
                RaisePropertyChanged("TransportCurrent");
            }
        }
        /// <summary>
        /// Text Background Color in Collo Number - to flag Returns
        /// </summary>
        public Color TextBackColor
        {
            get
            {
                // A collo whose current status ID is "ROE" is drawn on red (220,40,40). Any other
                // collo, or no collo, gets light grey (220,220,220).
                if (Collo != null && Collo.CurrentStatusID == "ROE")
                {
                    return Color.FromArgb(220, 40, 40);
                }
                else
                {
                    return Color.FromArgb(220, 220, 220);
                }
            }
        }
        /// <summary>
        /// Collo Search string 
        /// </summary>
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
        /// Current Colilo
        /// </summary>
        public ColloScan Collo
        {
            get { return _Collo; }
            set
            {
                // Detaches the handler from the outgoing collo, so later edits on it no longer
                // mark this view model as edited.
                if (_Collo != null)
                    _Collo.PropertyChanged -= ColloOnPropertyChanged;

                _Collo = value;
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("TextBackColor");
                RaisePropertyChanged("LocationFieldVisible");

                // wait till data loaded completly
                if (value != null && value.ID > 0)
                {
                    // temporary or system added collo
                    // mybe some data have to be changed
                    _IsEdit = true;
                    // Only a collo with a positive ID is watched. A blank ColloScan, whose ID is
                    // null or 0, neither sets _IsEdit nor gets the handler. Assigning a loaded
                    // collo always sets _IsEdit to true, so callers that just loaded or saved one
                    // must clear the flag after the assignment.
                    Collo.PropertyChanged += ColloOnPropertyChanged;
                }
            }
        }
        void ColloOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these six properties mark the collo as edited. Any other change on the collo
            // does not make SaveCollo send it again.
            if (e.PropertyName == "Width" || e.PropertyName == "Height" || e.PropertyName == "Length" || 
                e.PropertyName == "Weight" || e.PropertyName == "QtyPackageType" || e.PropertyName == "WarehouseLocationName")
                _IsEdit = true;
        }
        /// <summary>
        /// Collo damaged
        /// </summary>
        public Boolean ColloDamaged
        {
            get
            {
                return _ColloDamaged;
            }
            set
            {
                // Acts only on a real change. The flag is written through to the collo. When it is
                // set to true, the selected damage substatus ID is copied as well, and the collo
                // is marked edited so the next save stores it.
                if (_ColloDamaged != value)
                {
                    _ColloDamaged = value;
                    if (Collo != null)
                        Collo.IsDamaged = value;
                    // set if a damaged subsatus selected
                    if (value && DMGSubStatusSelected != null)
                        Collo.DamagedSubStatusID = DMGSubStatusSelected.ID;
                    _IsEdit = true;
                    RaisePropertyChanged("ColloDamaged");
                }
            }
        }

        /// <summary>
        /// Damaged SubStatus List
        /// </summary>
        public List<SubStatus> DMGSubStatusList
        {
            get 
            {
                // Read from the data cache on every access, so the list always reflects the cached
                // damage status.
                Status status = DataCacheManager.Current.CllDMGStatus;
                return status.SubStatusList;
            }
        }
        /// <summary>
        /// Damaged SubStatus selected
        /// </summary>
        public SubStatus DMGSubStatusSelected
        {
            get
            {
                // Resolves the chosen substatus by ID in the cached list. With nothing chosen, it
                // falls back to the first entry. For example, with no selection and a list [A, B],
                // it returns A, and the getter returns null only when the list is empty.
                if (_DMGSubStatusSelected != null && _DMGSubStatusSelected.ID > 0)
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _DMGSubStatusSelected.ID);
                else
                    if (DMGSubStatusList.Any())
                    return DMGSubStatusList.FirstOrDefault();
                else
                    return null;
            }
            set
            {
                // A null value is ignored, so the selection cannot be cleared through this setter.
                // A non-null value is also written to the current collo's DamagedSubStatusID.
                if (value != null)
                {
                    _DMGSubStatusSelected = value;
                    Collo.DamagedSubStatusID = value.ID;
                    RaisePropertyChanged("DMGSubStatusSelected");
                }
            }
        }
        /// <summary>
        /// DMG Description
        /// </summary>
        public string DMGSubStatusDescription
        {
            get { return _DMGSubStatusDescription; }
            set
            {
                _DMGSubStatusDescription = value;
                RaisePropertyChanged("DMGSubStatusDescription");
            }
        }
        /// <summary>
        /// Save an packin, send notification and set status on scan
        /// </summary>
        public Boolean SaveOnScan
        {
            get
            {
                return _SaveOnScan;
            }
            set
            {
                _SaveOnScan = value;
                RaisePropertyChanged("SaveOnScan");
            }
        }
        /// <summary>
        /// Print Labels on Scan
        /// </summary>
        public Boolean PrintOnScan
        {
            get
            {
                return _PrintOnScan;
            }
            set
            {
                _PrintOnScan = value;
                RaisePropertyChanged("PrintOnScan");
            }
        }

        /// <summary>
        /// Postal Code
        /// </summary>
        public string PostalCode
        {
            get { return _PostalCode; }
            set
            {
                _PostalCode = value;
                RaisePropertyChanged("PostalCode");
            }
        }
        /// <summary>Countries</summary>
        public List<Country> CountryList { get { return DataCacheManager.Current.CountryList; } }
        /// <summary>CountrySelected</summary>
        public Country CountrySelected
        {
            get
            {
                // Defaults lazily to the first cached country when nothing, or a country with an
                // empty ID, is stored. The default is kept in the field without a change
                // notification.
                if (_CountrySelected == null || string.IsNullOrEmpty(_CountrySelected.ID))
                    _CountrySelected = CountryList.FirstOrDefault();

                return _CountrySelected;
            }
            set
            {
                _CountrySelected = value;
                RaisePropertyChanged("CountrySelected");
            }
        }
        /// <summary>PackageTypes</summary>
        public List<PackageType> PackageTypeList { get { return DataCacheManager.Current.PackageTypeList; } }
        /// <summary>PackageTypeSelected</summary>
        public PackageType PackageTypeSelected
        {
            get 
            {
                // Derived from the collo's PackageTypeID rather than stored. When the collo has no
                // ID set, the cache entry with ID "0" is used as the neutral type.
                if (Collo.PackageTypeID != null)
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                else
                    return PackageTypeList.FirstOrDefault(x => x.ID == "0");
            }
            set
            {
                // Ignored unless a loaded collo, with a positive ID, is on screen.
                if (Collo != null && Collo.ID > 0)
                {
                    if (value != null)
                    {
                        // The ID is written first, so that PackageTypeSelected below reads the new
                        // type back from the cache.
                        Collo.PackageTypeID = value.ID;
                        _IsEdit = true;

                        if (PackageTypeSelected != null)
                        {
                            // Each dimension is filled only when the type has a positive value and
                            // the collo's value is null or 0, so values the user already entered
                            // stay. Example: collo Length 0 and Width 40, type 120 x 80 → Length
                            // becomes 120, Width stays 40, and MeasurementsFilledByPackageType is
                            // set.
                            if (PackageTypeSelected.Length > 0 && (Collo.Length == null || Collo.Length == 0))
                            {
                                MeasurementsFilledByPackageType = true;
                                Collo.Length = PackageTypeSelected.Length;
                            }
                            if (PackageTypeSelected.Width > 0 && (Collo.Width == null || Collo.Width == 0))
                            {
                                MeasurementsFilledByPackageType = true;
                                Collo.Width = PackageTypeSelected.Width;
                            }
                            if (PackageTypeSelected.Height > 0 && (Collo.Height == null || Collo.Height == 0))
                            {
                                MeasurementsFilledByPackageType = true;
                                Collo.Height = PackageTypeSelected.Height;
                            }
                            RaisePropertyChanged("Collo");
                        }
                        // Length is passed through RemoveTrailingZeros each time a non-null type
                        // is set, whether or not it was filled above.
                        Collo.Length = Collo.Length.RemoveTrailingZeros();
                    }
                    else
                    {
                        // Setting null falls back to the neutral type with ID "0", if the cache
                        // has one.
                        PackageType pt = PackageTypeList.FirstOrDefault(x => x.ID == "0");
                        if (pt != null)
                            Collo.PackageTypeID = pt.ID;
                    }
                    RaisePropertyChanged("PackageTypeSelected");
                }
            }
        }
        /// <summary>
        /// ShipmentInfo String
        /// </summary>
        public string ShipmentInfo
        {
            get
            {
                // _ShipmentInfoReturn is pipe-separated. The display properties read field 0
                // (shipment), 1 (postal code), 2 (relation), 3 (receiver), 4 (shipper) and 5
                // (unloaded count). UnloadingScan also reads fields 6 and 7.
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    if (!string.IsNullOrEmpty(_ShipmentInfoReturn.Split('|')[0]))
                        return Common.Field_ShimpentShort + ": " + _ShipmentInfoReturn.Split('|')[0];
                }
                return "";
            }
        }
        /// <summary>
        /// Postal Code Info String
        /// </summary>
        public string PlzInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    if (!string.IsNullOrEmpty(_ShipmentInfoReturn.Split('|')[1]))
                        return Common.Field_PostalCodeShort + ": " + _ShipmentInfoReturn.Split('|')[1];
                }
                return "";
            }
        }
        /// <summary>
        /// Relation String
        /// </summary>
        public string RelationInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Relations up to 20 characters are shown in full. Longer ones are cut to 19
                    // characters plus "..". For example, a 25-character relation is shown as 21
                    // characters.
                    if (_ShipmentInfoReturn.Split('|')[2].Length <= 20)
                        return _ShipmentInfoReturn.Split('|')[2];
                    else
                        return _ShipmentInfoReturn.Split('|')[2].Substring(0, 19) + "..";
                }
                return "";
            }
        }
        /// <summary>
        /// Additional Info String
        /// </summary>
        public string InfoExtended
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Receiver and shipper texts carry literal backslash-n sequences, which are
                    // turned into line breaks. When transport info was returned, its first pipe
                    // field comes first, followed by three line breaks.
                    if (string.IsNullOrEmpty(_TransportInfoReturn))
                        return Common.Field_Receiver + ":" + Environment.NewLine + _ShipmentInfoReturn.Split('|')[3].Replace("\\n", "\r\n") + 
                            Common.Field_Shipper + ":" + Environment.NewLine + _ShipmentInfoReturn.Split('|')[4].Replace("\\n", "\r\n");
                    else
                        return _TransportInfoReturn.Split('|')[0] + Environment.NewLine + Environment.NewLine +
                            Environment.NewLine + Common.Field_Receiver + ":" + Environment.NewLine + _ShipmentInfoReturn.Split('|')[3].Replace("\\n", "\r\n") +
                            Common.Field_Shipper + ":" + Environment.NewLine + _ShipmentInfoReturn.Split('|')[4].Replace("\\n", "\r\n");
                }
                return "";
            }
        }
        /// <summary>
        /// Unloaded Count String
        /// </summary>
        public string UnloadedCount
        {
            get
            {
                // Shown as returned by the service, without formatting.
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                    return _ShipmentInfoReturn.Split('|')[5];
                return "";
            }
        }
        /// <summary>
        /// Is Enabled (Button Start)
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                // Starting is allowed once either a carrier or a transport with a positive ID is
                // selected.
                return ((CarrierCurrent != null && CarrierCurrent.ID > 0) || (TransportCurrent != null && TransportCurrent.ID > 0));
            }
        }
        /// <summary>
        /// Does scan may have a status from other type
        /// </summary>
        public bool SPNActive { get; set; }

        /// <summary>
        /// is indicating that measurement widht, height and length its entered from packagtype or by user
        /// </summary>
        public bool MeasurementsFilledByPackageType { get; set; }

        /// <summary>
        /// is true, when shipment is not scanned
        /// </summary>
        public bool IsIndependent { get; set; }
        
        /// <summary>
        /// is true, when shipment is scanned
        /// </summary>
        public bool IsNotIndependent { get { return !IsIndependent; } }

        /// <summary>
        /// Is Location Field visible
        /// </summary>
        public bool LocationFieldVisible
        {
            get
            {
                if (Collo != null)
                {
                    List<string> list = new List<string>(new string[] { "required", "optional" });
                    // The collo's location mode is compared case-insensitively against "required"
                    // and "optional". Any other value hides the location field.
                    return list.Contains(Collo.CarrierUnloadingScanLocationMode.ToLower());
                }
                return false;
            }
        }

        /// <summary>
        /// Should the status-changes proposal repeated?
        /// </summary>
        public bool DontAskAgainForSPN { get; set; }

        /// <summary>
        /// Available Packagety
        /// </summary>
        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // create ColloPackageTypeList if is is empty
                if (!_ColloPackageTypeList.Any())
                {
                    // The grid is built once from the cached package types, leaving out ID "0",
                    // with every quantity at 0. While the cache is null, an empty list is returned
                    // and the build is tried again on the next access.
                    if (DataCacheManager.Current.PackageTypeList == null)
                        return _ColloPackageTypeList;

                    foreach (var pts in DataCacheManager.Current.PackageTypeList.Where(x => x.ID != "0"))
                    {
                        _ColloPackageTypeList.Add(new ColloPackageType
                        {
                            PackageTypeID = pts.ID,
                            PackageTypeName = pts.Name,
                            Quantity = 0,
                            PackageTypeSortOrder = pts.SortOrder
                        });
                    }
                }
                return _ColloPackageTypeList;
            }
            set
            {
                // Replacing the list marks the collo as edited. Only HasColloPackageTypes is
                // notified, not ColloPackageTypeList.
                _ColloPackageTypeList = value;
                _IsEdit = true;
                RaisePropertyChanged("HasColloPackageTypes");
            }
        }

        /// <summary>
        /// Has ColloPackageTypeList Data
        /// </summary>
        public bool HasColloPackageTypes
        {
            get
            {
                // True as soon as any grid row has a quantity above 0.
                return ColloPackageTypeList != null && ColloPackageTypeList.Any(x => x.Quantity > 0);
            }
        }

        /// <summary>
        /// If set, displays the shipment SPN-Button
        /// </summary>
        public bool IsSetShipmentSPN
        {
            // Read from the client configuration on every access.
            get { return Configuration.IsClientConfigSet(ClientConfigNames.Shipping_Unloading_Scan_IsShipmentSPNButtonVisible); }
        }

        /// <summary>
        /// Picture file name to set picture
        /// </summary>
        public string PictureFileName { get; set; }

        /// <summary>
        /// Transport information in string form
        /// </summary>
        public string TransportInfoData
        {
            get
            {
                // Combines the selected transport's number and first licence number into two
                // lines.
                return Common.Field_Transport + " " + Common.Field_Number_Short + ": " +
                       TransportCurrent.Number + Environment.NewLine + TransportCurrent.LicenceNumber1;
            }
        }
        #endregion

        #region Construct/Destruct
        /// <summary>
        /// Constructor
        /// </summary>
        public VMUnloadingScan()
        {
            // The carrier list is loaded from the service as soon as the view model is created.
            LoadCarrierList();
            // Appends the name PrinterNotConfiguredException to the base class's
            // NonTrackingExceptionList.
            NonTrackingExceptionList += "PrinterNotConfiguredException";
        }
        #endregion

        #region Methods
        /// <summary>
        /// True when the carrier ID appears as a whole number in the configured carrier ID list.
        /// </summary>
        private bool IsCarrierListed(int? carrierID)
        {
            // The lookarounds stop the ID from matching inside a longer number. Example: ID 12
            // matches in "5,12,30", but not in "112" or "120,5".
            return Regex.IsMatch(Configuration.GetClientConfig(ClientConfigNames.Shipping_Unloading_Scan_AllowedCarrierIDsForSetWarehouseLocation), @"(?<!\d)" + Regex.Escape(carrierID.ToString()) + @"(?!\d)");
        }

        /// <summary>
        /// Checks whether the collo has to be served by one of the configured carriers
        /// and still lacks a warehouse location.
        /// </summary>
        /// <returns></returns>
        public bool CheckForDelCarrier()
        {
            // Returns true only when all of these hold: a collo is loaded, it has a delivery
            // carrier, the carrier list is configured and contains that carrier, and no warehouse
            // location is entered yet.
            if (Collo != null)
            {
                if(Collo.DeliveryCarrierID != null)
                    if(Configuration.GetClientConfig(ClientConfigNames.Shipping_Unloading_Scan_AllowedCarrierIDsForSetWarehouseLocation) != null)
                        if(IsCarrierListed(Collo.DeliveryCarrierID))
                            return string.IsNullOrEmpty(Collo.WarehouseLocationName);
            }
            return false;
        }

        /// <summary>
        /// Check if a background-image can be set to the package.
        /// 
        /// Required:
        /// - a collo exists
        /// - the collo has an id
        /// </summary>
        /// <returns></returns>
        public bool IsPictureButtonEnabled()
        {
            // Besides answering, a false result plays the error sound and sets the no-selection
            // status text.
            if (Collo != null && Collo.ID > 0)
            {
                return true;
            }

            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }

        /// <summary>
        /// Set a background-image to the collo
        /// </summary>
        public void SetPicture()
        {
            try
            {
                IsProcessing = true;
                if (Collo != null && Collo.ID > 0)
                {
                    // Records the picture as an "INF" status on the collo, with a fixed text and
                    // the picture file name.
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, Collo.ID, null, "INF", null, null, null,
                                                                "Picture Unloading Scan", PictureFileName);
                    StatusText = Common.Field_Cll + " " + Collo.Number + " " + Common.Field_Photo;
                    RaisePropertyChanged("IsButtonEnabled");
                    // Clearing the name keeps LookupCollo from sending the same picture again on
                    // the next SPN scan.
                    PictureFileName = null;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Load Carrier List
        /// </summary>
        public void LoadCarrierList()
        {
            IsProcessing = true;

            try
            {
                // The service receives a pipe-separated set of status codes to filter carriers
                // with open transports. IsProcessing is reset after the catch, so it is cleared on
                // failure too.
                CarrierList = DataServiceClient.CarrierOpenTransportGetList(Session.Current.ID, "|LCP|UCP|STO|TRC|");
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            IsProcessing = false;
        }
        /// <summary>
        /// Load Transports 
        /// </summary>
        public void LoadTransportList()
        {
            // With no transport search text but a collo number present, the search becomes "|" +
            // collo number (e.g. "|ABC123"). The collo-search path also runs ColloWork on the
            // found transport.
            if (string.IsNullOrEmpty(TransportSearchString) && !string.IsNullOrEmpty(ColloNumber))
            {
                TransportSearchString += "|" + ColloNumber;
                LoadTransportList(true);
            }
            else
                LoadTransportList(false);
        }
        /// <summary>
        /// Load Transports 
        /// </summary>
        public void LoadTransportList(bool isColloSearch)
        {
            IsProcessing = true;

            try
            {
                // Without a selected carrier, carrier ID 0 is sent to the service.
                List<Transport> list = DataServiceClient.TransportGetListForLoadUnloadScan(Session.Current.ID, (CarrierCurrent == null) ? 0 : CarrierCurrent.ID, "Unloading", TransportSearchString);

                // The existing list instance is cleared and refilled rather than replaced.
                // Transports are added newest ID first, and the first one becomes current. For a
                // collo search, ColloWork then processes the scanned collo.
                _TransportList.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (Transport transport in list.OrderByDescending(x => x.ID))
                        _TransportList.Add(transport);

                    TransportCurrent = _TransportList.Count > 0 ? _TransportList.First() : null;

                    // load Data if search comes from collo
                    if(isColloSearch)
                        ColloWork();
                }
                else
                {
                    TransportCurrent = null;
                }
                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("TransportList");
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
                // Raised in finally, so listeners hear about the load even when the service call
                // failed.
                if (TransportListLoaded != null)
                    TransportListLoaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Change the current carrier for the collo (key-user-function)
        /// </summary>
        /// <param name="carrierID"></param>
        /// <param name="relationID"></param>
        public void ChangeDeliveryCarrier(int carrierID, int relationID)
        {
            try
            {
                // A collo without an ID is sent as 0. The service overwrites _ShipmentInfoReturn,
                // but only RelationInfo is notified here.
                DataServiceClient.ChangeDeliveryCarrier(Session.Current.ID, Collo.ID == null ? 0 : (int)Collo.ID, carrierID, relationID,
                                                        out _ShipmentInfoReturn);
                RaisePropertyChanged("RelationInfo");
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
        }

        /// <summary>
        /// Lookup Transports by number
        /// </summary>
        public void GetTransportByNumber()
        {
            IsProcessing = true;

            try
            {
                if (!string.IsNullOrEmpty(TransportSearchString))
                {
                    // An exact number lookup in "Unloading" mode. A hit becomes the only list
                    // entry and the current transport, and a miss leaves an empty list with no
                    // current transport.
                    Transport transport = DataServiceClient.TransportGetByNumber(Session.Current.ID, new Transport()
                    {
                        Number = TransportSearchString
                    }, false, "Unloading");

                    if (transport != null && transport.ID > 0)
                    {
                        TransportList = new BindingList<Transport>();
                        TransportList.Add(transport);
                        TransportCurrent = transport;
                    }
                    else
                    {
                        TransportList = new BindingList<Transport>();
                        TransportCurrent = null;
                    }
                    RaisePropertyChanged("IsEnabled");
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;

                // Raised in finally, so it also fires when the search text was empty and nothing
                // was looked up.
                if (TransportSelected != null)
                    TransportSelected(this, new EventArgs());
            }
        }
        /// <summary>
        /// print Label
        /// </summary>
        public void PrintColloTransportLabel()
        {
            try
            {
                IsProcessing = true;

                if (Collo.ID != null)
                {
                    List<string> label;

                    LogManagerBase.WriteToLog("Vor ServiceCall");

                    // Label data is requested for this single collo, for the printer returned by
                    // GetPrinter(1).
                    label = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { (int)Collo.ID });

                    LogManagerBase.WriteToLog("Vor Drucken");

                    PrinterManager.PrintLabels(label, 1, true);

                    LogManagerBase.WriteToLog("Nach Drucken");

                }
            }
            catch (PrinterNotConfiguredException pe)
            {
                // A missing printer shows its own exception message. Any other failure shows the
                // generic printing-failed text.
                IsProcessing = false;
                LogManagerBase.WriteToLog(pe);
                CheckException(pe);
                StatusText = pe.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                LogManagerBase.WriteToLog(ex);
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Start finding a Collo
        /// </summary>
        public bool ColloWork()
        {
           // A plain scan uses ScanOrDuplicate mode.
           return ColloWork(ColloScanMode.ScanOrDuplicate);
        }
        public bool ColloWork(ColloScanMode mode)
        {
            IsProcessing = true;
            bool colloFound = true;

            // With a loaded collo and the same number scanned again, the collo is only saved. With
            // a new number, the old collo is saved first and the location rule is checked before
            // the next lookup.
            if (Collo != null && Collo.ID > 0)
            {
                if (Collo.Number == ColloNumber)
                {
                    // dont reset data
                    SaveCollo();
                }
                else
                {
                    // save old collo
                    SaveCollo();

                    // When the old collo's delivery carrier is in the configured list and it has
                    // no warehouse location, the lookup is skipped. ColloNumber is set back to the
                    // old collo, so the user stays on it. colloFound then stays true.
                    bool locationMissing = false;

                    // check object required for correct carrier
                    if (!string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.Shipping_Unloading_Scan_AllowedCarrierIDsForSetWarehouseLocation)))
                    {
                        // The carrier ID must appear as a whole number in the configured ID list.
                        if (Collo.DeliveryCarrierID != null &&
                            IsCarrierListed(Collo.DeliveryCarrierID) && 
                            string.IsNullOrEmpty(Collo.WarehouseLocationName))
                        {
                            SoundManager.PlayError();
                            ColloNumber = Collo.Number;
                            StatusText = SystemMessage.Error_CarrierLocationRequired;
                            locationMissing = true;
                        }
                    }

                    if (!locationMissing)
                        colloFound = LookupCollo(mode);
                }
            }
            else
            {
                colloFound = LookupCollo(mode);
            }

            // final handling
            if (ColloWorkDone != null)
                ColloWorkDone(null, null);
            IsProcessing = false;

            return colloFound;
        }

        /// <summary>
        /// Retrieve shipment data by SPN.
        /// </summary>
        ///
        /// <returns>true if it succeeds, false if it fails.</returns>
        public bool LookupShipment()
        {
            IsProcessing = true;
            bool shipmentFound = false;

            try
            {
                if (!string.IsNullOrEmpty(ShipmentNumber))
                {
                    // TransportCurrent is dereferenced here. Postal code and country are taken
                    // from the shipment's recipient address so an SPN-mode lookup can send them
                    // with the collo.
                    Shp = DataServiceClient.ColloUnloadingScanLookupShipment(Session.Current.ID, TransportCurrent.ID,
                                                                             ShipmentNumber);

                    if (Shp != null)
                    {
                        PostalCode = Shp.OURecipientAddress != null ? Shp.OURecipientAddress.PostalCode : "";
                        if (Shp.OURecipientAddress != null)
                        {
                            CountrySelected = CountryList.FirstOrDefault(x => x.ID == Shp.OURecipientAddress.CountryID);
                        }

                        shipmentFound = true;
                        // A null shipment from the service leaves shipmentFound false without a
                        // status message. An empty number sets the invalid-input status.
                        return shipmentFound;
                    }
                }
                else
                {
                    StatusText = SystemMessage.Error_InvalidInput;
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                IsProcessing = false;
            }
            finally
            {
                IsProcessing = false;
            }
            return shipmentFound;
        }

        /// <summary>
        /// Lookup a gate by its number.
        /// Shows error message if not found.
        /// </summary>
        public void LookupGate()
        {
            try
            {
                // The gate does not change when the lookup fails. An empty GateNumber is reported
                // as not found without querying the service.
                IsProcessing = true;

                StatusText = SystemMessage.Message_Lookup;
                List<Location> gates = new List<Location>();

                // read gate by scanned number if there the gate number is not null
                if (!string.IsNullOrEmpty(GateNumber))
                {
                    // perpare filter
                    List<FilterParameter> fp = new List<FilterParameter>();
                    fp.Add(new FilterParameter { Name = "ClientID", Value = Session.Current.Client.ID });
                    fp.Add(new FilterParameter { Name = "LocationCode", Value = GateNumber });

                    // execute search for location (search on number or name) ward and bin the is in or out
                    int rowCount;
                    // Matches the scanned text against location code or name, limited to the
                    // session client's warehouses and to bins flagged as in or out. The first
                    // result becomes the gate.
                    gates = DataServiceClient.LocationQuery(Session.Current.ID, null, "(it.Code == @LocationCode or it.Name == @LocationCode) and it.Bin.Warehouse.ClientID == @ClientID and (it.Bin.IsIn or it.Bin.IsOut)", fp,
                                                            0, 0, "it.ID", out rowCount);
                }

                if (string.IsNullOrEmpty(GateNumber) || !gates.Any())
                {
                    StatusText = SystemMessage.Error_LocationNotFound;
                    SoundManager.PlayError();
                }
                else
                {
                    StatusText = SystemMessage.Message_LookupFinished;

                    // assign location
                    Gate = gates.FirstOrDefault();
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

        /// <summary>
        /// Load data for current Collo from server
        /// </summary>
        public bool LookupCollo(ColloScanMode mode)
        {
            IsProcessing = true;
            bool colloFound = true;

            // The collo on screen already has the scanned number, so no service call is made and
            // it counts as found.
            if (Collo != null && Collo.ID != 0 && ColloNumber == Collo.Number)
                return colloFound;

            try
            {
                // remember the previous collo data
                RememberColloData();

                // reset collo
                Collo = null;
                // The backing field is set directly, so the ColloDamaged setter does not write to
                // a collo or set _IsEdit.
                _ColloDamaged = false;
                RaisePropertyChanged("ColloDamaged");
                MeasurementsFilledByPackageType = false;

                StatusText = Common.Field_Scan;

                // In SPN mode a fresh collo carries country, postal code, shipment ID and the SPN
                // flag to UnloadingScan, with label printing off. In other modes the collo passed
                // on is null, since it was cleared above.
                if (mode == ColloScanMode.SpnInputRequired)
                {
                    if (Collo == null)
                        Collo = new ColloScan();

                    Collo.CountryID = CountrySelected.ID;
                    Collo.PostalCode = PostalCode;

                    if (Shp != null)
                        Collo.ShipmentID = Shp.ID;

                    Collo.SetSpnStatus = true;
                    Collo.PrintLabel = false;
                }

                // do Unloadind Scan
                Collo = UnloadingScan(ColloNumber, mode);

                // when picture is used-> send it to colloscan
                if (PictureFileName != null && mode == ColloScanMode.SpnInputRequired)
                    SetPicture();

                // data are loaded
                if (Collo != null && Collo.ID > 0)
                {
                    // The collo returned by UnloadingScan is loaded. Setting the package type can
                    // fill empty dimensions from the type.
                    StatusText = SystemMessage.Message_StatusSet;
                    // When no cached type matches, the setter receives null and falls back to the
                    // neutral "0" type.
                    PackageTypeSelected = PackageTypeList.FirstOrDefault(p => p.ID == Collo.PackageTypeID);

                    // to avoid resaving who the collo without any data change
                    if (!MeasurementsFilledByPackageType)
                        _IsEdit = false;

                    // reset quantity des selected package types
                    foreach (ColloPackageType cpt in ColloPackageTypeList)
                    {
                        // Clears every grid row before loading, so quantities from the previous
                        // collo do not carry over.
                        cpt.Quantity = 0;
                        cpt.ID = 0;
                    }

                    // load the package type in grid
                    if (Collo.PackageTypeList != null)
                    {
                        foreach (ColloPackageType cpt in Collo.PackageTypeList)
                        {
                            // A package type on the collo without a grid row (missing from the
                            // cache list, or ID "0") is skipped.
                            var match = ColloPackageTypeList.FirstOrDefault(pt => pt.PackageTypeID == cpt.PackageTypeID);
                            // Grid rows are matched by PackageTypeID and take the quantity and row
                            // ID stored on the collo.
                            if (match != null)
                            {
                                match.Quantity = cpt.Quantity;
                                match.ID = cpt.ID;
                            }
                        }
                    }
                    RaisePropertyChanged("HasColloPackageTypes");
                }
                else
                {
                    // A null collo or one without a positive ID counts as not found.
                    StatusText = SystemMessage.Message_DataLoadingFailed;
                    colloFound = false;
                }
            }
            catch (Exception ex)
            {
                // On a failure the whole screen state is cleared via Reset.
                Reset();
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }

            return colloFound;
        }

        /// <summary>
        /// Save current Collo change
        /// </summary>
        public void SaveCollo()
        {
            IsProcessing = true;

            try
            {
                if (Collo != null && Collo.ID > 0)
                {
                    // The collo is sent only when it was edited, or when a type other than the
                    // neutral "0" resolves to an ID different from the collo's.
                    if (_IsEdit || (PackageTypeSelected != null && PackageTypeSelected.ID != "0" && Collo.PackageTypeID != PackageTypeSelected.ID))
                    {
                        StatusText = SystemMessage.Message_Saving;

                        // Keeps the collo's own ID when no type resolves.
                        Collo.PackageTypeID = PackageTypeSelected != null ? PackageTypeSelected.ID : Collo.PackageTypeID;

                        // Only grid rows with a quantity above 0 are sent with the collo.
                        Collo.PackageTypeList = ColloPackageTypeList.Where(x => x.Quantity > 0).ToList();
                        RaisePropertyChanged("HasColloPackageTypes");

                        // Sent in StoreOnly mode with no number, and the service's result replaces
                        // the collo. The Collo setter sets _IsEdit to true, so the flag must be
                        // cleared after this assignment, not before.
                        Collo = UnloadingScan(null, ColloScanMode.StoreOnly);
                        _IsEdit = false;
                        MeasurementsFilledByPackageType = false;
                    }
                    // Shown for any loaded collo, even when nothing needed saving.
                    StatusText = SystemMessage.Message_Saved;
                }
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

        /// <summary>
        /// Keeps the measures and package type of a loaded collo for the copy-previous function.
        /// </summary>
        private void RememberColloData()
        {
            // Only loaded collos are remembered. A single _ColloData instance is reused, so
            // CopyColloData applies the values of the last loaded collo.
            if (Collo != null && Collo.ID > 0)
            {
                if(_ColloData == null)
                    _ColloData = new Collo();
                _ColloData.Width = Collo.Width;
                _ColloData.Height = Collo.Height;
                _ColloData.Length = Collo.Length;
                _ColloData.Weight = Collo.Weight;
                _ColloData.PackageTypeID = Collo.PackageTypeID;
            }
        }

        /// <summary>
        /// Process Loading Scan
        /// </summary>
        /// <param name="number"></param>
        public ColloScan UnloadingScan(string number, ColloScanMode mode)
        {
            List<string> labels = null;
            int? printerID;
            // remember the current collo data
            RememberColloData();

            try
            {
                // Any failure to get the printer sends a null printer ID, and the scan still goes
                // ahead.
                printerID = PrinterManager.GetPrinter(1).ID;
            }
            catch
            {
                printerID = null;
            }
            ColloScan collo = new ColloScan();
            // The current collo, which may be null, is sent along with the transport ID (0 without
            // a transport) and the gate ID. The out parameters replace the shipment, transport and
            // package type info strings, so the display properties are notified right after.
            collo = DataServiceClient.ColloUnloadingScan(Session.Current.ID, TransportCurrent == null ? 0 : TransportCurrent.ID, number,
                                                         Collo, printerID, out labels, out _ShipmentInfoReturn,
                                                         out _TransportInfoReturn, out PackageTypeInfoReturn, mode, Gate.ID);
            RaisePropertyChanged("PackageTypeSelected");
            RaisePropertyChanged("ShipmentInfo");
            RaisePropertyChanged("PlzInfo");
            RaisePropertyChanged("UnloadedCount");
            RaisePropertyChanged("RelationInfo");

            // load data
            if (collo != null)
            {
                // Damage is cleared on every returned collo. The damage checkbox state lives in
                // _ColloDamaged and is written again through the ColloDamaged setter.
                collo.IsDamaged = false;

                // A reusable package type plays the EP sound, but only in ScanOrDuplicate mode,
                // and plays nothing in other modes. Any other collo plays the success sound.
                if (!string.IsNullOrEmpty(collo.PackageTypeID) && DataCacheManager.Current.PackageTypeList.Any(pt => pt.ID == collo.PackageTypeID && pt.Reuseable))
                {
                    if (mode == ColloScanMode.ScanOrDuplicate)
                        SoundManager.PlayEP();
                }
                else
                    SoundManager.PlaySuccess();
            
                // A service warning is shown only when the collo has a service colour code and its
                // carrier service asks for the warning.
                if (!string.IsNullOrEmpty(collo.CarrierServiceColorCode) && collo.CarrierServiceShowServiceWarning)
                {
                    SoundManager.PlayIncoming();
                    ShowMessageBox("Service", collo.CarrierServiceName , 20, collo.CarrierServiceColorCode , MessageBoxButtons.OK, true, true);
                }
            }
            else
                SoundManager.PlayError();

            // get other data
            if (!string.IsNullOrEmpty(_ShipmentInfoReturn) && DifferentTransportInfo != null)
            {
                // Listeners are told only when the info string has exactly eight fields and field
                // 6 is filled. The sender is the string field6|field7, not this view model.
                string[] info = _ShipmentInfoReturn.Split('|');
                if (info.Length == 8 && !string.IsNullOrEmpty(info[6]))
                    DifferentTransportInfo(info[6] + '|' + info[7], EventArgs.Empty);
            }

            if (labels != null && labels.Count > 0)
            {
                try
                {
                    // A print failure does not fail the scan. A timeout is reported as a printer
                    // connection failure.
                    PrinterManager.PrintLabels(labels);
                }
                catch (Exception e)
                {
                    if (e is TimeoutException)
                        CheckException(new Exception(SystemMessage.Error_PrinterConnectFailure));
                    else
                        CheckException(e);
                }
            }
            return collo;
        }


        /// <summary>
        /// Reset Plate Search
        /// </summary>
        public void Reset()
        {
            // Goes through the setter, so a previously damaged collo is undamaged and marked
            // edited. _IsEdit is cleared again below.
            ColloDamaged = false;
            // A blank collo has no positive ID, so the setter neither subscribes to it nor marks
            // it edited.
            Collo = new ColloScan();
            RaisePropertyChanged("PackageTypeSelected");
            _ShipmentInfoReturn = "";
            ColloNumber = "";
            _IsEdit = false;
            // The selected transport and carrier are kept. Only the search text, collo data and
            // package type grid are cleared.
            TransportSearchString = "";
            DontAskAgainForSPN = false;
            MeasurementsFilledByPackageType = false;
            // Grid rows stay and only their quantities and row IDs are zeroed, so the lazily built
            // list is not rebuilt.
            foreach (ColloPackageType cpt in ColloPackageTypeList)
            {
                cpt.Quantity = 0;
                cpt.ID = 0;
            }
        }

        /// <summary>
        /// Reset Transport Search
        /// </summary>
        public void ResetTransport()
        {
            TransportSearchString = "";
            // With an empty list, TransportCurrent now reads as null even though the stored
            // transport is kept.
            TransportList = new BindingList<Transport>();
        }

        /// <summary>
        /// Set Transport unloading scan complete
        /// </summary>
        public bool SetTransportUSC()
        {
            IsProcessing = true;

            try
            {
                // On success the collo state is cleared. On a failure the method returns false and
                // leaves the state as it was.
                DataServiceClient.ColloUnloadingScanTransportComplete(Session.Current.ID, TransportCurrent.ID);
                Reset();
            }
            catch (Exception ex)
            {
                IsProcessing = false;

                CheckException(ex);

                return false;
            }
            IsProcessing = false;

            return true;
        }

        /// <summary>
        /// Copy the collo data to previous collo
        /// </summary>
        public void CopyColloData()
        {
            // Does nothing until a loaded collo has been remembered. Otherwise it overwrites the
            // current collo's dimensions, weight and package type.
            if (_ColloData != null)
            {
                Collo.Width = _ColloData.Width;
                Collo.Height = _ColloData.Height;
                Collo.Length = _ColloData.Length;
                Collo.Weight = _ColloData.Weight;
                Collo.PackageTypeID = _ColloData.PackageTypeID;

                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// Scan Data
        /// Called from BasePage
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcodeData = e.Barcode.BarcodeData;

            // Checks run in a fixed order, and the first match wins. In SPN mode the raw barcode
            // text is taken as the shipment number, whatever the barcode type.
            if (SPNActive)
            {
                ShipmentNumber = barcodeData.Data;
                SoundManager.PlaySuccess();
            }
            else if (barcodeData.ColloNumber != null)
            {
                // Only stores the number. No lookup starts here.
                ColloNumber = barcodeData.ColloNumber;
            }
            else if (barcodeData.TransportNumber != null)
            {
                SoundManager.PlaySuccess();
                TransportSearchString = barcodeData.TransportNumber;
            }
            else if (barcodeData.PackageTypeID != null)
            {
                // Package type barcodes are accepted only when the cache holds that ID. Otherwise
                // the error sound plays and nothing changes.
                if (PackageTypeList.Exists(x => x.ID == barcodeData.PackageTypeID))
                {
                    SoundManager.PlaySuccess();
                    PackageTypeSelected = PackageTypeList.FirstOrDefault(x => x.ID == barcodeData.PackageTypeID);
                }
                else
                    SoundManager.PlayError();
            }
            else if (barcodeData.SubStatusMatchCode != null)
            {
                if (DMGSubStatusList.Exists(x => x.MatchCode == barcodeData.SubStatusMatchCode))
                {
                    SoundManager.PlaySuccess();
                    // The substatus is selected before ColloDamaged is set, so the setter copies
                    // this substatus ID onto the collo.
                    DMGSubStatusSelected = DMGSubStatusList.FirstOrDefault(x => x.MatchCode == barcodeData.SubStatusMatchCode);
                    ColloDamaged = true;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            // without CurrentTransport Shipment or colli number can be entered
            else if (barcodeData.ShipmentNumber != null)
            {
                SoundManager.PlaySuccess();
                ShipmentNumber = barcodeData.ShipmentNumber;
            }
            else if (barcodeData.Data != null && !barcodeData.IsAppConfig)
            {
                // Unrecognised data fills both the transport search and the collo number, so
                // either lookup can use it.
                SoundManager.PlaySuccess();
                // enable search by transport number OR collo no, but nothing else
                TransportSearchString = barcodeData.Data;

                ColloNumber = barcodeData.Data;
            }
                // wrong barcodes
            else if(!barcodeData.IsAppConfig)
            {
                // App configuration barcodes reach neither branch, so they are neither applied
                // here nor reported as errors.
                SoundManager.PlayError();
            }

            // Fires for collo numbers, transport numbers and any barcode with raw data, SPN scans
            // included, but not for package type or substatus barcodes without data.
            if (ScanFinished != null && (barcodeData.ColloNumber != null || barcodeData.TransportNumber != null || barcodeData.Data != null))
                ScanFinished(this, new EventArgs());
        }
        #endregion
    }
}
