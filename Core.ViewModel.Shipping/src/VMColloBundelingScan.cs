/*
 * A two-scan workflow for bundling one collo onto a master collo. Each scan or typed number goes
 * through LookupCollo, which fills the child collo first and the master on the next lookup. Once
 * both ids are known it calls the data service to consolidate them, then clears both for the next
 * pair. A master can also be created from a package type, dimensions and weights, and its
 * transport label printed. IsProcessing and StatusText report each step, and LookupFinished and
 * ColloConsolidateFinished fire after lookups and consolidations.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.Base;
using Core.ViewModel.Base;

namespace Core.ViewModel.Shipping
{
    public class VMColloBundelingScan : VMEditorBase
    {
        public event EventHandler LookupFinished;
        /// <summary>
        /// A public delegate field rather than an event, so outside code can also replace or invoke
        /// it directly.
        /// </summary>
        public EventHandler ColloConsolidateFinished;

        private string _ColloNumber = "";
        public string ColloNumber
        {
            get
            {
                // A null assigned from outside reads back as an empty string.
                return (_ColloNumber == null) ? "" : _ColloNumber;
            }
            set
            {
                if (_ColloNumber != value)
                {
                    _ColloNumber = value;
                    // A new number makes the resolved id stale, so it is dropped until the next
                    // lookup. Callers that set both must set the number first and the id second.
                    ColloID = null;
                    StatusText = "";
                    RaisePropertyChanged("ColloNumber");
                }
            }
        }
        
        private int? _ColloID;
        /// <summary>
        /// Unlike the other properties, this one raises no change notification.
        /// </summary>
        public int? ColloID
        {
            get
            {
                return _ColloID;
            }
            set
            {
                if(_ColloID != value)
                {
                    _ColloID = value;
                }
            }
        }
        
        public void LoadCollo()
        {
            LookupCollo(ColloNumber);
        }
        
        private string _MasterColloNumber = "";
        public string MasterColloNumber
        {
            get
            {
                return (_MasterColloNumber == null) ? "" : _MasterColloNumber;
            }
            set
            {
                if(_MasterColloNumber != value)
                {
                    _MasterColloNumber = value;
                    // Writes the field because the property has no setter. Callers must set the
                    // number before the id, or the id is cleared again.
                    _MasterColloID = null;
                    StatusText = "";
                    RaisePropertyChanged("MasterColloNumber");
                }
            }
        }
        
        private int? _MasterColloID;
        public int? MasterColloID
        {
            get
            {
                return _MasterColloID;
            }
        }
        
        public void LoadMasterCollo()
        {
            LookupCollo(MasterColloNumber);
        }

        public List<PackageType> PackageTypeList
        {
            get
            {
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get 
            {
                if (_PackageTypeSelected != null)
                {
                    // Returns the matching instance from the cached list rather than the stored
                    // object, so a bound list control finds its own item.
                    return PackageTypeList.FirstOrDefault(x => x.ID == _PackageTypeSelected.ID);
                }
                else
                    return null;
            }
            set 
            {
                // A null or "0" selection is ignored, but the notification still fires so the view
                // reads back the previous selection.
                if(value != null && value.ID != "0")
                    _PackageTypeSelected = value;

                RaisePropertyChanged("PackageTypeSelected"); 
            }
        }

        private int? _Length;
        public int? Length
        {
            get { return _Length; }
            set { _Length = value; RaisePropertyChanged("Length"); }
        }

        private int? _Width;
        public int? Width
        {
            get { return _Width; }
            set { _Width = value; RaisePropertyChanged("Width"); }
        }

        private int? _Height;
        public int? Height
        {
            get { return _Height; }
            set { _Height = value; RaisePropertyChanged("Height"); }
        }

        private decimal? _NetWeight;
        public decimal? NetWeight
        {
            get { return _NetWeight; }
            set { _NetWeight = value; RaisePropertyChanged("NetWeight"); }
        }

        private decimal? _Weight;
        public decimal? Weight
        {
            get { return _Weight; }
            set { _Weight = value; RaisePropertyChanged("Weight"); }
        }
        
        /// <summary>
        /// Takes the child slot while ColloID is empty; otherwise replaces the master. Example: the
        /// first scan resolves collo A into ColloID, and a second scan resolves B as master and
        /// starts consolidation. A third scan would replace the master and consolidate again.
        /// </summary>
        public void LookupCollo(string colloNumber)
        {
            try
            {
                IsProcessing = true;

                Collo collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, colloNumber, false, true, false);

                if (collo != null && collo.ID > 0)
                {
                    if(!ColloID.HasValue)
                    {
                        // The number is set before the id because the ColloNumber setter clears
                        // ColloID.
                        ColloNumber = collo.DisplayNumber;
                        ColloID = collo.ID;
                    } 
                    else
                    {
                        MasterColloNumber = collo.DisplayNumber;
                        _MasterColloID = collo.ID;
                    }
                    
                    StatusText = SystemMessage.Message_ColloLookupFinished;
                    
                    if(_ColloID != null && _MasterColloID != null)
                        ColloConsolidateWithoutShipment(null);
                }
                else
                {
                    StatusText = SystemMessage.Error_ColloNotFound;
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);

                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;

                // Raised from finally, so listeners hear about found, not-found and failed lookups
                // alike.
                if (LookupFinished != null)
                    LookupFinished(this, new EventArgs());
            }
        }

        public void ColloConsolidateWithoutShipment(string masterColloNumber)
        {
            try
            {
                IsProcessing = true;

                // Starts at 0 so that skipping the service call ends in the save-failed branch.
                int? bundelID = 0;

                // Two nulls also compare equal, so a call with neither collo loaded stops here
                // too. The return still runs finally and raises ColloConsolidateFinished.
                if(_ColloID == _MasterColloID)
                {
                    StatusText = SystemMessage.Message_SameColloNotAllowed;
                    return;
                }

                if (_ColloID != null)
                {
                    // The master may be given by its resolved id or only by number.
                    if(_MasterColloID != null || !string.IsNullOrEmpty(masterColloNumber))
                    {
                        bundelID = DataServiceClient.ColloConsolidateWithoutShipment(Session.Current.ID, _ColloID.Value, _MasterColloID, masterColloNumber);
                    }
                }
                 
                // A null result compares false, so it is treated as a failure.
                if(bundelID > 0)
                {
                    // Clearing the numbers through the setters also clears both ids, which readies
                    // the view model for the next child scan.
                    MasterColloNumber = "";
                    ColloNumber = "";
                    StatusText = SystemMessage.Message_Saved;
                }
                else
                {
                    StatusText = SystemMessage.Message_SaveFailed; 
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);

                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;

                if (ColloConsolidateFinished != null)
                    ColloConsolidateFinished(this, new EventArgs());
            }
        }

        public void ColloConsolidateWithoutShipmentCreateCollo()
        {
            try
            {
                IsProcessing = true;

                // An empty master number is sent as null. PackageTypeSelected must be set: with
                // none, reading its ID throws and the catch reports a loading failure.
                Collo collo = DataServiceClient.ColloConsolidateWithoutShipmentCreateCollo(Session.Current.ID, (string.IsNullOrEmpty(MasterColloNumber)) ? null : MasterColloNumber, PackageTypeSelected.ID, Length, Width, Height, _NetWeight, _Weight);

                if (collo != null && collo.ID > 0)
                {
                    MasterColloNumber = collo.DisplayNumber;
                    _MasterColloID = collo.ID;

                    StatusText = SystemMessage.Message_ColloLookupFinished;
                }
                else
                {
                    // Leaves no stale master id after a failed creation. No finished event is
                    // raised by this method.
                    _MasterColloID = null;
                    StatusText = SystemMessage.Error_ColloNotFound;
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);

                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        
        
        public void ColloLabelPrint()
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ColloLabelIsPrinting;

                // Nothing is printed without a resolved master. The printing message then stays in
                // StatusText, since no later status is set on success.
                if (_MasterColloID != null)
                {
                    PrinterManager.PrintLabels(DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int> { _MasterColloID.Value }), 1, true);
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);

                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            var barcodeData = e.Barcode.BarcodeData;
			
            bool success = true;

            if (barcodeData.Data != null)
            {
                // LookupCollo handles its own errors, so the success sound below plays whenever
                // the scan carried data, even if no collo was found.
                LookupCollo(barcodeData.Data);
            }
            else
            {
                success = false;
            }

            if (success)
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
