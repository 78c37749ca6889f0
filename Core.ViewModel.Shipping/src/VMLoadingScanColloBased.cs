/*
 * Holds the state of a collo-based loading scan: scanned barcodes are routed either to a transport
 * number or to a collo number. LookupCollo then fetches the collo and its shipment text from the
 * data service. SaveCollo books the collo onto the transport through LoadingScan and resets the
 * screen only on success. The '|'-separated shipment text in ShipmentInfoReturn feeds the
 * shipment, postal code and relation display properties, so they are recomputed whenever it
 * changes. Callers are expected to run the lookup before saving, since SaveCollo acts only on a
 * collo with a positive ID.
 */
using System;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Shipping
{
    public class VMLoadingScanColloBased : VMEditorBase
    {
        #region Properties

        /// <summary>
        /// Starts as an empty scan rather than null; only LookupCollo sets it to null, for the
        /// duration of the service call.
        /// </summary>
        private ColloScan _Collo = new ColloScan();
        public ColloScan Collo
        {
            get
            {
                return _Collo;
            }
            set
            {
                _Collo = value;
                RaisePropertyChanged(nameof(Collo));
            }
        }

        private string _TransportNumber;
        public string TransportNumber
        {
            get
            {
                return _TransportNumber;
            }
            set
            {
                _TransportNumber = value;
                RaisePropertyChanged(nameof(TransportNumber));
            }
        }

        #region Scanning

        private string _ColloNumber;
        public string ColloNumber
        {
            get
            {
                return _ColloNumber;
            }
            set
            {
                _ColloNumber = value;
                RaisePropertyChanged(nameof(ColloNumber));
            }
        }
        private string _ShipmentInfoReturn;
        public string ShipmentInfoReturn
        {
            get
            {
                return _ShipmentInfoReturn;
            }
            set
            {
                _ShipmentInfoReturn = value;
                // The setter raises change notifications for the derived display properties
                // instead of its own name, because those properties parse this string on every
                // read.
                RaisePropertyChanged(nameof(ShipmentInfo));
                RaisePropertyChanged(nameof(PlzInfo));
                RaisePropertyChanged("CarrierInfo");
                RaisePropertyChanged(nameof(RelationInfo));
            }
        }


        public string RelationInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Reads the third '|' field and shortens it when it is longer than 20
                    // characters: a 25-character relation name becomes its first 19 characters
                    // plus "..", giving 21 characters. A 20-character name is shown whole.
                    return _ShipmentInfoReturn.Split('|')[2].Length > 20 ? _ShipmentInfoReturn.Split('|')[2].Substring(0, 19) + ".." : _ShipmentInfoReturn.Split('|')[2];
                }
                return "";
            }
        }
        public string ShipmentInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // An empty first field yields an empty string, so no label is shown without a
                    // value.
                    if (!string.IsNullOrEmpty(_ShipmentInfoReturn.Split('|')[0]))
                        return Common.Field_ShimpentShort + ": " + _ShipmentInfoReturn.Split('|')[0];
                }
                return "";
            }
        }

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

        #endregion

        #endregion

        #region Events

        public event EventHandler ScanFinished;

        #endregion

        #region Methodes

        public void Reset()
        {
            // Initialize.
            Collo = new ColloScan();
            // ShipmentInfoReturn is not cleared here, so the shipment text from the last lookup
            // stays visible after a reset.
            ColloNumber = "";
            TransportNumber = "";
        }

        public void LookupCollo()
        {
            try
            {
                // Start state : Processing.
                IsProcessing = true;

                // Clearing the collo first means a failed call leaves no stale collo from an
                // earlier scan; the catch then replaces it with an empty one.
                Collo = null;

                StatusText = Common.Field_Scan;

                string shipmentInfo = "";
                // The shipment text comes back through the out parameter and is stored only when
                // the call returns normally.
                Collo = DataServiceClient.ColloScanIndependent(DataService.Session.Current.ID, ColloNumber, null, out shipmentInfo, ColloScanMode.CheckingAndCreate, true);

                // Shipment info exist.
                ShipmentInfoReturn = shipmentInfo;

            }
            catch (Exception ex)
            {
                // On failure, Reset also clears the typed collo and transport numbers, so the user
                // has to scan both again.
                Reset();
                // Check exception.
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Stop processing state.
                IsProcessing = false;
            }
        }

        public void SaveCollo()
        {
            if (Collo != null)
            {
                // ID is compared as a nullable value, so an empty ColloScan with no ID fails this
                // test and nothing is saved.
                if (Collo.ID > 0)
                {
                    StatusText = SystemMessage.Message_Saving;

                    // A failed load keeps the scans and shows a failure message instead.
                    if (!LoadingScan())
                    {
                        StatusText = SystemMessage.Message_SaveFailed;
                        return;
                    }

                    // Success status.
                    StatusText = SystemMessage.Message_Saved;

                    // Reset runs only after a successful booking, which leaves the collo and
                    // transport number in place for another try after a failure.
                    Reset();
                }
            }
        }

        public bool LoadingScan()
        {
            bool isOK = false;
            try
            {
                // Start state : Processing.
                IsProcessing = true;

                // The transport number is sent upper-cased, while the property keeps the text
                // exactly as scanned.
                isOK = DataServiceClient.ColloTransportLoadingScan(Session.Current.ID, Collo.ID.Value, TransportNumber.ToUpper());

                // Clear the shipment message, once the load is done.
                ShipmentInfoReturn = "";
            }
            catch (Exception ex)
            {
                // Check exception.
                CheckException(ex);
            }
            finally
            {
                // Stop processing state.
                IsProcessing = false;
            }

            // Stays false when the call throws, which makes SaveCollo show the save-failed
            // message.
            return isOK;
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // Base.
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcodeData = e.Barcode.BarcodeData;

            if (barcodeData.Data != null)
            {
                // Success.
                SoundManager.PlaySuccess();

                // The prefix test ignores case, so "rel123" counts as a transport number. Barcodes
                // the scanner marked with a transport number are also routed there; everything
                // else is treated as a collo number.
                if (barcodeData.Data.ToUpper().StartsWith("CAR") || barcodeData.Data.ToUpper().StartsWith("REL") || barcodeData.Data.ToUpper().StartsWith("DEP") || !string.IsNullOrEmpty(barcodeData.TransportNumber))
                {
                    TransportNumber = barcodeData.Data;
                }
                else
                {
                    ColloNumber = barcodeData.Data;
                }
            }
            else
            {
                SoundManager.PlayError();
            }

            // Raised after every scan, including ones with no data, so listeners are told even
            // when only the error sound played.
            ScanFinished?.Invoke(this, new EventArgs());
        }

        #endregion
    }
}
