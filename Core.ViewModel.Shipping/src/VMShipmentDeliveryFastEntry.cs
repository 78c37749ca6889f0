/*
 * Drives fast delivery entry for single packages: a package number is looked up, optionally saved
 * at once with its damage data and reusable package quantities, and labels can be printed from
 * what the save returns. A scan sets ColloSearchString, which clears the package, then calls
 * LookupCollo. LookupCollo zeroes the reusable quantities and, when SaveOnScan is on, calls
 * ColloScan. ColloScan saves through DataServiceClient, prints if asked, and calls Reset. Lists
 * for package types and damage sub statuses come from DataCacheManager.Current, and each step ends
 * with LoadCompleted and its own completion event.
 */
using System;
using System.Collections.Generic;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;
using System.ComponentModel;
using System.Linq;
namespace Core.ViewModel.Shipping
{
    public class VMShipmentDeliveryFastEntry : VMEditorBase {
        #region Constructor
        public VMShipmentDeliveryFastEntry() { }

        #endregion

        #region Events

        /// <summary>
        /// With SaveOnScan on, ColloScanCompleted fires inside LookupCollo before
        /// ColloLookupCompleted, and for a scanned number ScanCompleted fires last of the three.
        /// </summary>
        public event EventHandler<EventArgs> ColloLookupCompleted;
        public event EventHandler<EventArgs> ColloScanCompleted;
        public event EventHandler<EventArgs> ScanCompleted;

        #endregion

        #region Fields

        private IntegerValidator _NumberValidator = new IntegerValidator(false);

        /// <summary>
        /// Starts as an empty package with non-null PackageType, Location and article list, the
        /// same shape that ColloSearchString and Reset create.
        /// </summary>
        private Collo _Collo = new Collo() {
            PackageType = new PackageType(),
            Location = new Location(),
            ColloArticleList = new List<ColloArticle>()
        };

        private string _ColloSearchString;

        private bool _ColloDamaged;

        /// <summary>
        /// Printing on scan is on by default, while saving on scan is off.
        /// </summary>
        private bool _PrintOnScan = true;

        private bool _SaveOnScan;

        /// <summary>
        /// Keeps the last non-null damage sub status chosen; Reset does not clear it, so it carries
        /// over to the next save.
        /// </summary>
        private SubStatus _StatusDMGSubStatusSelected;

        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();

        private ColloPackageType _SelectedPackageType = new ColloPackageType();

        #endregion

        #region Properties

        public IntegerValidator NumberValidator {
            get {
                return _NumberValidator;
            }
        }

        /// <summary>
        /// Raises PackageTypeSelected too, because that value is derived from Collo.PackageType.
        /// </summary>
        public Collo Collo {
            get {
                return _Collo;
            }
            set {
                _Collo = value;
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("Collo.DisplayNumber");
                RaisePropertyChanged("Collo.UnloadingPointAddressPostalCode");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public string ColloSearchString {
            get {
                return _ColloSearchString;
            }
            set {
                // A changed number clears the status and replaces the package with an empty one;
                // an unchanged number leaves both as they are, though the scanner handler still
                // calls LookupCollo.
                if (_ColloSearchString != value) {
                    _ColloSearchString = value;
                    StatusText = "";
                    Collo = new Collo() {
                        PackageType = new PackageType(),
                        Location = new Location(),
                        ColloArticleList = new List<ColloArticle>()
                    };
                    RaisePropertyChanged("ColloSearchString");
                }
            }
        }

        public bool ColloDamaged {
            get {
                return _ColloDamaged;
            }
            set {
                _ColloDamaged = value;
                RaisePropertyChanged("ColloDamaged");
            }
        }

        public bool SaveOnScan {
            get {
                return _SaveOnScan;
            }
            set {
                _SaveOnScan = value;
                RaisePropertyChanged("SaveOnScan");
            }
        }

        public bool PrintOnScan {
            get {
                return _PrintOnScan;
            }
            set {
                _PrintOnScan = value;
                RaisePropertyChanged("PrintOnScan");
            }
        }

        public List<PackageType> PackageTypeList {
            get {
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        public PackageType PackageTypeSelected {
            get {
                // Returns the cached entry with the same ID, so the selection is an instance from
                // PackageTypeList, or null when no entry matches.
                if (Collo.PackageType != null) {
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageType.ID);
                }
                return null;
            }
            set {
                // Null or an ID of "0" is ignored, but the change is still raised so a bound
                // control goes back to the current package type.
                if (value != null && value.ID != "0") {
                    Collo.PackageType = value;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public List<SubStatus> DMGSubStatusList {
            get {
                return DataCacheManager.Current.CllDMGStatus.SubStatusList;
            }
        }

        public SubStatus DMGSubStatusSelected {
            get {
                // Looks the stored sub status up again in the cached list by ID, so a bound
                // control gets an instance from DMGSubStatusList.
                if (_StatusDMGSubStatusSelected != null) {
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _StatusDMGSubStatusSelected.ID);
                }
                return null;
            }
            set {
                // A null value is ignored, so once a damage sub status is chosen it cannot be
                // cleared through this setter.
                if (value != null) {
                    _StatusDMGSubStatusSelected = value;
                }
                RaisePropertyChanged("StatusDMGSubStatusSelected");
            }
        }

        public BindingList<ColloPackageType> ColloPackageTypeList {
            get {
                // Filled once, on the first read that finds the list empty: one entry with
                // quantity 0 for each reusable cached package type. If the cache is still null,
                // the empty list is returned and the fill is tried again on the next read.
                if (!_ColloPackageTypeList.Any()) {
                    if (DataCacheManager.Current.PackageTypeList == null) {
                        return _ColloPackageTypeList;
                    }
                    foreach (PackageType pt in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable)) {
                        _ColloPackageTypeList.Add(new ColloPackageType() {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            Quantity = 0
                        });
                    }
                }

                return _ColloPackageTypeList;
            }
            // Replaces the list without raising a change notification.
            set {
                _ColloPackageTypeList = value;
            }
        }

        public ColloPackageType SelectedPackageType {
            get {
                // Only the stored PackageTypeID is used. When no entry matches, a new
                // ColloPackageType is returned each time and is not stored.
                return ColloPackageTypeList.FirstOrDefault(s => s.PackageTypeID == _SelectedPackageType.PackageTypeID) ?? new ColloPackageType();
            }
            set {
                _SelectedPackageType = value;
            }
        }

        #endregion

        #region Methods

        #region Override methods


        public override void Load(object id) {
            try {
                base.Load(id);
                // The id is parsed as an integer; a non-numeric id throws and ends in the data
                // loading failed status.
                Collo = DataServiceClient.ColloLoadDetails(Session.Current.ID, int.Parse(id.ToString()));
                if (Collo == null) {
                    StatusText = SystemMessage.Message_RecordNotFound;
                }
            } catch (Exception exception) {
                IsProcessing = false;
                CheckException(exception);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            } finally {
                // Runs after success, not-found and failure alike.
                LoadCompleted();
            }
        }

        #endregion

        #region Public methods

        public void LookupCollo() {
            try {
                IsProcessing = true;
                Collo = DataServiceClient.ColloLookup(Session.Current.ID, ColloSearchString, -1);
                if (Collo == null) {
                    StatusText = SystemMessage.Message_RecordNotFound;
                }
                // Quantities are zeroed before the save on scan below, so that save removes every
                // entry again and sends no reusable package quantities.
                foreach (ColloPackageType cpt in ColloPackageTypeList) {
                    cpt.Quantity = 0;
                }
                if (SaveOnScan) {
                    this.ColloScan();
                }
            } catch (Exception exception) {
                IsProcessing = false;
                CheckException(exception);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            } finally {
                LoadCompleted();
                // Raised from finally, so listeners are told even after a failed lookup.
                if (ColloLookupCompleted != null) {
                    ColloLookupCompleted(this, new EventArgs());
                }
            }
        }

        public void PrintColloTransportLabel() {
            try {
                IsProcessing = true;
                // Requests label data for just this package, using the printer configured for
                // package labels.
                List<string> lstLabels = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter((int)LabelType.Collo).ID, new List<int>() {
                    Collo.ID
                });
                PrinterManager.PrintLabels(lstLabels, (int)LabelType.Collo, true);
            } catch (PrinterNotConfiguredException pnce) {
                IsProcessing = false;
                CheckException(pnce);
                StatusText = pnce.Message;
            } catch (Exception exception) {
                IsProcessing = false;
                CheckException(exception);
                StatusText = SystemMessage.Message_PrintingFailed;
            } finally {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Prints label data the caller already has; ColloScan uses this with the labels returned
        /// by the save.
        /// </summary>
        public void PrintColloTransportLabel(List<string> lstLabels) {
            try {
                IsProcessing = true;
                PrinterManager.PrintLabels(lstLabels, (int)LabelType.Collo, true);
            } catch (PrinterNotConfiguredException pnce) {
                IsProcessing = false;
                CheckException(pnce);
                StatusText = pnce.Message;
            } catch (Exception exception) {
                IsProcessing = false;
                CheckException(exception);
                StatusText = SystemMessage.Message_PrintingFailed;
            } finally {
                IsProcessing = false;
            }
        }

        public void ColloScan() {
            try {
                IsProcessing = true;
                List<string> lstLabels = null;
                // Only a package with a shipment is saved; otherwise nothing is sent to the
                // service, the status reports the record as not found and the screen is kept.
                if (Collo.ShipmentID.HasValue) {
                    // The shipment sent carries only its ID and this one package.
                    Shipment shipment = new Shipment() {
                        ID = Collo.ShipmentID.Value
                    };
                    // Copies the reusable list and drops entries with quantity 0; with quantities
                    // 2, 0 and 1, two entries go to the service. The copy is a new list holding
                    // the same entry objects.
                    Collo.ColloPackageTypeList = new List<ColloPackageType>();
                    Collo.ColloPackageTypeList.AddRange(ColloPackageTypeList);
                    Collo.ColloPackageTypeList.RemoveAll(pt => pt.Quantity == 0);
                    Collo.PackageTypeID = PackageTypeSelected.ID;
                    shipment.ColloList = new BindingList<Collo>();
                    shipment.ColloList.Add(Collo);
                    // -1 is sent when no damage sub status has been chosen.
                    int substatus = -1;
                    if (_StatusDMGSubStatusSelected != null) {
                        substatus = _StatusDMGSubStatusSelected.ID;
                    }
                    // With printing on, the save also returns label data for the given printer;
                    // otherwise the save is sent on its own.
                    if (PrintOnScan) {
                        lstLabels = DataServiceClient.ShipmentSaveDeliveryFastEntryPrintLabel(Session.Current.ID, shipment, ColloDamaged, substatus, null, PrinterManager.GetPrinter((int)LabelType.Collo).ID);
                    } else {
                        DataServiceClient.ShipmentSaveDeliveryFastEntry(Session.Current.ID, shipment, ColloDamaged, substatus, null);
                    }
                } else {
                    StatusText = SystemMessage.Message_RecordNotFound;
                    // The return still runs finally, so LoadCompleted and ColloScanCompleted
                    // happen without a save.
                    return;
                }
                StatusText = SystemMessage.Message_Saved;
                // Labels are printed after the saved status is set.
                if (lstLabels != null && PrintOnScan) {
                    PrintColloTransportLabel(lstLabels);
                }
                // Clears the package and quantities for the next scan; ColloDamaged and the damage
                // sub status stay as they were.
                Reset();
            } catch (Exception exception) {
                IsProcessing = false;
                CheckException(exception);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            } finally {
                LoadCompleted();
                if (ColloScanCompleted != null) {
                    ColloScanCompleted(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Builds the same empty package shape used at start and by ColloSearchString, then zeroes
        /// every reusable quantity in place.
        /// </summary>
        private void Reset() {
            Collo = new Collo() {
                PackageType = new PackageType(),
                Location = new Location(),
                ColloArticleList = new List<ColloArticle>()
            };
            foreach (ColloPackageType cpt in ColloPackageTypeList) {
                cpt.Quantity = 0;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e) {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            bool result = false;
            // Only a package number in the barcode counts; other barcode data plays the error
            // sound and does not look anything up.
            if (barcodeData.ColloNumber != null) {
                ColloSearchString = barcodeData.ColloNumber;
                result = true;
                LookupCollo();
            }
            if (result) {
                // The success sound follows a present number even if the lookup found nothing or
                // failed.
                SoundManager.PlaySuccess();
            } else {
                SoundManager.PlayError();
            }
            if (ScanCompleted != null) {
                ScanCompleted(this, new EventArgs());
            }
        }
        #endregion

        #endregion
    }
}
