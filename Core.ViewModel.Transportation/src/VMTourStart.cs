/*
 * Prepares a transport for departure. The constructor makes sure the transport has a current
 * device info section, seeding one with SD "0" when the list is empty. It also builds a mileage
 * validator whose lower bound comes from that section's recorded start and end mileage. Milage
 * reads and writes the start mileage of the current section. Scanning a barcode prefixed "LN"
 * stores a licence number and raises ScanFinished. StartTransport then starts the transport and
 * reports the outcome through its return value and StatusText.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;


namespace Core.ViewModel.Transportation
{
    public class VMTourStart : VMEditorBase
    {
        #region Fields (2) 

        private DecimalValidator _MileageValidator;
        public event EventHandler ScanFinished;

        #endregion Fields 

        #region Properties (3) 

        /// <summary>
        /// Assigned last in the constructor, after the transport's device info sections have been
        /// prepared.
        /// </summary>
        public Transport Transport { get; private set; }

        public decimal? Milage
        {
            get
            {
                // Relies on the constructor having set DeviceInfoSectionCurrent, and on that
                // section having a DeviceInfoStart.
                return Transport.DeviceInfoSectionCurrent.DeviceInfoStart.M;
            }
            set
            {
                Transport.DeviceInfoSectionCurrent.DeviceInfoStart.M = value;

                // Raises a change for MileageValidator so views bound to validation re-check the
                // new value.
                this.RaisePropertyChanged("MileageValidator");
            }
        }

        public DecimalValidator MileageValidator
        {
            get
            {
                return _MileageValidator;
            }

            private set
            {
                _MileageValidator = value;
                RaisePropertyChanged("MileageValidator");
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public VMTourStart(Transport transport)
        {
            // With no current section, the list is replaced by an empty one, so the next step
            // seeds a fresh default section.
            if (transport.DeviceInfoSectionCurrent == null)
            {
                // neues erstellen
                transport.DeviceInfoSectionList = new BindingList<DeviceInfoSection>();
            }

            if (transport.DeviceInfoSectionList.Count < 1)
            {
                transport.DeviceInfoSectionList.Add(new DeviceInfoSection() { DeviceInfoStart = new DeviceInfo() { SD = "0" }, DeviceInfoEnd = new DeviceInfo() { SD = "0" } });
            }

            if (transport.DeviceInfoSectionCurrent == null)
            {
                // Picks the first section, which is the seeded one when the list was empty.
                transport.DeviceInfoSectionCurrent = transport.DeviceInfoSectionList.FirstOrDefault();
            }

            // A missing section, device info or mileage counts as 0.
            decimal miStart = transport.DeviceInfoSectionCurrent?.DeviceInfoStart?.M == null ? 0 : (decimal)transport.DeviceInfoSectionCurrent?.DeviceInfoStart.M;
            decimal miEnd = transport.DeviceInfoSectionCurrent?.DeviceInfoEnd?.M == null ? 0 : (decimal)transport.DeviceInfoSectionCurrent?.DeviceInfoEnd.M;

            // The bound is the larger of start and end mileage, but at least 1. Start 120 and end
            // 150 give 150; if both are missing the bound is 1.
            this.MileageValidator = new DecimalValidator(true, Math.Max(Math.Max(miStart, miEnd), 1), null);
            this.Transport = transport;

        }
        #endregion Constructors 

        #region Methods (2) 

        public bool StartTransport()
        {
            var ret = true;
            LogManagerBase.WriteToLog(String.Format("Starting Transport {0}...", Transport.Number));
            if (!ConfigurationBase.IsTestMode)
            {
                try
                {
                    // The wait cursor is shown during Start and restored in finally, even when
                    // Start throws.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    Transport.Start(true);

                    StatusText = SystemMessage.Message_TransportStarted;

                    LogManagerBase.WriteToLog(String.Format("Transport started {0}.", Transport.Number));
                }
                catch (Exception ex)
                {
                    StatusText = SystemMessage.Message_DataLoadingFailed;

                    CheckException(ex);
                    // Only an exception makes the result false. In test mode the start mileage is
                    // set to 1234 and true is returned.
                    ret = false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                Transport.MileageStart = 1234;
            }

            return ret;
        }
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barCode = e.Barcode.BarcodeData;

            bool valid = false;
            // Only barcodes beginning with "LN" are accepted, and the prefix is stripped: "LN4711"
            // stores "4711". Other barcodes play the error sound and leave the licence number
            // unchanged.
            if (barCode.Data.StartsWith("LN"))
            {
                this.Transport.LicenceNumber1 = barCode.Data.Substring(2);
                valid = true;
            }

            if (valid)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
            // Fires whenever a licence number is present, so after one good scan a later rejected
            // scan still raises ScanFinished.
            if (this.ScanFinished != null && !String.IsNullOrEmpty(Transport.LicenceNumber1))
            {
                this.ScanFinished(this, new EventArgs());
            }

        }
        #endregion Methods 
    }
}
