/*
 * Runs an inventory count on a scanner device, one location at a time. A warehouse transport names
 * the source location to count. The user scans the location, a collo, article attributes and a
 * quantity, and each count is booked through DataServiceClient. Scanner input enters through
 * ScannerManagerDataReceived, which fills Location, Collo and ColloArticle and chains into
 * LookupLocation, LookupCollo or LookupArticle. InventoryLocationScan checks that state and books
 * it, CreateLogString summarises it, and Reset clears the per-article state for the next count.
 * Every method here that calls the service, except AddLocation, returns early in test mode and
 * reports failures through StatusText while IsProcessing is cleared in finally.
 */
namespace Core.ViewModel.Warehousing
{
    using Core.ViewModel.DataService;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Base;
    using Res = Core.Resource;

    /// <summary>
    /// Holds the state of the location being counted. Location, Collo and the inherited
    /// ColloArticle and Quantity are filled step by step by scans and lookups, and are read
    /// together when a count is booked. Derived display properties are refreshed by raising their
    /// names from the setters of the values they read.
    /// </summary>
    public class VMInventoryLocation : Core.ViewModel.Warehousing.Base.VMWarehouseBase
    {
        #region Fields

        /// <summary>
        /// A quantity may be left empty, and a given value must lie within 0.0001 to 999999.
        /// Booking requires a quantity above 0.
        /// </summary>
        private Core.Base.DecimalValidator _QuantityValidator = new Core.Base.DecimalValidator(isRequired: false, minValue: decimal.Parse("0.0001"), maxValue: 999999);
        /// <summary>
        /// Exposed read-only for binding of date entry fields; unlike the quantity validator it is
        /// never replaced.
        /// </summary>
        private readonly Core.Base.DateTimeValidator _DateTimeValidator = new Core.Base.DateTimeValidator();
        private List<Core.ViewModel.DataService.AlternativeIdentification> _AlternativeIdentificationList = new List<Core.ViewModel.DataService.AlternativeIdentification>();
        /// <summary>
        /// Read by InventoryLocationScan as the alternative identification ID whenever the current
        /// article has one. GetAlternativeIdentification fills it automatically only when the
        /// service returns exactly one candidate.
        /// </summary>
        public Core.ViewModel.DataService.AlternativeIdentification _AlternativeIdentificationSelected;
        private List<Core.ViewModel.DataService.InventoryRecord> _InventoryRecordList = new List<Core.ViewModel.DataService.InventoryRecord>();
        /// <summary>
        /// Starts as an empty instance so that InventoryLocationInfo, SystemUnitShortName and the
        /// workflow methods can read its members before Init or WarehouseTransportGetNext assign a
        /// real transport.
        /// </summary>
        private Core.ViewModel.DataService.WarehouseTransport _WarehouseTransport = new Core.ViewModel.DataService.WarehouseTransport();
        /// <summary>
        /// Holds the transport passed to Init as the previous one. It is separate from the
        /// PreviousWarehouseTransport auto-property, which WarehouseTransportGetNext and
        /// WarehouseTransportSetCompleted update.
        /// </summary>
        private Core.ViewModel.DataService.WarehouseTransport _WarehouseTransportPrevious;
        private Core.ViewModel.DataService.Collo _Collo = new Core.ViewModel.DataService.Collo();
        private Core.ViewModel.DataService.Location _Location = new Core.ViewModel.DataService.Location();
        private Core.ViewModel.DataService.InventoryOriginalStock _InventoryOriginalStock = new Core.ViewModel.DataService.InventoryOriginalStock();
        /// <summary>
        /// Multi-line summary of the last booked count, rebuilt by CreateLogString after each
        /// successful scan and cleared by Reset(true).
        /// </summary>
        private string _LastArticleInventory;

        #endregion

        #region Events

        /// <summary>
        /// Raised from the finally block of LookupLocation, so listeners hear of every lookup,
        /// including one that returned early on an empty name or failed with an exception.
        /// </summary>
        public event EventHandler<EventArgs> LocationLookupCompleted;
        /// <summary>
        /// Raised by LookupCollo only on the path that retrieved a collo. It is not raised when the
        /// display number is missing, when an exception occurred, or in test mode.
        /// </summary>
        public event EventHandler<EventArgs> ColloLookupCompleted;
        /// <summary>
        /// Raised from the finally block of WarehouseTransportGetNext whether a next transport was
        /// found or not; listeners should check WarehouseTransport or the returned flag.
        /// </summary>
        public event EventHandler<EventArgs> WarehouseTransportGetNextCompleted;

        #endregion

        #region Properties - Validators

        /// <summary>
        /// Bound by the quantity input.
        /// </summary>
        public Core.Base.DecimalValidator QuantityValidator { get { return _QuantityValidator; } }
        public Core.Base.DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        #endregion

        #region Properties - Lists

        /// <summary>
        /// Candidates filled by GetAlternativeIdentification; the setter notifies the UI so a
        /// picker can rebind.
        /// </summary>
        public List<Core.ViewModel.DataService.AlternativeIdentification> AlternativeIdentificationList
        {
            get
            {
                return _AlternativeIdentificationList;
            }
            set
            {
                _AlternativeIdentificationList = value;
                RaisePropertyChanged("AlternativeIdentificationList");
            }
        }

        public Core.ViewModel.DataService.AlternativeIdentification AlternativeIdentificationSelected
        {
            get
            {
                return _AlternativeIdentificationSelected;
            }
            set
            {
                _AlternativeIdentificationSelected = value;
                RaisePropertyChanged("AlternativeIdentificationSelected");
            }
        }
        
        /// <summary>
        /// Set to true once a lookup has played its own success or error sound.
        /// ScannerManagerDataReceived clears it at the start of each scan and checks it at the end,
        /// so a single scan does not play a second sound on top of the lookup's.
        /// </summary>
        private bool SupressSound { get; set; } 

        /// <summary>
        /// Returns an empty string until a location with a known collo count is loaded. For
        /// example, a ColloCount of 3 gives the number-of-colli label followed by ": 3". The
        /// Location setter raises this name because the text depends on it.
        /// </summary>
        public string ColloCount
        {
            get
            {
                if (Location == null)
                    return "";

                if (Location.ColloCount.HasValue == false)
                    return "";

                return Res.Warehouse.Field_NumberOfColli + ": " + this.Location.ColloCount;
            }
        }

        /// <summary>
        /// Gives an empty string for a missing ColloArticle, a missing Article or an empty name, so
        /// the label shows nothing rather than a bare caption. In this view model only Reset raises
        /// its change notification.
        /// </summary>
        public string ArticleName
        {
            get
            {
                if (ColloArticle == null)
                    return "";

                if (ColloArticle.Article == null)
                    return "";

                if (String.IsNullOrEmpty(ColloArticle.Article.Name))
                    return "";

                return Res.Warehouse.Field_ArticleName + ": " + ColloArticle.Article.Name;
            }
        }
        /// <summary>
        /// Last records loaded by InventoryRecordLoad for the current user.
        /// </summary>
        public List<Core.ViewModel.DataService.InventoryRecord> InventoryRecordList
        {
            get
            {
                return _InventoryRecordList;
            }
            set
            {
                _InventoryRecordList = value;
                RaisePropertyChanged("InventoryRecordList");
            }
        }
        

        #endregion

        #region Properties - Single Objects

        /// <summary>
        /// The setter also raises InventoryLocationInfo, because that text is computed from the
        /// transport's ID and destination name.
        /// </summary>
        public Core.ViewModel.DataService.WarehouseTransport WarehouseTransport
        {
            get
            {
                return _WarehouseTransport;
            }
            set
            {
                _WarehouseTransport = value;

                RaisePropertyChanged("WarehouseTransport");
                RaisePropertyChanged("InventoryLocationInfo");
            }
        }

        /// <summary>
        /// Set to the outgoing transport by WarehouseTransportGetNext when it moves on, and by
        /// WarehouseTransportSetCompleted when a location is finished.
        /// </summary>
        public Core.ViewModel.DataService.WarehouseTransport PreviousWarehouseTransport { get; set; }

        /// <summary>
        /// Forwarded unchanged to the service by WarehouseTransportGetNext; Init sets it.
        /// </summary>
        public string Direction { get; set; }
        
        public Core.ViewModel.DataService.WarehouseTransport WarehouseTransportPrevious
        {
            get
            {
                return _WarehouseTransportPrevious;
            }
            set
            {
                _WarehouseTransportPrevious = value;
                RaisePropertyChanged("WarehouseTransportPrevious");
            }
        }

        public Core.ViewModel.DataService.Collo Collo
        {
            get
            {
                return _Collo;
            }
            set
            {                
                _Collo = new Collo();
                _Collo = value;
                RaisePropertyChanged("Collo");
            }
        }

        /// <summary>
        /// Besides itself, the setter notifies WMInventoryDoneEnabled, ColloRequired and
        /// ColloCount, since all three are computed from the current location.
        /// </summary>
        public Core.ViewModel.DataService.Location Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;

                RaisePropertyChanged("Location");
                RaisePropertyChanged("WMInventoryDoneEnabled");
                RaisePropertyChanged("ColloRequired");
                RaisePropertyChanged("ColloCount");
            }
        }

        /// <summary>
        /// Yields the transport's destination location name once a transport with a positive ID is
        /// loaded, and an empty string before that.
        /// </summary>
        public string InventoryLocationInfo
        {
            get
            {
                string locationInfo = "";

                if (WarehouseTransport.ID > 0)
                {
                    locationInfo = locationInfo + WarehouseTransport.LocationDestName;
                }
                return locationInfo;
            }
        }

        /// <summary>
        /// Enables the location-done action only after a location with a positive ID is set. When a
        /// lookup fails or a wrong location is scanned, LookupLocation swaps in a location that
        /// carries only the scanned name.
        /// </summary>
        public bool WMInventoryDoneEnabled
        {
            get
            {
                if (Location.ID > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Set by GetOriginalStock and cleared by Reset. The setter also raises
        /// SystemUnitShortName, which appends the original quantity.
        /// </summary>
        public Core.ViewModel.DataService.InventoryOriginalStock InventoryOriginalStock
        {
            get
            {
                return _InventoryOriginalStock;
            }
            set
            {
                _InventoryOriginalStock = value;
                RaisePropertyChanged("InventoryOriginalStock");
                RaisePropertyChanged("SystemUnitShortName");
            }
        }

        /// <summary>
        /// Builds the suffix shown after the quantity field. When the transport shows the target
        /// stock and the original quantity is positive, it starts with "/ ", the formatted quantity
        /// and a space. The article's system unit short name follows, looked up in the cached unit
        /// list by ID. For example, an original stock of 12 with unit PCS gives "/ ", the formatted
        /// 12, " PCS"; with target stock hidden, it gives just "PCS".
        /// </summary>
        public string SystemUnitShortName
        {
            get
            {
                string infoString = "";

                if (WarehouseTransport.ShowTargetStock && InventoryOriginalStock != null && InventoryOriginalStock.Quantity > 0)
                {
                    infoString += "/ " + ((decimal?)InventoryOriginalStock.Quantity).DecimalToString() + " ";
                }

                if (ColloArticle != null && ColloArticle.Article != null && ColloArticle.Article.SystemUnit != null)
                {
                    var unit = DataCacheManager.Current.UnitList.Find(u => u.ID == ColloArticle.Article.SystemUnit.ID);
                    if (unit != null)
                    {
                        infoString += unit.Shortname;
                    }
                }

                return infoString;
            }
        }


        /// <summary>
        /// The collo must be scanned unless the current location resolves its collo itself; with no
        /// location at all a collo is required.
        /// </summary>
        public bool ColloRequired
        {
            get
            {
                if (_Location == null)
                {
                    return true;
                }
                return !_Location.ResolveCollo;
            }
        }

        /// <summary>
        /// Bound text that shows the summary of the last booking.
        /// </summary>
        public string LastArticleInventory
        {
            get
            {
                return _LastArticleInventory;
            }
            set
            {
               
                _LastArticleInventory = value;
                RaisePropertyChanged("LastArticleInventory");
            }
        }

        /// <summary>
        /// True only when three things hold together: a retrieved collo with a positive ID, a
        /// looked-up article with a positive ID, and a quantity above 0.
        /// </summary>
        public bool IsArticleSpecified
        {
            get
            {
                if (this.Collo != null && this.Collo.ID > 0)
                {
                    if (this.ColloArticle != null && this.ColloArticle.Article != null && this.ColloArticle.Article.ID > 0)
                    {
                        if (Quantity != null)
                        {
                            decimal? qty = Quantity;
                            if (qty > 0 && qty != null)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must be called before the workflow starts, since the other methods read
        /// WarehouseTransport and Direction. For client ID 40120, the location is prefilled from
        /// the transport's source ID and name without a lookup, so the location scan can be
        /// skipped.
        /// </summary>
        public void Init(Core.ViewModel.DataService.WarehouseTransport warehouseTransport, string direction, Core.ViewModel.DataService.WarehouseTransport previousWarehouseTransport)
        {
            this.WarehouseTransport = warehouseTransport;
            this.Direction = direction;
            this.WarehouseTransportPrevious = previousWarehouseTransport;

            if (ConfigurationBase.ClientID == 40120)
            {
                Location = new Core.ViewModel.DataService.Location();
                Location.ID = warehouseTransport.LocationSrcID;
                Location.Name = warehouseTransport.LocationSrcName;
            }
          
        }

        /// <summary>
        /// Asks the service to add a location by name to the current inventory and switches to the
        /// transport it returns. InventoryID.Value throws when the transport has no inventory ID;
        /// the catch reports that as a loading failure with an error sound.
        /// </summary>
        public void AddLocation(string locationName)
        {
            try
            {
                IsProcessing = true;
                var inventoryID = WarehouseTransport.InventoryID.Value;
                var newTransport = DataServiceClient.InventoryAddLocation(Session.Current.ID, inventoryID, null, locationName);
                if (newTransport != null)
                {
                    // The old transport is cancelled before WarehouseTransport is replaced,
                    // because WarehouseTransportCancel acts on whichever transport is current at
                    // the moment it is called.
                    WarehouseTransportCancel();
                    WarehouseTransport = newTransport;
                    // reset collo and location
                    Collo = new Collo();
                    // The location is seeded from the new transport's source, so the following
                    // LookupLocation retrieves it by name and its ID comparison against
                    // LocationSrcID succeeds.
                    Location = new Core.ViewModel.DataService.Location();
                    Location.ID = WarehouseTransport.LocationSrcID;
                    Location.Name = WarehouseTransport.LocationSrcName;

                    LookupLocation();
                }
            }
            catch (Exception ex)
            {
                // IsProcessing is cleared here and again in finally; the finally clears it on
                // every path.
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Res.SystemMessage.Message_DataLoadingFailed;
                Core.Base.SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Returns false in test mode, when no collo display number is set, or when the service
        /// call throws. In each of those cases ColloLookupCompleted is not raised. The early return
        /// inside try still passes through finally, so IsProcessing is cleared.
        /// </summary>
        public bool LookupCollo()
        {
            bool success = true;

            if (ConfigurationBase.IsTestMode)
                return false;

            this.StatusText = "";
            try
            {
                IsProcessing = true;
                
                // Only null is rejected here; an empty display number is still sent to the
                // service.
                if (Collo.DisplayNumber != null)
                {
                    Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, Collo.DisplayNumber, true, true, true);
                    StatusText = Res.SystemMessage.Message_ColloLookupFinished;
                }
                else
                {
                    StatusText = Res.SystemMessage.Error_ColloNotFound;
                    success = false;
                    return false;
                }
                

                // When the collo holds exactly one article and the DoNotResolveCollo client
                // setting is off, that article's attributes are copied into the existing
                // ColloArticle. The object is changed in place instead of being replaced, so
                // ColloArticle and ArticleNumber are raised by hand. Otherwise a blank article is
                // set and the user must scan one.
                if (Collo.ColloArticleCount == 1 && !Configuration.IsClientConfigSet(ClientConfigNames.DoNotResolveCollo))
                {
                    ColloArticle firstAndOnly = Collo.ColloArticleList.First();
                    ColloArticle.Article = firstAndOnly.Article;
                    ColloArticle.SerialNumber = firstAndOnly.SerialNumber;
                    ColloArticle.ExpirationDate = firstAndOnly.ExpirationDate;
                    ColloArticle.BestBeforeDate = firstAndOnly.BestBeforeDate;
                    ColloArticle.Charge = firstAndOnly.Charge;
                    ColloArticle.VariantCode1 = firstAndOnly.VariantCode1;
                    ColloArticle.VariantCode2 = firstAndOnly.VariantCode2;
                    ColloArticle.VariantCode3 = firstAndOnly.VariantCode3;
                    ColloArticle.VariantCode4 = firstAndOnly.VariantCode4;
                    RaisePropertyChanged("ColloArticle");
                    RaisePropertyChanged("ArticleNumber");
                }
                else
                {
                    ColloArticle = new ColloArticle { Article = new Article() { Number = "" } };
                }

                // Marks the sound as played, so the scanner handler that called this lookup adds
                // no second sound.
                SoundManager.PlaySuccess();
                SupressSound = true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
                return false;
            }
            finally
            {
                IsProcessing = false;
                
            }
            if (ColloLookupCompleted != null)
            {
                ColloLookupCompleted(this, new EventArgs());
            }

            return success;
        }

        /// <summary>
        /// Counts how many of the eight optional article attributes the current article requires,
        /// from 0 to 8. For example, an article that requires a charge and an expiration date gives
        /// 2. ColloArticle.Article must be set.
        /// </summary>
        public int CountRequirements()
        {
            int countOfRequirements = 0;

            countOfRequirements = countOfRequirements + (ColloArticle.Article.BestBeforeDateRequired ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.ExpirationDateRequired ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.SerialNumberRequired ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.ChargeRequired ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.VariantCode1Required ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.VariantCode2Required ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.VariantCode3Required ? 1 : 0);
            countOfRequirements = countOfRequirements + (ColloArticle.Article.VariantCode4Required ? 1 : 0);

            return countOfRequirements;
        }

        /// <summary>
        /// Replaces Collo with a new collo created by the service. On failure the old collo stays
        /// and the status shows a loading error.
        /// </summary>
        public void ColloCreate()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;                
                Collo = DataServiceClient.ColloInsert(Session.Current.ID);
             
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Retrieves the location by its scanned name and accepts it only if its ID equals the
        /// transport's source location. A match stores the full location. If the location also
        /// names a collo to resolve, that collo is looked up at once. An empty name returns
        /// straight away, but finally still raises LocationLookupCompleted.
        /// </summary>
        public void LookupLocation()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;
                
                if (String.IsNullOrEmpty(Location.Name))
                    return;
                
                Location location = DataServiceClient.LocationRetrieve(Session.Current.ID, null, Location.Name, false, isInfoLoad: true);

                if (location != null)
                {
                    // Compared with the field rather than the property; the two refer to the same
                    // transport.
                    if (location.ID == _WarehouseTransport.LocationSrcID)
                    {
                        Location = location;
                        if (!String.IsNullOrEmpty(location.ResolveColloNumber))
                        {
                            // The collo comes from the location itself, so the user does not have
                            // to scan it. ColloRequired is false for such locations.
                            Collo.DisplayNumber = location.ResolveColloNumber;
                            LookupCollo();
                        }

                        this.StatusText = Res.SystemMessage.Message_LookupFinished;
                        SoundManager.PlaySuccess();
                    }
                    else
                    {
                        // Keeps only the scanned name and discards the retrieved data, so the
                        // wrong location is shown but cannot be booked against.
                        Location = new Location { Name = Location.Name };
                        this.StatusText = Res.SystemMessage.Message_WrongLocationScanned;
                        SoundManager.PlayError();
                    }
                }
                else
                {
                    Location = new Location { Name = Location.Name };
                    this.StatusText = Res.SystemMessage.Error_LocationNotFound;
                    SoundManager.PlayError();
                }

                // Set after every outcome that played a sound, so the scanner handler stays
                // silent.
                SupressSound = true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
                if (LocationLookupCompleted != null)
                {
                    LocationLookupCompleted(this, new EventArgs());
                }
            }
            
        }

        /// <summary>
        /// Clears the article, quantity and original stock between counts. Quantity becomes 0 and
        /// QtyArticlePackageType becomes 1. The collo is kept when the location resolves it, since
        /// it came from the location and will not be scanned again. Location must not be null
        /// because its ResolveCollo flag is read. Pass true to also clear the last-booking summary.
        /// </summary>
        public void Reset(bool clearLastInventoryRecord)
        {
            ColloArticle = new ColloArticle { Article = new Article() { Number = "" } };
            _LastArticleID = 0;
            _LastArticleNumber = "";
            
            if (!Location.ResolveCollo)
            {
                Collo = new Collo();
            }
            
            
            this.InventoryOriginalStock = null;

            if (clearLastInventoryRecord)
            {
                this.LastArticleInventory = "";
            }

            Quantity = 0;
            QtyArticlePackageType = 1;

            RaisePropertyChanged("ArticleName");
        }

        /// <summary>
        /// Requests the next inventory transport from the service and returns true only if one came
        /// back. skipAisle selects the "SkipAisle" mode instead of "Inventory". The transport type,
        /// current transport unit, Direction and destination location ID are forwarded. The current
        /// transport's ID is also sent as the previous one when it is nonzero.
        /// </summary>
        public bool WarehouseTransportGetNext(bool skipAisle)
        {
            bool success = false;

            if (ConfigurationBase.IsTestMode)
            {
                return false;
            }

            try
            {
                IsProcessing = true;
 
                int? warehouseTransportPrevious = null;

                // A transport with ID 0 is the empty starting instance, so there is no previous
                // transport to report.
                if (WarehouseTransport.ID != 0)
                {
                    PreviousWarehouseTransport = WarehouseTransport;
                    warehouseTransportPrevious = WarehouseTransport.ID;
                }

                WarehouseTransport warehouseTransport = null;
                WarehouseTransport warehouseTransportNext = DataServiceClient.WarehouseTransportGetNext(Session.Current.ID,
                                                                                                            skipAisle ? "SkipAisle" : "Inventory",
                                                                                                            WarehouseTransport.WarehouseTransportTypeID,
                                                                                                            SystemConfig.CurrentTransportUnitID,
                                                                                                            this.Direction,
                                                                                                            null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null,
                                                                                                              WarehouseTransport.LocationDestID,
                                                                                                              null,
                                                                                                              null,
                                                                                                              warehouseTransportPrevious,
                                                                                                              false, null, null, out warehouseTransport);


                if (warehouseTransportNext != null)
                {
                    WarehouseTransport = warehouseTransportNext;

                    // Same client-specific prefill as in Init: the new source location is set
                    // directly, without a lookup.
                    if (ConfigurationBase.ClientID == 40120)
                    {
                        Location = new Core.ViewModel.DataService.Location();
                        Location.ID = warehouseTransportNext.LocationSrcID;
                        Location.Name = warehouseTransportNext.LocationSrcName;
                    }

                    success = true;

                }
                else
                {
                    // With no next transport, the transport is cleared and the failure is both
                    // shown and sounded.
                    WarehouseTransport = null;
                    this.StatusText = Res.SystemMessage.Error_WarehouseTransportNotFound;
                    Core.Base.SoundManager.PlayError();
                }
                RaisePropertyChanged("InventoryLocationInfo");
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
                if (WarehouseTransportGetNextCompleted != null)
                {
                    WarehouseTransportGetNextCompleted(this, new EventArgs());
                }
            }
            return success;
        }

        /// <summary>
        /// Sends the current transport to the service with the "ReinitializeWarehouseTransport"
        /// action. Nothing is sent when the ID is 0, and success leaves StatusText unchanged.
        /// </summary>
        public void WarehouseTransportReinitialize()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;

                if (WarehouseTransport.ID != 0)
                {
                    DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "ReinitializeWarehouseTransport", WarehouseTransport.ID);
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Marks the current location as counted with the "InventoryLocationDone" action and
        /// remembers the transport as previous. The status reads the short location label, the
        /// source name, "... " and the done text. Nothing happens for a transport with ID 0.
        /// </summary>
        public void WarehouseTransportSetCompleted()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;

                if (WarehouseTransport.ID != 0)
                {
                    DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "InventoryLocationDone", WarehouseTransport.ID);
                    PreviousWarehouseTransport = WarehouseTransport;
                    this.StatusText = Res.Warehouse.Field_Location_SHORT + " " + WarehouseTransport.LocationSrcName + "... " + Res.Warehouse.Field_LocationDone;
                    SoundManager.PlaySuccess();
                    
                }
 
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Books one count in two checks. The first requires a location ID, a collo display number
        /// that is not "", an article ID and a quantity above 0; if it fails the input is invalid.
        /// The second requires every attribute the article marks as required, with an expiration
        /// date that is neither null nor DateTime.MinValue; if it fails the user is told to fill
        /// all requirements. The best-before date is not checked at this stage. Returns true only
        /// after the service call succeeds.
        /// </summary>
        public bool InventoryLocationScan()
        {
            if (ConfigurationBase.IsTestMode)
                return false;

            bool success = false;

            try
            {
                this.StatusText = "";
                IsProcessing = true;

                if (Location.ID > 0 && Collo.DisplayNumber != "" && ColloArticle.Article.ID > 0 && Quantity > 0 && Quantity != null)

                    if ((!ColloArticle.Article.ChargeRequired || !String.IsNullOrEmpty(ColloArticle.Charge)) &&
                        (!ColloArticle.Article.SerialNumberRequired || !String.IsNullOrEmpty(ColloArticle.SerialNumber)) &&
                        (!ColloArticle.Article.VariantCode1Required || !String.IsNullOrEmpty(ColloArticle.VariantCode1)) &&
                        (!ColloArticle.Article.VariantCode2Required || !String.IsNullOrEmpty(ColloArticle.VariantCode2)) &&
                        (!ColloArticle.Article.VariantCode3Required || !String.IsNullOrEmpty(ColloArticle.VariantCode3)) &&
                        (!ColloArticle.Article.VariantCode4Required || !String.IsNullOrEmpty(ColloArticle.VariantCode4)) &&
                        (!ColloArticle.Article.ExpirationDateRequired || (ColloArticle.ExpirationDate != null && ColloArticle.ExpirationDate != DateTime.MinValue)))
                    {
                        int? altIdentID;
                        if (ColloArticle.Article.HasAlternativeIdentification)
                        {
                            altIdentID = AlternativeIdentificationSelected.ID;
                        }
                        else
                        {
                            altIdentID = null;
                        }

                        // Each optional attribute is sent only when the article requires it, and
                        // null otherwise. VariantCode2 is also sent for client ID 2220. A date
                        // equal to DateTime.MinValue counts as unset and is sent as null.
                        DataServiceClient.InventoryLocationScan(Session.Current.ID, null, WarehouseTransport.ID, Location.ID, null, null,
                            Collo.DisplayNumber,
                            ColloArticle.Article.ID,
                            ColloArticle.Article.Number,
                            ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                            ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                            ColloArticle.Article.BestBeforeDateRequired ? (ColloArticle.BestBeforeDate != null && ColloArticle.BestBeforeDate != DateTime.MinValue) ? ColloArticle.BestBeforeDate : null : null,
                            ColloArticle.Article.ExpirationDateRequired ? (ColloArticle.ExpirationDate != null && ColloArticle.ExpirationDate != DateTime.MinValue) ? ColloArticle.ExpirationDate : null : null,                        
                            ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                            ColloArticle.Article.VariantCode2Required || ConfigurationBase.ClientID == 2220 ? ColloArticle.VariantCode2 : null,
                            ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                            ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null,
                            Quantity,
                            altIdentID);

                        success = true;

                        // Built before any reset, so the summary reflects the quantity, article
                        // and collo just booked.
                        CreateLogString();

                        // For example, a quantity of 5 for article A100 shows the quantity's
                        // string form, "x A100... " and the done text.
                        this.StatusText = Quantity + "x " + ColloArticle.Article.Number + "... " + Res.Warehouse.Field_LocationDone;
                        SoundManager.PlaySuccess();
                    }
                    else
                    {
                        this.StatusText = Res.Warehouse.Error_AllRequirementsHaveToBeFilled;
                        SoundManager.PlayError();
                    }
                else
                {
                    this.StatusText = Res.SystemMessage.Error_InvalidInput;
                    SoundManager.PlayError();
                }

            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
                // Raised on every exit, so the article details display refreshes whether or not
                // the booking went through.
                RaisePropertyChanged("ArticleDetails");
            }
            return success;
        }

        /// <summary>
        /// Rebuilds LastArticleInventory from scratch. The lines hold the counted quantity with the
        /// unit short name if it is cached, the article number and the collo number, followed by
        /// ArticleDetailsShort. The text is cleared first, so with no article the summary stays
        /// empty.
        /// </summary>
        public void CreateLogString()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            LastArticleInventory = "";

            if (this.ColloArticle == null || this.ColloArticle.Article == null)
            {
                return;
            }

            LastArticleInventory = LastArticleInventory + Res.Warehouse.Field_LastCount + ": " + this.Quantity.DecimalToString();

            if (ColloArticle.Article.SystemUnit != null)
            {
                var unit = DataCacheManager.Current.UnitList.Find(u => u.ID == ColloArticle.Article.SystemUnit.ID);

                if (unit != null)
                {
                    LastArticleInventory = LastArticleInventory + " " + unit.Shortname;
                }
            }
            LastArticleInventory = LastArticleInventory + Environment.NewLine;
            LastArticleInventory = LastArticleInventory + Res.Warehouse.Field_ArticleNumberShort + ": " + ColloArticle.Article.Number + Environment.NewLine;
            LastArticleInventory = LastArticleInventory + Res.Warehouse.Field_ColloNumber_Short + ": " + Collo.DisplayNumber + Environment.NewLine;
            LastArticleInventory = LastArticleInventory + this.ArticleDetailsShort;
        }

        /// <summary>
        /// Loads the current user's inventory records with their Article, Collo, Inventory and
        /// Location included. The query pages from 0 with a size of 10 and sorts by ID descending,
        /// so the ten newest records come back. The user ID is parsed into a Guid; a malformed
        /// value throws and is reported as a loading failure.
        /// </summary>
        public void InventoryRecordLoad()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;
                int total;

                List<DataService.FilterParameter> filterParameters = new List<DataService.FilterParameter>();

                filterParameters.Add(new DataService.FilterParameter() { Name = "UserID", Value = new Guid(Session.Current.User.ID) });

                InventoryRecordList = DataServiceClient.InventoryRecordQuery(Session.Current.ID, "Article, Collo, Inventory, Location",
                                                                                     "it.UserCreated.UserID == @UserID", filterParameters, 0, 10, "it.ID desc",
                                                                                     out total);


                if (InventoryRecordList.Count == 0)
                    StatusText = Res.SystemMessage.Message_RecordNotFound;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Cancels the current transport in the service. A null transport is skipped without any
        /// message.
        /// </summary>
        public void WarehouseTransportCancel()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {

                if (WarehouseTransport != null)
                {
                    StatusText = "";
                    IsProcessing = true;
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, WarehouseTransport.ID);
                }
                
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = Res.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// After a yes/no confirmation, cancels every inventory record of the current article on
        /// this transport. A missing inventory ID is sent as 0. The status shows how many records
        /// were cancelled, and Reset(true) clears the entry state. With no looked-up article the
        /// user is asked to select one.
        /// </summary>
        public void ResetArticleCount()
        {
            if (ConfigurationBase.IsTestMode)
                return;
            try
            {

                IsProcessing = true;

                if (ColloArticle != null && ColloArticle.Article != null && ColloArticle.Article.ID > 0)
                {
                    if (ShowMessageBox(Res.SystemMessage.Confirmation_AreYouSure,
                                    String.Format(Res.SystemMessage.Confirmation_CancelInventoryRecordsForArticle, ColloArticle.Article.Number),
                                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        int affInvRec = DataServiceClient.InventoryCancelRecord(Session.Current.ID, WarehouseTransport.InventoryID ?? 0, WarehouseTransport.ID, null, ColloArticle.Article.ID, null);

                        Core.Base.SoundManager.PlaySuccess();
                        StatusText = String.Format(Res.SystemMessage.Message_RecordsCanceled, affInvRec);
                        Reset(true);
                    }
                }
                else
                {
                    SoundManager.PlayError();
                    StatusText = Core.Resource.SystemMessage.Message_SelectArticle;
                }


            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_TryAgain;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Same flow as ResetArticleCount, but the records are filtered by the current collo's ID
        /// instead of the article. It requires a retrieved collo with a positive ID.
        /// </summary>
        public void ResetColloCount()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {

                IsProcessing = true;

                if (Collo != null && Collo.ID > 0)
                {
                    if (ShowMessageBox(Res.SystemMessage.Confirmation_AreYouSure,
                                    String.Format(Res.SystemMessage.Confirmation_CancelInventoryRecordsForCollo, Collo.DisplayNumber),
                                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        int affInvRec = DataServiceClient.InventoryCancelRecord(Session.Current.ID, WarehouseTransport.InventoryID ?? 0, WarehouseTransport.ID, null, null, Collo.ID);

                        Core.Base.SoundManager.PlaySuccess();
                        StatusText = String.Format(Res.SystemMessage.Message_RecordsCanceled, affInvRec);
                        Reset(true);
                    }
                }
                else
                {
                    SoundManager.PlayError();
                    StatusText = Core.Resource.SystemMessage.Message_SelectCollo;
                }


            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = Res.SystemMessage.Message_TryAgain;
            }
            finally
            {
                IsProcessing = false;
            }

        }

        /// <summary>
        /// Fills VariantCode2 from the collo's contents only when exactly one entry in the collo
        /// has the scanned article's ID. For example, if the collo holds the article twice with
        /// different VariantCode2 values, the match is ambiguous and the field stays empty for the
        /// user.
        /// </summary>
        public void LoadVC2()
        {
            // if VariantCode2 is empty, it has not been loaded yet
            if (string.IsNullOrEmpty(ColloArticle.VariantCode2))
            {
                if (Collo != null && Collo.ColloArticleList != null && ColloArticle != null && ColloArticle.Article != null)
                {
                    // match articles of the collo with the scanned article
                    var matched = Collo.ColloArticleList.Where(ca => ca.Article != null && ca.Article.ID == ColloArticle.Article.ID).ToList();
                    if (matched.Count() == 1)
                    {
                        // only one matched article
                        // load VC2 and set it in ColloArticle
                        ColloArticle.VariantCode2 = matched[0].VariantCode2;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the alternative identifications for the current article, filtered by its charge
        /// when a charge is required. It auto-selects when exactly one comes back, so
        /// InventoryLocationScan can read the selection. Failures are only written to the log, with
        /// no status text or sound.
        /// </summary>
        public void GetAlternativeIdentification()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            if (WarehouseTransport == null || !ColloArticle.Article.HasAlternativeIdentification)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                if (WarehouseTransport != null && ColloArticle != null && ColloArticle.Article != null)
                {
                    AlternativeIdentificationList = DataServiceClient.InventoryGetAlternativeIdentification(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null);
                    if (AlternativeIdentificationList != null && AlternativeIdentificationList.Count == 1)
                    {
                        AlternativeIdentificationSelected = AlternativeIdentificationList.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                LogManagerBase.WriteToLog(ex, "InventoryGetOriginalStock");
            }
            finally
            {
                IsProcessing = false;
            }

        }

        /// <summary>
        /// Only runs when the transport shows the target stock. It asks the service for the
        /// original stock of the article in the current collo at the source location, passing the
        /// same attribute subset as the booking. Assigning the result refreshes
        /// SystemUnitShortName, and errors are only logged.
        /// </summary>
        public void GetOriginalStock()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            if (WarehouseTransport == null || (WarehouseTransport.ShowTargetStock == false))
                return;

            try
            {
                IsProcessing = true;
                if (WarehouseTransport != null && ColloArticle != null && ColloArticle.Article != null && Collo != null)
                    InventoryOriginalStock = DataServiceClient.InventoryGetOriginalStock(Session.Current.ID, WarehouseTransport.InventoryID ?? 0,
                                                                                         WarehouseTransport.LocationSrcID, ColloArticle.Article.ID,
                                                                                         Collo.ID,
                                                                                         ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                                                                                         ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                                                                                         ColloArticle.Article.BestBeforeDateRequired ? ColloArticle.BestBeforeDate : null,
                                                                                         ColloArticle.Article.ExpirationDateRequired ? ColloArticle.ExpirationDate : null,
                                                                                         ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                                                                                         ColloArticle.Article.VariantCode2Required || ConfigurationBase.ClientID == 2220 ? ColloArticle.VariantCode2 : null,
                                                                                         ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                                                                                         ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                LogManagerBase.WriteToLog(ex, "InventoryGetOriginalStock");
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// One barcode can carry several fields, and they are applied in a fixed order: collo, then
        /// location, then article attributes, quantity and finally the article number. Each field
        /// that is present either triggers its lookup or is copied into the entry state.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData bcData = e.Barcode.BarcodeData;

            bool isSuccess = false;
            SupressSound = false;

            // A warehouse-transport collo number takes precedence over a plain collo number when
            // both are present.
            if (bcData.ColloNumber != null || bcData.WarehouseTransportColloNumber != null)
            {
                Collo = new Collo { DisplayNumber = bcData.WarehouseTransportColloNumber ?? bcData.ColloNumber }; // Puts Accent on first Field
                LookupCollo();
                isSuccess = true;
            }

            if (bcData.WarehouseLocationNumber != null)
            {
                // Name and Code both get the scanned number, and LookupLocation searches by Name.
                // This field does not set isSuccess because LookupLocation plays its own sound and
                // sets SupressSound.
                Location = new Location { Name = bcData.WarehouseLocationNumber, Code = bcData.WarehouseLocationNumber };
                LookupLocation();
            }

            if (bcData.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = bcData.VariantCode1;
                isSuccess = true;
            }

            if (bcData.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = bcData.VariantCode2;
                isSuccess = true;
            }

            if (bcData.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = bcData.VariantCode3;
                isSuccess = true;
            }

            if (bcData.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = bcData.VariantCode4;
                isSuccess = true;
            }

            if (bcData.Charge != null)
            {
                ColloArticle.Charge = bcData.Charge;
                isSuccess = true;
            }

            if (bcData.SerialNumber != null)
            {
                ColloArticle.SerialNumber = bcData.SerialNumber;
                isSuccess = true;
            }

            if (bcData.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = bcData.ExpirationDate;
                isSuccess = true;
            }

            if (bcData.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = bcData.BestBeforeDate;
                isSuccess = true;
            }

            // A scanned quantity is taken only when the transport allows quantity scanning;
            // otherwise it is ignored and does not count as success.
            if (bcData.Quantity != null && WarehouseTransport.IsQuantityScanable)
            {
                Quantity = bcData.Quantity;
                isSuccess = true;
            }

            if (bcData.ArticleNumber != null)
            {
                // A blank ColloArticle may have no Article yet, so one is created to hold the
                // scanned number before the lookup.
                if (ColloArticle.Article == null)
                {
                    ColloArticle.Article = new Article { Number = bcData.ArticleNumber };
                }
                else
                {
                    ColloArticle.Article.Number = bcData.ArticleNumber;
                }

                LookupArticle(null, true);

                // The article lookup is treated as having given its own feedback, so no sound is
                // added here.
                SupressSound = true;

                isSuccess = true;
            }

            // Plays a sound only when no lookup already did. A scan that set at least one field
            // plays success; one that matched nothing recognised plays the error sound.
            if (!SupressSound)
            {
                if (isSuccess)
                {
                    SoundManager.PlaySuccess();
                }
                else
                {
                    SoundManager.PlayError();
                }

            }

        }

        #endregion
    }
}
