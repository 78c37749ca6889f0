/*
 * Runs a fast-entry delivery screen that looks up a scanned or typed shipment reference through
 * the data service and takes the shipment's first collo for editing. When SaveOnScan is set, the
 * lookup saves that collo straight away. A scanner barcode fills ShipmentSearchString and calls
 * LookupShipment, which may call ColloScan. ColloScan copies the non-zero reusable package type
 * counts onto the collo, sends the shipment with that single collo to the service, prints any
 * returned labels and then clears the screen through Reset. The reusable package type list is
 * built once from the data cache and kept across shipments, with only its quantities cleared, and
 * each stage raises its completion event from a finally block.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Shipping
{
    /// <summary>
    /// Holds one shipment and one collo being edited at a time, plus per-type counts of reusable
    /// packaging that survive between shipments.
    /// </summary>
    public class VMShipmentDeliveryFastEntryShipmentLookup : VMEditorBase
    {
        /// <summary>
        /// This event is fired when lookup is completed.
        /// </summary>
        public event EventHandler<EventArgs> ShipmentLookupCompleted;
        /// <summary>
        /// This event is fired when shipment scan is completed.
        /// </summary>
        public event EventHandler<EventArgs> ShipmentScanCompleted;
        /// <summary>
        /// This event is fired when scan is completed.
        /// </summary>
        public event EventHandler<EventArgs> ScanCompleted;

        #region Members

        private IntegerValidator _NumberValidator = new IntegerValidator(false);

        private Shipment _Shipment;
        private string _ShipmentSearchString;
        /// <summary>
        /// Starts with empty package type, location and article list objects so bindings on nested
        /// collo members have something to read before any lookup; Reset rebuilds the same shape.
        /// </summary>
        private Collo _Collo = new Collo() { PackageType = new PackageType(), Location = new Location(), ColloArticleList = new List<ColloArticle>() };
        private bool _ShipmentDamaged;
        private bool _SaveOnScan;
        /// <summary>
        /// Printing is on by default, so ColloScan uses the save call that also returns label data
        /// unless the user turns this off.
        /// </summary>
        private bool _PrintOnScan = true;

        /// <summary>
        /// Filled lazily by the ColloPackageTypeList getter and reused for every shipment;
        /// LookupShipment and Reset zero the quantities instead of rebuilding the list.
        /// </summary>
        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();

        /// <summary>
        /// Only its PackageTypeID matters: SelectedPackageType resolves that ID back to the
        /// matching entry of ColloPackageTypeList.
        /// </summary>
        private ColloPackageType _SelectedPackageType = new ColloPackageType();

        #endregion

        #region Properties

        public IntegerValidator NumberValidator { get { return _NumberValidator; } }

        public Shipment Shipment
        {
            get { return _Shipment; }
            set
            {
                _Shipment = value;
                // PostalCode is derived from Shipment, so it is announced together with it.
                RaisePropertyChanged(new string[] { "Shipment", "PostalCode" });
            }
        }

        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                _Collo = value;
                // PackageTypeSelected reads Collo.PackageTypeID, so a new collo must refresh it
                // too.
                RaisePropertyChanged(new string[] { "Collo", "PackageTypeSelected" });
            }
        }

        public string ShipmentSearchString
        {
            get { return _ShipmentSearchString; }
            set
            {
                _ShipmentSearchString = value;
                // Editing the search clears any earlier message, such as a failed load or a saved
                // notice.
                StatusText = "";
                RaisePropertyChanged("ShipmentSearchString");
            }
        }

        public Boolean ShipmentDamaged
        {
            get { return _ShipmentDamaged; }
            set
            {
                _ShipmentDamaged = value;
                RaisePropertyChanged("ShipmentDamaged");
            }
        }

        public Boolean SaveOnScan
        {
            get { return _SaveOnScan; }
            set
            {
                _SaveOnScan = value;
                RaisePropertyChanged("SaveOnScan");
            }
        }

        public Boolean PrintOnScan
        {
            get { return _PrintOnScan; }
            set
            {
                _PrintOnScan = value;
                RaisePropertyChanged("PrintOnScan");
            }
        }

        public string PostalCode
        {
            get
            {
                // Each link is checked so that a missing shipment, address or code gives an empty
                // string rather than null or an exception.
                if (Shipment != null && Shipment.OURecipientAddress != null && Shipment.OURecipientAddress.PostalCode != null)
                {
                    return Shipment.OURecipientAddress.PostalCode;
                }
                return "";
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
                // With no ID on the collo nothing is selected; an ID that is not in the cached
                // list also yields null through FirstOrDefault.
                if (Collo.PackageTypeID != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                }
                return null;
            }
            set
            {
                // Null and the ID "0" leave the collo unchanged, but the notification is still
                // raised so the view rereads the current selection.
                if (value != null && value.ID != "0")
                {
                    // The getter and the save read the ID, so it is set with the package type.
                    Collo.PackageType = value;
                    Collo.PackageTypeID = value.ID;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // Built only while empty. With no cached package types it stays empty and is tried
                // again on the next read; otherwise each reusable type gets one entry at quantity
                // 0. For example, cached types A (reusable) and B (not reusable) give a single
                // entry for A.
                if (!_ColloPackageTypeList.Any())
                {
                    if (DataCacheManager.Current.PackageTypeList == null)
                    {
                        return _ColloPackageTypeList;
                    }
                    foreach (var pt in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable))
                    {
                        _ColloPackageTypeList.Add(new ColloPackageType()
                        {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            Quantity = 0
                        });
                    }
                }
                return _ColloPackageTypeList;
            }
            // An assigned list replaces the lazily built one; if it is empty, the getter fills it
            // from the cache on the next read.
            set { _ColloPackageTypeList = value; }
        }

        public ColloPackageType SelectedPackageType
        {
            //every package type-object has it's own temp. quantity saved while scanning, plus it's info if it is reuseable or not ;-)
            get { return ColloPackageTypeList.FirstOrDefault(s => s.PackageTypeID == _SelectedPackageType.PackageTypeID) ?? new ColloPackageType(); }
            // Only the ID of the assigned object is used: the getter returns the list entry with
            // that ID, or a new empty object when none matches, so callers never get null.
            set { _SelectedPackageType = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads shipment details by the shipment search string.
        /// </summary>
        public void LookupShipment()
        {
            try
            {
                IsProcessing = true;

                // If the service returns no shipment, reading its collo list on the next line
                // throws, and the catch reports a loading failure.
                Shipment = DataServiceClient.ShipmentGetDataFromFileExchange(Session.Current.ID,
                                                                           _ShipmentSearchString, "ShipmentDeliveryFastEntry");
                // Only the first collo is edited; an empty collo list leaves Collo null.
                Collo = Shipment.ColloList.FirstOrDefault();
                // Counts left from the previous shipment are cleared before any counting or saving
                // for this one.
                foreach (var packageType in ColloPackageTypeList)
                {
                    packageType.Quantity = 0;
                }
                // Because the counts were just zeroed, an immediate save sends no reusable package
                // types: ColloScan drops every entry with quantity 0.
                if (SaveOnScan)
                {
                    ColloScan();
                }

            }
            catch (Exception ex)
            {
                // Processing is switched off before the exception is handled, and the generic
                // loading message replaces any status set so far.
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Runs whether the load succeeded or failed, so listeners get
                // ShipmentLookupCompleted either way; when ColloScan ran, its
                // ShipmentScanCompleted was raised before this one.
                LoadCompleted();
                if (ShipmentLookupCompleted != null)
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

                // Asks the service for label data for the current collo only, addressed to the
                // printer returned by GetPrinter(1), then prints it.
                List<string> lstLabels = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID,
                                                         new List<int>() { Collo.ID });

                PrinterManager.PrintLabels(lstLabels, 1, true);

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
        /// Prints labels already returned by a save, without a further service call.
        /// </summary>
        public void PrintColloTransportLabel(List<string> lstLabels)
        {
            try
            {
                IsProcessing = true;

                PrinterManager.PrintLabels(lstLabels, 1, true);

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

        public void ColloScan()
        {
            try
            {
                IsProcessing = true;

                List<string> lstLabels = null;

                // A fresh list is built each time so earlier scans are not appended twice; its
                // entries are the same objects held in ColloPackageTypeList.
                Collo.ColloPackageTypeList = new List<ColloPackageType>();
                Collo.ColloPackageTypeList.AddRange(ColloPackageTypeList);
                Collo.ColloPackageTypeList.RemoveAll(pt => pt.Quantity == 0); // remove the empty package types (otherwise the wcf service will complain)
                // The shipment is sent with exactly the one collo being edited, replacing the
                // collo list loaded by the lookup.
                Shipment.ColloList = new BindingList<Collo>();
                Shipment.ColloList.Add(Collo);

                if (PrintOnScan)
                {
                    // With printing on, the save call also returns label data for the given
                    // printer; the damaged flag goes with both variants.
                    lstLabels = DataServiceClient.ShipmentSaveDeliveryFastEntryPrintLabel(Session.Current.ID,
                        Shipment,
                        ShipmentDamaged,
                        0,
                        null, PrinterManager.GetPrinter(1).ID);
                }
                else
                {
                    DataServiceClient.ShipmentSaveDeliveryFastEntry(Session.Current.ID,
                        Shipment,
                        ShipmentDamaged,
                        0,
                        null);
                }

                StatusText = SystemMessage.Message_Saved;

                // Labels exist only when the printing variant of the save ran.
                if (lstLabels != null && PrintOnScan)
                {
                    // Print latest added Collo automatically if user wish so
                    PrintColloTransportLabel(lstLabels);
                }

                // The screen is cleared only after a successful save; after a failure the shipment
                // and counts remain for another attempt.
                Reset();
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
                if (ShipmentScanCompleted != null)
                {
                    ShipmentScanCompleted(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Returns the screen to its start: empty search text, no damage, no shipment, a fresh
        /// empty collo and all reusable counts at 0; SaveOnScan and PrintOnScan keep their values.
        /// </summary>
        private void Reset()
        {
            ShipmentSearchString = "";
            ShipmentDamaged = false;

            Shipment = null;
            Collo = new Collo() { PackageType = new PackageType(), Location = new Location(), ColloArticleList = new List<ColloArticle>() };

            foreach (var packageType in ColloPackageTypeList)
            {
                packageType.Quantity = 0;
            }
            
        }

        /// <summary>
        /// Adds anz, which may be negative, to the count of the selected reusable package type and
        /// clamps the result at 0. For example, a count of 2 with anz -3 becomes -1 and is then set
        /// to 0. Nothing happens when no entry matches the selection.
        /// </summary>
        public void ChangeNumberOfPt(int anz)
        {
            if (ColloPackageTypeList.Any(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID))
            {
                ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity += anz;
                if (ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity < 0)
                    ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity = 0;
                // Quantities are changed in place on existing entries, so the list property is
                // announced to refresh the view.
                RaisePropertyChanged("ColloPackageTypeList");
            }
        }
        #endregion

        #region Overrides VMBase

        /// <summary>
        /// Every barcode is treated as a shipment reference: the decoded shipment number when the
        /// barcode carries one, otherwise the raw data.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            Core.Base.BarcodeData barcodeData = e.Barcode.BarcodeData;

            bool blSuccess = false;

            if (barcodeData.ShipmentNumber != null)
            {
                ShipmentSearchString = barcodeData.ShipmentNumber;
                blSuccess = true;
                LookupShipment();
            }
            else
            {
                ShipmentSearchString = barcodeData.Data;
                blSuccess = true;
                LookupShipment();
            }

            // The sound plays only after the lookup, and any save it started, have finished.
            if (blSuccess)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }

            // Raised last, after the lookup and scan events raised inside LookupShipment.
            if (ScanCompleted != null)
            {
                ScanCompleted(this, new EventArgs());
            }
        }

        #endregion
    }
}
