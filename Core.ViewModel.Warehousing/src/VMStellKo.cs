/*
 * Checks the colli stored on one warehouse location. A location is retrieved by the data service
 * from the search text, and its top-level colli are loaded. Scanning a collo number then picks the
 * matching collo from that loaded list only. WarehouseGoodsNotFound books the current collo as a
 * difference and reloads the list. Scanned flags survive reloads because LoadColloList copies them
 * over from the previous list by ID. Every lookup and booking method returns at once in test mode.
 */
using System;
using System.Collections.Generic;

using Core.Base;
using Core.Base.Attribute;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using System.Linq;

namespace Core.ViewModel.Warehousing
{
    public class VMStellko : VMEditorBase
    {
        public VMStellko()
        {
        }

        /// <summary>
        /// The fields start as empty objects so bindings and Location.ID can be read before any
        /// lookup.
        /// </summary>
        private Location _Location = new Core.ViewModel.DataService.Location();

        private List<Collo> _ColloList = new List<Collo>();

        private Collo _ColloCurrent = new Core.ViewModel.DataService.Collo();

        /// <summary>
        /// Raised from finally with null sender and args, so it also fires after a failed load.
        /// </summary>
        public event EventHandler ColloListLoaded;
        /// <summary>
        /// Raised only when the lookup left a collo selected.
        /// </summary>
        public event EventHandler ColloLookupCompleted;

        public Core.ViewModel.DataService.Location Location
        {
            get { return _Location; }
            set
            {
                _Location = value;
                RaisePropertyChanged(this.GetPropertyName(() => Location));
                // ColloList is re-raised with the location because the colli shown belong to that
                // location.
                RaisePropertyChanged(this.GetPropertyName(() => ColloList));
                RaisePropertyChanged("IsLocked");
                RaisePropertyChanged("Status");
            }
        }

        public List<Collo> ColloList
        {
            get { return _ColloList; }
            set
            {
                _ColloList = value;
                RaisePropertyChanged(this.GetPropertyName(() => ColloList));
                RaisePropertyChanged("ArticleList");
            }
        }

        public Core.ViewModel.DataService.Collo ColloCurrent
        {
            get { return _ColloCurrent; }
            set { _ColloCurrent = value; RaisePropertyChanged(this.GetPropertyName(() => ColloCurrent)); }
        }

        private string _LocationSearchString;
        public string LocationSearchString
        {
            get { return _LocationSearchString; }
            set { _LocationSearchString = value; RaisePropertyChanged(this.GetPropertyName(() => LocationSearchString)); }
        }

        private string _ColloSearchString;
        public string ColloSearchString
        {
            get { return _ColloSearchString; }
            set { _ColloSearchString = value; RaisePropertyChanged(this.GetPropertyName(() => ColloSearchString)); }
        }

        /// <summary>
        /// Lookup Location
        /// </summary>
        public void LookupLocation()
        {
            if (ConfigurationBase.IsTestMode) return; // Skip on test mode

            try
            {
                // Set app busy
                IsProcessing = true;

                // Empty search text does nothing: no service call and no status message.
                if (!string.IsNullOrEmpty(LocationSearchString))
                {
                    Location = DataServiceClient.LocationRetrieveAndSetStatus(Session.Current.ID, null, LocationSearchString, true, true, "WLC");
                    if (Location == null)
                    {
                        this.StatusText = SystemMessage.Message_RecordNotFound;
                        SoundManager.PlayError();
                    }
                    else
                    {
                        // Replaces the typed or scanned text with the retrieved location's Name.
                        this.LocationSearchString = Location.Name;
                        // Colli are loaded only after a successful retrieval, because the query
                        // filters on Location.ID.
                        LoadColloList();
                    }
                }
            }
            catch (Exception ex)
            {
                //Error
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Load Colli
        /// </summary>
        public void LoadColloList()
        {
            if (ConfigurationBase.IsTestMode) return; // Skip on test mode

            try
            {
                // Paired with LoadCompleted in finally.
                Load(0);
                // Keeps the previous list before ColloList is replaced, so its Scanned flags can
                // be carried over.
                var cList = ColloList;

                int totalItemCount;
                List<FilterParameter> list = new List<FilterParameter>();
                list.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                list.Add(new FilterParameter() { Name = "LocationID", Value = Location.ID });
                // Only colli of the session's client on this location with no STODateTime and no
                // parent; children are included with each top-level collo.
                ColloList = DataServiceClient.ColloQuery(Session.Current.ID, "ArticleList.Article, PackageType, StatusCurrent, Children",
                    "it.Client.ID == @ClientID and it.WarehouseLocation.ID == @LocationID and it.STODateTime is null and it.ParentID is null", list, 0, 0, "it.ID", out totalItemCount);

                if (ColloList != null)
                {
                    foreach (var c1 in ColloList)
                    {
                        // E.g. collo ID 42, scanned in the old list and returned again, stays
                        // scanned; colli new to the list start unscanned, and flags of colli no
                        // longer returned are dropped.
                        if (cList.Any(x => x.ID == c1.ID && x.Scanned == true))
                        {
                            c1.Scanned = true;
                        }
                    }
                }

                RaisePropertyChanged("ColloCountFormatted");
            }
            catch (Exception ex)
            {
                //Error
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Set procecssing done
                LoadCompleted();
                if (ColloListLoaded != null)
                {
                    // Fires whether or not the query succeeded.
                    ColloListLoaded(null, null);
                }
            }
        }

        /// <summary>
        /// Store Differencecode for Collo above location
        /// </summary>
        public void WarehouseGoodsNotFound()
        {
            if (ConfigurationBase.IsTestMode) return; // Skip on test mode

            try
            {
                IsProcessing = true;

                // Movement Valide
                if (ColloCurrent != null && ColloCurrent.ID > 0)
                {
                    DataServiceClient.WarehouseGoodsNotFound(Session.Current.ID, ColloCurrent.ID, null, null, null,
                        null, null, null, null, null, null, null, null, null, 1, null);

                    StatusText = string.Format(SystemMessage.Message_MovedToDifference, this.ColloCurrent.DisplayNumber);
                    // Reloads so the list matches the service after the booking.
                    LoadColloList();
                    SoundManager.PlaySuccess();
                }
            }
            catch (Exception ex)
            {
                //Error
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
            }
        }


        /// <summary>
        /// Lookup Colli
        /// </summary>
        public void LookupCollo()
        {

            if (ConfigurationBase.IsTestMode) return; // Skip on test mode
            try
            {
                if (!String.IsNullOrEmpty(ColloSearchString))
                {
                    // Set app busy
                    IsProcessing = true;

                    // Exact match on DisplayNumber within the loaded list, without a service call,
                    // so the collo must belong to the loaded location; no match sets ColloCurrent
                    // to null and clears the previous selection.
                    ColloCurrent = ColloList.FirstOrDefault(c => c.DisplayNumber == ColloSearchString);

                    if (ColloCurrent == null)
                    {
                        SoundManager.PlayError();
                        StatusText = SystemMessage.Message_RecordNotFound;
                    }
                }
            }
            catch (Exception ex)
            {
                // Error
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Set procecssing done
                LoadCompleted();
                // Listeners hear nothing when no collo matched.
                if (ColloLookupCompleted != null && ColloCurrent != null)
                {
                    ColloLookupCompleted(null, null);
                }
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;

            // Set data
            bool isValid = false;
            // The location is handled first, so a barcode carrying both a location and a collo
            // searches the collo in the freshly loaded list.
            if (barcodeData.WarehouseLocationNumber != null)
            {
                LocationSearchString = barcodeData.WarehouseLocationNumber;
                isValid = true;
                LookupLocation();
            }

            if (barcodeData.ColloNumber != null)
            {
                ColloSearchString = barcodeData.ColloNumber;
                isValid = true;
                LookupCollo();
            }
            if (barcodeData.WarehouseTransportColloNumber != null)
            {
                // If both collo numbers are present, this second lookup overrides the result of
                // the first.
                ColloSearchString = barcodeData.WarehouseTransportColloNumber;
                isValid = true;
                LookupCollo();
            }

            // Success only means the barcode carried a known field; a failed lookup has already
            // played its own error sound.
            if (isValid == true)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
    }
}
