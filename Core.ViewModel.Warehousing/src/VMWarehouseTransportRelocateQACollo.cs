using System;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// QA collo transport: the scanned collo goes to the quality location, or into the
    /// transport's destination collo when it names one.
    /// </summary>
    public class VMWarehouseTransportRelocateQACollo : VMWarehouseTransportColloEditorBase
    {
        public event EventHandler<EventArgs> ColloSrcLookupCompleted;

        private string _DestNumber = "";
        public string DestNumber
        {
            get { return _DestNumber; }
            set { _DestNumber = value; RaisePropertyChanged("DestNumber"); }
        }

        public string WTColloDest
        {
            // The text is DisplayNumber, else the first collo code, else "". An empty text means
            // the transport has no destination collo.
            get { return WarehouseTransport != null && WarehouseTransport.ColloDest != null ? WarehouseTransport.ColloDest.DisplayNumber ?? (WarehouseTransport.ColloDest.ColloCodeList != null ? WarehouseTransport.ColloDest.ColloCodeList.Select(x => x.Code).FirstOrDefault() : null) ?? "" : ""; }
        }

        public bool IsWTColloDestVisible
        {
            get { return !string.IsNullOrEmpty(WTColloDest); }
        }

        public void LookupColloSrc()
        {
            // An unconfirmed scan clears the number so the next scan starts fresh.
            if (!IsColloConfirmed)
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                ColloNumber = "";
                return;
            }
            StatusText = "";
            if (ColloSrcLookupCompleted != null)
                ColloSrcLookupCompleted(this, EventArgs.Empty);
        }

        public void LookupDest()
        {
            if (string.IsNullOrEmpty(DestNumber))
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return;
            }
            // The completed event is raised only when the relocation was booked.
            if (WarehouseTransportRelocate())
                RaiseColloStockMovementCompleted();
        }

        /// <summary>
        /// Into the destination collo when the transport has one (the scan must be that collo),
        /// else onto the scanned location.
        /// </summary>
        public bool WarehouseTransportRelocate()
        {
            // Checked again because this method is public and can run without LookupColloSrc.
            if (!IsColloConfirmed)
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                return false;
            }
            // Follows the display text, so a destination collo with neither number nor code counts
            // as none and the scan is taken as a location.
            bool intoCollo = IsWTColloDestVisible;
            if (intoCollo && !HasNumber(WarehouseTransport.ColloDest, DestNumber))
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                return false;
            }
            try
            {
                IsProcessing = true;
                // Exactly one destination is sent: the location name, or the destination collo's
                // ID together with the scanned number.
                DataServiceClient.WarehouseQAColloRelocate(Session.Current.ID, WarehouseTransport.ID, null, WarehouseTransport.ColloSrc.ID, ColloNumber,
                    null, intoCollo ? null : DestNumber, intoCollo ? (int?)WarehouseTransport.ColloDest.ID : null, intoCollo ? DestNumber : null);
                StatusText = SystemMessage.Message_Saved;
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }
    }
}
