/*
 * Drives tour preparation from a transport number that is typed or scanned. A scan copies the
 * barcode text into TransportNumber and raises PreparationScan. StartTransportPreparation then
 * validates the number and, if it is valid, installs a fresh Transport with an empty stop list in
 * DataStoreTransport, starts its preparation, and launches replication and the device info thread.
 * IsProcessing stays true while that runs, and StatusText reports each stage or failure. In test
 * mode a fixed fake transport is stored instead.
 */
using System;
using System.Collections.Generic;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Transportation
{
    public class VMTourPreparation : VMEditorBase
    {
        #region Fields (1) 

        /// <summary>
        /// Created with arguments true, 1 and 20; StartTransportPreparation checks it before any
        /// preparation work.
        /// </summary>
        private StringValidator _TransportnumberValidator = new StringValidator(true, 1, 20);
        private string _TransportNumber = "";

        #endregion Fields 

        #region Events and Delegates (1) 

        /// <summary>
        /// Raised after each scan, once TransportNumber holds the barcode text.
        /// </summary>
        public EventHandler PreparationScan;

        #endregion Events and Delegates 

        #region Properties (2) 

        public StringValidator TransportnumberValidator
        {
            get
            {
                return _TransportnumberValidator;
            }
        }

        public string TransportNumber
        {
            get
            {
                return _TransportNumber;
            }
            set
            {
                _TransportNumber = value;
                RaisePropertyChanged("TransportNumber");
            }
        }

        #endregion Properties 

        #region Methods (2) 

        // Public Methods (2) 

        public void StartTransportPreparation(bool sendDataToDevice, bool offlineScan)
        {
            // In test mode none of the validation, replication or device info steps run.
            if (!ConfigurationBase.IsTestMode)
            {
                try
                {
                    // Reset in finally, so it returns to false after success, invalid input and
                    // exceptions alike.
                    IsProcessing = true;

                    DataStoreTransport.Transport = new Transport() { Number = TransportNumber, IsPreparated = false };
                    if (TransportnumberValidator.Validate())
                    {
                        // A new Transport and an empty stop list replace any earlier tour data
                        // before preparation starts.
                        DataStoreTransport.Transport = new Transport() { Number = TransportNumber, IsPreparated = false };
                        DataStoreTransport.StopList = new List<Stop>();
                        DataStoreTransport.Transport.StartPreparation(sendDataToDevice);
                        DataStoreTransport.Transport.OfflineScan = offlineScan;

                        //start replication
                        StatusText = SystemMessage.Message_StartReplication;
                        // Replication and then device info start only after the transport has
                        // begun preparation. StatusText names each stage just before it runs.
                        DataStoreManager.StartReplication();

                        //start deviceinfo
                        StatusText = SystemMessage.Message_StartDeviceInfoThread;
                        DeviceInfoManager.Start();

                        StatusText = SystemMessage.Message_StartPreparation;
                    }
                    else
                    {
                        // Invalid input stops here; neither replication nor the device info thread
                        // is started.
                        StatusText = SystemMessage.Message_InvalidInput;
                    }
                }
                catch (Exception ex)
                {
                    StatusText = SystemMessage.Message_DataLoadingFailed;
                    // Any exception from the steps above sets the data-loading-failed message and
                    // is passed on to CheckException.
                    CheckException(ex);
                }
                finally
                {
                    IsProcessing = false;
                }
            }
            else
            {
                // FAKE DATA TEST
                DataStoreTransport.Transport = new Transport()
                {
                    MileageStart = 0,
                    MileageEnd = 0,
                    ID = 5,
                    LoadingScanFinished = true,
                };
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barCode = e.Barcode.BarcodeData;

            // The raw barcode text becomes the transport number with no prefix check; it is
            // validated only later, in StartTransportPreparation.
            this.TransportNumber = barCode.Data;

            SoundManager.PlaySuccess();


            if (PreparationScan != null)
            {
                // The sender is a new object, not this view model.
                PreparationScan(new object(), new EventArgs());
            }

        }
        #endregion Methods 
    }
}
