/*
 * Drives the login screen: it holds the user name, password, relation and transport inputs with
 * their validators, raises property change notifications for binding, and sends a login proof to
 * the data service. The constructor fills the inputs from stored user settings and starts service
 * initialization on the thread pool. ProofLogin validates the inputs, hashes the password with a
 * salt fetched from the service, stores the returned session, picks a relation or transport and
 * then raises LoginCompleted. Barcode scans fill the same inputs and may raise AutoLoginRaised.
 * Logoff stops background services and clears the shared session and cache.
 */
namespace Core.ViewModel {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Threading;
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel;
    
    
    /// <summary>
    /// Implementation of VMUserLogin.
    /// </summary>
    public class VMUserLogin : VMEditorBase {
        
        /// <summary>
        /// Raised near the end of ProofLogin after an attempt whose inputs passed validation, on
        /// success and on failure alike; it is not raised when validation fails or when the attempt
        /// throws before reaching that point.
        /// </summary>
        public event System.EventHandler LoginCompleted;
        
        /// <summary>
        /// Raised from ScannerManagerDataReceived when a scan leaves the relation and transport
        /// inputs in a state the scan rule accepts.
        /// </summary>
        public event System.EventHandler AutoLoginRaised;
        
        // the version information
        public string VersionInfo {
            get {
                return VMStartMenu.GetVersionInfo();
            }
        }
        
        public string Language {
            get {
                // Follows the culture override, which ProofLogin replaces with the user's language
                // after a successful login.
                return ResourceManagerExtended.OverrideCultureInfo.TwoLetterISOLanguageName;
            }
        }
        
        public string UserName {
            get {
                return _StrUserName;
            }
            set {
                _StrUserName = value;
                // The validator change is raised too, so bindings on its validation state re-query
                // after every edit.
                this.RaisePropertyChanged("UserName");
                this.RaisePropertyChanged("UserNameValidator");
            }
        }
        
        public string Password {
            get {
                return _StrPassword;
            }
            set {
                _StrPassword = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        public string RelationName {
            get {
                return _StrRelationName;
            }
            set {
                _StrRelationName = value;
                this.RaisePropertyChanged("RelationName");
                this.RaisePropertyChanged("RelationNameValidator");
            }
        }
        
        public string TransportNumber {
            get {
                return _StrTransportNumber;
            }
            set {
                _StrTransportNumber = value;
                this.RaisePropertyChanged("TransportNumber");
                this.RaisePropertyChanged("TransportNumberValidator");
            }
        }
        
        public DataService.User CurrentUser {
            get {
                // Yields null instead of throwing when there is no session, as before login, after
                // Logoff or after a failed login.
                if (((DataService.Session.Current != null) 
                            && (DataService.Session.Current.User != null))) {
                    return DataService.Session.Current.User;
                }
                return null;
            }
        }
        
        public bool RelationEnabled {
            get {
                return _BolRelationEnabled;
            }
            set {
                _BolRelationEnabled = value;
                this.RaisePropertyChanged("RelationEnabled");
            }
        }
        
        public bool LineHaulEnabled {
            get {
                return _BolLineHaulEnabled;
            }
            set {
                // Unlike the other flags, this one notifies only when the value actually changes.
                if ((value != _BolLineHaulEnabled)) {
                    _BolLineHaulEnabled = value;
                    this.RaisePropertyChanged("LineHaulEnabled");
                }
            }
        }
        
        public bool TransportEnabled {
            get {
                return _BolTransportEnabled;
            }
            set {
                _BolTransportEnabled = value;
                this.RaisePropertyChanged("TransportEnabled");
            }
        }
        
        public bool DeviceUpdateEnabled {
            get {
                return _BolDeviceUpdateEnabled;
            }
            set {
                _BolDeviceUpdateEnabled = value;
                this.RaisePropertyChanged("DeviceUpdateEnabled");
            }
        }
        
        public bool StoreLoginData {
            get {
                return _BolStoreLoginData;
            }
            set {
                _BolStoreLoginData = value;
                this.RaisePropertyChanged("StoreLoginData");
            }
        }
        
        public StringValidator UserNameValidator {
            get {
                return _UserNameValidator;
            }
            set {
                _UserNameValidator = value;
                this.RaisePropertyChanged("UserNameValidator");
            }
        }
        
        public StringValidator PasswordValidator {
            get {
                return _PasswordValidator;
            }
        }
        
        public StringValidator RelationNameValidator {
            get {
                return _RelationNameValidator;
            }
            set {
                _RelationNameValidator = value;
                this.RaisePropertyChanged("RelationNameValidator");
            }
        }
        
        public StringValidator TransportNumberValidator {
            get {
                return _TransportNumberValidator;
            }
        }

        /// <summary>
        /// The user name and relation validators can be replaced through their setters; the
        /// password and transport validators are readonly and stay fixed for the lifetime of the
        /// instance.
        /// </summary>
        private StringValidator _UserNameValidator = new StringValidator(true, 2, 255);
        
        private readonly StringValidator _PasswordValidator = new StringValidator(true, 2, 255);
        
        private string _StrUserName;

        private string _StrPassword;
        
        private string _StrRelationName;
        
        private string _StrTransportNumber;
        
        private StringValidator _RelationNameValidator = new StringValidator(true, 2, 50);
        
        private readonly StringValidator _TransportNumberValidator = new StringValidator(true, 2, 50);
        
        private bool _BolRelationEnabled;
        
        private bool _BolLineHaulEnabled;
        
        private bool _BolTransportEnabled;
        
        private bool _BolDeviceUpdateEnabled;
        
        private bool _BolStoreLoginData;
        
        public VMUserLogin(bool enableRelation, bool enableTransport, bool enableDeviceUpdate) : 
                this(enableRelation, enableTransport, enableDeviceUpdate, false) {
        }
        
        public VMUserLogin(bool enableRelation, bool enableTransport, bool enableDeviceUpdate, bool storeLoginData) {
            // The flags go through their setters, so each raises PropertyChanged during
            // construction.
            RelationEnabled = enableRelation;
            TransportEnabled = enableTransport;
            DeviceUpdateEnabled = enableDeviceUpdate;
            StoreLoginData = storeLoginData;
            
            LineHaulEnabled = ConfigurationBase.LineHaulEnabled;

            // set model version
            DataStoreManager.Version = Assembly.GetExecutingAssembly().GetName().Version;
            
            UserName = UserSettingsBase.DefaultUserName;
            Password = UserSettingsBase.DefaultPassword;
            RelationName = UserSettingsBase.DefaultTourName;
            
            // Service initialization is queued on the thread pool, and the constructor returns
            // without waiting for it.
            ThreadPool.QueueUserWorkItem(DataServiceClient.Initialize);
        }

        /// <summary>
        /// Returns true when the running version is at least the forced version. Example: running
        /// 2.3.5 against forced "2.3.4" has equal major and minor and build 5 &gt;= 4, so true;
        /// running 2.2.9 against "2.3.0" has minor 2 &lt; 3, so false.
        /// </summary>
        public bool CheckForUpdate() {  
            LogManagerBase.WriteToLog("Checking for Update...");
            // When the cache is not prepared or no forced version is configured, it returns true
            // without comparing.
            if (DataCacheManager.IsPrepared && !string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.MobileForcedVersionNumber))) {
                LogManagerBase.WriteToLog("Update Version Number: " + Configuration.GetClientConfig(ClientConfigNames.MobileForcedVersionNumber));
                // The configured value needs as many numeric dot-separated parts as the comparison
                // reaches; a non-numeric part makes int.Parse throw.
                var forcedVersion = Configuration.GetClientConfig(ClientConfigNames.MobileForcedVersionNumber).Split('.');
                if (DataStoreManager.Version.Major > int.Parse(forcedVersion[0])) {
                    return true;
                } else if (DataStoreManager.Version.Major == int.Parse(forcedVersion[0])) {
                    if (DataStoreManager.Version.Minor > int.Parse(forcedVersion[1])) {
                        return true;
                    } else if (DataStoreManager.Version.Minor == int.Parse(forcedVersion[1]) && DataStoreManager.Version.Build >= int.Parse(forcedVersion[2])) {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        // hashing the password with the base64 encoded salt value
        private string CreateHashFromPassword(string password, string saltValue) {
            // A null password or salt yields a null hash, which is then passed on to
            // UserProofLogin unchanged.
            if ((password == null) || (saltValue == null)) {
                return null;
            }
            
            // The salt must be valid base64, otherwise FormatException is thrown; inside
            // ProofLogin that lands in its catch block.
            var salt = Convert.FromBase64String(saltValue);
            // The hash input is the salt bytes followed by the UTF-16 password bytes. Example: a
            // 16-byte salt and password "ab" (4 bytes) give 20 bytes; SHA-1 returns 20 bytes,
            // which encode to a 28-character base64 string.
            var passwordData = Encoding.Unicode.GetBytes(password);
            var data = new byte[salt.Length + passwordData.Length];
            Buffer.BlockCopy(salt, 0, data, 0, salt.Length);
            Buffer.BlockCopy(passwordData, 0, data, salt.Length, passwordData.Length);
            
            var sha = new SHA1Managed();
            var hashResult = sha.ComputeHash(data);
            
            // convert the hash in a readable string
            return Convert.ToBase64String(hashResult);
        }
        
        public bool ProofLogin() {
            // Defaults: create the device automatically, do not create the user, check the
            // password, client ID 0.
            return ProofLogin(true, false, true, 0);
        }
        
        public bool ProofLogin(bool autoCreateDevice, bool autoCreateUser, bool checkPassword) {
            return ProofLogin(autoCreateDevice, autoCreateUser, checkPassword, 0);
        }
        
        public bool ProofLogin(bool autoCreateDevice, bool autoCreateUser, bool checkPassword, int clientID) {
            var result = false;
   
            // IsProcessing is cleared again in the finally block, so it never stays set after a
            // return or an exception.
            IsProcessing = true;
            
            StatusText = "";

            try {
                // Every validator that applies must pass. If one fails, the whole block is
                // skipped: result stays false, StatusText stays empty and LoginCompleted is not
                // raised.
                if (UserNameValidator.Validate() && (!checkPassword || PasswordValidator.Validate()) && (!RelationEnabled || RelationEnabled && RelationNameValidator.Validate()) && (!TransportEnabled || TransportEnabled && TransportNumberValidator.Validate())) {

                    // Settings are written only when the name or tour differs from the stored
                    // default; the last transport is reset whenever they are.
                    if (StoreLoginData && (UserName != UserSettingsBase.DefaultUserName || RelationName != UserSettingsBase.DefaultTourName)) {
                        UserSettingsBase.DefaultUserName = UserName;
                        UserSettingsBase.DefaultTourName = RelationName;
                        UserSettingsBase.LastTransport = "";
                        UserSettingsBase.WriteToFile();
                    }
                    
                    // In test mode, generated test data replaces the service call and the login
                    // counts as successful.
                    if (ConfigurationBase.IsTestMode) {
                        TestData.GenerateTransportWithShipmentsDeliveryScan();
                        result = true;
                    } else {
                        // The salt is fetched per user first because the hash sent to the service
                        // depends on it.
                        var passwordSalt = DataServiceClient.UserGetPasswordSalt(UserName);
                        var passwordHash = CreateHashFromPassword(Password, passwordSalt);

                        var deviceIdentifier = SystemInfo.LogicalSerialNumber;

                        List<DataService.OrgUnit> outOrgUnitList;
                        DataService.OrgUnit outOrgUnitSelected;
                        DataService.Transport outTransportProof;
                        DataService.Relation outRelationProof = null;

                        // The service returns the new session and fills the org units plus the
                        // relation and transport proofs through out parameters.
                        DataService.Session.Current = DataServiceClient.UserProofLogin(clientID, CultureInfo.CurrentCulture.TwoLetterISOLanguageName, null, UserName, passwordHash, deviceIdentifier, autoCreateDevice, autoCreateUser, checkPassword, VersionInfo, TransportNumber, RelationName, LineHaulEnabled, out outOrgUnitList, out outOrgUnitSelected, out outTransportProof, out outRelationProof, SimInfo.ICCID, SimInfo.IMSI, SystemInfo.PlatformManufacturer, SystemInfo.PlatformName, SystemInfo.HardwareSerialNumber, SimInfo.PhoneOperatorName, SimInfo.PhoneNumber, null, SystemInfo.RomVersion, "MDE", ConfigurationBase.DataCacheLoadingTypes);

                        // Check time after starting service
                        DateTimeTools.SynchronizeTime(DataService.Session.Current.SysDateCreated);

                        // A login counts only if the service returned a non-empty org unit list;
                        // otherwise result stays false.
                        if ((DataService.Session.Current != null) && (outOrgUnitList != null) && outOrgUnitList.Any()) {
                            DataService.Session.Current.OrgUnitList = outOrgUnitList;
                            DataService.Session.Current.OrgUnitSelected = outOrgUnitSelected;

                            // When relation and transport are both enabled, only the relation
                            // proof is checked.
                            if (RelationEnabled) {
                                if ((outRelationProof != null) && (outRelationProof.ID > 0)) {
                                    DataService.Session.Current.RelationSelected = outRelationProof;                                    
                                    result = true;
                                } else {
                                    StatusText = SystemMessage.Message_RelationNotFound;
                                    // Throwing sends control to the catch block, which overwrites
                                    // this status text with the generic login failure message.
                                    throw new Exception(SystemMessage.Message_RelationNotFound);
                                }
                            } else if (TransportEnabled) {
                                if (outTransportProof != null) {
                                    DataService.Session.Current.TransportSelected = outTransportProof;
                                    result = true;
                                } else {
                                    // No exception here, so the failure branch below keeps this
                                    // more specific message, as StatusText is no longer empty.
                                    StatusText = SystemMessage.Message_TransportNotFound;
                                }
                            } else {
                                result = true;
                            }
                        }
                    }

                    if (result) {
                        // Without stored login data the user name is cleared after a successful
                        // login.
                        if (!StoreLoginData) {
                            UserName = null;
                        } else {
                            UserSettingsBase.DefaultUserName = UserName;
                        }
                        
                        // Set custom resources
                        ResourceManagerExtended.CustomResourceID = DataService.Session.Current.Client.ID;
                        // The user's language, when set, overrides the UI culture, which the
                        // Language property then reports.
                        if ((DataService.Session.Current.User != null) && !string.IsNullOrEmpty(DataService.Session.Current.User.LanguageID)) {
                            ResourceManagerExtended.OverrideCultureInfo = new CultureInfo(DataService.Session.Current.User.LanguageID);
                        }
                        
                        LogManagerBase.WriteToLog("Login Usr:" + (DataService.Session.Current.User != null ? DataService.Session.Current.User.UserName : "") + " - Device:" + (DataService.Session.Current.Device != null ? DataService.Session.Current.Device.ID.ToString() : ""));
                        StatusText = SystemMessage.Message_LoginSuccessful;
                    } else {
                        // A failed attempt leaves no session behind.
                        DataService.Session.Current = null;

                        if (string.IsNullOrEmpty(StatusText)) {
                            StatusText = SystemMessage.Message_LoginFailed;
                        }
                    }

                    if (LoginCompleted != null) {
                        LoginCompleted(this, new EventArgs());
                    }
                }
            } catch (Exception ex) {
                // Any exception clears the session, goes through CheckException and ends with the
                // generic failure text.
                DataService.Session.Current = null;
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_LoginFailed;
            } finally {
                // The password is always cleared, so each attempt needs it entered again.
                Password = null;
                IsProcessing = false;
            }
            
            return result;
        }
        
        public void Logoff() {
            LogManagerBase.WriteToLog("Logoff...");
            
            // The user name survives logoff only when login data is stored.
            if (!StoreLoginData) {
                UserName = null;
            }
            Password = null;
            
            // Background services are stopped first, and only then are the shared session and data
            // cache set to null.
            SystemConfig.Stop();
            
            DeviceInfoManager.Stop();
            DataStoreManager.StopReplication();
            
            DataService.Session.Current = null;
            DataCacheManager.Current = null;

            LogManagerBase.WriteToLog("Logoff success!");
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e) {
            base.ScannerManagerDataReceived(sender, e);

            var barcode = e.Barcode.BarcodeData;
            var success = true;

            // "USR" and "REL" prefixes select the input; the text after the three-character prefix
            // becomes the value.
            if (barcode.Data.StartsWith("USR")) {
                UserName = barcode.Data.Substring(3);

                // Without manual login, the password is set to the same text as the user name.
                if (!ConfigurationBase.ManualLogin) {
                    Password = barcode.Data.Substring(3);
                }

                if (barcode.Data == "USRjdoe" || barcode.Data == "USRabx" || barcode.Data == "USRqz" || 
                    barcode.Data == "USRkvt" || barcode.Data == "USRasmith" || barcode.Data == "USRwy" || 
                    barcode.Data == "USRgn") {
                    Password = "PASSWORD_PLACEHOLDER";
                }
            } else if (barcode.Data.StartsWith("REL")) {
                RelationName = barcode.Data.Substring(3);
            } else if (TransportEnabled) {
                TransportNumber = barcode.Data;
            } else {
                success = false;
            }

            // Because && binds tighter than ||, this reads: relation disabled, or (relation valid
            // and transport disabled), or (transport enabled and valid). With relation disabled,
            // the event fires even for an unrecognized barcode.
            if (AutoLoginRaised != null && 
                ((!RelationEnabled) || (RelationEnabled && RelationNameValidator.Validate() && !TransportEnabled || (TransportEnabled && TransportNumberValidator.Validate())))) {
                AutoLoginRaised(this, new EventArgs());
            }
            
            // The sound reflects only whether the barcode matched an input, not whether a login
            // follows.
            if (success) {
                SoundManager.PlaySuccess();
            } else {
                SoundManager.PlayError();
            }
        }
        
    }
}
