/*
 * Runs a two-step fast-entry delivery screen: the first scan looks up a shipment, and the next
 * scan, while that shipment is loaded, is taken as its Signo. SaveShipment then sends the
 * shipment, sign, damage state and reusable package type counts to the data service. The service
 * returns label data, which is kept in LastLabelData so it can be printed, and printed again,
 * after Reset has cleared the screen for the next shipment. The reusable package type list is
 * built once from the data cache, and only its quantities are cleared between shipments. Marking
 * the collo damaged picks the first cached damage sub-status, and that sub-status ID is sent only
 * while the damage flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Shipping
{
    public class VMShipmentDeliveryFastEntrySignoScan : VMEditorBase
    {
        /// <summary>
        /// This event is fired when lookup is completed.
        /// </summary>
        public event EventHandler<EventArgs> ShipmentLookupCompleted;

        /// <summary>
        /// This event is fired when Signo scan is completed.
        /// </summary>
        public event EventHandler<EventArgs> SignoScanCompleted;

        #region Members

        private StringValidator _SignoValidator = new StringValidator(true, 1, 50);

        private Shipment _Shipment;
        private string _ShipmentSearchString;
        private string _Signo;
        /// <summary>
        /// Starts with empty nested objects so bindings have something to read before a shipment is
        /// loaded; Reset rebuilds the same shape.
        /// </summary>
        private Collo _Collo = new Collo() { PackageType = new PackageType(), Location = new Location(), ColloArticleList = new List<ColloArticle>() };

        private bool _ColloDamaged;
        /// <summary>
        /// Holds only the chosen sub-status's identity; DMGSubStatusSelected looks it up again in
        /// the cached list by ID.
        /// </summary>
        private SubStatus _StatusDMGSubStatusSelected;

        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();

        private ColloPackageType _SelectedPackageType = new ColloPackageType();

        /// <summary>
        /// Starts empty, so IsReprintingPossible is false until a save returns labels.
        /// </summary>
        private List<string> _LastLabelData = new List<string>();
        #endregion

        #region Properties

        /// <summary>
        /// The change is announced so views rebind to a replaced validator.
        /// </summary>
        public StringValidator SignoValidator { get { return _SignoValidator; } set { _SignoValidator = value; RaisePropertyChanged("SignoValidator"); } }

        public Shipment Shipment
        {
            get { return _Shipment; }
            set
            {
                _Shipment = value;
                // PostalCode and PostalCodeVisible both derive from Shipment, so each is announced
                // with it.
                RaisePropertyChanged("Shipment");
                RaisePropertyChanged("PostalCode");
                RaisePropertyChanged("PostalCodeVisible");
            }
        }

        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                _Collo = value;
                RaisePropertyChanged("Collo");
                // PackageTypeSelected reads Collo.PackageTypeID, so a new collo must refresh it.
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public string ShipmentSearchString
        {
            get { return _ShipmentSearchString; }
            set
            {
                _ShipmentSearchString = value;
                // Typing or scanning a new reference clears the previous message.
                StatusText = "";
                RaisePropertyChanged("ShipmentSearchString");
            }
        }

        public string Signo
        {
            get { return _Signo; }
            set
            {
                _Signo = value;
                // A new sign, typed or scanned, clears the previous message.
                StatusText = "";
                RaisePropertyChanged("Signo");
            }
        }

        public string PostalCode
        {
            get
            {
                if (Shipment != null && Shipment.OURecipientAddress != null && Shipment.OURecipientAddress.PostalCode != null)
                {
                    return Shipment.OURecipientAddress.PostalCode;
                }
                return "";
            }
        }

        public bool PostalCodeVisible
        {
            // True only when the shipment has a recipient postal code; an empty code hides it the
            // same way a missing one does.
            get { return !string.IsNullOrEmpty(PostalCode); }
        }

        public bool ColloDamaged
        {
            get { return _ColloDamaged; }
            set
            {
                _ColloDamaged = value;
                // Turning damage on preselects the first cached damage sub-status, or null if that
                // list is empty; turning it off keeps the last choice, which SaveShipment then
                // leaves out.
                if (value)
                {
                    DMGSubStatusSelected = DataCacheManager.Current.CllDMGStatus.SubStatusList.FirstOrDefault();
                }
                RaisePropertyChanged("ColloDamaged");
            }
        }

        public List<SubStatus> DMGSubStatusList
        {
            get
            {
                return DataCacheManager.Current.CllDMGStatus.SubStatusList;
            }
        }

        public SubStatus DMGSubStatusSelected
        {
            get
            {
                // Null until something is chosen; after that, the cached entry with the same ID,
                // or null if that entry is no longer in the cache.
                if (_StatusDMGSubStatusSelected != null)
                {
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _StatusDMGSubStatusSelected.ID);
                }
                return null;
            }
            set
            {
                // Null is ignored, so a view clearing its selection cannot drop the stored choice;
                // the notification still makes the view reread it.
                if (value != null)
                {
                    _StatusDMGSubStatusSelected = value;
                }
                RaisePropertyChanged("DMGSubStatusSelected");
            }
        }

        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current.PackageTypeList; }
        }

        public PackageType PackageTypeSelected
        {
            get
            {
                if (Collo.PackageTypeID != null)
                {
                    // An ID that is not in the cached list yields null through FirstOrDefault.
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                }
                return null;
            }
            set
            {
                // Only the ID is stored on the collo; null and the ID "0" leave it unchanged.
                if (value != null && value.ID != "0")
                {
                    Collo.PackageTypeID = value.ID;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // Built only while empty: with no cached package types it stays empty and is
                // retried on the next read; otherwise each reusable type gets one entry at
                // quantity 0.
                if (!_ColloPackageTypeList.Any())
                {
                    if (DataCacheManager.Current.PackageTypeList == null)
                    {
                        return _ColloPackageTypeList;
                    }
                    foreach (PackageType item in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable))
                    {
                        _ColloPackageTypeList.Add(new ColloPackageType()
                            {
                                PackageTypeID = item.ID,
                                PackageTypeName = item.Name,
                                Quantity = 0
                            });
                    }
                }
                return _ColloPackageTypeList;
            }
            // An assigned list replaces the lazily built one; an empty one is filled from the
            // cache on the next read.
            set { _ColloPackageTypeList = value; }
        }

        public ColloPackageType SelectedPackageType
        {
            //every package type-object has it's own temp. quantity saved while scanning, plus it's info if it is reuseable or not ;-)
            get { return ColloPackageTypeList.FirstOrDefault(s => s.PackageTypeID == _SelectedPackageType.PackageTypeID) ?? new ColloPackageType(); }
            set { _SelectedPackageType = value; }
        }

        //this label data will be set after Signo scanning was completed
        public List<string> LastLabelData
        {
            get
            {
                // Never returns null, so the Count checks in IsReprintingPossible and
                // PrintColloTransportLabel do not meet a null list even after null is assigned.
                return _LastLabelData ?? new List<string>();
            }

            set
            {
                _LastLabelData = value;
                RaisePropertyChanged("LastLabelData");
                // Reprint availability depends on the label data, so it is announced with it.
                RaisePropertyChanged("IsReprintingPossible");
            }
        }

        public bool IsReprintingPossible
        {
            get { return LastLabelData.Count > 0; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads shipment details by the shipment search string.
        /// </summary>
        public void LookupShipment()
        {
            IsProcessing = true;

            bool success = false;
            try
            {
                // Loads by session and search text; a null result or an ID below 1 counts as not
                // found.
                Shipment = DataServiceClient.ShipmentLoadDeliveryFastEntryDetails(Session.Current.ID,
                                                                           ShipmentSearchString);

                // On not found, the error sound plays and Reset clears the screen, including the
                // search text; the not-found message comes afterwards because Reset's setters
                // clear the status.
                if (Shipment == null || Shipment.ID < 1)
                {
                    SoundManager.PlayError();
                    Reset();
                    StatusText = SystemMessage.Message_ShipmentNotFound;
                }
                else
                {
                    // success stays false both when nothing is found and when the load throws.
                    success = true;
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                LoadCompleted();

                // Raise the event only if all statements were executed successfully.
                if (success && ShipmentLookupCompleted != null)
                {
                    ShipmentLookupCompleted(this, new EventArgs());
                }
            }
        }

        public void PrintColloTransportLabel()
        {
            try
            {
                IsProcessing = true;
                // Nothing is printed when no labels are stored; LastLabelData is not cleared here,
                // so the same labels can be printed again.
                if (LastLabelData.Count > 0)
                {
                    PrinterManager.PrintLabels(LastLabelData, 1, true);
                }
            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Saves only when a shipment with an ID above 0 and a non-empty Signo are present;
        /// otherwise it plays the error sound and sets a message. It returns false only when a
        /// shipment is loaded but the Signo is missing; every other path, including an exception,
        /// returns true.
        /// </summary>
        public bool SaveShipment()
        {
            IsProcessing = true;

            try
            {
                if (Shipment != null && Shipment.ID > 0 && !string.IsNullOrEmpty(Signo))
                {
                    // The sign goes to the service as the only order position: any existing
                    // positions are cleared and a single position carrying Signo is added.
                    if (Shipment.ShipmentOrderPosList == null)
                        Shipment.ShipmentOrderPosList = new List<ShipmentOrderPos>();
                    if (Shipment.ShipmentOrderPosList.Count > 0)
                        Shipment.ShipmentOrderPosList.Clear();
                    Shipment.ShipmentOrderPosList.Add(new ShipmentOrderPos() {Sign = Signo});

                    // A fresh list is built on each save; its entries are the same objects held in
                    // ColloPackageTypeList, and only the counted ones are kept.
                    Collo.ColloPackageTypeList = new List<ColloPackageType>();
                    Collo.ColloPackageTypeList.AddRange(ColloPackageTypeList);
                    Collo.ColloPackageTypeList.RemoveAll(pt => pt.Quantity == 0); // remove the empty package types (otherwise the wcf service will complain)
                    Shipment.ColloList = new BindingList<Collo>();
                    Shipment.ColloList.Add(Collo);
                    
                    // The sub-status ID is sent only when the collo is marked damaged and a
                    // sub-status is chosen, otherwise 0; the service returns label data for the
                    // printer returned by GetPrinter(1).
                    List<string> lstLabels = DataServiceClient.ShipmentSaveDeliveryFastEntryPrintLabel(Session.Current.ID,
                                                                           Shipment,
                                                                           ColloDamaged,
                                                                           DMGSubStatusSelected != null && ColloDamaged
                                                                               ? DMGSubStatusSelected.ID
                                                                               : 0,
                                                                           null,
                                                                           PrinterManager.GetPrinter(1).ID);

                    // Reset runs after a save, so the next scan starts a new shipment, while
                    // LastLabelData is kept for reprinting; it comes before the status, as its
                    // setters clear the status text.
                    Reset();

                    StatusText = SystemMessage.Message_Saved;

                    if (lstLabels != null)
                    {
                        //every print action will delete the last saved labels
                        LastLabelData = lstLabels;
                        // Prints from the labels just stored, which stay available for a manual
                        // reprint.
                        PrintColloTransportLabel();
                    }

                    return true;
                }

                // Reached only when the save conditions fail; a missing shipment takes precedence
                // over a missing sign in the message shown.
                SoundManager.PlayError();
                if (Shipment == null || Shipment.ID < 1)
                    StatusText = SystemMessage.Message_SelectShipment;

                else if (string.IsNullOrEmpty(Signo))
                {
                    StatusText = SystemMessage.Message_SelectSign;
                    return false;
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                LoadCompleted();
            }

            return true;
        }

        /// <summary>
        /// Clears search text, Signo, damage flag and shipment, creates a fresh collo and zeroes
        /// all reusable counts; LastLabelData and the stored damage sub-status are kept.
        /// </summary>
        private void Reset()
        {
            ShipmentSearchString = "";
            Signo = "";
            ColloDamaged = false;

            Shipment = null;
            // Because the ID is "0" rather than null, the PackageTypeSelected getter looks up "0"
            // in the cache and returns null unless an entry has that ID.
            Collo = new Collo() { PackageType = new PackageType(), PackageTypeID = "0", Location = new Location(), ColloArticleList = new List<ColloArticle>() };

            foreach (var packageType in ColloPackageTypeList)
            {
                packageType.Quantity = 0;
            }
        }

        #endregion

        #region Overrides VMBase

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            Core.Base.BarcodeData barcodeData = e.Barcode.BarcodeData;
            // Configuration barcodes stop here, after the base handling, without touching the
            // shipment or the sign.
            if (barcodeData.IsAppConfig)
                return;
            // While a shipment is loaded, every barcode becomes the Signo instead of starting a
            // new lookup, so another shipment can only be scanned once this one is saved or
            // cleared.
            if(Shipment != null && Shipment.ID > 0)
            {
                //SIGNO scanning
                Signo = barcodeData.Data;
                // Scanning the sign only fills the field; saving needs a separate SaveShipment
                // call.
                if (SignoScanCompleted != null)
                {
                    SignoScanCompleted(this, new EventArgs());
                }

            }
            else
            {
                ShipmentSearchString = barcodeData.Data;
                LookupShipment();
            }
        }

        #endregion


    }
}
