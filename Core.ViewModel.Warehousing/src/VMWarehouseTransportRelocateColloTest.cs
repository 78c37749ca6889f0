using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Relocate-collo transports run one after another: each collo is picked, and after the last
    /// transport all picked colli are put down together on the scanned location.
    /// </summary>
    public class VMWarehouseTransportRelocateColloTest : VMWarehouseTransportEditorBase
    {
        public event EventHandler<EventArgs> ColloRelocateCompleted;

        public string InfoTitle
        {
            get { return WarehouseTransport != null ? WarehouseTransport.InfoTitle : ""; }
        }

        public string ArticleInfo
        {
            get { return WarehouseTransport != null ? WarehouseTransport.Info : ""; }
        }

        public bool ColloRelocate()
        {
            // Colli holds the colli gathered by earlier picks. Null or empty means there is
            // nothing to put down.
            if (Colli == null || Colli.Count == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            if (LocDest.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return false;
            }
            // The shipping form runs before the server call, so what it sets on the colli goes
            // with the put-down.
            RaiseShowShippingInformationForm();
            try
            {
                IsProcessing = true;
                List<string> putDownLabels;
                // All colli go down together on one location and complete every ID in
                // PickedTransportIDs.
                LastLabels = DataServiceClient.WarehouseColloRelocatePutDown(Session.Current.ID, Colli, LocDest.ID, LocDest.Name, PickedTransportIDs, null, PrinterID, out putDownLabels) ?? new List<string>();
                LastPutDownLabels = putDownLabels ?? new List<string>();
                Print(LastPutDownLabels);
                // Cleared only after the server accepted the put-down, so a failed put-down can be
                // retried with the same colli.
                Colli = new List<Collo>();
                PickedTransportIDs.Clear();
                StatusText = SystemMessage.Message_Saved;
                if (ColloRelocateCompleted != null)
                    ColloRelocateCompleted(this, EventArgs.Empty);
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
