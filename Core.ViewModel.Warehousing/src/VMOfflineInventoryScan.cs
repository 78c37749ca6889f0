/*
 * Runs an offline inventory count driven by barcode scans: ScannerManagerDataReceived routes
 * location, article and property data into lookups that fill CurrentWarehouseTransport,
 * CurrentArticleInventoryInfo, ColloArticle and CurrentInventoryRecord. Init must run first,
 * because it loads the transport, article and original-stock lists from an OfflineInventory and
 * selects the first transport. ArticleInventoryCompleted validates the current record, prints a
 * label, writes the record to a local file and adds its quantity to the matching original-stock
 * entry, and then Reset clears the input state. WarehouseTransportCompleted writes the finished
 * transport and moves through the list until it is empty, and UploadExistingInventoryRecords sends
 * the stored files. Setters raise change notifications for the derived display properties that
 * read them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;
using System.Windows.Forms;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Holds two kinds of state. The lists filled by Init live for the whole session. The "current"
    /// input objects are replaced by LookupArticle and Reset. The Last* members keep the most
    /// recently stored record so that ReprintInventoryLabel still works after Reset has cleared the
    /// current input.
    /// </summary>
    public class VMOfflineInventoryScan : VMEditorBase
    {
        /// <summary>
        /// Built with a minimum of zero. A zero quantity is a legal input here, and
        /// ArticleInventoryCompleted stores it as a zero position.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(minValue: 0);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        /// <summary>
        /// Reset to false at the start of each scan and set once a location or article lookup has
        /// run. The location and article lookups play their own success or error tone, so the
        /// generic tone at the end of ScannerManagerDataReceived is skipped for them.
        /// </summary>
        private bool SupressSound { get; set; }
        /// <summary>
        /// Transports still to be counted. Init takes the first entry. WarehouseTransportCompleted
        /// removes each finished transport and then selects the first one left.
        /// </summary>
        private List<WarehouseTransport> _WarehouseTransportList = new List<WarehouseTransport>();
        public List<WarehouseTransport> WarehouseTransportList
        {
            get { return _WarehouseTransportList; }
            set
            {
                _WarehouseTransportList = value;
                this.RaisePropertyChanged("WarehouseTransportList");
            }
        }

        /// <summary>
        /// Article master data for the offline count. LookupArticle searches it case-insensitively
        /// by article number and can find several entries for one number.
        /// </summary>
        private List<ArticleInventoryInfo> _ArticleInventoryInfoList = new List<ArticleInventoryInfo>();
        public List<ArticleInventoryInfo> ArticleInventoryInfoList
        {
            get { return _ArticleInventoryInfoList; }
            set
            {
                _ArticleInventoryInfoList = value;
                this.RaisePropertyChanged("ArticleInventoryInfoList");
            }
        }

        /// <summary>
        /// Expected stock for each combination of article, location and properties.
        /// QuantityProcessed builds up as counts are stored and drops when they are cancelled.
        /// GetOriginalStock appends entries for combinations it cannot find.
        /// </summary>
        private List<InventoryOriginalStock> _InventoryOriginalStockList = new List<InventoryOriginalStock>();
        public List<InventoryOriginalStock> InventoryOriginalStockList
        {
            get { return _InventoryOriginalStockList; }
            set
            {
                _InventoryOriginalStockList = value;
                this.RaisePropertyChanged("InventoryOriginalStockList");
            }
        }

        /// <summary>
        /// Also notifies ArticleOriginalStockCount, because that display filters the stock list by
        /// this record's article number and location.
        /// </summary>
        private InventoryRecord _CurrentInventoryRecord = new InventoryRecord();
        public InventoryRecord CurrentInventoryRecord
        {
            get { return _CurrentInventoryRecord; }
            set
            {
                _CurrentInventoryRecord = value;
                this.RaisePropertyChanged("CurrentInventoryRecord");
                this.RaisePropertyChanged("ArticleOriginalStockCount");
            }
        }

        /// <summary>
        /// The record stored last. It is kept together with LastColloArticle and
        /// LastSystemUnitShortName so that PrintInventoryLabel(true) can rebuild the label after
        /// Reset has replaced the current objects.
        /// </summary>
        private InventoryRecord _LastInventoryRecord;
        public InventoryRecord LastInventoryRecord
        {
            get { return _LastInventoryRecord; }
            set
            {
                _LastInventoryRecord = value;
                this.RaisePropertyChanged("LastInventoryRecord");
            }
        }

        /// <summary>
        /// ColloName and both resolve flags read this transport, so they are notified together with
        /// it.
        /// </summary>
        private WarehouseTransport _CurrentWarehouseTransport;
        public WarehouseTransport CurrentWarehouseTransport
        {
            get { return _CurrentWarehouseTransport; }
            set
            {
                _CurrentWarehouseTransport = value;
                this.RaisePropertyChanged("CurrentWarehouseTransport");
                this.RaisePropertyChanged("IsResolveCollo");
                this.RaisePropertyChanged("IsNotResolveCollo");
                this.RaisePropertyChanged("ColloName");
            }
        }

        /// <summary>
        /// The stock entry that matches the scanned article, location and properties.
        /// ArticleInventoryCompleted adds the counted quantity to its QuantityProcessed, and
        /// CancelCurrentArticles subtracts removed quantities from it.
        /// </summary>
        private InventoryOriginalStock _CurrentOriginalStock;
        public InventoryOriginalStock CurrentOriginalStock
        {
            get { return _CurrentOriginalStock; }
            set
            {
                _CurrentOriginalStock = value;
                this.RaisePropertyChanged("CurrentOriginalStock");
                this.RaisePropertyChanged("ArticleOriginalStockCount");
            }
        }

        /// <summary>
        /// Every notified property is computed from this object's required-property flags, unit or
        /// weight, so the UI refreshes them all whenever a new article is selected or Reset clears
        /// the article.
        /// </summary>
        private ArticleInventoryInfo _CurrentArticleInventoryInfo = new ArticleInventoryInfo();
        public ArticleInventoryInfo CurrentArticleInventoryInfo
        {
            get { return _CurrentArticleInventoryInfo; }
            set
            {
                _CurrentArticleInventoryInfo = value;
                this.RaisePropertyChanged("CurrentArticleInventoryInfo");
                this.RaisePropertyChanged("ArticleHasWeight");
                this.RaisePropertyChanged("RequirementsEnabled");
                this.RaisePropertyChanged("SystemUnitShortName");
                this.RaisePropertyChanged("WeightIsChosen");
                this.RaisePropertyChanged("WeightTextFieldIsEnabled");
                this.RaisePropertyChanged("ArticleDetails");
            }
        }

        public List<InventoryInputType> InventoryInputTypeList
        {
            get { return DataCacheManager.Current.InventoryInputTypeList; }
        }

        private InventoryInputType _InventoryInputTypeSelected = null;
        /// <summary>
        /// The first read falls back to the list entry with ID "CNT" and caches it. If the list has
        /// no such entry, the field stays null and the search runs again on the next read.
        /// </summary>
        public InventoryInputType InventoryInputTypeSelected
        {
            get { return _InventoryInputTypeSelected ?? (_InventoryInputTypeSelected = InventoryInputTypeList.FirstOrDefault(x => x.ID == "CNT")); }
            set
            {
                _InventoryInputTypeSelected = value;
                this.RaisePropertyChanged("InventoryInputTypeSelected");
                this.RaisePropertyChanged("WeightIsChosen");
                this.RaisePropertyChanged("WeightTextFieldIsEnabled");
            }
        }

        private string _LocationSourceName;
        public string LocationSourceName
        {
            get { return _LocationSourceName; }
            set
            {
                // Null is ignored, so clearing the location needs an empty string, as
                // LookupLocation does when a location is not found.
                if (value != null)
                {
                    _LocationSourceName = value;
                    this.RaisePropertyChanged("LocationSourceName");
                }
            }
        }

        /// <summary>
        /// Collects the property values scanned for the current article (charge, serial number,
        /// dates, variant codes). MapColloArticleProperties later copies them onto the inventory
        /// record. Null assignments are ignored.
        /// </summary>
        private ColloArticle _ColloArticle = new ColloArticle();
        public ColloArticle ColloArticle
        {
            get { return _ColloArticle; }
            set
            {
                if (value != null)
                {
                    _ColloArticle = value;
                    this.RaisePropertyChanged("ColloArticle");
                    this.RaisePropertyChanged("ArticleDetails");
                }
            }
        }

        private ColloArticle _LastColloArticle;
        public ColloArticle LastColloArticle
        {
            get { return _LastColloArticle; }
            set
            {
                // Null is ignored, so the reprint data survives assignments that carry no value.
                if (value != null)
                {
                    _LastColloArticle = value;
                    this.RaisePropertyChanged("LastColloArticle");
                }
            }
        }


        private string _ArticleNumber;
        public string ArticleNumber
        {
            get { return _ArticleNumber; }
            set
            {
                // Null is ignored. Reset and the failed lookups therefore assign an empty string
                // to clear the number.
                if (value != null)
                {
                    _ArticleNumber = value;
                    this.RaisePropertyChanged("ArticleNumber");
                }
            }
        }

        public string ColloName
        {
            get
            {
                // A resolved source location yields an underscore plus the location name: for
                // LocationSrcName "A01" the result is "_A01". Otherwise the result is the collo's
                // display number, or an empty string when there is no collo.
                // ArticleInventoryCompleted and CancelCurrentArticles store this value as the
                // record's ColloNumber.
                if (CurrentWarehouseTransport == null) return "";
                return (IsResolveCollo)
                    ? "_" + CurrentWarehouseTransport.LocationSrcName
                    : (CurrentWarehouseTransport.ColloSrc == null) ? "" : CurrentWarehouseTransport.ColloSrc.DisplayNumber;
            }
        }

        public string ArticleDetails
        {
            get
            {
                // Adds one "label: value " segment for each required property, each segment ending
                // in a space. If only the charge is required and it is "X7", the result is the
                // charge label followed by ": X7 ". A missing value shows as the label with
                // nothing after it, because concatenating null gives an empty string.
                string details = "";
                if (CurrentArticleInventoryInfo.BestBeforeDateRequired) details += Warehouse.Field_BBD + ": " + ColloArticle.BestBeforeDate + " ";
                if (CurrentArticleInventoryInfo.ExpirationDateRequired) details += Warehouse.Field_ExpirationDate + ": " + ColloArticle.ExpirationDate + " ";
                if (CurrentArticleInventoryInfo.ChargeRequired) details += Warehouse.Field_Charge + ": " + ColloArticle.Charge + " ";
                if (CurrentArticleInventoryInfo.SerialNumberRequired) details += Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + " ";
                if (CurrentArticleInventoryInfo.VariantCode1Required) details += Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + " ";
                if (CurrentArticleInventoryInfo.VariantCode2Required) details += Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + " ";
                if (CurrentArticleInventoryInfo.VariantCode3Required) details += Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + " ";
                if (CurrentArticleInventoryInfo.VariantCode4Required) details += Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + " ";

                return details;
            }
        }

        public string SystemUnitShortName
        {
            get
            {
                // Resolves the unit ID through the shared unit cache. The result is empty when
                // there is no article info, no unit ID or no cached unit with that ID.
                Unit unit = null;
                if (CurrentArticleInventoryInfo != null && CurrentArticleInventoryInfo.SystemUnitID != null)
                {
                    unit =
                        DataCacheManager.Current.UnitList.FirstOrDefault(x => x.ID == CurrentArticleInventoryInfo.SystemUnitID);
                }
                if (unit == null) return string.Empty;
                return unit.Shortname;
            }
        }
        /// <summary>
        /// Filled when a record is stored, because Reset replaces the article info that
        /// SystemUnitShortName reads.
        /// </summary>
        public string LastSystemUnitShortName { get; set; }

        public string ExpirationDate
        {
            get
            {
                // Both null and DateTime.MinValue count as unset and give null. Any other date is
                // shown as year/month/day.
                if (CurrentInventoryRecord.ExpirationDate != null && CurrentInventoryRecord.ExpirationDate != DateTime.MinValue)
                    return CurrentInventoryRecord.ExpirationDate.Value.ToString("yyyy/MM/dd");
                return null;
            }
            set
            {
                if (value != null)
                {
                    // DateTime.Parse throws on text it cannot read. The parsed ticks are only
                    // marked as UTC and are not converted, so the entered clock value stays the
                    // same. A null value is ignored.
                    CurrentInventoryRecord.ExpirationDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    this.RaisePropertyChanged("ExpirationDate");
                }
            }
        }
        public string BestBeforeDate
        {
            get
            {
                // Same unset rule and format as ExpirationDate, applied to the best-before date.
                if (CurrentInventoryRecord.BestBeforeDate != null && CurrentInventoryRecord.BestBeforeDate != DateTime.MinValue)
                    return CurrentInventoryRecord.BestBeforeDate.Value.ToString("yyyy/MM/dd");
                return null;
            }
            set
            {
                if (value != null)
                {
                    // Parsed and marked as UTC without conversion, like the expiration date
                    // setter.
                    CurrentInventoryRecord.BestBeforeDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    this.RaisePropertyChanged("BestBeforeDate");
                }
            }
        }

        public bool ShowTargetStock
        {
            // False whenever no transport is selected, which hides every target figure in
            // ArticleOriginalStockCount.
            get { return CurrentWarehouseTransport != null && CurrentWarehouseTransport.ShowTargetStock; }
        }

        public string ArticleOriginalStockCount
        {
            get
            {
                // Builds "processed / target" text. Numbers use the format "0.####", which drops
                // trailing zeros and keeps up to four decimals, so 12.50 becomes "12.5" and 3
                // stays "3". The target part appears only when ShowTargetStock is true.
                string count = "";

                if (CurrentArticleInventoryInfo != null && CurrentArticleInventoryInfo.ChargeRequired)
                {
                    // Charge-required articles get two lines. Suppose the stock has charge A with
                    // quantity 10 and 4 processed, and charge B with quantity 5 and 5 processed.
                    // For scanned charge A the first line is the short charge label with "4 / 10",
                    // and the second is "9 / 15" over all charges at this article and location.
                    decimal SumQuantityCharge = (InventoryOriginalStockList == null || CurrentInventoryRecord == null) ? 0 : InventoryOriginalStockList.Where(ios => ios.ArticleNumber.EqualsIgnoreCase(CurrentInventoryRecord.ArticleNumber) && ios.LocationName.EqualsIgnoreCase(CurrentInventoryRecord.WMLocationName) && ios.Charge.EqualsIgnoreCase(ColloArticle.Charge)).Sum(ios => ios.Quantity);
                    decimal SumQuantityProcessedCharge = (InventoryOriginalStockList == null || CurrentInventoryRecord == null) ? 0 : InventoryOriginalStockList.Where(ios => ios.ArticleNumber.EqualsIgnoreCase(CurrentInventoryRecord.ArticleNumber) && ios.LocationName.EqualsIgnoreCase(CurrentInventoryRecord.WMLocationName) && ios.Charge.EqualsIgnoreCase(ColloArticle.Charge)).Sum(ios => ios.QuantityProcessed) ?? 0;
                    if (ColloArticle != null && !String.IsNullOrEmpty(ColloArticle.Charge))
                    {
                        count += Warehouse.Field_Charge_Short + ": " + SumQuantityProcessedCharge.ToString("0.####");
                    }

                    if (ShowTargetStock) count += " / " + SumQuantityCharge.ToString("0.####");

                    decimal SumQuantity = (InventoryOriginalStockList == null || CurrentInventoryRecord == null) ? 0 : InventoryOriginalStockList.Where(ios => ios.ArticleNumber.EqualsIgnoreCase(CurrentInventoryRecord.ArticleNumber) && ios.LocationName.EqualsIgnoreCase(CurrentInventoryRecord.WMLocationName)).Sum(ios => ios.Quantity);
                    decimal SumQuantityProcessed = (InventoryOriginalStockList == null || CurrentInventoryRecord == null) ? 0 : InventoryOriginalStockList.Where(ios => ios.ArticleNumber.EqualsIgnoreCase(CurrentInventoryRecord.ArticleNumber) && ios.LocationName.EqualsIgnoreCase(CurrentInventoryRecord.WMLocationName)).Sum(ios => ios.QuantityProcessed) ?? 0;
                    // The second line is indented with six spaces so that it lines up under the
                    // charge figures.
                    count += Environment.NewLine + "      " + SumQuantityProcessed.ToString("0.####");
                    if (ShowTargetStock) count += " / " + SumQuantity.ToString("0.####");

                }
                else
                {
                    // Without a charge requirement, only the single matched stock entry is shown.
                    // A missing entry or a null processed value counts as 0.
                    decimal quantity = CurrentOriginalStock != null ? CurrentOriginalStock.Quantity : 0;
                    decimal quantityProcessed = CurrentOriginalStock != null ? CurrentOriginalStock.QuantityProcessed ?? 0 : 0;
                    count += quantityProcessed.ToString("0.####");
                    if (ShowTargetStock) count += " / " + quantity.ToString("0.####");
                }
                return count;
            }
        }

        public bool ArticleHasWeight
        {
            get
            {
                // True only when a system unit weight is set and is not zero. LookupArticle then
                // preselects the "WEI" input type, and CalculateQuantity divides by this weight.
                return CurrentArticleInventoryInfo != null && CurrentArticleInventoryInfo.SystemUnitWeight.HasValue && (CurrentArticleInventoryInfo.SystemUnitWeight.Value != 0 || CurrentArticleInventoryInfo.SystemUnitWeight == null);
            }
        }

        /// <summary>
        /// System unit IDs for which LookupArticle preselects the "MES" input type, provided the
        /// article has no weight.
        /// </summary>
        private readonly List<string> _MesureableUnits = new List<string>(new[] { "CMT", "DMT", "KTM", "MMT", "MTR"});
        public bool ArticleIsMeasurable
        {
            get { return CurrentArticleInventoryInfo != null && CurrentArticleInventoryInfo.SystemUnitID != null && _MesureableUnits.Contains(CurrentArticleInventoryInfo.SystemUnitID); }
        }

        public bool WeightIsChosen
        {
            // Reads InventoryInputTypeSelected, so it relies on that getter finding an entry.
            get { return InventoryInputTypeSelected.ID == "WEI"; }
        }

        public bool WeightTextFieldIsEnabled
        {
            get { return ArticleHasWeight && WeightIsChosen; }
        }

        public bool RequirementsEnabled
        {
            // True only when more than one property is required. For example, charge plus
            // best-before date gives a count of 2 and enables it, while a single requirement does
            // not.
            get { return CurrentArticleInventoryInfo != null && CountRequirements() > 1; }
        }

        public bool IsResolveCollo
        {
            get
            {
                return CurrentWarehouseTransport != null && CurrentWarehouseTransport.LocationSrcResolved;
            }
        }
        public bool IsNotResolveCollo
        {
            get { return !IsResolveCollo; }
        }
        public string InventoryLabel { get; set; }
        public string ArticleLabel { get; set; }

        /// <summary>
        /// Strictly positive. A null quantity compares as false, and zero is handled separately as
        /// a zero position.
        /// </summary>
        public bool IsQuantityValid
        {
            get { return CurrentInventoryRecord != null && CurrentInventoryRecord.Quantity > 0; }
        }

        public bool IsArticleSpecified
        {
            // A lookup has succeeded and some quantity, including zero, has been entered.
            // LookupLocation, LookupArticle and UploadExistingInventoryRecords use this to decide
            // whether open input would be lost.
            get { return WasArticleLookedUp && CurrentInventoryRecord != null && CurrentInventoryRecord.Quantity != null; }
        }

        /// <summary>
        /// Set true only by a successful LookupArticle and set false by a failed or empty one.
        /// Reset leaves it as it is, but IsArticleSpecified still turns false after Reset because
        /// Reset nulls the quantity.
        /// </summary>
        public bool WasArticleLookedUp;

        public bool IsValidArticle
        {
            get
            {
                // Needs an article with a positive ID, a successful lookup and a positive
                // quantity. When a charge is required, a charge confirmed by LookupCharge is
                // needed as well.
                return CurrentArticleInventoryInfo != null && CurrentArticleInventoryInfo.ArticleID > 0 &&
                       (CurrentArticleInventoryInfo.ChargeRequired
                            ? WasArticleLookedUp && IsValidCharge && IsQuantityValid
                            : WasArticleLookedUp && IsQuantityValid);
            }
        }
        /// <summary>
        /// Set true by LookupCharge when the scanned charge matched exactly one stock entry at the
        /// current location.
        /// </summary>
        public bool IsValidCharge { get; set; }

        /// <summary>
        /// Raised after each location search that got past the early returns, whether the location
        /// was found or not.
        /// </summary>
        public event EventHandler<EventArgs> LocationLookupCompleted;
        /// <summary>
        /// Raised only after a successful article lookup.
        /// </summary>
        public event EventHandler<EventArgs> ArticleLookupCompleted;
        /// <summary>
        /// Serves as the picker callback for ambiguous article numbers. Without a subscriber, a
        /// number that matches several articles selects none of them.
        /// </summary>
        public event EventHandler<ObjectEventArgs> MoreThanOne;
        /// <summary>
        /// Carries true when GetOriginalStock matched existing stock and false when it had to add a
        /// manual entry.
        /// </summary>
        public event EventHandler<BoolEventArgs> PropertyLookupSucceeded;
        /// <summary>
        /// Raised once the last transport in the list has been finished.
        /// </summary>
        public event EventHandler<EventArgs> HandoutCompleted;
        #region Methods

        public void Init(OfflineInventory offlineInventory)
        {
            // The lists are assigned before OfflineManager.GetLocalInventoryRecords receives the
            // stock and transport lists. The transport list must contain at least one entry,
            // because First throws on an empty list.
            WarehouseTransportList = offlineInventory.WarehouseTransportList;
            ArticleInventoryInfoList = offlineInventory.ArticleInventoryInfoList;
            InventoryOriginalStockList = offlineInventory.InventoryOriginalStockList;
            OfflineManager.GetLocalInventoryRecords(InventoryOriginalStockList, WarehouseTransportList);
            CurrentWarehouseTransport = WarehouseTransportList.First();
            InventoryLabel = offlineInventory.InventoryLabel;
            ArticleLabel = offlineInventory.ArticleLabel;

            LocationSourceName = CurrentWarehouseTransport.LocationSrcName;
        }

        public void LookupLocation()
        {
            // Scanning the location that the current record already uses does nothing at all: no
            // tone, no status text and no event.
            if (LocationSourceName.EqualsIgnoreCase(CurrentInventoryRecord.WMLocationName)) return;
            // When a counted quantity is still open, the user must confirm before it is discarded.
            // On "No" the field is put back to the record's location and the method returns
            // without raising the event.
            if (IsArticleSpecified && ShowMessageBox(SystemMessage.Message_AbolishArticleCountLocationTitle, SystemMessage.Message_AbolishArticleCountLocation, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                LocationSourceName = CurrentInventoryRecord != null ? CurrentInventoryRecord.WMLocationName : "";
                return;
            }
            // A scan matches a transport's location name or its location code. On success the
            // field is then rewritten to the name, so a scanned code is displayed as the name.
            var result = WarehouseTransportList.FirstOrDefault(x => x.LocationSrcName.EqualsIgnoreCase(LocationSourceName) || x.LocationSrcCode.EqualsIgnoreCase(LocationSourceName));
            if (result != null)
            {
                // Reset runs before the transport changes, so any half-entered article, properties
                // and quantity are dropped and do not carry over to the new location.
                Reset();
                CurrentWarehouseTransport = result;
                LocationSourceName = CurrentWarehouseTransport.LocationSrcName;
                StatusText = SystemMessage.Message_LookupFinished;
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
                LocationSourceName = "";
                StatusText = SystemMessage.Error_LocationNotFound;
            }
            if (LocationLookupCompleted != null) LocationLookupCompleted(this, new EventArgs());
        }
        public void LookupCollo()
        {
        }
        public void LookupArticle()
        {
            // An empty number plays the error tone and clears the lookup flag. No event is raised
            // in this case.
            if (String.IsNullOrEmpty(ArticleNumber))
            {
                SoundManager.PlayError();
                WasArticleLookedUp = false;
                return;
            }
            // Asks before replacing an article that already has a quantity entered. On "No" the
            // previous article number is restored.
            if (IsArticleSpecified && ShowMessageBox(SystemMessage.Message_AbolishArticleCountTitle, SystemMessage.Message_AbolishArticleCount, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                ArticleNumber = CurrentInventoryRecord != null ? CurrentInventoryRecord.ArticleNumber : "";
                return;
            }

            // add configured prefix to article number
            string DRAVARIOPrefix = Configuration.GetClientConfig(ClientConfigNames.DRAVARIOPrefix);
            // The configured prefix is added unless the number already starts with it. With prefix
            // "P", a scan of "123" becomes "P123", and "P123" is left unchanged.
            if (!String.IsNullOrEmpty(DRAVARIOPrefix) && !ArticleNumber.StartsWith(DRAVARIOPrefix))
            {
                ArticleNumber = DRAVARIOPrefix + ArticleNumber;
            }

            var result = ArticleInventoryInfoList.Where(x => x.ArticleNumber.EqualsIgnoreCase(ArticleNumber)).ToList();
            ArticleInventoryInfo info = null;
            // Exactly one match is taken directly. Several matches go to the picker, but only when
            // MoreThanOne has a subscriber. No match, or a cancelled pick, leads to the error
            // branch below.
            if (result.Count == 1) info = result.FirstOrDefault();
            else if (result.Count > 0 && MoreThanOne != null)
            {
                var itemResult = ShowListPickerForm(result);
                if (itemResult != null) info = (ArticleInventoryInfo)itemResult;
            }

            if (info != null)
            {
                CurrentArticleInventoryInfo = info;
                // Starts a new record for the current location and transport. A missing transport
                // stores 0 as the transport ID.
                CurrentInventoryRecord = new InventoryRecord()
                {
                    ArticleID = CurrentArticleInventoryInfo.ArticleID,
                    ArticleNumber = info.ArticleNumber,
                    WMLocationName = LocationSourceName,
                    WarehouseTransportID = CurrentWarehouseTransport != null ? CurrentWarehouseTransport.ID : 0
                };
                // The initializer reads the old ColloArticle's Charge before the property is
                // replaced. A charge scanned before the article, as LookupCharge does, therefore
                // survives, while the other scanned properties are dropped.
                ColloArticle = new ColloArticle()
                {
                    Article = new Article()
                    {
                        Number = CurrentArticleInventoryInfo.ArticleNumber, Name = CurrentArticleInventoryInfo.ArticleName, ID = CurrentArticleInventoryInfo.ArticleID
                    },
                    Charge = ColloArticle.Charge
                };

                // The input type is preselected in priority order: weight first, then a measurable
                // unit, then counting.
                if (ArticleHasWeight)
                {
                    InventoryInputTypeSelected = InventoryInputTypeList.FirstOrDefault(x => x.ID == "WEI");
                }
                else if (ArticleIsMeasurable)
                {
                    InventoryInputTypeSelected = InventoryInputTypeList.FirstOrDefault(x => x.ID == "MES");
                }
                else
                {
                    InventoryInputTypeSelected = InventoryInputTypeList.FirstOrDefault(x => x.ID == "CNT");
                }
                StatusText = SystemMessage.Message_ArticleLookupFinished;
                WasArticleLookedUp = true;
                SoundManager.PlaySuccess();
            }
            else
            {
                // A failed lookup clears the number, sets the status and returns before
                // ArticleLookupCompleted is raised.
                SoundManager.PlayError();
                ArticleNumber = "";
                StatusText = SystemMessage.Message_ArticleNotScanned;
                WasArticleLookedUp = false;
                return;
            }
            if (ArticleLookupCompleted != null) ArticleLookupCompleted(this, new EventArgs());
        }
        private void LookupCharge(string charge)
        {
            // Searches only the stock at the current location. The charge must match
            // case-insensitively.
            var result =
                InventoryOriginalStockList.FindAll(
                    x => x.LocationName.EqualsIgnoreCase(LocationSourceName) && x.Charge.EqualsIgnoreCase(charge));
            // Both outcomes other than a single match only set a status text. No state changes,
            // and IsValidCharge is left as it was.
            if (result.Count > 1)
            {
                StatusText = SystemMessage.Message_ChargeNotUnique;
            }
            else if (result.Count == 0)
            {
                StatusText = SystemMessage.Message_ChargeNotExists;
            }
            else
            {
                // A unique match fixes the charge first, so that LookupArticle keeps it when it
                // rebuilds ColloArticle. It then takes the article number from the stock entry and
                // runs the full article lookup.
                ColloArticle.Charge = charge;
                ArticleNumber = result.First().ArticleNumber;
                IsValidCharge = true;
                LookupArticle();
            }
        }
        public bool ValidateCurrentArticle()
        {
            // Returns false when there is no record or no article info. A null quantity fails with
            // its own status. Zero passes here, and the remaining checks depend on the article's
            // required properties.
            if (CurrentInventoryRecord != null && CurrentArticleInventoryInfo != null)
            {
                if (CurrentInventoryRecord.Quantity == null)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidQuantity;
                    return false;
                }
                return MapColloArticleProperties();
            }
            return false;
        }

        // copies the required properties of the ColloArticle to the current inventory record
        private bool MapColloArticleProperties()
        {
            // Checks the properties in a fixed order: charge, best-before date, serial number,
            // expiration date, then variant codes 1 to 4. It stops at the first required value
            // that is missing and sets that value's status. Fields checked before that point have
            // already been copied onto the record. For the dates, both null and DateTime.MinValue
            // count as missing.
            if (CurrentArticleInventoryInfo.ChargeRequired)
            {
                if (String.IsNullOrEmpty(ColloArticle.Charge))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidCharge;
                    return false;
                }
                CurrentInventoryRecord.Charge = ColloArticle.Charge;
            }
            if (CurrentArticleInventoryInfo.BestBeforeDateRequired)
            {
                if (ColloArticle.BestBeforeDate == null || ColloArticle.BestBeforeDate == DateTime.MinValue)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidBestBeforeDate;
                    return false;
                }
                CurrentInventoryRecord.BestBeforeDate = ColloArticle.BestBeforeDate;
            }
            if (CurrentArticleInventoryInfo.SerialNumberRequired)
            {
                if (String.IsNullOrEmpty(ColloArticle.SerialNumber))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidSerialNumber;
                    return false;
                }
                CurrentInventoryRecord.SerialNumber = ColloArticle.SerialNumber;
            }
            if (CurrentArticleInventoryInfo.ExpirationDateRequired)
            {
                if (ColloArticle.ExpirationDate == null || ColloArticle.ExpirationDate == DateTime.MinValue)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidExpirationDate;
                    return false;
                }
                CurrentInventoryRecord.ExpirationDate = ColloArticle.ExpirationDate;
            }
            if (CurrentArticleInventoryInfo.VariantCode1Required)
            {
                if (String.IsNullOrEmpty(ColloArticle.VariantCode1))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode1;
                    return false;
                }
                CurrentInventoryRecord.VariantCode1 = ColloArticle.VariantCode1;
            }
            if (CurrentArticleInventoryInfo.VariantCode2Required)
            {
                if (String.IsNullOrEmpty(ColloArticle.VariantCode2))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode2;
                    return false;
                }
                CurrentInventoryRecord.VariantCode2 = ColloArticle.VariantCode2;
            }
            if (CurrentArticleInventoryInfo.VariantCode3Required)
            {
                if (String.IsNullOrEmpty(ColloArticle.VariantCode3))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode3;
                    return false;
                }
                CurrentInventoryRecord.VariantCode3 = ColloArticle.VariantCode3;
            }
            if (CurrentArticleInventoryInfo.VariantCode4Required)
            {
                if (String.IsNullOrEmpty(ColloArticle.VariantCode4))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode4;
                    return false;
                }
                CurrentInventoryRecord.VariantCode4 = ColloArticle.VariantCode4;
            }
            return true;
        }
        public void PrintArticleLabel()
        {
            // Does nothing when no article has been looked up. Any exception while building or
            // printing the label goes to CheckException.
            if (string.IsNullOrEmpty(CurrentInventoryRecord.ArticleNumber))
                return;
            try
            {
                // The template's line breaks are removed before the placeholders are filled in.
                string label = ArticleLabel
                                .Replace("[ArticleNumber]", CurrentInventoryRecord.ArticleNumber)
                                .Replace("\r\n", "");

                // The article code placeholder is replaced by a printer command string that wraps
                // the article number.
                label = label.Replace("[ArticleCode]", "^BY2^BCN,40,N,N^FD" + CurrentInventoryRecord.ArticleNumber + "^FS");

                // charge number
               if (ColloArticle != null && !string.IsNullOrEmpty(ColloArticle.Charge))
			   {
				   // With a charge, both charge placeholders are filled. Without one, they are
				   // removed together with the template's literal charge caption, so no empty
				   // caption is printed.
				   label = label.Replace("[ChargeNumber]", ColloArticle.Charge).Replace("[ChargeCode]", "^BY2^BCN,40,Y,N,N^FD" + ColloArticle.Charge + "^FS");
			   }	
               else
			   {
				   label = label.Replace("[ChargeNumber]", "").Replace("[ChargeCode]", "").Replace("Chargennummer:", "");
			   }

                // split article name
                string[] articleNameSplitted = CurrentArticleInventoryInfo.ArticleName != null ? CurrentArticleInventoryInfo.ArticleName.Split(';') : new[] { "" };
                // The article name is split on ';' and needs at least four parts, otherwise all
                // five description lines stay blank. Parts after the fourth are ignored.
                if (articleNameSplitted.Length >= 4)
                {
                    if (articleNameSplitted[0].Length > 30)
                    {
                        label = label.Replace("[Description1]", articleNameSplitted[0].Substring(0, 30)).Replace("[Description2]", articleNameSplitted[0].Substring(30)).Replace("[Description3]", articleNameSplitted[1]).Replace("[Description4]", articleNameSplitted[2]).Replace("[Description5]", articleNameSplitted[3]);
                    }
                    else
                    {
                        label = label.Replace("[Description1]", articleNameSplitted[0]).Replace("[Description2]", articleNameSplitted[1]).Replace("[Description3]", articleNameSplitted[2]).Replace("[Description4]", articleNameSplitted[3]).Replace("[Description5]", "");
                    }
                } else
                {
                    label = label.Replace("[Description1]", "").Replace("[Description2]", "").Replace("[Description3]", "").Replace("[Description4]", "").Replace("[Description5]", "");
                }

                List<string> labels = new List<string>();
                // The single finished label goes to PrinterManager.PrintLabels with the printer
                // that GetPrinter(1) returns.
                labels.Add(label);

                // Print Label
                PrinterManager.PrintLabels(labels, 1, PrinterManager.GetPrinter(1), false);
            }
            catch (Exception ex) { CheckException(ex); }
        }
        public void PrintInventoryLabel(bool isReprint)
        {
            InventoryRecord inventoryRecord;
            ColloArticle colloArticle;
            string unitShortName;
            // A reprint uses the values saved when the last record was stored. A normal print uses
            // the live input.
            if (isReprint)
            {
                inventoryRecord = LastInventoryRecord;
                colloArticle = LastColloArticle;
                unitShortName = LastSystemUnitShortName;
            }
            else
            {
                inventoryRecord = CurrentInventoryRecord;
                colloArticle = ColloArticle;
                unitShortName = SystemUnitShortName;
            }
            // Returns without printing when no record is available. With nothing stored yet, this
            // makes a reprint a no-op.
            if (inventoryRecord == null) return;
            
            string label = InventoryLabel
                            .Replace("[ArticleNumber]", inventoryRecord.ArticleNumber);

            // Splits the name the same way as the article label, but the first line breaks after
            // 19 characters instead of 30. A missing collo article or name leaves all description
            // lines blank.
            string[] articleNameSplitted = colloArticle != null ? colloArticle.ArticleName != null ? colloArticle.ArticleName.Split(';') : new[] {""} : new[] { "" };
            if (articleNameSplitted.Length >= 4)
            {
                if (articleNameSplitted[0].Length > 19)
                {
                    label = label.Replace("[Description1]", articleNameSplitted[0].Substring(0, 19)).Replace("[Description2]", articleNameSplitted[0].Substring(19)).Replace("[Description3]", articleNameSplitted[1]).Replace("[Description4]", articleNameSplitted[2]).Replace("[Description5]", articleNameSplitted[3]);
                }
                else
                {
                    label = label.Replace("[Description1]", articleNameSplitted[0]).Replace("[Description2]", articleNameSplitted[1]).Replace("[Description3]", articleNameSplitted[2]).Replace("[Description4]", articleNameSplitted[3]).Replace("[Description5]", "");
                }
            } else
            {
                label = label.Replace("[Description1]", "").Replace("[Description2]", "").Replace("[Description3]", "").Replace("[Description4]", "").Replace("[Description5]", "");
            }

            // Without a charge, the placeholder and the literal "Charge:" caption are both
            // removed.
            if (colloArticle != null && !string.IsNullOrEmpty(colloArticle.Charge))
            {
                label = label.Replace("[ChargeNumber]", colloArticle.Charge);
            } else
                label = label.Replace("[ChargeNumber]", "").Replace("Charge:","");

            // Only the "WEI", "CNT" and "EST" input types have a caption. For any other ID, such
            // as "MES", the input-type placeholder becomes just ":".
            string InventoryTypeInfoString = inventoryRecord.InputTypeID == "WEI" ? Resource.Common.Field_weighted : inventoryRecord.InputTypeID == "CNT" ? Resource.Common.Field_counted : inventoryRecord.InputTypeID == "EST" ? Resource.Common.Field_estimated : "";

            // The date, year and user name come from the moment of printing and the current
            // session. A null quantity prints as an empty string.
            label = label.Replace("[Date]", DateTime.Now.ToShortDateString())
                .Replace("[Controller]",  Session.Current.User.UserName)
                .Replace("[Quantity]", inventoryRecord.Quantity.ToString())
                .Replace("[InputType]", InventoryTypeInfoString + ":")
                .Replace("[Unit]", unitShortName)
                .Replace("[LocationName]", LocationSourceName)
                .Replace("[Year]", DateTime.Now.Year.ToString())
                .Replace("\r\n", "");

            List<string> labels = new List<string>();
            labels.Add(label);

            // Print Label
            PrinterManager.PrintLabels(labels, 1, PrinterManager.GetPrinter(1), false);
        }
        public bool ArticleInventoryCompleted()
        {
            // StatusText is cleared at the start, so a failure below leaves only its own message.
            if (CurrentInventoryRecord == null) return false;
            StatusText = "";

            bool isZeroPosition = false; // Extra Mode falls 0 Position
            if (!IsValidArticle)
            {
                if (CurrentInventoryRecord.Quantity == null)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidQuantity;
                    SoundManager.PlayError();
                    return false;
                }
                // When the count is not valid, the only case that goes on is an empty article
                // number with a quantity of exactly 0. An entered article number with a quantity
                // of 0 fails with the quantity message.
                if (!String.IsNullOrEmpty(ArticleNumber) || CurrentInventoryRecord.Quantity != 0)
                {
                    // User hat nachträgliches Ändern vermutlich vergessen => Fehler
                    if (String.IsNullOrEmpty(ArticleNumber))
                    {
                        StatusText = SystemMessage.Message_ArticleNotScanned;
                        SoundManager.PlayError();
                        return false;
                    }
                    if (CurrentInventoryRecord.Quantity == 0)
                    {
                        StatusText = SystemMessage.Message_ArticleInvalidQuantity;
                        SoundManager.PlayError();
                        return false;
                    }
                }
                // Example: no article scanned and quantity 0 marks a zero position. It is written
                // without a label, and its result is saved even when the property validation
                // fails.
                if (CurrentInventoryRecord.Quantity == 0) isZeroPosition = true; // extra Mode falls null Position ist 

            }
            // Header fields are filled in before validation. This needs a selected transport, so
            // Init must already have run.
            CurrentInventoryRecord.WMLocationName = LocationSourceName;
            CurrentInventoryRecord.ColloNumber = ColloName;
            CurrentInventoryRecord.InputTypeID = InventoryInputTypeSelected.ID;
            CurrentInventoryRecord.InventoryID = CurrentWarehouseTransport.InventoryID;
            CurrentInventoryRecord.WarehouseTransportID = CurrentWarehouseTransport.ID;

            try
            {
                if (ValidateCurrentArticle() || isZeroPosition)
                {
                    // The label is printed before the record is written. A printing exception is
                    // caught below, so a failed print means the record is not stored and the
                    // method returns false.
                    if (!isZeroPosition) PrintInventoryLabel(false);

                    OfflineManager.WriteInventoryRecordToFile(CurrentInventoryRecord);

                    if (CurrentOriginalStock != null)
                    {
                        // Adds the count to the stock entry. For example, 4 already processed plus
                        // 3 counted gives 7. A null processed value takes the counted quantity as
                        // it is.
                        if (CurrentOriginalStock.QuantityProcessed.HasValue) { CurrentOriginalStock.QuantityProcessed += CurrentInventoryRecord.Quantity; }
                        else { CurrentOriginalStock.QuantityProcessed = CurrentInventoryRecord.Quantity; }
                    }

                    // WarehouseTransportCompleted reads this counter to choose between asking to
                    // finish the transport and storing a zero position for it.
                    CurrentWarehouseTransport.InventoryRecordCount++;
                    LogManagerBase.WriteToLog("ArticleInventoryCompleted: Inventoried Article " + CurrentInventoryRecord.ArticleNumber + " with QTY=" + CurrentInventoryRecord.Quantity + " and properties: " + ColloArticle.Info);

                    // The Last* values are captured before Reset replaces the current objects, so
                    // that a reprint can still read them.
                    LastInventoryRecord = CurrentInventoryRecord;
                    LastColloArticle = ColloArticle;
                    LastSystemUnitShortName = SystemUnitShortName;

                    Reset();
                    // Success plays no tone here. Only the failed-validation path below plays the
                    // error tone, and the validation has already set its own status text.
                    StatusText = isZeroPosition ? SystemMessage.Message_ZeroCrossingStored : SystemMessage.Message_ArticleInventoryStored;

                    return true;
                }
            }
            catch (IOException ex) { CheckException(ex); return false;}
            catch (Exception ex) { CheckException(ex); return false; }
            SoundManager.PlayError();
            return false;
        }

        public bool WarehouseTransportCompleted()
        {
            // Open input is either a counted article or a typed zero. Either one must be confirmed
            // before the transport is closed, or the method returns false.
            if (IsArticleSpecified || CurrentInventoryRecord.Quantity == 0)
            {
                if (ShowMessageBox(SystemMessage.Message_FinishWarehouseTransportTitle, SystemMessage.Confirmation_CancelCurrentInventoryRecord, MessageBoxButtons.YesNo) == DialogResult.No) { return false; }
            }
            // A transport with stored records only needs confirmation. A transport without any
            // records goes through the zero-position branch instead.
            if (CurrentWarehouseTransport.InventoryRecordCount > 0)
            {
                if (ShowMessageBox(SystemMessage.Message_FinishWarehouseTransportTitle, SystemMessage.Message_FinishWarehouseTransport, MessageBoxButtons.YesNo) == DialogResult.No) { return false; }
            }
            else
            {
                // A transport with no saved count is closed by storing a zero position after
                // confirmation; the open input is dropped first, so an entered article number does
                // not turn the zero position into an invalid count.
                if (ShowMessageBox(SystemMessage.Message_FinishWarehouseTransportTitle, SystemMessage.Message_NoInventoryRecordsFound, MessageBoxButtons.YesNo) == DialogResult.No) { return false; }
                Reset();
                // After Reset the quantity is set to 0 and no article number is present, which
                // makes ArticleInventoryCompleted store a zero position for this transport.
                CurrentInventoryRecord.Quantity = 0;
                if (!ArticleInventoryCompleted()) { return false; }
            }

            // The transport is written before it is removed from the list. A write exception
            // therefore stops the method before the list changes.
            OfflineManager.WriteWarehouseTransportToFile(CurrentWarehouseTransport);
            LogManagerBase.WriteToLog("WarehouseTransportCompleted: Finished Warehouse Transport " + CurrentWarehouseTransport.ID +", deleting from list.");
            WarehouseTransportList.Remove(CurrentWarehouseTransport);
            // The next transport is the first one left in the list. An empty list ends the count
            // with a message and the HandoutCompleted event.
            if (WarehouseTransportList.Count > 0)
            {
                CurrentWarehouseTransport = WarehouseTransportList.First();
                LocationSourceName = CurrentWarehouseTransport.LocationSrcName;
                StatusText = SystemMessage.Message_NextWarehouseTransport;
                LogManagerBase.WriteToLog("WarehouseTransportCompleted: Next Warehouse Transport " + CurrentWarehouseTransport.ID + " loaded into list.");
            }
            else
            {
                ShowMessageBox(SystemMessage.Message_InventoryFinishedTitle, SystemMessage.Message_InventoryFinished, MessageBoxButtons.OK);
                LogManagerBase.WriteToLog("WarehouseTransportCompleted: Finished last Warehouse Transport.");
                if (HandoutCompleted != null) HandoutCompleted(this, new EventArgs());
            }
            return true;
        }

        public void GetOriginalStock()
        {
            // Passes null for every property. Nullable dates equal null only when they have no
            // value, so the match depends on entries whose properties are unset.
            GetOriginalStock(null, null, null, null, null, null, null, null);
        }
        public void GetOriginalStock(string charge, string serialNumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            // The first search needs an exact, case-insensitive match on the article, the location
            // and all eight property values.
            CurrentOriginalStock = InventoryOriginalStockList.FirstOrDefault(x =>
                            x.ArticleNumber.EqualsIgnoreCase(ArticleNumber) &&
                            x.LocationName.EqualsIgnoreCase(LocationSourceName) &&
                            x.Charge.EqualsIgnoreCase(charge) &&
                            x.SerialNumber.EqualsIgnoreCase(serialNumber) &&
                            x.BestBeforeDate.Equals(bestBeforeDate) &&
                            x.ExpirationDate.Equals(expirationDate) &&
                            x.VariantCode1.EqualsIgnoreCase(variantCode1) &&
                            x.VariantCode2.EqualsIgnoreCase(variantCode2) &&
                            x.VariantCode3.EqualsIgnoreCase(variantCode3) &&
                            x.VariantCode4.EqualsIgnoreCase(variantCode4)
                );

            string chargePrefix = Configuration.GetClientConfig(ClientConfigNames.ChargePrefix);
            // When nothing matched and a charge prefix list is configured, the search is retried
            // with each '|'-separated prefix stripped from the charge. With prefixes "10|CH" and
            // charge "CH123", the second attempt searches for "123". A null charge skips every
            // retry, and an empty segment simply repeats the exact search.
            if (CurrentOriginalStock == null && chargePrefix != null)
            {
                foreach (string prefix in chargePrefix.Split('|'))
                {
                    if (charge != null && charge.StartsWith(prefix))
                    {
                        CurrentOriginalStock = InventoryOriginalStockList.
                        FirstOrDefault(x =>
                                x.ArticleNumber.EqualsIgnoreCase(ArticleNumber) &&
                                x.LocationName.EqualsIgnoreCase(LocationSourceName) &&
                                x.Charge.EqualsIgnoreCase(charge.Substring(prefix.Length)) &&
                                x.SerialNumber.EqualsIgnoreCase(serialNumber) &&
                                x.BestBeforeDate.Equals(bestBeforeDate) &&
                                x.ExpirationDate.Equals(expirationDate) &&
                                x.VariantCode1.EqualsIgnoreCase(variantCode1) &&
                                x.VariantCode2.EqualsIgnoreCase(variantCode2) &&
                                x.VariantCode3.EqualsIgnoreCase(variantCode3) &&
                                x.VariantCode4.EqualsIgnoreCase(variantCode4)
                        );
                        if (CurrentOriginalStock != null)
                        {
                            // The stored charge is replaced by the stripped value. The setter has
                            // already fired for CurrentOriginalStock, but the charge changed after
                            // that, and ArticleOriginalStockCount filters by this charge, so both
                            // notifications are raised again.
                            ColloArticle.Charge = charge.Substring(prefix.Length);
                            this.RaisePropertyChanged("CurrentOriginalStock");
                            this.RaisePropertyChanged("ArticleOriginalStockCount");
                            break;
                        }
                    }
                }
            }

            // A combination that is still unknown becomes a manual stock entry with zero target
            // and zero processed quantities. It is appended to the list, so later scans of the
            // same combination find it.
            if (CurrentOriginalStock == null)
            {
                CurrentOriginalStock = new InventoryOriginalStock()
                {
                    ArticleNumber = ArticleNumber,
                    LocationName = LocationSourceName,
                    Charge = charge,
                    SerialNumber = serialNumber,
                    BestBeforeDate = bestBeforeDate,
                    ExpirationDate = expirationDate,
                    VariantCode1 = variantCode1,
                    VariantCode2 = variantCode2,
                    VariantCode3 = variantCode3,
                    VariantCode4 = variantCode4,
                    Quantity = 0,
                    QuantityProcessed = 0,
                    IsManuallyAdded = true
                };
                InventoryOriginalStockList.Add(CurrentOriginalStock);
            }
            if (PropertyLookupSucceeded != null)
            {
                // A null IsManuallyAdded counts as not manual and reports true.
                if (!(CurrentOriginalStock.IsManuallyAdded ?? false))
                {
                    PropertyLookupSucceeded(this, new BoolEventArgs(true));
                }
                else
                {
                    PropertyLookupSucceeded(this, new BoolEventArgs(false));
                }
            }
        }

        public void CancelCurrentArticles()
        {
            // Cancelling needs a looked-up article and a location. It also needs the required
            // properties to be complete, because MapColloArticleProperties copies them onto the
            // record that identifies what to remove.
            if (CurrentInventoryRecord == null) return;
            if (string.IsNullOrEmpty(CurrentInventoryRecord.ArticleNumber)) return;
            if (string.IsNullOrEmpty(CurrentInventoryRecord.WMLocationName)) return;
            if (!MapColloArticleProperties()) return;
            // The charge on the record must still equal the matched stock entry's charge.
            // Otherwise the message box is shown and nothing is removed.
            if (!CurrentInventoryRecord.Charge.EqualsIgnoreCase(CurrentOriginalStock.Charge))
            {
                ShowMessageBox("Different Charge", "Charge hat sich geändert ohne Bestätigung. Stornierung abgebrochen!", MessageBoxButtons.OK);
                return;
            }
            if (ShowMessageBox(SystemMessage.Message_AbolishCompleteArticleCountTitle,
                    SystemMessage.Message_AbolishCompleteArticleCount, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            } 

            try
            {
                CurrentInventoryRecord.ColloNumber = ColloName;
                int count;
                // RemoveArticles returns the quantity it removed (null is treated as 0) and
                // reports through count how many records it removed. For example, 2 removed
                // records holding 7 units take processed 10 down to 3 and the transport's record
                // count from 5 down to 3.
                CurrentOriginalStock.QuantityProcessed -= OfflineManager.RemoveArticles(CurrentInventoryRecord, out count) ?? 0;
                CurrentWarehouseTransport.InventoryRecordCount -= count;

                StatusText = SystemMessage.Message_AbolishedArticleCount;
                Reset();
            }
            catch (Exception ex) { CheckException(ex); }

        }

        public void ReprintInventoryLabel()
        {
            try
            {
                // PrintInventoryLabel catches nothing itself, so this wrapper sends printing
                // errors to CheckException.
                PrintInventoryLabel(true);
            }
            catch (Exception ex) { CheckException(ex); }
        }

        public void CalculateQuantity()
        {
            if (CurrentInventoryRecord != null)
            {
                if (CurrentInventoryRecord.InputValue != null)
                {
                    try
                    {
                        // Converts the entered amount into system units by dividing by the unit
                        // weight: an input of 2.5 with a weight of 0.5 gives 5. A null weight
                        // gives a null quantity. A zero weight throws DivideByZeroException, which
                        // the catch hands to CheckException.
                        CurrentInventoryRecord.Quantity = CurrentInventoryRecord.InputValue / CurrentArticleInventoryInfo.SystemUnitWeight;
                        // Raised explicitly because setting a property on the record does not
                        // notify the view model's listeners.
                        this.RaisePropertyChanged("CurrentInventoryRecord");
                    }
                    catch (Exception ex) { CheckException(ex); }
                }
            }
        }

        public void Reset()
        {
            // Each replacement goes through a setter that raises its own notifications. The
            // location, the transport, the Last* values, WasArticleLookedUp, IsValidCharge and
            // StatusText are not touched.
            CurrentInventoryRecord = new InventoryRecord();
            CurrentOriginalStock = new InventoryOriginalStock();
            CurrentArticleInventoryInfo = new ArticleInventoryInfo();
            ColloArticle = new ColloArticle();
            // Uses an empty string because the ArticleNumber setter ignores null.
            ArticleNumber = "";
            // The quantity and input value are set to null, which makes IsArticleSpecified and
            // IsQuantityValid false until a new amount is entered.
            CurrentInventoryRecord.Quantity = null;
            CurrentInventoryRecord.InputValue = null;
            // These are raised again because the changes to the new record's fields happened after
            // its setter had already fired.
            this.RaisePropertyChanged("ArticleDetails");
            this.RaisePropertyChanged("CurrentInventoryRecord");
        }
        public int CountRequirements()
        {
            // Counts the required-property flags, giving a result from 0 to 8.
            // CurrentArticleInventoryInfo must not be null.
            int requireCount = 0;
            requireCount += CurrentArticleInventoryInfo.BestBeforeDateRequired ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.ExpirationDateRequired ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.SerialNumberRequired ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.ChargeRequired ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.VariantCode1Required ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.VariantCode2Required ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.VariantCode3Required ? 1 : 0;
            requireCount += CurrentArticleInventoryInfo.VariantCode4Required ? 1 : 0;
            return requireCount;
        }
        public void UploadExistingInventoryRecords()
        {
            // An article that is counted but not yet stored is saved first. If saving fails, no
            // upload is offered.
            if (IsArticleSpecified && !ArticleInventoryCompleted()) return;
            // The confirmation shows the number of files waiting in OfflineManager.
            var result = ShowMessageBox(SystemMessage.Confirmation_StartUploadTitle, 
                                        String.Format(SystemMessage.Confirmation_StartUpload, OfflineManager.GetFileCount()), 
                                        MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;
            try
            {
                // IsProcessing stays true only while the upload runs. The finally block clears it
                // even when the upload throws.
                IsProcessing = true;
                OfflineManager.UploadFiles();
                StatusText = SystemMessage.Message_Successfully_Uploaded;
            }
            catch (Exception ex) { CheckException(ex); }
            finally { IsProcessing = false; }
        }
        #endregion

        #region UI Feedback

        public object ShowListPickerForm(object resultList)
        {

            // The list is passed as the sender, and a handler writes the chosen item into
            // args.Object. LookupArticle casts that result, so a handler must set it to one of the
            // listed ArticleInventoryInfo items or to null.
            ObjectEventArgs args = new ObjectEventArgs(new object());
            if (MoreThanOne != null) MoreThanOne(resultList, args); // ui-feedback
            return args.Object;
        }
        #endregion

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first. After that the barcode is processed in a fixed order:
            // collo, location, article, property fields, and finally the raw data when the scan
            // had neither an article nor a location.
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcodeData = e.Barcode.BarcodeData;

            bool success = false;
            SupressSound = false;

            if (barcodeData.ColloNumber != null)
            {
                LookupCollo();
                SupressSound = true;
            }

            if (barcodeData.WarehouseLocationNumber != null)
            {
                // When the client flag is set, dashes are removed from scanned locations:
                // "A-01-02" becomes "A0102".
                if (barcodeData.WarehouseLocationNumber.Contains("-") &&
                    Configuration.IsClientConfigSet(ClientConfigNames.RALVAVEXLabelsHaveNoDashes))
                {
                    barcodeData.WarehouseLocationNumber = barcodeData.WarehouseLocationNumber.Replace("-","");
                }
                // The location goes through LookupLocation, which plays its own tone, so the
                // generic tone is suppressed.
                LocationSourceName = barcodeData.WarehouseLocationNumber;
                LookupLocation();
                SupressSound = true;
            }

            if (barcodeData.ArticleNumber != null)
            {
                string whitelist = Configuration.GetClientConfig(ClientConfigNames.ArticleNumberPrefix);
                // Only the first matching '|'-separated prefix is stripped. With "X|Y" configured,
                // "X123" becomes "123". LookupArticle may still add its own configured prefix
                // afterwards.
                if (whitelist != null)
                {
                    foreach (string prefix in whitelist.Split('|'))
                    {
                        if (barcodeData.ArticleNumber.StartsWith(prefix))
                        {
                            barcodeData.ArticleNumber = barcodeData.ArticleNumber.Substring(prefix.Length);
                            break;
                        }
                    }
                }

                // The article lookup runs before the property fields below. It rebuilds
                // ColloArticle, so properties from the same barcode land on the new object, and a
                // charge scanned earlier is kept.
                ArticleNumber = barcodeData.ArticleNumber;
                LookupArticle();
                SupressSound = true;
            }

            // Each property field only updates ColloArticle and marks the scan as successful. No
            // lookup runs for these fields.
            if (barcodeData.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = barcodeData.VariantCode1;
                success = true;
            }
            if (barcodeData.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcodeData.VariantCode2;
                success = true;
            }
            if (barcodeData.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcodeData.VariantCode3;
                success = true;
            }
            if (barcodeData.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcodeData.VariantCode4;
                success = true;
            }
            if (barcodeData.Charge != null)
            {
                ColloArticle.Charge = barcodeData.Charge;
                success = true;
            }
            if (barcodeData.SerialNumber != null)
            {
                ColloArticle.SerialNumber = barcodeData.SerialNumber;
                success = true;
            }
            if (barcodeData.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = barcodeData.ExpirationDate;
                success = true;
            }
            if (barcodeData.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = barcodeData.BestBeforeDate;
                success = true;
            }

            // A scan with neither an article nor a location is read as a charge. With no article
            // selected yet, it identifies the article through LookupCharge. Otherwise it sets the
            // current article's charge and matches the original stock against all the collected
            // properties.
            if (String.IsNullOrEmpty(barcodeData.ArticleNumber) && String.IsNullOrEmpty(barcodeData.WarehouseLocationNumber))
            {
                if (String.IsNullOrEmpty(ArticleNumber))
                {
                    LookupCharge(barcodeData.Data);
                }
                else
                {
                    ColloArticle.Charge = barcodeData.Data;
                    GetOriginalStock(ColloArticle.Charge, ColloArticle.SerialNumber, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4);
                }
                success = true;
            }
            // The generic tone plays only when no location or article lookup ran. It is the
            // success tone if any property or raw-data branch handled the scan, and the error tone
            // otherwise.
            if (!SupressSound)
            {
                if (success)
                {
                    SoundManager.PlaySuccess();
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
        }
    }
}
