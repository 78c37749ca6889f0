/*
 * View model for the start menu, which wires device services and the login flow to a set of
 * computed menu flags. The constructor starts a background log upload and the scanner, sets Wi-Fi
 * and phone radio, and logs SIM and platform data; Dispose stops these services again. Assigning
 * VMUserLogin subscribes to its LoginCompleted event; once a session ID exists, the handler
 * prepares the data cache, starts replication and refreshes the menu. Visibility flags come from
 * Session access rights and enabled flags from the current transport in DataStoreTransport and
 * DataCacheManager.IsPrepared, with test-mode overrides. No flag stores a value, so bound views
 * see changes only when RefreshMenuButtons or OnLoginCompleted raises the property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Base;
using System.Threading;
using Core.Resource;

namespace Core.ViewModel
{
    public class VMStartMenu : VMEditorBase
    {
        /// <summary>
        /// Backing field; assign through the property so the LoginCompleted handler is moved along
        /// with the instance.
        /// </summary>
        private VMUserLogin _VMUserLogin;
        public VMUserLogin VMUserLogin
        {
            get { return _VMUserLogin; }
            // Detaching from the old instance before attaching to the new one means a replaced
            // login view model no longer triggers PrepareDataCache here, and reassigning the same
            // instance still leaves a single subscription.
            set
            {
                if (_VMUserLogin != null)
                {
                    _VMUserLogin.LoginCompleted -= VMUserLoginLoginCompleted;
                }
                _VMUserLogin = value;
                if (_VMUserLogin != null)
                {
                    _VMUserLogin.LoginCompleted += VMUserLoginLoginCompleted;
                }
            }
        }
        public bool UserLoggedIn
        {
            // A session with an empty ID counts as logged out; VMUserLoginLoginCompleted relies on
            // this check before it prepares the cache.
            get { return Session.Current != null && !string.IsNullOrEmpty(Session.Current.ID); }
        }
        public string UserNameField
        {
            // With no session or no user the name part is empty, so the label still shows the
            // caption followed by ": ".
            get { return Common.Field_Username + ": " + (Session.Current != null ? (Session.Current.User != null ? Session.Current.User.UserName : "") : ""); }
        }        
        public bool OrgUnitVisible
        {
            // With zero or one unit there is nothing to choose, so the selector appears only from
            // two units upward.
            get { return OrgUnitList != null && OrgUnitList.Count > 1; }
        }
        public List<OrgUnit> OrgUnitList
        {
            // A new list sorted by name is built on each read; without a session an empty list is
            // returned.
            get { return Session.Current == null ? new List<OrgUnit>() : Session.Current.OrgUnitList.OrderBy(x => x.Name).ToList(); }
        }
        public OrgUnit OrgUnitSelected
        {
            get
            {
                if (Session.Current != null && Session.Current.OrgUnitSelected != null)
                {
                    // The element is taken from the list OrgUnitList builds and is matched by ID
                    // rather than by reference; if the session's unit is not in that list, the
                    // result is null.
                    return OrgUnitList.FirstOrDefault(o => o.ID == Session.Current.OrgUnitSelected.ID);
                }
                return null;
            }
            set
            {
                try
                {
                    // IsProcessing stays true for the whole switch and is reset in finally even
                    // when the change throws.
                    IsProcessing = true;
                    // A null value (the getter's answer while the session's unit is not in the
                    // list) leaves the selected unit as it is.
                    if (Session.Current != null && value != null && Session.Current.OrgUnitSelected.ID != value.ID)
                    {
                        // Printer choices are cleared only while the data cache is prepared.
                        if (DataCacheManager.IsPrepared)
                        {
                            PrinterManager.CurrentLocalPrinter = null; //reset local printer for new warehouse
                            PrinterManager.CurrentMobilePrinter = null;//reset mobile printer for new warehouse
                        }                        
                        // The session is updated before RefreshMenuButtons, so the getters re-read
                        // by the views see the new unit.
                        Session.Current.OrgUnitSelected = value;
                        RefreshMenuButtons();
                    }
                    // Raised even when nothing changed, so a bound selector is set back to the
                    // session's current unit, for example after a null selection.
                    RaisePropertyChanged("OrgUnitSelected");                    
                }
                catch (Exception ex)
                {
                    // CheckException handles the exception, then the status text reports that
                    // loading failed; no rethrow.
                    CheckException(ex);
                    StatusText = SystemMessage.Message_DataLoadingFailed;
                }
                finally
                {
                    IsProcessing = false;
                }
            }
        }
        public bool MenuInfoVisible
        {
            // The access-right getters are evaluated on every read and reach the UI only when
            // RefreshMenuButtons raises their names.
            get { return Session.CheckAccessRight(AccessRights.MenuInfo); }
        }
        public bool MenuArticleInfoVisible
        {
            get { return Session.CheckAccessRight(AccessRights.InfoArticle); }
        }
        public bool MenuColloInfoVisible
        {
            get { return Session.CheckAccessRight(AccessRights.InfoCollo); }
        }
        public bool MenuSystemInfoVisible
        {
            get { return Session.CheckAccessRight(AccessRights.InfoSystem); }
        }
        public bool MenuShipmentGoodsReceiptVisible
        {
            get { return Session.CheckAccessRight(AccessRights.ShipmentGoodsReceipt); }
        }
        public bool MenuScanStationVisible
        {
            get { return Session.CheckAccessRight(AccessRights.ScanStation); }
        }
        public bool MenuGoodsReceiptVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseGoodsReceipt); }
        }
        public bool MenuWarehouseTransportVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseTransport); }
        }
        public bool MenuGoodsIssueVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseGoodsIssue); }
        }
        public bool MenuGoodsIssueOrderPackingVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseGoodsIssueOrderPacking); }
        }
        public bool MenuGoodsIssueMenuVisible
        {
            // The goods-issue submenu is shown if either of its two entries is permitted.
            get { return MenuGoodsIssueVisible || MenuGoodsIssueOrderPackingVisible; }
        }
        public bool MenuWarehouseRelocateVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseRelocate); }
        }
        public bool MenuWarehouseLocationInfoVisible
        {
            get { return Session.CheckAccessRight(AccessRights.InfoWarehouseLocation); }
        }
        public bool MenuWarehouseVisible
        {
            get
            {
                // Test mode shows the warehouse menu regardless of access rights.
                if (ConfigurationBase.IsTestMode)
                {
                    return true;
                }                
                return Session.CheckAccessRight(AccessRights.MenuWarehouse);                
            }
        }
        public bool MenuShippingVisible
        {
            get
            {
                if (ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                return Session.CheckAccessRight(AccessRights.MenuShipping);
            }
        }
        public bool MenuWarehouseOfflineVisible
        {
            get
            {
                // Test mode hides the offline menu outright, the reverse of the warehouse and
                // shipping menus.
                if (ConfigurationBase.IsTestMode)
                {
                    return false;
                }
                return Session.CheckAccessRight(AccessRights.MenuWarehouseOffline);
            }
        }

        public bool MenuInventoryLocationVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseInventory); }
        }
        public bool MenuStockCorrectionVisible
        {
            get { return Session.CheckAccessRight(AccessRights.WarehouseStockCorrection); }
        }
        public bool MenuColloBundelingScanVisible
        {
            get { return Session.CheckAccessRight(AccessRights.ColloBundelingScan); }
        }
        public bool MenuDeliveryFastEntryShipmentLookupVisible
        {
            // Depends only on the configured client ID, with no access-right check; just the two
            // IDs listed show it.
            get { return ConfigurationBase.ClientID == 130 || ConfigurationBase.ClientID == 223; }
        }

        public bool MenuDeliveryFastEntryVisible
        {
            // Hidden for the one client ID listed and in test mode.
            get { return ConfigurationBase.ClientID != 210 && !ConfigurationBase.IsTestMode; }
        }

        public bool MenuColloScanVisible
        {
            get { return Session.CheckAccessRight(AccessRights.ColloScan); }
        }
        public bool MenuShipmentListEnabled
        {
            get 
            {
                // Test-mode shortcut: enabled once a start mileage is recorded, the loading scan
                // is finished and tour start is no longer offered.
                if(ConfigurationBase.IsTestMode && DataStoreTransport.Transport.MileageStart != 0 && !MenuTourStartEnabled && DataStoreTransport.Transport.LoadingScanFinished)
                {
                    return true;
                }
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.IsStarted && DataCacheManager.IsPrepared;
            }
        }
        public bool MenuConsolidateEnabled
        {
            get
            {
                if (ConfigurationBase.IsTestMode && DataStoreTransport.Transport.MileageStart != 0 && !MenuTourStartEnabled && DataStoreTransport.Transport.LoadingScanFinished)
                {
                    return true;
                }
               // Consolidation is the reverse of the shipment list: it is open only while the tour
               // is not started.
               return DataStoreTransport.Transport != null && !DataStoreTransport.Transport.IsStarted && DataCacheManager.IsPrepared; 
            }
        }
        public bool MenuLoadingScanEnabled
        {
            get 
            {
                // Example outside test mode: a prepared transport with ColloScanEnabled false
                // never enables this, because MenuTourStartEnabled then accepts the transport
                // without a loading scan.
                if (ConfigurationBase.IsTestMode && DataStoreTransport.Transport.MileageStart != 0)
                {
                    return true;
                }
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.IsPreparated && DataStoreTransport.Transport.ColloScanEnabled && !DataStoreTransport.Transport.LoadingScanFinished && DataCacheManager.IsPrepared;
            }
        }
        public bool MenutButtonTransportModulLogOffEnabled
        {
            // Log-off from the transport module follows tour preparation, so it is blocked while
            // MenuTourEndEnabled reports a running tour.
            get { return MenuTourPreparationEnabled; }
        }

        public bool MenuTourStartEnabled
        {
            get
            {
                // In test mode this shortcut is the only path to true; every other test-mode case
                // returns false on the next check.
                if (ConfigurationBase.IsTestMode && DataStoreTransport.Transport.ID != 0 && DataStoreTransport.Transport.LoadingScanFinished && string.IsNullOrEmpty(DataStoreTransport.Transport.LicenceNumber1))
                {
                    return true;
                }
                if (ConfigurationBase.IsTestMode)
                {
                    return false;
                }
                // Example: IsPreparated true, ColloScanEnabled true, LoadingScanFinished false
                // gives false until the loading scan finishes; with ColloScanEnabled false the
                // scan is not required.
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.IsPreparated && (!DataStoreTransport.Transport.ColloScanEnabled || DataStoreTransport.Transport.LoadingScanFinished) && !MenuTourEndEnabled && DataCacheManager.IsPrepared;
            }
        }
        public bool MenuTourEndEnabled
        {
            get 
            {
                // In test mode this reads MenuShipmentListEnabled, which reads
                // MenuTourStartEnabled; that getter returns in test mode before it reaches
                // MenuTourEndEnabled, so the calls do not loop.
                if(ConfigurationBase.IsTestMode && MenuShipmentListEnabled)
                {
                    return true;
                }
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.IsStarted && DataCacheManager.IsPrepared; 
            }
        }
        public bool MenuTourPreparationEnabled
        {
            get
            {
                if(ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                // Outside test mode, preparation needs no transport, only a prepared cache and no
                // tour in progress.
                return !MenuTourEndEnabled && DataCacheManager.IsPrepared;
            }
        }     

        //Hauptlauf
        public bool MenuLineHaulLoadingEnabled
        {
            get
            {
                if (ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                // Loading stays available until the loading scan is finished or completed, and is
                // closed once the line haul has started or unloading is possible.
                return DataStoreTransport.Transport != null && !DataStoreTransport.Transport.LoadingScanFinished && !DataStoreTransport.Transport.LoadingScanCompleted && !DataStoreTransport.Transport.IsLineHaulStarted && !MenuLineHaulUnloadingEnabled && DataCacheManager.IsPrepared;
            }
        }
        public bool MenuLineHaulUnloadingEnabled
        {
            get { 
                if(ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                // ID > 0 requires a stored transport; once its line haul is stopped, unloading
                // opens and MenuLineHaulLoadingEnabled turns off.
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.ID > 0 && DataStoreTransport.Transport.IsLineHaulStopped && DataCacheManager.IsPrepared; 
            }
        }
        public bool MenuLineHaulTourStartEnabled
        {
            get 
            {
                if (ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                // Start is offered after either loading flag is set and before the line haul has
                // started; MenuLineHaulTourEndEnabled takes over after that.
                return DataStoreTransport.Transport != null && !DataStoreTransport.Transport.IsLineHaulStarted && (DataStoreTransport.Transport.LoadingScanFinished || DataStoreTransport.Transport.LoadingScanCompleted) && DataCacheManager.IsPrepared; 
            }
        }
        public bool MenuLineHaulTourEndEnabled
        {
            get 
            {
                if(ConfigurationBase.IsTestMode)
                {
                    return true;
                }
                return DataStoreTransport.Transport != null && DataStoreTransport.Transport.IsLineHaulStarted && DataCacheManager.IsPrepared; 
            }
        }
        
        /// <summary>
        /// Two inverse flags, so views can bind directly to either state; RefreshMenuButtons raises
        /// both.
        /// </summary>
        public bool DataCacheManagerNotPrepared
        {
            get { return !DataCacheManager.IsPrepared; }
        }
        public bool DataCacheManagerPrepared
        {
            get { return DataCacheManager.IsPrepared; }
        }        

        
        public VMStartMenu()
        {
            // The upload runs on its own thread, so the constructor does not wait for it;
            // IsBackground keeps it from holding the process open.
            Thread thread = new Thread(DoUpload) { IsBackground = true };
            thread.Start();

            // Performance logging and power notifications start only in debug mode, while Dispose
            // stops them unconditionally.
            if (ConfigurationBase.IsDebugMode)
            {
                LogManager.StartPerformanceLogging();
            }
            if(ConfigurationBase.IsDebugMode)
            {
                PowerNotificationManager.Start();
            }
            // Started here and ended in Dispose.
            ScannerManager.Start();
            //switch on/off Wifi
            if(ConfigurationBase.IsWifiEnabled)
            {
                // Wi-Fi is set from configuration at each start: switched on when enabled,
                // otherwise switched off explicitly.
                Wifi.EnableWifi();
            }
            else
            {
                Wifi.DisableWifi();
            }
            
            //switch on phone radio!
            var phoneRadio = new PhoneRadio();
            phoneRadio.SwitchOn();

            // Device identifiers are logged once at construction.
            LogManagerBase.WriteToLog(string.Format("SIM - ICCID:{0} IMSI:{1}", SimInfo.ICCID, SimInfo.IMSI));
            LogManagerBase.WriteToLog(string.Format("PLATFORM - Manufactorer:{0}, Name: {1}, BootMeName:{2}", SystemInfo.PlatformManufacturer, SystemInfo.PlatformName, SystemInfo.BootMeName));
        }
        /// <summary>
        /// Runs on the background thread started in the constructor and passes a point one day
        /// before the current UTC time to UploadLogs.
        /// </summary>
        private static void DoUpload()
        {
            // Just upload the log files.
            LogManager.UploadLogs(DateTime.UtcNow.AddDays(-1));
        }
        /// <summary>
        /// Raises PropertyChanged for the computed properties so bound views read them again; it is
        /// called after a unit change, after cache preparation and after login, and it is virtual
        /// so derived menus can add names.
        /// </summary>
        public virtual void RefreshMenuButtons()
        {
            RaisePropertyChanged("MenuGoodsReceiptVisible");
            RaisePropertyChanged("MenuWarehouseTransportVisible");
            RaisePropertyChanged("MenuGoodsIssueVisible");
            RaisePropertyChanged("MenuGoodsIssueOrderPackingVisible");
            RaisePropertyChanged("MenuStockCorrectionVisible");
            RaisePropertyChanged("MenuWarehouseRelocateVisible");
            RaisePropertyChanged("MenuWarehouseLocationInfoVisible");
            RaisePropertyChanged("MenuArticleInfoVisible");
            RaisePropertyChanged("MenuColloInfoVisible");
            RaisePropertyChanged("MenuSystemInfoVisible");
            RaisePropertyChanged("MenuWarehouseOfflineVisible");
            RaisePropertyChanged("MenuTourStartEnabled");
            RaisePropertyChanged("MenuTourEndEnabled");
            RaisePropertyChanged("MenuTourEndVisible");            
            
            RaisePropertyChanged("MenuConsolidateEnabled");
            RaisePropertyChanged("MenuShipmentListEnabled");
            RaisePropertyChanged("MenuShippingVisible");
            RaisePropertyChanged("MenuDeliveryFastEntryShipmentLookupEnabled");
            RaisePropertyChanged("MenuDeliveryFastEntryShipmentLookupVisible");  
            RaisePropertyChanged("MenuWarehouseVisible");   
            // The list is raised before the selection, so the selector's items are rebuilt before
            // its selected item is read again.
            RaisePropertyChanged("OrgUnitList");
            RaisePropertyChanged("OrgUnitSelected");
            RaisePropertyChanged("MenuInfoVisible");
            RaisePropertyChanged("UserNameField");     
            RaisePropertyChanged("DataCacheManagerNotPrepared");
            RaisePropertyChanged("DataCacheManagerPrepared");  
        }

        /// <summary>
        /// Raises OrgUnitVisible, which RefreshMenuButtons does not include; runs after
        /// PrepareDataCache in the login handler.
        /// </summary>
        public virtual void OnLoginCompleted()
        {
            RaisePropertyChanged("OrgUnitVisible");
        }
        
        /// <summary>
        /// Returns the data store version when there is one. Otherwise it splits the assembly's
        /// full name on commas; its second part has the form Version=value, and the text after '='
        /// is returned. It returns null without an executing assembly.
        /// </summary>
        public static string GetVersionInfo()
        {
            // if DataStoreManager version installed return it
            if (DataStoreManager.Version != null)
            {
                return DataStoreManager.Version.ToString();
            }

            // get version info without using assembly.GetName().Version which does not work on CF
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            if(assembly != null)
            {
                string[] nameParts = assembly.FullName.Split(',');
                return nameParts[1].Split('=')[1];
            }
            return null;            
        }

        /// <summary>
        /// RefreshMenuButtons runs right after Prepare whatever the outcome, so the flags that
        /// depend on the cache update both on success and on failure; configuration and replication
        /// follow only on success.
        /// </summary>
        public void PrepareDataCache()
        {
            try
            {
                IsProcessing = true;
                if (VMUserLogin != null)
                {
                    // The chained assignment gives this view model and the login view model the
                    // same message, but only when a login view model is attached.
                    VMUserLogin.StatusText = StatusText = SystemMessage.Message_PrepareDataCache;
                }

                DataCacheManager.Prepare();
                RefreshMenuButtons();

                if (DataCacheManager.IsPrepared)
                {
                    SystemConfig.Init();
    
                    // Replication is started unless configuration turns it off; Dispose stops it.
                    if (!ConfigurationBase.NoReplication)
                    {
                        DataStoreManager.StartReplication();
                    }
                    if (VMUserLogin != null)
                    {
                        VMUserLogin.StatusText = StatusText = SystemMessage.Message_PrepareDataCacheCompl;
                    }
                }
                else
                {
                    if (VMUserLogin != null)
                    {
                        VMUserLogin.StatusText = StatusText = SystemMessage.Message_PrepareDataCacheFailed;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into the failure message instead of being
                // rethrown, so the login handler still goes on to OnLoginCompleted and
                // RefreshMenuButtons.
                LogManagerBase.WriteToLog(ex);
                StatusText = SystemMessage.Message_PrepareDataCacheFailed;
                if (VMUserLogin != null)
                {
                    VMUserLogin.StatusText = StatusText;
                }
            }
            finally
            {
                IsProcessing = false;
            }
        }        

        /// <summary>
        /// A throw from any stop call is swallowed so base.Dispose still runs, but it skips the
        /// stop calls after it in the block.
        /// </summary>
        public override void Dispose()
        {
            LogManagerBase.WriteToLog("Disposing VMStartMenu...");
            try
            {
                ScannerManager.End();
                DeviceInfoManager.Stop();
                DataStoreManager.StopReplication();
                LogManager.StopPerformanceLogging();
                PowerNotificationManager.Stop();
            }
            catch {}
            LogManagerBase.WriteToLog("VMStartMenu disposed.");
            base.Dispose();
        }

        /// <summary>
        /// Attached through the VMUserLogin setter and does nothing without a session ID; the cache
        /// is prepared first so OnLoginCompleted and the refresh see its final state.
        /// </summary>
        private void VMUserLoginLoginCompleted(object sender, EventArgs e)
        {
            if (UserLoggedIn)
            {
                PrepareDataCache();
                OnLoginCompleted();
                RefreshMenuButtons();
            }
        }

    }    
}
