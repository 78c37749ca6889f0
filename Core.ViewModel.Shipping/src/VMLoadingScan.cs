/*
 * Drives the loading-scan dialog: on construction it loads carriers and preselects the first one,
 * then the user loads that carrier's transports or fetches one by number, and may resolve a gate
 * location. Scanner input arrives in ScannerManagerDataReceived, which fills ColloNumber or
 * TransportSearchString and raises ScanFinished. ColloWork then saves the shown collo and looks up
 * the newly scanned one; both steps go through LoadingScan and the ColloLoadingScan service call.
 * That call also returns pipe-separated shipment and transport text, which the display properties
 * split up. The _IsEdit flag is shared: edits set it and SaveCollo clears it after a write.
 * LoadingScan reads TransportCurrent.ID and Gate.ID, so a transport must be selected before collos
 * are scanned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Shipping
{
    /// <summary>
    /// Viewmodel für den Dialog Verladescan.
    /// </summary>
    public class VMLoadingScan : VMEditorBase
    {
        #region Events

        /// <summary>
        /// Wird gefeuert wenn der Transport geladen wird.
        /// </summary>
        public event EventHandler TransportSelected;

        /// <summary>
        /// Wird gefeuert wenn der Scanvorgang fertig ist.
        /// </summary>
        public event EventHandler ScanFinished;

        /// <summary>
        /// Wird gefeuert wenn die Liste der zu verladenden Transporte geladen wurde.
        /// </summary>
        public event EventHandler TransportListLoaded;

        /// <summary>
        /// Wird gefeuert wenn der Colloscan fertig ist.
        /// </summary>
        public event EventHandler ColloWorkDone;

        #endregion

        #region Member
        /// <summary>
        /// Holds dimensions, weight and package type taken from the shown collo. LoadingScan
        /// creates it if needed and fills it before every service call, SetTransportLORRILIA fills
        /// it only if it already exists, and CopyColloData writes it back into Collo.
        /// </summary>
        private Collo _ColloData;

        /// <summary>
        /// The carrier as last assigned; the CarrierCurrent getter does not return this instance
        /// directly but looks up the entry with the same ID in CarrierList.
        /// </summary>
        private CarrierG _CarrierCurrent;

        private string _GateNumber;

        private string _TransportSearchString;

        /// <summary>
        /// The transport as last assigned; the TransportCurrent getter resolves it by ID against
        /// TransportList, so replacing the list can make the selection read as null.
        /// </summary>
        private Transport _TransportCurrent;

        private string _ColloNumber;

        /// <summary>
        /// Dirty flag for the shown collo. It is set by the ColloPackageTypeList setter, by
        /// assigning a Collo with ID &gt; 0, by dimension, weight or quantity changes and by
        /// choosing a real package type. Only SaveCollo clears it, after a write.
        /// </summary>
        private bool _IsEdit;

        private bool _SaveOnScan = false;

        /// <summary>
        /// Filled only as an out parameter of the ColloLoadingScan call in LoadingScan. Fields 0 to
        /// 5 after splitting on '|' feed ShipmentInfo, PlzInfo, RelationInfo, the receiver and
        /// shipper parts of InfoExtended, and LoadedCount; empty or null makes those properties
        /// return "".
        /// </summary>
        private string _ShipmentInfoReturn;

        /// <summary>
        /// Also filled as an out parameter in LoadingScan; only its first '|' field is read, as the
        /// opening block of InfoExtended.
        /// </summary>
        private string _TransportInfoReturn;

        #endregion

        #region Properties
        /// <summary>
        /// Lieferrelation.
        /// </summary>
        public string ShipmentDeliveryRelationName
        {
            get
            {
                // Empty when there is no collo or no relation, so the label disappears instead of
                // showing a prefix with nothing after it.
                if (Collo == null || string.IsNullOrEmpty(Collo.ShipmentDeliveryRelationName))
                {
                    return "";
                }
                else
                {
                    // Example: a relation "North" shows as the short relation label followed by ":
                    // North".
                    return Core.Resource.Common.Field_Relation_Short + ": " + Collo.ShipmentDeliveryRelationName;
                }
            }
        }

        /// <summary>
        /// Vordergrundfarbe.
        /// </summary>
        public Color TextForeColor
        {
            get
            {
                // Light grey (220,220,220) while no differing transport number is reported, yellow
                // (255,255,0) once LoadingScan receives one from the service.
                if (string.IsNullOrEmpty(DifferentTransportNumber))
                {
                    return Color.FromArgb(220, 220, 220);
                }
                else
                {
                    return Color.FromArgb(255, 255, 0);
                }
            }
        }

        /// <summary>
        /// Falscher Transport
        /// </summary>
        private string _DifferentTransportNumber = "";

        /// <summary>
        /// Falscher Transport
        /// </summary>
        public string DifferentTransportNumber
        {
            get
            {
                return _DifferentTransportNumber;
            }
            set
            {
                _DifferentTransportNumber = value;
                // Only this name is notified here; TextForeColor is refreshed by LoadingScan,
                // which writes the backing field through an out parameter and then raises both
                // names.
                RaisePropertyChanged("DifferentTransportNumber");
            }
        }

        /// <summary>
        /// Ob Packstücktypen mit Menge vorhanden sind.
        /// </summary>
        public bool HasColloPackageTypes
        {
            get
            {
                if (ColloPackageTypeList != null)
                {
                    // True as soon as any row has a quantity above zero; rows with zero are the
                    // untouched defaults built by ColloPackageTypeList.
                    return ColloPackageTypeList.Any(x => x.Quantity > 0);
                }

                return false;
            }
        }

        /// <summary>
        /// Liste.
        /// </summary>
        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();

        /// <summary>
        /// Liste der Packstücktypen.
        /// </summary>
        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // Lazily builds one row per cached package type on the first read that finds the
                // list empty. If the cache is still null, the empty list is returned and the build
                // is retried on a later read.
                if (!_ColloPackageTypeList.Any())
                {
                    if (DataCacheManager.Current.PackageTypeList == null)
                    {
                        return _ColloPackageTypeList;
                    }

                    // The type with ID "0" is left out because PackageTypeSelected treats it as
                    // the default or no-selection entry, not as a countable package type.
                    foreach (PackageType pt in DataCacheManager.Current.PackageTypeList.Where(x => x.ID != "0"))
                    {
                        _ColloPackageTypeList.Add(new ColloPackageType()
                        {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            Quantity = 0,
                            PackageTypeSortOrder = pt.SortOrder
                        });
                    }
                }

                return _ColloPackageTypeList;
            }
            set
            {
                // Replacing the list counts as an edit, so the next SaveCollo writes the collo
                // even if nothing else changed.
                _ColloPackageTypeList = value;
                _IsEdit = true;
                RaisePropertyChanged("HasColloPackageTypes");
            }
        }

        /// <summary>
        /// Name der Bilddatei.
        /// </summary>
        public string PictureFileName { get; set; }

        /// <summary>
        /// Das Collo für die Datenübergabe zwischen den Scanfenstern.
        /// </summary>
        public Collo ColloData
        {
            get
            {
                return _ColloData;
            }

            set
            {
                // Plain assignment with no notification; the field is also written directly by
                // LoadingScan and read by CopyColloData.
                _ColloData = value;
            }
        }

        /// <summary>
        /// Liste der Lieferanten
        /// </summary>
        private List<CarrierG> _CarrierList = new List<CarrierG>();

        /// <summary>
        /// Liste der Lieferanten.
        /// </summary>
        public List<CarrierG> CarrierList
        {
            get
            {
                return _CarrierList;
            }
            set
            {
                _CarrierList = value;
                // IsEnabled is notified as well because it depends on CarrierCurrent, which is
                // resolved against this list.
                RaisePropertyChanged("CarrierList");
                RaisePropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// Auswahl Frächter.
        /// </summary>
        public CarrierG CarrierCurrent
        {
            get
            {
                if (CarrierList == null || _CarrierCurrent == null)
                {
                    return null;
                }
                else
                {
                    // Matching by ID means a carrier object from another source still selects the
                    // list entry; if the ID is not in the list, the getter returns null.
                    return CarrierList.Where(c => c.ID == _CarrierCurrent.ID).FirstOrDefault();
                }
            }
            set
            {
                _CarrierCurrent = value;
                RaisePropertyChanged("CarrierCurrent");
            }
        }

        /// <summary>
        /// Frächter Text.
        /// </summary>
        public string CarrierName
        {
            get
            {
                // A carrier with ID 0 or below is treated as no carrier and shows an empty name.
                if (CarrierCurrent != null && CarrierCurrent.ID > 0)
                {
                    return CarrierCurrent.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Gate der Verladung.
        /// </summary>
        private Location _Gate = new Location();

        /// <summary>
        /// Adressnummer Gate.
        /// </summary>
        public string GateNumber
        {
            get
            {
                return _GateNumber;
            }
            set
            {
                _GateNumber = value;
                RaisePropertyChanged("GateNumber");
            }
        }

        /// <summary>
        /// Adresse des Gates.
        /// </summary>
        public Location Gate
        {
            // Starts as a new, empty Location, so LoadingScan can read Gate.ID even if LookupGate
            // was never run or found nothing.
            get { return _Gate; }
            set
            {
                _Gate = value;
                RaisePropertyChanged("Gate");
            }
        }

        /// <summary>
        /// Transportnummer.
        /// </summary>
        public string TransportSearchString
        {
            get
            {
                return _TransportSearchString;
            }
            set
            {
                _TransportSearchString = value;
                RaisePropertyChanged("TransportSearchString");
            }
        }

        /// <summary>
        /// Liste.
        /// </summary>
        private BindingList<Transport> _TransportList = new BindingList<Transport>();

        /// <summary>
        /// Liste der zu verladenden Transporte.
        /// </summary>
        public BindingList<Transport> TransportList
        {
            get { return _TransportList; }
            set
            {
                _TransportList = value;
                // IsEnabled is raised because it can become true or false through
                // TransportCurrent, which is resolved against this list.
                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("TransportList");
            }
        }

        /// <summary>
        /// Auswahl Transport.
        /// </summary>
        public Transport TransportCurrent
        {
            get
            {
                if (TransportList == null || _TransportCurrent == null)
                {
                    return null;
                }
                else
                {
                    // Example: if the selected transport has ID 9 and the new list holds IDs 7 and
                    // 5, this returns null until another transport is assigned.
                    return TransportList.Where(c => c.ID == _TransportCurrent.ID).FirstOrDefault();
                }
            }
            set
            {
                _TransportCurrent = value;
                RaisePropertyChanged("TransportCurrent");
            }
        }

        /// <summary>
        /// Packstücknummer.
        /// </summary>
        public string ColloNumber
        {
            get
            {
                return _ColloNumber;
            }
            set
            {
                _ColloNumber = value;
                RaisePropertyChanged("ColloNumber");
            }
        }

        /// <summary>
        /// Gescannte Stück.
        /// </summary>
        private ColloScan _Collo = new ColloScan();

        /// <summary>
        /// Gescannte Stück.
        /// </summary>
        public ColloScan Collo
        {
            get { return _Collo; }
            set
            {
                // Detaches from the previous collo so edits on an old object no longer set the
                // dirty flag.
                if (_Collo != null)
                {
                    _Collo.PropertyChanged -= ColloOnPropertyChanged;
                }

                _Collo = value;
                RaisePropertyChanged("Collo");
                // ShipmentDeliveryRelationName is derived from Collo, so bindings to it are
                // refreshed as well.
                RaisePropertyChanged("ShipmentDeliveryRelationName");

                // Only a collo with an ID above zero is watched. Assigning such a collo also sets
                // _IsEdit, so a freshly looked-up collo counts as edited, and the next SaveCollo
                // writes it back.
                if (value != null && value.ID > 0)
                {
                    _IsEdit = true;
                    Collo.PropertyChanged += ColloOnPropertyChanged;
                }
            }
        }

        private void ColloOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only dimensions, weight and package-type quantity mark the collo as edited; other
            // property changes leave the flag alone.
            if (e.PropertyName == "Width" || e.PropertyName == "Height" || e.PropertyName == "Length" || e.PropertyName == "Weight" || e.PropertyName == "QtyPackageType")
            {
                _IsEdit = true;
            }
        }

        /// <summary>
        /// Collomengenüberwachung.
        /// </summary>
        public bool SaveOnScan
        {
            get
            {
                return _SaveOnScan;
            }
            set
            {
                _SaveOnScan = value;
                RaisePropertyChanged("SaveOnScan");
            }
        }

        /// <summary>
        /// Label beim Scan drucken
        /// </summary>
        private bool _PrintOnScan = true;

        /// <summary>
        /// Labeldruck beim Scan.
        /// </summary>
        public bool PrintOnScan
        {
            get
            {
                return _PrintOnScan;
            }
            set
            {
                _PrintOnScan = value;
                RaisePropertyChanged("PrintOnScan");
            }
        }

        /// <summary>
        /// Liste der Packstücktypen.
        /// </summary>
        public List<PackageType> PackageTypeList
        {
            get
            {
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        /// <summary>
        /// Ausgewählter Packstücktyp.
        /// </summary>
        public PackageType PackageTypeSelected
        {
            get
            {
                // A collo with no package type ID maps to the entry with ID "0", the same default
                // the setter falls back to.
                if (Collo.PackageTypeID != null)
                {
                    return PackageTypeList.Where(x => x.ID == Collo.PackageTypeID).FirstOrDefault();
                }
                else
                {
                    return PackageTypeList.Where(x => x.ID == "0").FirstOrDefault();
                }
            }
            set
            {
                // A null value or the "0" entry does not count as a selection and goes to the
                // default branch below. Any other type is stored on the collo and marks it edited.
                if (value != null && value.ID != "0")
                {
                    Collo.PackageTypeID = value.ID;
                    _IsEdit = true;

                    // Reads the getter again, which looks the type up by the ID just stored on the
                    // collo.
                    if (PackageTypeSelected != null)
                    {
                        // Package-type dimensions only fill fields that are empty or zero.
                        // Example: a type with Length 120 sets a collo Length of null to 120,
                        // while a collo Length of 100 stays 100.
                        if (PackageTypeSelected.Length > 0 && (!Collo.Length.HasValue || Collo.Length == 0))
                        {
                            Collo.Length = PackageTypeSelected.Length;
                        }

                        if (PackageTypeSelected.Width > 0 && (!Collo.Width.HasValue || Collo.Width == 0))
                        {
                            Collo.Width = PackageTypeSelected.Width;
                        }

                        if (PackageTypeSelected.Height > 0 && (!Collo.Height.HasValue || Collo.Height == 0))
                        {
                            Collo.Height = PackageTypeSelected.Height;
                        }
                        // Collo is raised so bound dimension fields show values filled in from the
                        // package type.
                        RaisePropertyChanged("Collo");
                    }
                }
                else
                {
                    // Falling back to the "0" entry does not set _IsEdit, so clearing the
                    // selection alone does not trigger a save.
                    PackageType ptDefault = PackageTypeList.Where(x => x.ID == "0").FirstOrDefault();
                    if (ptDefault != null)
                    {
                        Collo.PackageTypeID = ptDefault.ID;
                    }
                }

                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        #region IsEnabled

        /// <summary>
        /// Ob Funktion aktiv.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                // The dialog counts as enabled when either a real carrier (ID > 0) or a real
                // transport is selected.
                return (CarrierCurrent != null && CarrierCurrent.ID > 0) || (TransportCurrent != null && TransportCurrent.ID > 0);
            }
        }

        #endregion

        /// <summary>
        /// Ob Transport nicht fertig abgeschlossen ist
        /// </summary>
        public bool IsNotFinished
        {
            get
            {
                // Returns true in every case.
                return true;
            }
        }

        /// <summary>
        /// Sendungsinfo.
        /// </summary>
        public string ShipmentInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Field 0 of the shipment info is the shipment reference. Example:
                    // "S1|8010|R|...": this shows the short shipment label followed by ": S1".
                    if (!string.IsNullOrEmpty(_ShipmentInfoReturn.Split('|')[0]))
                    {
                        return Core.Resource.Common.Field_ShimpentShort + ": " + _ShipmentInfoReturn.Split('|')[0];
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// PLZ Info.
        /// </summary>
        public string PlzInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Field 1 holds the postal code, shown with its short label; an empty field
                    // yields "".
                    if (!string.IsNullOrEmpty(_ShipmentInfoReturn.Split('|')[1]))
                    {
                        return Core.Resource.Common.Field_PostalCodeShort + ": " + _ShipmentInfoReturn.Split('|')[1];
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Relation bzw. PLZ-Info.
        /// </summary>
        public string RelationInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Field 2 is shown as is up to 20 characters. Example: a 25-character relation
                    // becomes its first 19 characters plus "..", 21 characters in all.
                    if (_ShipmentInfoReturn.Split('|')[2].Length <= 20)
                    {
                        return _ShipmentInfoReturn.Split('|')[2];
                    }
                    else
                    {
                        return _ShipmentInfoReturn.Split('|')[2].Substring(0, 19) + "..";
                    }

                }

                return "";
            }
        }

        /// <summary>
        /// Erweiterte Info.
        /// </summary>
        public string InfoExtended
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Builds a multi-line block: transport info field 0, three line breaks, the
                    // receiver label and field 3, then the shipper label and field 4. Literal
                    // backslash-n sequences in fields 3 and 4 become CRLF line breaks.
                    return _TransportInfoReturn.Split('|')[0] + Environment.NewLine + Environment.NewLine + Environment.NewLine
                        + Core.Resource.Common.Field_Receiver + ":" + Environment.NewLine
                        + _ShipmentInfoReturn.Split('|')[3].Replace("\\n", "\r\n")
                        + Core.Resource.Common.Field_Shipper + ":" + Environment.NewLine
                        + _ShipmentInfoReturn.Split('|')[4].Replace("\\n", "\r\n");
                }

                return "";
            }
        }

        /// <summary>
        /// Geladene Packstücke/Anz. Packstücke.
        /// </summary>
        public string LoadedCount
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    // Field 5 is shown unchanged, for example "2/3" as loaded against total
                    // collos.
                    return _ShipmentInfoReturn.Split('|')[5];
                }

                return "";
            }
        }
        #endregion

        /// <summary>
        /// Initiiert ein neues Objekt vom Typ <see cref="VMLoadingScan"/>.
        /// </summary>
        public VMLoadingScan()
        {
            // The carrier list is fetched here, so creating the view model already makes a service
            // call, or uses the test carrier in test mode.
            LoadCarrierList();
        }

        public void LoadCarrierList()
        {
            // IsProcessing is set back to false after the try/catch, so a caught exception still
            // ends the busy state.
            IsProcessing = true;
            try
            {
                if (ConfigurationBase.IsTestMode)
                {
                    List<CarrierG> cl = new List<CarrierG>();
                    cl.Add(new CarrierG()
                    {
                        Name = "Testfrächter",
                        ID = 1
                    });
                    CarrierList = cl;
                }
                else
                {
                    // The session ID and the fixed filter string are passed through unchanged; the
                    // server decides which carriers come back.
                    CarrierList = DataServiceClient.CarrierOpenTransportGetList(Session.Current.ID, "|LCP|STO|TRC|"); //Loading Carrier List
                }

                if (CarrierList != null && CarrierList.Count > 0)
                {
                    // The first carrier is preselected only when the list is not empty; otherwise
                    // CarrierCurrent keeps its previous value.
                    CarrierCurrent = CarrierList.FirstOrDefault();
                }
            }
            catch (Exception exp)
            {
                CheckException(exp);
            }
            IsProcessing = false;
        }

        /// <summary>
        /// Setzt den Dialog zurück.
        /// </summary>
        public void Reset()
        {
            // A fresh ColloScan replaces the shown collo, and the setter detaches the old one. The
            // new one is only watched if it has an ID above zero.
            Collo = new ColloScan();
            // With the first package type in the cache, the setter either selects it or falls back
            // to the "0" default when that entry is first.
            PackageTypeSelected = PackageTypeList.FirstOrDefault();
            ColloNumber = "";
            TransportSearchString = "";

            // Rows are zeroed in place rather than rebuilt, so bound controls keep the same row
            // objects.
            foreach (ColloPackageType x in ColloPackageTypeList)
            {
                x.Quantity = 0;
                x.ID = 0;
            }
        }

        public void ResetTransport()
        {
            TransportSearchString = "";
            // After the list is cleared, TransportCurrent reads as null, because its getter finds
            // no matching ID in the empty list.
            TransportList = new BindingList<Transport>();
        }

        /// <summary>
        /// Ermittelt ob der Bilderscanbutton aktiv.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            // Checking the button also has side effects: with no loaded collo it plays the error
            // sound and sets a no-selection status.
            if (Collo != null && Collo.ID > 0)
            {
                return true;
            }

            SoundManager.PlayError();
            StatusText = Core.Resource.SystemMessage.Message_NoSelection;
            return false;
        }

        /// <summary>
        /// Sichert das Bild zur Packstücknummer.
        /// </summary>
        public void SetPicture()
        {
            try
            {
                IsProcessing = true;
                if (Collo != null && Collo.ID > 0)
                {
                    // Attaches PictureFileName to the collo as a status entry; the other status
                    // arguments are fixed or null.
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, Collo.ID, null, "INF", null, null, null, "Picture Loading Scan", PictureFileName);
                    StatusText = Core.Resource.Common.Field_Cll + " " + Collo.Number + " " + Core.Resource.Common.Field_Photo; //Wurde gespeichert
                    RaisePropertyChanged("IsButtonEnabled");
                    // Cleared after a successful save, so the next picture call needs a new file
                    // name to be set.
                    PictureFileName = null;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            catch (Exception exc)
            {
                LogManagerBase.WriteToLog(exc);
                StatusText = Core.Resource.SystemMessage.Message_SaveFailed;
                // The early return still runs the finally block, so IsProcessing is reset.
                return;
            }
            finally
            {
                IsProcessing = false;
            }
        }


        /// <summary>
        /// Lädt die Liste der zu verladenden Transporte.
        /// </summary>
        public void LoadTransportList()
        {
            IsProcessing = true;
            try
            {
                List<Transport> tlist = new List<Transport>();

                // Test mode fills two fixed transports instead of calling the service.
                if (ConfigurationBase.IsTestMode)
                {
                    tlist.Add(new Transport()
                    {
                        ID = 1,
                        LicenceNumber1 = "MD 683 ST",
                        Number = "2018/03/18/00001",
                        RelationName = "RelationName",
                        OUEndPointName = "Depot Graz",
                        DateTimeStartPlaned = new DateTime(2018,3,18,6,0,0)
                    });

                    tlist.Add(new Transport()
                    {
                        ID = 1,
                        LicenceNumber1 = "MD 684 ST",
                        Number = "2018/03/18/00002",
                        RelationName = "RelationName",
                        OUEndPointName = "Depot Wien",
                        DateTimeStartPlaned = new DateTime(2018, 3, 18, 6, 0, 0)
                    });
                }
                else
                {
                    // Needs a selected carrier, since CarrierCurrent.ID is read; the search string
                    // narrows the server-side list.
                    tlist = DataServiceClient.TransportGetListForLoadUnloadScan(Session.Current.ID, CarrierCurrent.ID, "Loading", TransportSearchString);
                }

                // The existing list instance is cleared and refilled, so bindings keep the same
                // object; this is why the change events are raised by hand further down.
                _TransportList.Clear();

                if (tlist != null && tlist.Count > 0)
                {
                    // Sorted by ID in descending order, and the first one becomes current.
                    // Example: IDs 5, 9, 7 are listed as 9, 7, 5 with 9 selected.
                    foreach (Transport t in tlist.OrderByDescending(x => x.ID))
                    {
                        _TransportList.Add(t);
                    }

                    TransportCurrent = _TransportList.Count > 0 ? _TransportList.First() : null;
                }
                else
                {
                    // An empty or null result clears the selection, which turns IsEnabled false
                    // unless a real carrier is selected.
                    TransportCurrent = null;
                }

                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("TransportList");

                if (TransportListLoaded != null)
                {
                    // Raised only after a successful load; an exception skips it.
                    TransportListLoaded(this, new EventArgs());
                }
            }
            catch (Exception exp)
            {
                CheckException(exp);
            }
            IsProcessing = false;
        }

        /// <summary>
        /// Holt den Transport mit der Transportnummer vom Server.
        /// </summary>
        public void GetTransportByNumber()
        {
            IsProcessing = true;
            try
            {
                // An empty search string leaves list and selection unchanged, but
                // TransportSelected is still raised in the finally block.
                if (!string.IsNullOrEmpty(TransportSearchString))
                {
                    Transport t = DataServiceClient.TransportGetByNumber(Session.Current.ID, new Transport {Number = TransportSearchString}, false, "Loading");

                    // A hit replaces the list with a new one holding just that transport and
                    // selects it; a miss leaves an empty new list and no selection.
                    if (t != null && t.ID > 0)
                    {
                        TransportList = new BindingList<Transport>();
                        TransportList.Add(t);
                        TransportCurrent = t;
                    }
                    else
                    {
                        TransportList = new BindingList<Transport>();
                        TransportCurrent = null;
                    }

                    RaisePropertyChanged("IsEnabled");
                }
            }
            catch (Exception exception)
            {
                IsProcessing = false;
                CheckException(exception);
            }
            finally
            {
                IsProcessing = false;
                // TransportSelected fires after success, after a miss and after an exception
                // alike.
                if (TransportSelected != null)
                {
                    TransportSelected(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Druckt Label, Diese werden auf dem Drucker 1 ausgegeben.
        /// </summary>
        public void PrintColloTransportLabel()
        {
            if (ConfigurationBase.IsTestMode)
            {
                // Test mode skips printing entirely.
                return;
            }

            try
            {
                IsProcessing = true;
                List<string> printouts;
                // The label data is requested for this one collo and printed on printer 1; a collo
                // without an ID prints nothing.
                if (Collo.ID != null)
                {
                    LogManagerBase.WriteToLog("Vor ServiceCall");
                    printouts = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int> { Collo.ID.Value });
                    LogManagerBase.WriteToLog("Vor Drucken");
                    PrinterManager.PrintLabels(printouts, 1, true);
                    LogManagerBase.WriteToLog("Nach Drucken");
                }
            }
            catch (PrinterNotConfiguredException exception)
            {
                // A missing printer configuration shows the exception's own message; any other
                // failure shows the generic printing-failed text.
                IsProcessing = false;
                LogManagerBase.WriteToLog(exception);
                CheckException(exception);
                StatusText = exception.Message;
            }
            catch (Exception exception)
            {
                IsProcessing = false;
                LogManagerBase.WriteToLog(exception);
                CheckException(exception);
                StatusText = Core.Resource.SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Holt den Gate mit der AdrNr. vom Server.
        /// </summary>
        public void LookupGate()
        {
            try
            {
                IsProcessing = true;
                StatusText = Core.Resource.SystemMessage.Message_Lookup;
                List<Location> locList = new List<Location>();
                if (!string.IsNullOrEmpty(GateNumber))
                {
                    List<FilterParameter> fpl = new List<FilterParameter>();
                    int totalCount;

                    // The query matches the entered value against location code or name, limited
                    // to the session client's warehouses and to bins marked as in or out.
                    fpl.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                    fpl.Add(new FilterParameter() { Name = "LocationCode", Value = GateNumber });
                    locList = DataServiceClient.LocationQuery(Session.Current.ID,
                                                                null,
                                                                "(it.Code == @LocationCode or it.Name == @LocationCode) and it.Bin.Warehouse.ClientID == @ClientID and (it.Bin.IsIn or it.Bin.IsOut)",
                                                                fpl,
                                                                0,
                                                                0,
                                                                "it.ID",
                                                                out totalCount);
                }

                // An empty gate number skips the query and ends here too, with the not-found
                // status and error sound.
                if (string.IsNullOrEmpty(GateNumber) || !locList.Any())
                {
                    StatusText = Core.Resource.SystemMessage.Error_LocationNotFound;
                    SoundManager.PlayError();
                }
                else
                {
                    StatusText = Core.Resource.SystemMessage.Message_LookupFinished;
                    // The first match becomes the gate; its ID is passed to every later
                    // LoadingScan call.
                    Gate = locList.FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                IsProcessing = false;
                CheckException(exception);
                StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Führt alle Aktionen abhängig vom Inhalt von PackstückNummer durch.
        /// </summary>
        public void ColloWork()
        {
            if (ConfigurationBase.IsTestMode)
            {
                // Test mode shows a fixed collo and fixed info strings without any service call,
                // then raises the same display notifications as LoadingScan.
                Collo = new ColloScan()
                {
                    ID = 1,
                    Number = "00880100000000001234",
                    Length = 120,
                    Width = 80,
                    Height = 70,
                    Weight = 40,
                    QtyPackageType = 1,
                    PackageTypeID = "EUR",
                    ShipmentDeliveryRelationName = "Relation 1"
                };

                _ShipmentInfoReturn = "2018/03/00124|AT-1000|Global Express|Beispiel Test Depot AT-1000 Musterstadt Hauptstraße|Beispiel Abteilung 2 test AT-1001 Musterdorf test|2/3";
                _TransportInfoReturn = "2 Colli, 0.0000 kg, 0.0000 m³, 0.0000 EUR";

                RaisePropertyChanged("PackageTypeSelected");
                RaisePropertyChanged("ShipmentInfo");
                RaisePropertyChanged("PlzInfo");
                RaisePropertyChanged("LoadedCount");
                RaisePropertyChanged("RelationInfo");
                RaisePropertyChanged("DifferentTransportNumber");
                RaisePropertyChanged("TextForeColor");
            }
            else
            {
                IsProcessing = true;
                // Branches on the shown collo. If it is loaded and the scanned number matches it,
                // it is only saved. If the number differs, the old collo is saved first and then
                // the new one is looked up. With no loaded collo, only the lookup runs.
                if (Collo != null && Collo.ID > 0)
                {
                    if (Collo.Number == ColloNumber)
                    {
                        SaveCollo();
                    }
                    else
                    {
                        SaveCollo();
                        LookupCollo();
                    }
                }
                else
                {
                    LookupCollo();
                }

                if (ColloWorkDone != null)
                {
                    // Raised with a null sender and null arguments.
                    ColloWorkDone(null, null);
                }
                // SaveCollo already resets IsProcessing in its finally block; this line clears it
                // again after the lookup.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Sucht das Collo mit der Packstücknummer und zeigt dieses in der Anzeige an.
        /// </summary>
        public void LookupCollo()
        {
            // Scanning the number that is already shown does nothing here.
            if (ColloNumber != Collo.Number)
            {
                try
                {
                    // Setting Collo to null first detaches the old collo. LoadingScan then skips
                    // copying dimensions into ColloData and passes a null collo to the service.
                    Collo = null;
                    StatusText = Core.Resource.Common.Field_Scan;
                    // ReadOnly mode fetches the collo for the scanned number; the returned object
                    // replaces Collo and is watched for edits if its ID is above zero.
                    Collo = LoadingScan(ColloNumber, ColloScanMode.ReadOnly);
                    if (Collo != null && Collo.ID > 0)
                    {
                        StatusText = Core.Resource.SystemMessage.Message_StatusSet;
                        // Selects the collo's own package type; a type other than "0" also fills
                        // empty dimensions from it and marks the collo edited.
                        PackageTypeSelected = PackageTypeList.FirstOrDefault(p => p.ID == Collo.PackageTypeID);
                        // All rows are zeroed before the collo's quantities are copied, so types
                        // the collo lacks show zero instead of values from the previous collo.
                        foreach (ColloPackageType cpt in ColloPackageTypeList)
                        {
                            cpt.Quantity = 0;
                            cpt.ID = 0;
                        }
                        if (Collo.PackageTypeList != null)
                        {
                            foreach (ColloPackageType cpt in Collo.PackageTypeList)
                            {
                                // A package type that is not in the cached list, or has ID "0",
                                // finds no row and is skipped.
                                var match = ColloPackageTypeList.FirstOrDefault(pt => pt.PackageTypeID == cpt.PackageTypeID);
                                if (match != null)
                                {
                                    match.Quantity = cpt.Quantity;
                                    match.ID = cpt.ID;
                                }
                            }
                        }

                        RaisePropertyChanged("HasColloPackageTypes");
                    }
                    else
                    {
                        StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
                        // A failed lookup clears the dialog, so a stale collo is not saved by the
                        // next ColloWork.
                        Reset();
                    }
                }
                catch (Exception exp)
                {
                    Reset();
                    CheckException(exp);
                    StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
                }
            }
        }

        /// <summary>
        /// Speichert das angezeigte Collo.
        /// </summary>
        public void SaveCollo()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                // Only a collo with an ID above zero is saved; otherwise nothing is written and no
                // status is set.
                if (Collo != null && Collo.ID.HasValue && Collo.ID > 0)
                {
                    // Writes when the dirty flag is set, or when a real package type is selected
                    // that differs from the collo's stored one.
                    if (_IsEdit || (PackageTypeSelected != null && PackageTypeSelected.ID != "0" && Collo.PackageTypeID != PackageTypeSelected.ID))
                    {
                        StatusText = Core.Resource.SystemMessage.Message_Saving;
                        Collo.PackageTypeID = PackageTypeSelected.ID;
                        // Only rows with a quantity above zero are sent with the collo.
                        Collo.PackageTypeList = ColloPackageTypeList.Where(x => x.Quantity > 0).ToList();
                        RaisePropertyChanged("HasColloPackageTypes");

                        // WriteOnly mode with no number saves the current Collo; the returned
                        // object is discarded, so the shown collo stays the same instance.
                        LoadingScan(null, ColloScanMode.WriteOnly);

                        // The flag is cleared only after the write call returned without throwing.
                        _IsEdit = false;
                    }

                    // Reported as saved even when nothing needed writing.
                    StatusText = Core.Resource.SystemMessage.Message_Saved;
                }
            }
            catch (Exception exp)
            {
                CheckException(exp);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Führt den Verladescan für das Packstück aus.
        /// </summary>
        /// <param name="number">Die Packstücknummer.</param>
        /// <param name="mode">Modus für LoadingScan.</param>
        /// <returns>Das Packstück.</returns>
        public ColloScan LoadingScan(string number, ColloScanMode mode)
        {
            //Übergabe der Packstückabmessungen an ColloData
            if (Collo != null)
            {
                // Copies the current values into ColloData before the call, creating it on first
                // use, so another scan window can take them over later.
                if (_ColloData == null)
                {
                    _ColloData = new Collo();
                }
                _ColloData.Width = Collo.Width;
                _ColloData.Height = Collo.Height;
                _ColloData.Length = Collo.Length;
                _ColloData.Weight = Collo.Weight;
                _ColloData.PackageTypeID = Collo.PackageTypeID;
            }

            int? printerID;
            try
            {
                // A missing or failing printer lookup does not stop the scan; a null printer ID is
                // passed instead.
                printerID = PrinterManager.GetPrinter(1).ID;
            }
            catch (Exception)
            {
                printerID = null;
            }
            List<string> label;
            ColloScan colloLoadingScan = new ColloScan();

            // Reads TransportCurrent.ID and Gate.ID. The info strings and the differing transport
            // number are written straight into their fields through out parameters, so no property
            // setter raises change events.
            colloLoadingScan = DataServiceClient.ColloLoadingScan(Session.Current.ID, TransportCurrent.ID, number, Collo, printerID, out label, out _ShipmentInfoReturn, out _TransportInfoReturn, mode, Gate.ID, out _DifferentTransportNumber);

            if (colloLoadingScan != null)
            {
                // A returned collo is reset to not damaged; a null result means the server found
                // no matching transport or part load, and only the error sound marks this.
                colloLoadingScan.IsDamaged = false;
            }
            else
            {
                //Töne -> Teilladungs/Transport nicht vorhanden
                SoundManager.PlayError();
            }
            // Every property derived from the out parameters is raised explicitly, because the
            // fields were written without going through setters.
            RaisePropertyChanged("PackageTypeSelected");
            RaisePropertyChanged("ShipmentInfo");
            RaisePropertyChanged("PlzInfo");
            RaisePropertyChanged("LoadedCount");
            RaisePropertyChanged("RelationInfo");
            RaisePropertyChanged("DifferentTransportNumber");
            RaisePropertyChanged("TextForeColor");

            if (label != null && label.Count > 0)
            {
                // Labels returned by the service are printed right away, in both read and write
                // mode.
                PrinterManager.PrintLabels(label);
            }

            return colloLoadingScan;
        }

        public bool SetTransportLORRILIA()
        {
            IsProcessing = true;
            try
            {
                // Marks the selected transport as complete on the server; an exception here
                // returns false before ColloData is filled or the dialog is reset.
                DataServiceClient.ColloLoadingScanTransportComplete(Session.Current.ID, TransportCurrent.ID);

                //Daten an ColloData zuweisen
                if (ColloData != null)
                {
                    // Unlike LoadingScan, this copy does not create ColloData; it only fills an
                    // existing instance.
                    ColloData.PackageTypeID = Collo.PackageTypeID;
                    ColloData.Length = Collo.Length;
                    ColloData.Weight = Collo.Weight;
                    ColloData.Height = Collo.Height;
                    ColloData.Width = Collo.Width;
                }

                // The dialog is cleared only after the completion call succeeded; the transport
                // list and selection stay in place.
                Reset();
            }
            catch (Exception exp)
            {
                IsProcessing = false;
                CheckException(exp);
                return false;
            }

            IsProcessing = false;
            return true;
        }

        public void CopyColloData()
        {
            if (ColloData != null)
            {
                // Writes the stored values back into the shown collo, overwriting its current
                // dimensions, weight and package type.
                Collo.PackageTypeID = ColloData.PackageTypeID;
                Collo.Length = ColloData.Length;
                Collo.Width = ColloData.Width;
                Collo.Height = ColloData.Height;
                Collo.Weight = ColloData.Weight;

                // Collo and PackageTypeSelected are raised so bound fields show the copied values.
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first, before the barcode is dispatched.
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData bcd = e.Barcode.BarcodeData;

            // Checked in this order: collo number, then transport number, then raw data, which is
            // also treated as a collo number. Example: a barcode carrying both a collo and a
            // transport number only sets ColloNumber.
            if (bcd.ColloNumber != null)
            {
                SoundManager.PlaySuccess();
                ColloNumber = bcd.ColloNumber;
            }
            else if (bcd.TransportNumber != null)
            {
                SoundManager.PlaySuccess();
                TransportSearchString = bcd.TransportNumber;
            }
            else if (bcd.Data != null)
            {
                SoundManager.PlaySuccess();
                ColloNumber = bcd.Data;
            }
            else
            {
                // A barcode with none of the three fields only plays the error sound.
                SoundManager.PlayError();
            }

            // ScanFinished is raised after every scan, including unrecognised ones.
            if (ScanFinished != null)
            {
                ScanFinished(this, new EventArgs());
            }
        }
    }
}
