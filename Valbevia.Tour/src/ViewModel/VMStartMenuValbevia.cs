namespace Valbevia.Tour.ViewModel
{
    #region

    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;

    using Core.Base;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;

    #endregion

    /// <summary>
    /// View model for main menu.
    /// </summary>
    public class VMStartMenuValbevia : VMStartMenu
    {
        /// <summary>
        /// Mileage must lie between 0 and 9999999.
        /// </summary>
        private readonly DecimalValidator _MileageValidator = new DecimalValidator(false, 0, 9999999);

        private decimal _Mileage;

        // ReSharper disable MemberCanBePrivate.Global
        // ReSharper restore MemberCanBePrivate.Global
        #region Events

        /// <summary>
        /// Occurs when [initialization completed].
        /// </summary>
        public event EventHandler InitializationCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the mileage validateor.
        /// </summary>
        /// <value>
        /// The mileage validateor.
        /// </value>
        public DecimalValidator MileageValidator
        {
            get
            {
                return this._MileageValidator;
            }
        }

        /// <summary>
        /// Gets or sets the mileage.
        /// </summary>
        /// <value>The mileage.</value>
        public decimal Mileage
        {
            get
            {
                return this._Mileage;
            }

            set
            {
                this._Mileage = value;
                this.RaisePropertyChanged("Mileage");
                // Raised as well so that bound controls re-check the validator after every change
                // of mileage.
                this.RaisePropertyChanged("MileageValidator");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [online scan visible].
        /// </summary>
        /// <value>
        /// <c>true</c> if [online scan visible]; otherwise, <c>false</c>.
        /// </value>
        public bool OnlineScanVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [online scan started].
        /// </summary>
        /// <value>
        /// <c>true</c> if [online scan started]; otherwise, <c>false</c>.
        /// </value>
        public bool OnlineScanStarted { get; set; }
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VMStartMenuValbevia"/> class. 
        /// </summary>
        public VMStartMenuValbevia()
        {
            this.VMUserLogin = new VMUserLogin(ConfigurationBase.RelationEnabled, ConfigurationBase.TransportEnabled, ConfigurationBase.UpdateEnabled);
            // Relation names must be 2 to 50 characters long and user names 2 to 255.
            this.VMUserLogin.RelationNameValidator = new StringValidator(true, 2, 50);
            this.VMUserLogin.UserNameValidator = new StringValidator(true, 2, 255);
            var fi = new FileInfo("\\Program Files\\SD.NET\\SD.NET.exe");
            // The online-scan option is shown only when this executable exists on the device.
            this.OnlineScanVisible = fi.Exists;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Überprüft die Anmeldedaten des Fahrers.
        /// </summary>
        /// <returns>
        /// True, wenn die Anmeldedaten korrekt sind, ansonsten False
        /// </returns>
        public bool ProofLogin()
        {
            try
            {
                this.IsProcessing = true;
                return this.VMUserLogin.ProofLogin(true, true, false, ConfigurationBase.ClientID);
            }
            catch (Exception exc)
            {
                this.CheckException(exc);
                return false;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Onlines the scan.
        /// </summary>
        public void OnlineScan()
        {
            try
            {
                this.IsProcessing = true;
                // Scanning is stopped before the other program starts.
                ScannerManager.End();
                Process.Start("\\Application\\WLANOn.spt", string.Empty);
                // Waits two seconds after the WLAN script before starting the scanning program,
                // giving the script time to run.
                Thread.Sleep(2000);
                Process.Start("\\Program Files\\SD.NET\\SD.NET.exe", string.Empty);
                // Set only when both processes started without an exception.
                this.OnlineScanStarted = true;
            }
            catch (Exception exc)
            {
                this.CheckException(exc);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Validate input.
        /// </summary>
        public void Validate()
        {
            this.MileageValidator.Validate();
            this.VMUserLogin.UserNameValidator.Validate();
            this.VMUserLogin.RelationNameValidator.Validate();
        }

        #endregion

        #region Explicit Interfaces

        #endregion

        #region Methods

        /// <summary>
        /// Verarbeitung, wenn die Anmeldung abgeschlossen ist.
        /// </summary>
        public override void OnLoginCompleted()
        {
            bool finished = false;
            try
            {
                this.IsProcessing = true;

                // In test mode the transport is not set up, and initialization is reported as
                // successful right away.
                if (ConfigurationBase.IsTestMode == false)
                {
                    ////Initialize automatisch wenn die Transport 
                    ////Logik am Handheld läuft.(Nicht im testmode)
                    if (DataCacheManager.IsPrepared)
                    {
                        DataStoreTransport.Init();
                        DataStoreTransport.Transport = new Transport();
                        // A new transport and an empty stop list replace any earlier trip data.
                        DataStoreTransport.StopList = new System.Collections.Generic.List<Stop>();
                        DataStoreTransport.Transport.OfflineScan = true;

                        // An invalid mileage does not stop initialization; the transport just
                        // isn't started, and logs are still uploaded.
                        if (this.MileageValidator.Validate())
                        {
                            this.StatusText = SystemMessage.Message_TransportStarting;
                            DataStoreTransport.Transport.MileageStart = this.Mileage;
                            DataStoreTransport.Transport.Start(true);
                        }

                        this.StatusText = SystemMessage.Message_UploadingLogs;
                        LogManager.UploadLogs(null);
                    }
                    else
                    {
                        this.StatusText = SystemMessage.Message_InitializationFailed;
                        // The early return leaves finished false, so InitializationCompleted is
                        // not raised.
                        return;
                    }
                }

                this.StatusText = SystemMessage.Message_InitializingSucess;
                finished = true;
            }
            catch (Exception exc)
            {
                this.IsProcessing = false;
                this.CheckException(exc);
            }
            finally
            {
                this.IsProcessing = false;
                // The event is raised only on success; an exception leaves finished false.
                if (finished)
                {
                    if (this.InitializationCompleted != null)
                    {
                        this.InitializationCompleted(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Scanners the manager data received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Core.Base.ScannerDataReceivedEventArgs"/> instance containing the event data.</param>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            
            bool isKnown = true;
            // A barcode starting with USR sets the user name and one starting with REL sets the
            // relation name, in each case from the text after the three-letter prefix. Anything
            // else plays the error sound and changes nothing.
            if (barcodeData.Data.StartsWith("USR"))
            {
                this.VMUserLogin.UserName = barcodeData.Data.Substring(3);
            }
            else if (barcodeData.Data.StartsWith("REL"))
            {
                this.VMUserLogin.RelationName = barcodeData.Data.Substring(3);
            }            
            else
            {
                isKnown = false;
            }

            if (isKnown)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
        #endregion
    }
}
