using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Collo transports (add to stock, relocate): the user confirms the transport's collo, then
    /// scans the destination location; the collo is moved there and the transport completed.
    /// </summary>
    public abstract class VMWarehouseTransportColloEditorBase : VMWarehouseTransportEditorBase
    {
        public event EventHandler<EventArgs> ColloStockMovementCompleted;
        public event EventHandler<EventArgs> NextWarehouseTransport;

        private string _ColloNumber = "";
        public string ColloNumber
        {
            get { return _ColloNumber; }
            // DestLocationEnabled is derived from ColloNumber, so it is re-announced with every
            // change.
            set { _ColloNumber = value; RaisePropertyChanged("ColloNumber"); RaisePropertyChanged("DestLocationEnabled"); }
        }

        private string _LocationNumber = "";
        public string LocationNumber
        {
            get { return _LocationNumber; }
            set { _LocationNumber = value; RaisePropertyChanged("LocationNumber"); }
        }

        public override WarehouseTransport WarehouseTransport
        {
            get { return base.WarehouseTransport; }
            set
            {
                // Location, Zone and both visibility flags are derived from the transport and must
                // refresh with it.
                base.WarehouseTransport = value;
                RaisePropertyChanged("Location");
                RaisePropertyChanged("Zone");
                RaisePropertyChanged("IsLocationVisible");
                RaisePropertyChanged("IsZoneVisible");
            }
        }

        public string Location
        {
            get { return WarehouseTransport != null ? WarehouseTransport.LocationDestName : ""; }
        }

        public string Zone
        {
            get { return WarehouseTransport != null && WarehouseTransport.ZoneDest != null ? WarehouseTransport.ZoneDest.Name : ""; }
        }

        public bool IsLocationVisible
        {
            get { return !string.IsNullOrEmpty(Location); }
        }

        public bool IsZoneVisible
        {
            // A destination location takes precedence. The zone is shown only when the transport
            // has no location name.
            get { return !IsLocationVisible && !string.IsNullOrEmpty(Zone); }
        }

        /// <summary>
        /// The destination opens once the scanned collo is the transport's collo.
        /// </summary>
        public bool DestLocationEnabled
        {
            get { return IsColloConfirmed; }
        }

        protected bool IsColloConfirmed
        {
            get
            {
                // The entered collo number must match the transport's source collo.
                return WarehouseTransport != null && HasNumber(WarehouseTransport.ColloSrc, ColloNumber);
            }
        }

        public void DecodeInput(string field)
        {
            if (field == "collo")
            {
                if (!IsColloConfirmed)
                {
                    StatusText = SystemMessage.Message_WrongColloScanned;
                    // The wrong number is cleared so the next scan starts empty.
                    ColloNumber = "";
                    return;
                }
                StatusText = "";
                RaisePropertyChanged("DestLocationEnabled");
                if (NextWarehouseTransport != null)
                    NextWarehouseTransport(this, EventArgs.Empty);
            }
            else if (field == "destination")
            {
                // Checked again because ColloNumber may have been changed after the collo was
                // confirmed.
                if (!IsColloConfirmed)
                {
                    StatusText = SystemMessage.Message_WrongColloScanned;
                    return;
                }
                if (string.IsNullOrEmpty(LocationNumber))
                {
                    StatusText = SystemMessage.Message_SelectDestLocation;
                    return;
                }
                // The completion event follows only a relocation that returned true.
                if (RelocateToDestination())
                    RaiseColloStockMovementCompleted();
            }
        }

        protected void RaiseColloStockMovementCompleted()
        {
            if (ColloStockMovementCompleted != null)
                ColloStockMovementCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves the collo to the scanned location (the service completes the transport with it)
        /// and keeps the put-down labels for reprint.
        /// </summary>
        protected virtual bool RelocateToDestination()
        {
            try
            {
                IsProcessing = true;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                List<string> putDownLabels;
                string lorriliaException;
                // The destination is sent by number only. Null label lists become empty lists, so
                // Print and a later reprint never get null.
                LastLabels = DataServiceClient.WarehouseColloRelocate(Session.Current.ID, WarehouseTransport.ID, null, WarehouseTransport.ColloSrc.ID,
                    ColloNumber, null, LocationNumber, null, PrinterID,
                    out inventoryWarehouseTransportID, out locationSrc, out putDownLabels, out lorriliaException) ?? new List<string>();
                LastPutDownLabels = putDownLabels ?? new List<string>();
                Print(LastLabels);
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
            // Reached only after an exception.
            return false;
        }
    }

    public class VMWarehouseTransportAddToStockCollo : VMWarehouseTransportColloEditorBase
    {
    }
}
