/*
 * Holds one warehouse transport for a work-instruction step and lets the caller cancel it or mark
 * it completed through the data service for the current session. Both actions return true at once
 * in test mode, return false only after an exception, and keep IsProcessing set while the call
 * runs.
 */
using System;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    public class VMWarehouseTransportWorkInstruction : VMEditorBase
    {
        public VMWarehouseTransportWorkInstruction()
        {

        }

        /// <summary>
        /// Starts as an empty transport, so both actions can read it before one is assigned.
        /// </summary>
        private Core.ViewModel.DataService.WarehouseTransport _WarehouseTransport = new Core.ViewModel.DataService.WarehouseTransport();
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
            }
        }

        public bool WarehouseTransportCancel()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return true;
            }
            
            try
            {
                IsProcessing = true;

                // A null transport skips the service call but still returns true.
                if (_WarehouseTransport != null)
                {
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, _WarehouseTransport.ID);
                }
                
                return true;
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

            return false;
        }

        public bool WarehouseTransportSetCompleted()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return true;
            }
            
            try
            {
                IsProcessing = true;

                // An ID of 0 skips the service call, yet Saved is still shown and true returned;
                // the fixed "WorkInstructionComplete" string is passed along with the transport
                // ID.
                if (WarehouseTransport.ID != 0)
                {
                    DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "WorkInstructionComplete", WarehouseTransport.ID);
                }

                StatusText = SystemMessage.Message_Saved;

                return true;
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

            return false;
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // Adds nothing to the base handling.
            base.ScannerManagerDataReceived(sender, e);
        }
    }
}
