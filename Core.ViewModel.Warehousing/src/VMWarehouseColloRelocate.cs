using System;
using System.Collections.Generic;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Relocates a whole collo outside a transport: scan the collo, then the destination location;
    /// the move is booked as soon as the location is found.
    /// </summary>
    public class VMWarehouseColloRelocate : VMEditorBase
    {
        public event EventHandler<EventArgs> ColloLookupCompleted;
        public event EventHandler<EventArgs> LocationLookupCompleted;
        public event EventHandler<EventArgs> ColloStockMovementCompleted;

        private Collo _Collo = new Collo();
        public Collo Collo
        {
            get { return _Collo; }
            // Collo is never null. Assigning null stores an empty Collo with ID 0, which the other
            // methods treat as "no collo selected".
            set { _Collo = value ?? new Collo(); RaisePropertyChanged("Collo"); }
        }

        private string _ColloNumber = "";
        public string ColloNumber
        {
            get { return _ColloNumber; }
            set { _ColloNumber = value; RaisePropertyChanged("ColloNumber"); }
        }

        private string _LocationNumber = "";
        public string LocationNumber
        {
            get { return _LocationNumber; }
            set { _LocationNumber = value; RaisePropertyChanged("LocationNumber"); }
        }

        /// <summary>
        /// Set only by a successful LookupLocation and cleared on failure or Reset.
        /// WarehouseColloRelocate requires it.
        /// </summary>
        private Location _Location;
        private string _LocationInfo = "";
        public string LocationInfo
        {
            get { return _LocationInfo; }
            set { _LocationInfo = value; RaisePropertyChanged("LocationInfo"); }
        }

        public void LookupCollo()
        {
            try
            {
                IsProcessing = true;
                Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloNumber, false, true, false);
                // A collo without a location shows an empty text.
                LocationInfo = Collo.Location != null ? Collo.Location.Name : "";
                StatusText = SystemMessage.Message_ColloLookupFinished;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                // Resets to an empty Collo, so a failed lookup leaves ID 0 and blocks the location
                // step.
                Collo = null;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised after failed lookups too, since the catch does not return.
            if (ColloLookupCompleted != null)
                ColloLookupCompleted(this, EventArgs.Empty);
        }

        public void LookupLocation()
        {
            // A location can only be looked up once a collo was found.
            if (Collo.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return;
            }
            try
            {
                IsProcessing = true;
                _Location = DataServiceClient.LocationRetrieve(Session.Current.ID, null, LocationNumber, true, false);
                LocationInfo = _Location.Name;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                _Location = null;
                CheckException(ex);
                // On failure the method returns before LocationLookupCompleted, so the view never
                // advances on an unknown location.
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            if (LocationLookupCompleted != null)
                LocationLookupCompleted(this, EventArgs.Empty);
        }

        public bool WarehouseColloRelocate()
        {
            if (Collo.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            if (_Location == null)
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return false;
            }
            try
            {
                IsProcessing = true;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                List<string> putDownLabels;
                string lorriliaException;
                // No transport ID is sent, so the move is booked outside a transport. The location
                // goes by ID and name. The returned labels and all out values are not used here.
                var labels = DataServiceClient.WarehouseColloRelocate(Session.Current.ID, null, null, Collo.ID, ColloNumber, _Location.ID, _Location.Name, null,
                    null, out inventoryWarehouseTransportID, out locationSrc, out putDownLabels, out lorriliaException);
                StatusText = SystemMessage.Message_ColloStored;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
            // Reached only when the service call did not throw.
            if (ColloStockMovementCompleted != null)
                ColloStockMovementCompleted(this, EventArgs.Empty);
            return true;
        }

        public void PrintColloLabel()
        {
            // Without a looked-up collo (ID 0) nothing is printed.
            if (Collo.ID > 0)
                PrinterManager.PrintColloLabel(this, Collo.ID, 1);
        }

        public void Reset()
        {
            // Setting null yields an empty Collo, see the Collo setter.
            Collo = null;
            ColloNumber = "";
            LocationNumber = "";
            LocationInfo = "";
            _Location = null;
        }
    }
}
