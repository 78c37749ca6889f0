/*
 * Loads the stock for an offline inventory by its scanned handout number, and uploads the counted
 * records that wait as files. A scan puts its text into ScanValue and calls DecodeInput, which
 * asks the data service for the inventory. Only a result with at least one warehouse transport
 * counts as found; only then is ScanValue cleared and ScanFinished raised. UploadFiles hands the
 * files to OfflineManager and reads the count again, so any file left over is reported as a failed
 * transmission.
 */
using System;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Starts an offline inventory: a scanned handout number loads the stock to count from the
    /// server, and the counting then runs without a connection. The counted records wait as files
    /// until they are uploaded from here.
    /// </summary>
    public class VMOfflineInventoryAssignment : VMEditorBase
    {
        public event EventHandler<EventArgs> ScanFinished;

        public WarehouseTransportType WarehouseTransportType { get; private set; }

        private string _ScanValue;
        public string ScanValue
        {
            get { return _ScanValue; }
            set { _ScanValue = value; RaisePropertyChanged("ScanValue"); }
        }

        public OfflineInventory OfflineInventory { get; private set; }

        private int _FileCount;
        /// <summary>
        /// Number of counted records waiting for the upload.
        /// </summary>
        public int FileCount
        {
            get { return _FileCount; }
            set { _FileCount = value; RaisePropertyChanged("FileCount"); }
        }

        public VMOfflineInventoryAssignment(WarehouseTransportType warehouseTransportType)
        {
            WarehouseTransportType = warehouseTransportType;
            // The count is read at construction, so pending files are shown before any upload
            // runs.
            RefreshFilesToUpdateCount();
        }

        public void RefreshFilesToUpdateCount()
        {
            FileCount = OfflineManager.GetFileCount();
        }

        /// <summary>
        /// Loads the offline inventory of the scanned handout number.
        /// </summary>
        public void DecodeInput()
        {
            // In test mode or with nothing scanned, nothing happens: no status, sound or event.
            if (ConfigurationBase.IsTestMode || string.IsNullOrEmpty(ScanValue))
                return;

            try
            {
                IsProcessing = true;
                StatusText = "";
                // The scan is trimmed before the query; an inventory that comes back without
                // transports is treated like no inventory.
                OfflineInventory = DataServiceClient.OfflineInventoryGetData(Session.Current.ID, ScanValue.Trim());
                if (OfflineInventory == null || OfflineInventory.WarehouseTransportList == null || OfflineInventory.WarehouseTransportList.Count == 0)
                {
                    StatusText = SystemMessage.Message_NotFound;
                    SoundManager.PlayError();
                    // The finally still clears IsProcessing, but ScanValue is kept and
                    // ScanFinished is not raised.
                    return;
                }
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            // Reached only after a found inventory; clearing the value readies the field for the
            // next scan.
            ScanValue = "";
            if (ScanFinished != null)
                ScanFinished(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends the counted records to the server.
        /// </summary>
        public void UploadFiles()
        {
            try
            {
                IsProcessing = true;
                OfflineManager.UploadFiles();
                RefreshFilesToUpdateCount();
                // Success is judged by the count left after the upload: with 3 files before and 1
                // after, the status reports a failed transmission.
                StatusText = FileCount == 0 ? SystemMessage.Message_Saved : SystemMessage.Message_DataTransmissionFailed;
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataTransmissionFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            // The barcode's raw text is used as the handout number, whatever type the scanner
            // recognised.
            ScanValue = e.Barcode.BarcodeData.Data;
            DecodeInput();
        }
    }
}
