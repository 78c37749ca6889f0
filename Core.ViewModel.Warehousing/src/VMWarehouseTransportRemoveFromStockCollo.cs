using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Remove-from-stock collo transports: each collo is picked, and after the last transport the
    /// picked colli are put down on the scanned (shipping) location.
    /// </summary>
    public class VMWarehouseTransportRemoveFromStockCollo : VMWarehouseTransportEditorBase
    {
        public event EventHandler ColloRemoveFromStockCompleted;

        public List<Collo> Collis
        {
            get { return Colli; }
            set { Colli = value; }
        }

        public bool DestLocationEnabled
        {
            // The destination location can be scanned only once at least one collo is picked.
            get { return Colli != null && Colli.Count > 0; }
        }

        public bool HoldOtherWarehouseTransportsEnabled
        {
            get { return WarehouseTransport != null && WarehouseTransport.PicklistID.HasValue; }
        }

        /// <summary>
        /// Service is called only once colli are picked and a destination location is chosen;
        /// otherwise StatusText explains the problem and the result is false.
        /// </summary>
        public bool ColloRemoveFromStock()
        {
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
            RaiseShowShippingInformationForm();
            try
            {
                IsProcessing = true;
                List<string> lstOrder, putDownLabels;
                string lorriliaException, relationCompletedName;
                // Null label and order lists come back as empty lists, so Print and the screen
                // never see null.
                LastLabels = DataServiceClient.WarehouseTransportGoodsPutDown(Session.Current.ID, Colli, LocDest.ID, LocDest.Name, PickedTransportIDs, null, PrinterID,
                    out lstOrder, out putDownLabels, out lorriliaException, out relationCompletedName) ?? new List<string>();
                LastPutDownLabels = putDownLabels ?? new List<string>();
                ListOrderCompleted = lstOrder ?? new List<string>();
                Print(LastPutDownLabels);
                // Picked colli and transport IDs are cleared only after a successful put-down; on
                // an exception they remain, so the same put-down can be retried.
                Colli = new List<Collo>();
                PickedTransportIDs.Clear();
                StatusText = SystemMessage.Message_Saved;
                if (ColloRemoveFromStockCompleted != null)
                    ColloRemoveFromStockCompleted(this, EventArgs.Empty);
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
