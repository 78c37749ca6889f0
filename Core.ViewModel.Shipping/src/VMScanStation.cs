/*
 * Runs a scan station screen. A scanned collo number loads that collo and its shipment from the
 * data service, the user edits measurements, package type, package type quantities, dispatch type,
 * country and postal code, and the changes are sent back. Scanner input enters through
 * ScannerManagerDataReceived, which sets the collo number, package type or damage sub-status.
 * ColloWork then decides whether to save the loaded collo, look up the new one, or both. A shared
 * dirty flag, set by setters and by property changes on a loaded collo, decides with postal code
 * and package type checks whether ScanStationSave calls the service. Labels returned by lookup and
 * save are sent to printer 1.
 */
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;

namespace Core.ViewModel.Shipping
{
    public class VMScanStation : VMEditorBase
    {
        /// <summary>
        /// ScanFinished is raised at the end of scanner handling when the barcode carried a collo
        /// number, transport number or raw data. ColloWorkDone is raised at the end of every
        /// ColloWork call with null sender and arguments.
        /// </summary>
        public event EventHandler ScanFinished;
        public event EventHandler ColloWorkDone;
        /// <summary>
        /// True while LookupCollo loads data, so the PackageTypeSelected setter skips
        /// SetPackageTypeDefaults until the loaded values are in place.
        /// </summary>
        private bool ProcessingLookup;
        /// <summary>
        /// Set by ScanStationSave when the save threw, and read by ColloWork to decide whether to
        /// go on to the lookup.
        /// </summary>
        private bool _SaveFailed;
        /// <summary>
        /// Dirty flag that makes ScanStationSave call the service. LookupCollo and a successful
        /// save clear it.
        /// </summary>
        private bool _IsEdit;
        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();
        /// <summary>
        /// Snapshot of the measurements and package type of the collo shown before the last lookup.
        /// One instance is reused and overwritten by each lookup, and CopyColloData reads it.
        /// </summary>
        private Collo _ColloData;
        private Collo _Collo = new Collo();
        /// <summary>
        /// True when any entry has a positive quantity. Reading the list first fills it from the
        /// cache, so the null check matters only after the setter was given null.
        /// </summary>
        public bool HasColloPackageTypes
        {
            get
            {
                if (this.ColloPackageTypeList != null)
                {
                    return ColloPackageTypeList.Any(x => x.Quantity > 0);
                }
                return false;
            }
        }
        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // Filled lazily with one zero-quantity entry per cached package type, skipping ID
                // "0". For example, cached IDs "0", "A" and "B" give entries A and B. While the
                // cache is empty the list stays empty and is tried again on the next read.
                if (!this._ColloPackageTypeList.Any())
                {
                    if (DataCacheManager.Current.PackageTypeList != null)
                    {
                        foreach (var item in DataCacheManager.Current.PackageTypeList.Where(x => x.ID != "0"))
                        {
                            this._ColloPackageTypeList.Add(new ColloPackageType()
                            {
                                PackageTypeID = item.ID,
                                PackageTypeName = item.Name,
                                Quantity = 0,
                                PackageTypeSortOrder = item.SortOrder
                            });
                        }
                    }
                }
                return this._ColloPackageTypeList;
            }
            // Any assignment marks the screen as edited, even with the same contents. Only
            // HasColloPackageTypes is notified, not the list property itself.
            set
            {
                this._ColloPackageTypeList = value;
                this._IsEdit = true;
                base.RaisePropertyChanged("HasColloPackageTypes");
            }
        }
        private string _ColloNumber;
        public string ColloNumber
        {
            get
            {
                return this._ColloNumber;
            }
            set
            {
                this._ColloNumber = value;
                base.RaisePropertyChanged("ColloNumber");
            }
        }
        public Collo Collo
        {
            get { return this._Collo; }
            // The change handler moves from the old collo to the new one only when the new collo
            // has an ID above zero. Such an assignment also sets the dirty flag, which LookupCollo
            // clears again after loading. A collo with ID 0 gets no handler, so edits to its
            // fields do not set the flag.
            set
            {
                if(this._Collo != null)
                {
                    this._Collo.PropertyChanged -= ColloOnPropertyChanged;
                }
                this._Collo = value;
                base.RaisePropertyChanged("Collo");
                base.RaisePropertyChanged("PackageTypeSelected");
                if (value != null && value.ID > 0)
                {
                    this._IsEdit = true;
                    this.Collo.PropertyChanged += ColloOnPropertyChanged;
                }
            }
        }
        private Shipment _Shipment = new Shipment();
        public Shipment Shipment
        {
            get
            {
                return this._Shipment;
            }
            // Copies the dispatch type, country and postal code into the selection properties. The
            // country setter marks the screen as edited when the country changes. The value must
            // not be null, because its fields are read directly.
            set
            {
                this._Shipment = value;
                if(this._Shipment.DispatchTypeID.HasValue)
                {
                    this.DispatchTypeSelected = this.DispatchTypeList.FirstOrDefault(dt => dt.ID == this._Shipment.DispatchTypeID);
                }
                if (this._Shipment.OURecipientAddress != null)
                {
                    this.CountrySelected = this.CountryList.FirstOrDefault(c => c.ID == this.Shipment.OURecipientAddress.CountryID);
                    this.PostalCode = this.Shipment.OURecipientAddress.PostalCode;
                }
                base.RaisePropertyChanged("Shipment");
                base.RaisePropertyChanged("ShipmentNumberFormatted");
                base.RaisePropertyChanged("FreightPayerFormatted");
            }
        }
        public string ShipmentNumberFormatted
        {
            get
            {
                // Gives the short shipment-number label, a space and the number. It is empty when
                // there is no shipment or no number.
                if (this.Shipment == null || string.IsNullOrEmpty(this.Shipment.Number))
                {
                    return "";
                }
                return Common.Field_ShipmentNumberShort + " " + Shipment.Number;
            }
        }
        private void ColloOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these six properties count as user edits. Other changes on the collo leave the
            // dirty flag untouched.
            if (e.PropertyName == "Width" || e.PropertyName == "Height" || e.PropertyName == "Length" || e.PropertyName == "Weight" || e.PropertyName == "QtyPackageType" || e.PropertyName == "WarehouseLocationName")
            {
                _IsEdit = true;
            }
        }
        public List<SubStatus> DMGSubStatusList
        {
            get
            {
                // Read from the cache on each access, so the list follows whatever damage status
                // the cache currently holds.
                var status = DataCacheManager.Current.CllDMGStatus;
                return status.SubStatusList;
            }
        }
        private SubStatus _DMGSubStatusSelected = null;
        public SubStatus DMGSubStatusSelected
        {
            get
            {
                // A stored selection is resolved by ID against the current list, so the list's own
                // instance is returned. If its ID is not in the list the result is null. With no
                // stored selection, or one whose ID is at most 0, the first entry is returned. An
                // empty list gives null.
                if (_DMGSubStatusSelected != null && _DMGSubStatusSelected.ID > 0)
                {
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _DMGSubStatusSelected.ID);
                }
                if (DMGSubStatusList.Any())
                {
                    return DMGSubStatusList.FirstOrDefault();
                }

                return null;
            }
            set
            {
                // A null value is ignored, so the selection cannot be cleared through this setter.
                if (value != null)
                {
                    _DMGSubStatusSelected = value;
                    base.RaisePropertyChanged("DMGSubStatusSelected");
                }
            }
        }
        private string _DMGSubStatusDescription = null;
        public string DMGSubStatusDescription
        {
            get
            {
                return _DMGSubStatusDescription;
            }
            set
            {
                _DMGSubStatusDescription = value;
                base.RaisePropertyChanged("DMGSubStatusDescription");
            }
        }
        private string _PostalCode = "";
        public string PostalCode
        {
            get { return this._PostalCode; }
            set
            {
                this._PostalCode = value;
                base.RaisePropertyChanged("PostalCode");
            }
        }
        public List<Country> CountryList
        {
            get
            {
                return DataCacheManager.Current.CountryList;
            }
        }
        private Country _CountrySelected;
        private Country LastCountry;
        public Country CountrySelected
        {
            get {
                // With no selection or an empty ID, falls back to the previously selected country,
                // else to the country of the session's selected org unit address. The fallback is
                // stored, so it is computed once until the selection is cleared again.
                if (this._CountrySelected == null || string.IsNullOrEmpty(this._CountrySelected.ID))
                {
                    this._CountrySelected = this.LastCountry ?? this.CountryList.FirstOrDefault(c => c.ID == DataService.Session.Current.OrgUnitSelected.OUAddress.CountryID);
                }
                return this._CountrySelected;
            }
            set
            {
                // Keeps the replaced country in LastCountry. For example, selecting A then B then
                // null stores B, and the getter then returns B.
                if (_CountrySelected != value)
                {
                    this.LastCountry = this._CountrySelected;
                    this._CountrySelected = value;
                    this._IsEdit = true;
                    base.RaisePropertyChanged("CountrySelected");
                }
            }
        }
        public List<DispatchType> DispatchTypeList
        {
            get
            {
                return DataCacheManager.Current.DispatchTypeList;
            }
        }
        private DispatchType _DispatchTypeSelected;
        public DispatchType DispatchTypeSelected
        {
            get
            {
                // A missing selection, or one with ID at most 0, is replaced by the first cached
                // dispatch type and stored. An empty list leaves it null.
                if (_DispatchTypeSelected == null || _DispatchTypeSelected.ID <= 0)
                {
                    _DispatchTypeSelected = DispatchTypeList.FirstOrDefault();
                }

                return _DispatchTypeSelected;
            }
            set
            {
                _DispatchTypeSelected = value;
                base.RaisePropertyChanged("DispatchTypeSelected");
            }
        }
        public List<PackageType> PackageTypeList
        {
            get
            {
                return DataCacheManager.Current.PackageTypeList;
            }
        }
        public PackageType PackageTypeSelected
        {
            get {
                // There is no backing field: the value is looked up from Collo.PackageTypeID on
                // each read. With no collo or no ID it returns the entry with ID "0". An ID that
                // is not in the list returns null.
                if (this.Collo != null && this.Collo.PackageTypeID != null)
                {
                    return this.PackageTypeList.FirstOrDefault(x => x.ID == this.Collo.PackageTypeID);
                }
                else
                {
                    return this.PackageTypeList.FirstOrDefault(x => x.ID == "0");
                }
                
            }
            set
            {
                // The setter writes into Collo, so Collo must not be null. A non-null value marks
                // the screen as edited and fills missing dimensions unless a lookup is running.
                if (value != null)
                {
                    this.Collo.PackageTypeID = value.ID;
                    _IsEdit = true;
                    if (this.PackageTypeSelected != null && !ProcessingLookup)
                    {
                        SetPackageTypeDefaults();
                    }
                }
                else
                {
                    // A null value falls back to the package type with ID "0" when one exists,
                    // without setting the dirty flag or applying defaults.
                    PackageType unkCda = this.PackageTypeList.FirstOrDefault(x => x.ID == "0");
                    if (unkCda != null)
                    {
                        this.Collo.PackageTypeID = unkCda.ID;
                    }
                }

                base.RaisePropertyChanged("PackageTypeSelected");
            }
        }
        private void SetPackageTypeDefaults()
        {
            if (this.PackageTypeSelected != null && this.Collo != null)
            {
                // Only missing dimensions, null or 0, are filled, and only from positive package
                // type values. For example, type L=120 W=80 H=0 on a collo with L=null W=60 gives
                // L=120, W stays 60 and H is untouched.
                if (this.PackageTypeSelected.Length > 0 && (this.Collo.Length == null || this.Collo.Length == 0))
                {
                    this.Collo.Length = this.PackageTypeSelected.Length;
                }
                if (this.PackageTypeSelected.Width > 0 && (this.Collo.Width == null || this.Collo.Width == 0))
                {
                    this.Collo.Width = this.PackageTypeSelected.Width;
                }
                if (this.PackageTypeSelected.Height > 0 && (this.Collo.Height == null || this.Collo.Height == 0))
                {
                    this.Collo.Height = this.PackageTypeSelected.Height;
                }
            }
            // Raised even when nothing changed, so bindings to the collo always refresh.
            base.RaisePropertyChanged("Collo");
        }
        /// <summary>
        /// Führt die Colloarbeitsfunktionen auf Basis der Benutzereingaben und Barcodedaten aus.
        /// </summary>
        /// <returns>Wahr, wenn erfolgreich, sonst falsch.</returns>
        public bool ColloWork()
        {
            this.IsProcessing = true;
            bool result = true;

            // Same number as the loaded collo means the user is confirming the current record, so
            // only save. A different number first saves the loaded collo, if any, and then loads
            // the new one unless that save failed.
            if (this.Collo.DisplayNumber == this.ColloNumber)
            {
                // In this branch result stays true even when the save failed, because _SaveFailed
                // is not consulted.
                this.ScanStationSave();
            }
            else
            {
                if (!string.IsNullOrEmpty(this.Collo.DisplayNumber))
                {
                    this.ScanStationSave();
                    result = !this._SaveFailed;
                }
                if (result)
                {
                    result = this.LookupCollo();
                }
            }
            if (this.ColloWorkDone != null)
            {
                this.ColloWorkDone(null, null);
            }

            // The called methods already reset IsProcessing in their finally blocks, so it is
            // false again while ColloWorkDone runs. This line only repeats that.
            this.IsProcessing = false;
            return result;
        }
        /// <summary>
        /// Clears quantities and server IDs so entries from one collo do not carry over into the
        /// next load or save.
        /// </summary>
        private void ResetColloPackageTypes()
        {
            foreach (ColloPackageType cpt in this.ColloPackageTypeList)
            {
                cpt.Quantity = 0;
                cpt.ID = 0;
            }
            base.RaisePropertyChanged("HasColloPackageTypes");
        }
        /// <summary>
        /// Frägt Collodaten vom Service ab.
        /// </summary>
        /// <returns>Wahr, wenn erfolgreich, sonst falsch.</returns>
        public bool LookupCollo()
        {
            this.IsProcessing = true;
            bool result = true;
            List<string> labels = new List<string>();

            try
            {
                base.StatusText = Common.Field_Scan;
                this.ProcessingLookup = true;
                // Clearing the postal code first means a failed lookup leaves no postal code from
                // the previous shipment.
                this.PostalCode = "";

                //Colloinfos aus aktueller Eingabe zwischenspeichern
                if (Collo != null)
                {
                    // The snapshot is taken before Collo is replaced, so CopyColloData can bring
                    // the last collo's measurements over to the newly loaded one.
                    if (this._ColloData == null)
                    {
                        this._ColloData = new Collo();
                    }
                    this._ColloData.Width = Collo.Width;
                    this._ColloData.Height = Collo.Height;
                    this._ColloData.Length = Collo.Length;
                    this._ColloData.Weight = Collo.Weight;
                    this._ColloData.QtyPackageType = Collo.QtyPackageType;
                    this._ColloData.PackageTypeID = Collo.PackageTypeID;
                }

                // Setting null detaches the change handler. Until the new collo arrives,
                // PackageTypeSelected returns the ID "0" entry.
                this.Collo = null;
                this.ResetColloPackageTypes();
                int? PrinterID;
                // Any failure to resolve printer 1 sends null to the service instead of stopping
                // the lookup.
                try
                {
                    PrinterID = PrinterManager.GetPrinter(1).ID;
                }
                catch
                {
                    PrinterID = null;
                }

                // The service returns the collo and its shipment, and hands back the labels to
                // print through the out parameter.
                var data = VMBase.DataServiceClient.ScanStationGetData(DataService.Session.Current.ID, this.ColloNumber, PrinterID, out labels);
                Collo = data.Collo;

                // A missing recipient address or country is filled with a fixed country ID before
                // the Shipment setter runs, so CountrySelected is always set from the shipment.
                if(data.Shipment.OURecipientAddress == null || string.IsNullOrEmpty(data.Shipment.OURecipientAddress.CountryID))
                {
                    if (data.Shipment.OURecipientAddress == null)
                    {
                        data.Shipment.OURecipientAddress = new Address();
                    }
                    data.Shipment.OURecipientAddress.CountryID = "AT";
                }

                Shipment = data.Shipment;

                if (Collo != null)
                {
                    if (!string.IsNullOrEmpty(Collo.PackageTypeID))
                    {
                        // A collo whose package type is marked reusable in the cache plays a
                        // different sound from other found collos.
                        if (DataCacheManager.Current.PackageTypeList.Any(pt => pt.ID == Collo.PackageTypeID && pt.Reuseable))
                        {
                            SoundManager.PlayEP();
                        }
                        else
                        {
                            SoundManager.PlaySuccess();
                        }
                    }
                    else
                    {
                        SoundManager.PlaySuccess();
                    }

                    base.StatusText = SystemMessage.Message_StatusSet;

                    // Runs while ProcessingLookup is still true, so defaults are not applied here.
                    // The dirty flag it sets is cleared further down.
                    this.PackageTypeSelected = this.PackageTypeList.FirstOrDefault(p => p.ID == Collo.PackageTypeID);

                    // Quantities are matched to the local list by package type ID. Entries on the
                    // collo with an ID not in the local list are dropped.
                    this.ResetColloPackageTypes();
                    if (Collo.ColloPackageTypeList != null)
                    {
                        foreach (var cpt in Collo.ColloPackageTypeList)
                        {
                            var match = this.ColloPackageTypeList.FirstOrDefault(pt => pt.PackageTypeID == cpt.PackageTypeID);
                            if (match != null)
                            {
                                match.Quantity = cpt.Quantity;
                                match.ID = cpt.ID;
                            }
                        }
                    }
                    base.RaisePropertyChanged("HasColloPackageTypes");

                    if (labels != null && labels.Count > 0)
                    {
                        // Printing errors are reported but do not change the result. A timeout is
                        // reported as a printer connection failure instead of the raw exception.
                        try
                        {
                            PrinterManager.PrintLabels(labels);
                        }
                        catch (Exception ex)
                        {
                            if (ex is TimeoutException)
                            {
                                base.CheckException(new Exception(SystemMessage.Error_PrinterConnectFailure));
                            }
                            else
                            {
                                base.CheckException(ex);
                            }
                        }
                    }
                }
                else
                {
                    // A placeholder collo carries the scanned number as its display number. A
                    // second ColloWork with the same number therefore takes the save-only branch
                    // instead of looking it up again.
                    this.Collo = new Collo()
                    {
                        DisplayNumber = this.ColloNumber,
                    };
                    SoundManager.PlayError();
                    base.StatusText = SystemMessage.Message_DataLoadingFailed;
                    result = false;
                }
                // Clears the flag that the loading assignments set, so freshly loaded data does
                // not count as an edit. The defaults are applied afterward: on a loaded collo with
                // ID above zero, a dimension filled here goes through the change handler and marks
                // the collo as edited again.
                this._IsEdit = false;
                this.ProcessingLookup = false;

                SetPackageTypeDefaults();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing shipment in the response, resets the screen,
                // which also clears ColloNumber.
                Reset();
                base.CheckException(ex);
                base.StatusText = SystemMessage.Message_DataLoadingFailed;
                result = false;
            }
            finally
            {
                this.IsProcessing = false;
            }

            return result;
        }
        /// <summary>
        /// Speichert die geänderten Colloabdaten auf dem Server.
        /// </summary>
        public void ScanStationSave()
        {
            this.IsProcessing = true;
            // Cleared on entry so ColloWork sees only the result of this call.
            this._SaveFailed = false;
            try
            {
                // A save happens when the screen is edited, when a package type other than "0"
                // differs from the collo's, or when the postal code differs from the recipient's.
                // For example, recipient "1010" with PostalCode "1020" triggers a save.
                if (_IsEdit || ((this.PackageTypeSelected != null && this.PackageTypeSelected.ID != "0") && this.Collo.PackageTypeID != this.PackageTypeSelected.ID)
                    || ((this.Shipment.OURecipientAddress == null && !string.IsNullOrEmpty(this.PostalCode)) || (this.Shipment.OURecipientAddress != null && this.Shipment.OURecipientAddress.PostalCode != this.PostalCode)))
                {

                    base.StatusText = SystemMessage.Message_Saving;
                    List<string> labels = new List<string>();


                    int? PrinterID;
                    try
                    {
                        PrinterID = PrinterManager.GetPrinter(1).ID;

                    }
                    catch
                    { 
                        PrinterID = null;
                    }

                    // Without a matching package type selection, the collo keeps its current
                    // package type ID.
                    Collo.PackageTypeID = (this.PackageTypeSelected != null ? this.PackageTypeSelected.ID : this.Collo.PackageTypeID);

                    //Ausgewählte PackageTypes in Collo übertragen
                    Collo.ColloPackageTypeList = ColloPackageTypeList.Where(x => x.Quantity > 0).ToList();
                    // Only positive quantities go into the collo, so entries reset to zero drop
                    // out of the saved list.
                    base.RaisePropertyChanged("HasColloPackageTypes");

                    // Both the recipient address and the recipient org unit address are replaced
                    // by new addresses holding only country and postal code. OURecipient must
                    // therefore not be null.
                    Shipment.OURecipientAddress = new Address()
                    {
                        CountryID = this.CountrySelected.ID,
                        PostalCode = this.PostalCode
                    };
                    Shipment.OURecipient.OUAddress= new Address()
                    {
                        CountryID = this.CountrySelected.ID,
                        PostalCode = this.PostalCode
                    };

                    Shipment.DispatchTypeID = DispatchTypeSelected.ID;

                    // A collo not yet saved, with ID 0, has its delivery relation, carrier and
                    // depot set to be calculated automatically and its delivery service cleared.
                    if(Collo.ID == 0)
                    {
                        Shipment.DeliveryRelationCalcAutomatic = true;
                        Shipment.DeliveryCarrierCalcAutomatic = true;
                        Shipment.DeliveryDepotCalcAutomatic = true;
                        Shipment.DeliveryServiceID = null;
                    }

                    // The ID from the service is written back, so a new collo becomes a saved one
                    // and later scans of the same number go to the save-only branch.
                    this.Collo.ID = VMBase.DataServiceClient.ScanStationSave(DataService.Session.Current.ID, Shipment, Collo, PrinterID, out labels);

                    base.RaisePropertyChanged("Collo");
                    SoundManager.PlaySuccess();
                    if (labels != null && labels.Count > 0)
                    {
                        try
                        {
                            PrinterManager.PrintLabels(labels);
                        }
                        catch (Exception ex)
                        {
                            if (ex is TimeoutException)
                            {
                                base.CheckException(new Exception(SystemMessage.Error_PrinterConnectFailure));
                            }
                            else
                            {
                                base.CheckException(ex);
                            }
                        }
                    }
                    // The flag is cleared only after a successful call. An exception skips this,
                    // leaving the edits pending and setting _SaveFailed.
                    _IsEdit = false;
                    base.StatusText = SystemMessage.Message_Saved;
                }
            }
            catch (Exception ex)
            {
                this._SaveFailed = true;
                base.CheckException(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
        /// <summary>
        /// Initialisiert die VMScanstation.
        /// </summary>
        public void Reset()
        {
            // The new collo has ID 0, so it gets no change handler. ColloNumber is cleared, so the
            // next ColloWork compares the scanned number against an empty display number.
            this.Collo = new Collo();
            base.RaisePropertyChanged("PackageTypeSelected");
            this.ColloNumber = "";
            this._IsEdit = false;
            foreach (ColloPackageType cpt in this.ColloPackageTypeList)
            {
                cpt.Quantity = 0;
                cpt.ID = 0;
            }
        }
        /// <summary>
        /// Restores the snapshot from before the last lookup and does nothing when no lookup has
        /// run yet. PackageTypeID is written directly, so no defaults are applied. On a collo with
        /// ID above zero, the dimension and weight writes mark it as edited through the change
        /// handler.
        /// </summary>
        public void CopyColloData()
        {
            if(this._ColloData != null)
            {
                this.Collo.Width = this._ColloData.Width;
                this.Collo.Height = this._ColloData.Height;
                this.Collo.Length = this._ColloData.Length;
                this.Collo.Weight = this._ColloData.Weight;
                this.Collo.QtyPackageType = this._ColloData.QtyPackageType;
                this.Collo.PackageTypeID = this._ColloData.PackageTypeID;
                base.RaisePropertyChanged("Collo");
                base.RaisePropertyChanged("PackageTypeSelected");
            }
        }
        public void PrintColloTransportLabel()
        {
            try
            {
                this.IsProcessing = true;
                // Only a saved collo, with ID above zero, gets a transport label. Otherwise the
                // call does nothing.
                if (this.Collo.ID > 0)
                {
                    Core.Base.LogManagerBase.WriteToLog("Vor ServiceCall");
                    var labels = VMBase.DataServiceClient.ColloGetTransportLabelData(DataService.Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { this.Collo.ID } );
                    Core.Base.LogManagerBase.WriteToLog("Vor Drucken");
                    PrinterManager.PrintLabels(labels, 1, true);
                    Core.Base.LogManagerBase.WriteToLog("Nach Drucken");
                }
            }
            catch (PrinterNotConfiguredException ex)
            {
                this.IsProcessing = false;
                Core.Base.LogManagerBase.WriteToLog(ex);
                base.CheckException(ex);
                base.StatusText = ex.Message;
            }
            catch (System.Exception ex)
            {
                this.IsProcessing = false;
                Core.Base.LogManagerBase.WriteToLog(ex);
                base.CheckException(ex);
                base.StatusText = Core.Resource.SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        public override void ScannerManagerDataReceived(object sender, Core.Base.ScannerDataReceivedEventArgs e)
        {
            // Barcode fields are checked in a fixed order: collo number, package type, damage
            // sub-status match code, then raw data. Only the first one present is used.
            base.ScannerManagerDataReceived(sender, e);
            var dat = e.Barcode.BarcodeData;
            if (dat.ColloNumber != null)
            {
                this.ColloNumber = dat.ColloNumber;
            }
            else if (dat.PackageTypeID != null)
            {
                if (this.PackageTypeList.Exists(x => x.ID == dat.PackageTypeID))
                {
                    SoundManager.PlaySuccess();
                    this.PackageTypeSelected = this.PackageTypeList.FirstOrDefault(x => x.ID == dat.PackageTypeID);
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            else if (dat.SubStatusMatchCode != null)
            {
                if (this.DMGSubStatusList.Exists(x => x.MatchCode == dat.SubStatusMatchCode))
                {
                    SoundManager.PlaySuccess();
                    this.DMGSubStatusSelected = this.DMGSubStatusList.FirstOrDefault(x => x.MatchCode == dat.SubStatusMatchCode);
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            else if (dat.Data != null && !dat.IsAppConfig)
            {
                SoundManager.PlaySuccess();
                this.ColloNumber = dat.Data;
            }
            else if(!dat.IsAppConfig)
            {
                SoundManager.PlayError();
            }

            // Package type and sub-status scans raise ScanFinished only if the barcode also has
            // raw data. A barcode with only a transport number plays the error sound but still
            // raises it.
            if (this.ScanFinished != null)
                if(dat.ColloNumber != null || dat.TransportNumber != null || dat.Data != null)
                    this.ScanFinished(this, new EventArgs());
        }
    }
}
