/*
 * This view model runs a screen that gathers scanned collos under one master collo. A barcode scan
 * sets ColloNumber and raises ScanFinished, and ColloScan then either adds a child collo to
 * ColloList (mode 1) or loads an existing master (mode 2) through DataServiceClient. ShipmentList
 * is built lazily from the scanned collos or from a loaded master. Selecting a shipment copies
 * carrier, service and relation from that shipment's first collo, and selecting a carrier fetches
 * the matching service and relation lists from the server. Save copies the selections and
 * dimensions onto the master, sends it with ColloList to ColloConsolidate, may print transport
 * labels and raises SaveCompletedNew, while Reset clears the backing fields for the next
 * consolidation.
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
    /// <summary>
    /// 画面：输送、包裹、合并
    /// </summary>
    public class VMShipmentColloConsolidate : VMEditorBase
    {
        /// <summary>
        /// Raised at the end of every ScannerManagerDataReceived call, whether or not the barcode
        /// carried a collo number.
        /// </summary>
        public event EventHandler ScanFinished;

        /// <summary>
        /// Raised from Save's finally block, and only when the server returned a nonzero ID, so a
        /// failed save never raises it.
        /// </summary>
        public event EventHandler SaveCompletedNew;

        #region 属性

        #region 条码
        private string _ShipmentInfo;
        /// <summary>
        /// Counter text in the form "done/total", set by a mode 1 scan and set to "0/0" after a
        /// successful save.
        /// </summary>
        public string ShipmentInfo
        {
            get { return _ShipmentInfo; }
            set
            {
                _ShipmentInfo = value;
                RaisePropertyChanged("ShipmentInfo");
            }
        }
        private string _ColloNumber;
        /// <summary>
        /// Last scanned number, set by the scanner handler and read by ColloScan for both modes and
        /// by Save as the display number of a new master.
        /// </summary>
        public string ColloNumber
        {
            get { return _ColloNumber; }
            set
            {
                _ColloNumber = value;
                RaisePropertyChanged("ColloNumber");
            }
        }
        #endregion
        #region Collo List

        /// <summary>
        /// Colloリスト
        /// </summary>
        
        private BindingList<Collo> _ColloList = new BindingList<Collo>();
        /// <summary>
        /// Colloリスト
        /// </summary>
        public BindingList<Collo> ColloList
        {
            get { return _ColloList; }
            set
            {
                // IsEnabled and NoCollo are derived from this list, so their notifications go out
                // with it.
                _ColloList = value;
                RaisePropertyChanged("ColloList");
                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("NoCollo");
            }
        }

        /// <summary>
        /// コロ
        /// </summary>
        private Collo _ColloCurrent;
        /// <summary>
        /// コロ
        /// </summary>
        public Collo ColloCurrent
        {
            // Looks the current collo up again by ID, so callers get the instance held in
            // ColloList, or null once it has been removed. _ColloCurrent must be set before this
            // is read.
            get { return ColloList.FirstOrDefault(cl => cl.ID == _ColloCurrent.ID); }
            set
            {
                _ColloCurrent = value;
                RaisePropertyChanged("ColloCurrent");
            }
        }



        /// <summary>
        /// Master-Colló
        /// </summary>
        private Collo _MasterCollo = new Collo();
        /// <summary>
        /// Master-Colló
        /// </summary>
        public Collo MasterCollo
        {
            get { return _MasterCollo; }
            set
            {
                // The backing field is stored first and the form fields are filled only for a
                // master with a positive ID, that is one loaded by a mode 2 scan. A blank master
                // with ID 0 changes nothing else.
                _MasterCollo = value;
                // Set Fields
                if (value != null && value.ID > 0)
                {
                    // add Package type
                    if (_MasterCollo.PackageTypeID != null)
                    {
                        // Runs before the dimensions are copied below, so any values the package
                        // type supplies are overwritten by the master's own values.
                        PackageTypeSelected = this.PackageTypeList.FirstOrDefault(ptl => ptl.ID == _MasterCollo.PackageTypeID);
                    }

                    // add Shipment
                    if (_MasterCollo.ShipmentID != null)
                    {
                        // Adds through ShipmentList, so the lazy build from ColloList runs first
                        // if needed. A loaded master whose shipment
                        // is already in the list gets a second entry with the same ID. Selection
                        // still goes to the first match by ID.
                        ShipmentList.Add(new Shipment()
                        {
                            ID = _MasterCollo.ShipmentID.Value,
                            Number = _MasterCollo.ShipmentNumber,
                            ColloList = new BindingList<Collo>()
                        }
                        );
                        // Putting the master into the shipment's collo list makes it ColloList[0],
                        // the collo that ShipmentSelected reads carrier settings from.
                        _ShipmentList.Last().ColloList.Add(_MasterCollo);
                        this.ShipmentSelected = _ShipmentList.FirstOrDefault(sl => sl.ID == _MasterCollo.ShipmentID);
                        // Once the master has a shipment, ShipmentEnabled turns false, so the
                        // shipment choice is locked to the master's.
                        RaisePropertyChanged("ShipmentEnabled");
                    }


                    // A missing value becomes 0 rather than null. A later package type selection
                    // then no longer fills the dimensions, because that needs all three to be
                    // null.
                    this.Length = _MasterCollo.Length ?? 0;
                    this.Width = _MasterCollo.Width ?? 0;
                    this.Height = _MasterCollo.Height ?? 0;
                    this.NetWeight = _MasterCollo.NetWeight ?? 0;
                    this.Weight = _MasterCollo.Weight ?? 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Comes from the shared cache. PackageTypeSelected matches its stored value against this
        /// list by ID.
        /// </summary>
        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current.PackageTypeList; }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            // Returns the cached instance whose ID matches the stored one, or null if there is
            // none.
            get { return _PackageTypeSelected == null ? null : PackageTypeList.FirstOrDefault(x=>x.ID==_PackageTypeSelected.ID); }
            set
            {
                // Null or an ID of "0" leaves the stored selection as it was, but the change
                // notification is still raised.
                if (value != null && value.ID != "0")
                {
                    _PackageTypeSelected = value;
                    // Dimensions are copied only when all three are null, so values the user typed
                    // or a loaded master supplied are kept.
                    if(Width==null&&Length==null&&Height==null)
                    {
                        this.Width = value.Width==null?null:(decimal?)value.Width;
                        this.Length = value.Length==null?null:(decimal?)value.Length;
                        this.Height = value.Height==null?null:(decimal?)value.Height;
                    }
                    // Weight is NetWeight plus the package tara, for example 2.5 + 0.4 = 2.9. If
                    // NetWeight is null the lifted addition gives null.
                    if (value.ProductionTara != null)
                        this.Weight = this.NetWeight + value.ProductionTara;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        /// <summary>
        /// シップメント一覧
        /// </summary>
        private List<Shipment> _ShipmentList;
        /// <summary>
        /// シップメント一覧
        /// </summary>
        public List<Shipment> ShipmentList
        {
            get
            {
                // Built once and cached until Reset sets the field back to null. Collos added to
                // ColloList after the first read do not enter this list.
                if (_ShipmentList == null)
                {
                    _ShipmentList = new List<Shipment>();

                    foreach (Collo collo in this.ColloList)
                    {
                        if (collo.ShipmentID == null)
                            continue;
                        // Reaching this line means ShipmentID has a value, so the 0 fallback is
                        // not taken here.
                        int id = collo.ShipmentID ?? 0;
                        // Makes one Shipment per distinct positive ID. A second collo of the same
                        // shipment is skipped.
                        if (id > 0 && _ShipmentList.Count(sl => sl.ID == id) == 0)
                        {
                            _ShipmentList.Add(new Shipment()
                            {
                                ID = id,
                                Number = collo.ShipmentNumber,
                                ColloList = new BindingList<Collo>()
                            }
                            );
                            // Only the first collo of each shipment goes into its ColloList, and
                            // the ShipmentSelected setter reads that collo as ColloList[0].
                            _ShipmentList.Last().ColloList.Add(collo);
                        }
                    }
                }
                return _ShipmentList;
            }
        }

        /// <summary>
        /// 選択シップメント
        /// </summary>
        private Shipment _ShipmentSelected;
        /// <summary>
        /// 選択シップメント
        /// </summary>
        public Shipment ShipmentSelected
        {
            get
            {
                if (ShipmentList != null)
                {
                    // With nothing selected, reading selects the first shipment through the
                    // setter, which also loads its carrier settings. On an empty list
                    // FirstOrDefault gives null, the setter sees no change and null is returned.
                    if (_ShipmentSelected == null)
                        this.ShipmentSelected = ShipmentList.FirstOrDefault();
                    return _ShipmentSelected;
                }
                return null;
            }
            set
            {
                // Compares references, so assigning the same instance again does not reload
                // carrier, service or relation.
                if (_ShipmentSelected != value)
                {
                    _ShipmentSelected = value;
                    // Setting the carrier runs that setter, which fetches the service list, and
                    // the relation list when manual routing is allowed.
                    this.DeliveryCarrierSelected = value.ColloList[0].DeliveryCarrier;
                    this.AutoCarrier = value.ColloList[0].DeliveryCarrierCalcAutomatic;
                    this.DeliveryServiceSelected = value.ColloList[0].DeliveryService;
                    // A relation is taken from the shipment only when none has been chosen yet and
                    // the newly selected carrier allows manual routing.
                    if (this._DeliveryRelationSelected == null && this.DeliveryCarrierSelected.AllowManualDelivererRouting)
                    {
                        this.DeliveryRelationSelected = value.ColloList[0].DeliveryRelation;
                        this.AutoRelation = value.ColloList[0].DeliveryRelationCalcAutomatic;
                    }
                    RaisePropertyChanged("ShipmentSelected");
                }
            }
        }

        public bool ShipmentEnabled
        {
            get
            {
                // False as soon as the master has a positive ShipmentID, which locks the shipment
                // choice.
                if (_MasterCollo != null && _MasterCollo.ShipmentID > 0 && _MasterCollo.ShipmentID != null)
                {
                    return false;
                }
                return true;
            }
        }


        public List<CarrierG> DeliveryCarrierList
        {
            // Comes from the shared cache. DeliveryCarrierSelected resolves its stored value
            // against this list by ID.
            get { return DataCacheManager.Current.CarrierList; }
        }

        private CarrierG _DeliveryCarrierSelected;
        public CarrierG DeliveryCarrierSelected
        {
            // Returns null when no carrier is stored or the stored ID is missing from the cached
            // list.
            get { return DeliveryCarrierList != null && _DeliveryCarrierSelected != null ? DeliveryCarrierList.FirstOrDefault(dcl => dcl.ID == _DeliveryCarrierSelected.ID) : null; }
            set
            {
                // Passing a carrier with the same ID as the current one does nothing, so the
                // service and relation lists are not fetched again.
                if (value == null || _DeliveryCarrierSelected == null || _DeliveryCarrierSelected.ID != value.ID)
                {
                    // Null keeps the current carrier. If none is set yet, the first cached carrier
                    // is chosen.
                    if (value != null)
                        _DeliveryCarrierSelected = value;
                    else if (DeliveryCarrierList != null && _DeliveryCarrierSelected == null && DeliveryCarrierList != null && DeliveryCarrierList.Count > 0)
                        _DeliveryCarrierSelected = DeliveryCarrierList.First();
                    // Each time a carrier ends up selected, its service list is fetched from the
                    // server for the current session.
                    if (_DeliveryCarrierSelected != null)
                    {
                        // 輸送サービスリスト
                        DeliveryServiceList = DataServiceClient.DeliveryServiceGetList(Session.Current.ID, _DeliveryCarrierSelected.ID);
                    }
                    RaisePropertyChanged("DeliveryCarrierSelected");
                    // The relation list is fetched only for carriers that allow manual routing.
                    // Otherwise the earlier relation list stays in place.
                    if (_DeliveryCarrierSelected != null && DeliveryCarrierSelected.AllowManualDelivererRouting)
                    {
                        // 輸送有効リスト
                        DeliveryRelationList = DataServiceClient.DeliveryRelationGetList(Session.Current.ID, _DeliveryCarrierSelected.ID, _DeliveryCarrierSelected.OUDepotID);
                    }
                }
            }
        }

        private List<CarrierService> _DeliveryServiceList;
        public List<CarrierService> DeliveryServiceList
        {
            get
            {
                return _DeliveryServiceList;
            }
            set
            {
                // DeliveryServiceSelected is notified too, because its getter matches against this
                // list. An earlier choice survives only if the new list has the same ID.
                _DeliveryServiceList = value;
                RaisePropertyChanged("DeliveryServiceList");
                RaisePropertyChanged("DeliveryServiceSelected");
            }
        }

        private CarrierService _DeliveryServiceSelected;
        public CarrierService DeliveryServiceSelected
        {
            // Returns null when the stored service's ID is not in the current list.
            get { return DeliveryServiceList != null && _DeliveryServiceSelected != null ? DeliveryServiceList.FirstOrDefault(sl => sl.ID == _DeliveryServiceSelected.ID) : null; }
            set
            {
                // Null keeps the current service. If none is set, the first entry of the list is
                // taken.
                if (value != null)
                    _DeliveryServiceSelected = value;
                else if (_DeliveryServiceSelected == null && DeliveryServiceList != null && DeliveryServiceList.Count > 0)
                    _DeliveryServiceSelected = DeliveryServiceList.First();
                RaisePropertyChanged("DeliveryServiceSelected");
            }
        }

        private List<Relation> _DeliveryRelationList;
        public List<Relation> DeliveryRelationList
        {
            get { return _DeliveryRelationList; }
            set
            {
                // DeliveryRelationSelected is not notified here, so its displayed value refreshes
                // only when that property changes.
                _DeliveryRelationList = value;
                RaisePropertyChanged("DeliveryRelationList");
            }
        }

        private Relation _DeliveryRelationSelected;
        public Relation DeliveryRelationSelected
        {
            // Returns null when the stored relation's ID is not in the current list.
            get { return DeliveryRelationList != null && _DeliveryRelationSelected != null ? DeliveryRelationList.FirstOrDefault(drl => drl.ID == _DeliveryRelationSelected.ID) : null; }
            set
            {
                // Null keeps the current relation. If none is set, the first entry of the list is
                // taken.
                if (value != null)
                    _DeliveryRelationSelected = value;
                else if (_DeliveryRelationSelected == null && DeliveryRelationList != null && DeliveryRelationList.Count > 0)
                    _DeliveryRelationSelected = DeliveryRelationList.First();
                RaisePropertyChanged("DeliveryRelationSelected");
            }
        }

        #region Length

        private decimal? _Length;
        /// <summary>
        /// Filled from the package type or a loaded master, and copied onto the master in Save,
        /// like Width and Height.
        /// </summary>
        public decimal? Length
        {
            get { return _Length; }
            set
            {
                _Length = value;
                RaisePropertyChanged("Length");
            }
        }
        #endregion
        #region Width

        private decimal? _Width;
        public decimal? Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                RaisePropertyChanged("Width");
            }
        }

        #endregion
        #region Height

        private decimal? _Height;
        public decimal? Height
        {
            get { return _Height; }
            set
            {
                _Height = value;
                RaisePropertyChanged("Height");
            }
        }

        #endregion
        #region NetWeight

        private decimal? _NetWeight;
        public decimal? NetWeight
        {
            // The getter passes the value through Extensions.RemoveTrailingZeros, while Save
            // copies the backing field _NetWeight unchanged.
            get { return Extensions.RemoveTrailingZeros(_NetWeight); }
            set
            {
                _NetWeight = value;
                RaisePropertyChanged("NetWeight");
            }
        }
        #endregion
        #region Weight

        private decimal? _Weight;
        public decimal? Weight
        {
            // Same pattern as NetWeight: Save reads _Weight, not this getter.
            get { return Extensions.RemoveTrailingZeros(_Weight); }
            set
            {
                _Weight = value;
                RaisePropertyChanged("Weight");
            }
        }
        #endregion

        public bool IsEnabled
        {
            // Reads Count directly, unlike NoCollo, which also accepts a null list. Both are
            // notified by hand wherever ColloList changes.
            get { return ColloList.Count > 0; }
        }

        public bool NoCollo
        {
            get { return ColloList == null || ColloList.Count == 0; }
        }

        public bool Finished
        {
            get;
            set;
        }

        #region AutoRelation

        /// <summary>
        /// Defaults to true and is copied onto the master as DeliveryRelationCalcAutomatic in Save.
        /// </summary>
        private bool _AutoRelation = true;
        public bool AutoRelation
        {
            get { return _AutoRelation; }
            set
            {
                // Only a real change is handled. If the carrier forbids manual routing, a false
                // value is forced back to true, yet the notifications still go out.
                if (_AutoRelation != value)
                {
                    _AutoRelation = value;
                    // 輸送指定は許可されていない場合、強制的に自動判別
                    if (!AllowManualDelivererRouting)
                        _AutoRelation = true;
                    RaisePropertyChanged("AutoRelation");
                    RaisePropertyChanged("NotAutoRelation");
                }
            }
        }

        public bool NotAutoRelation
        {
            // Mirror for binding, notified only from the AutoRelation setter.
            get { return !AutoRelation; }
        }


        #endregion

        #region Auto Carrier

        /// <summary>
        /// Defaults to false, is taken from the selected shipment's first collo and is saved as
        /// DeliveryCarrierCalcAutomatic.
        /// </summary>
        private bool _AutoCarrier;
        public bool AutoCarrier
        {
            get { return _AutoCarrier; }
            set
            {
                if (_AutoCarrier != value)
                {
                    _AutoCarrier = value;
                    RaisePropertyChanged("AutoCarrier");
                    RaisePropertyChanged("NotAutoCarrier");
                }
            }
        }

        public bool NotAutoCarrier
        {
            get { return !AutoCarrier; }
        }
        #endregion

        #region AllowManualDelivererRouting
        public bool AllowManualDelivererRouting
        {
            // True while no carrier is selected, so AutoRelation can be turned off before a
            // carrier is chosen.
            get { return DeliveryCarrierSelected == null || DeliveryCarrierSelected.AllowManualDelivererRouting; }
        }


        #endregion






        #endregion

        #region コマンド

        #region Number Scan

        /// <summary>
        /// 選択中のコロを削除
        /// </summary>
        public void ColloDelete()
        {
            try
            {
                IsProcessing = true;
                // Finds the current collo's position. After removal the previous item becomes
                // current, for example deleting index 2 of three selects index 1, and deleting
                // index 0 selects the new index 0.
                var index = ColloList.IndexOf(ColloCurrent);
                ColloList.RemoveAt(index);
                if (index > 0)
                    index--;
                // NoCollo and IsEnabled are notified only when the list has become empty.
                if (ColloList != null && ColloList.Count > 0)
                    ColloCurrent = ColloList[index];
                else
                {
                    RaisePropertyChanged("NoCollo");
                    RaisePropertyChanged("IsEnabled");
                }
            }
            catch (Exception ex)
            {
                // IsProcessing is cleared here and again in finally.
                IsProcessing = false;
                CheckException(ex);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Barcode yg terscan
        /// </summary>
        public void ColloScan(int mode)
        {
            try
            {
                IsProcessing = true;
                if (mode == 1)
                {
                    int actual = 0;
                    int total = 0;
                    // Mode 1 adds a child collo and mode 2 loads the master collo. Any other mode
                    // does nothing. The lookup gets the collos scanned so far, and actual/total feed
                    // the counter.
                    this._ColloCurrent = DataServiceClient.ColloConsolidateLookup(Session.Current.ID, ColloNumber,
                         ColloList.ToList(), out actual, out total);
                    // Only a collo with a positive ID is added, and it becomes ColloCurrent.
                    if (_ColloCurrent != null && _ColloCurrent.ID > 0)
                    {
                        ColloList.Add(_ColloCurrent);
                        RaisePropertyChanged("ColloCurrent");
                        RaisePropertyChanged("NoCollo");
                        RaisePropertyChanged("IsEnabled");
                    }
                    // The counter reads "done/total". The done part is the server's count plus the
                    // scanned collos that have no parent yet. For example, actual 3, two top-level
                    // scanned collos and total 10 give "5/10". It is refreshed even when the lookup
                    // found nothing.
                    ShipmentInfo = string.Format("{0}/{1}", actual + ColloList.Count(c => c.ParentID == null), total);
                }
                else if (mode == 2)
                {
                    // An empty number skips the lookup. A master that is found fills the form
                    // through the MasterCollo setter.
                    if (!string.IsNullOrEmpty(ColloNumber))
                        MasterCollo = DataServiceClient.ColloConsolidateMasterLookup(Session.Current.ID, ColloNumber,
                             ColloList.ToList());
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                // After a failed lookup the number is cleared through the property, so bound
                // controls update.
                ColloNumber = "";
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
        /// <summary>
        /// Writes backing fields directly, so none of the setters' side effects run, such as server
        /// fetches or package type copying. _ShipmentList set to null makes the next read rebuild
        /// it. Only ColloList, NoCollo and IsEnabled are notified, and ShipmentInfo and the two
        /// auto flags keep their values.
        /// </summary>
        public void Reset()
        {
            _ColloNumber = "";
            _ColloCurrent = null;
            _ColloList = new BindingList<Collo>();
            _MasterCollo = new Collo();
            _PackageTypeSelected = null;
            _ShipmentList = null;
            _ShipmentSelected = null;
            _DeliveryCarrierSelected = null;
            _DeliveryServiceList = null;
            _DeliveryServiceSelected = null;
            _DeliveryRelationList = null;
            _DeliveryRelationSelected = null;
            _Length = null;
            _Width = null;
            _Height = null;
            _NetWeight = null;
            _Weight = null;
            RaisePropertyChanged("ColloList");
            RaisePropertyChanged("NoCollo");
            RaisePropertyChanged("IsEnabled");
        }


        public void Save()
        {
            // Stays 0 unless ColloConsolidate returns, and finally uses it to decide whether to
            // raise SaveCompletedNew.
            var id = 0;
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_Saving;
                if (_MasterCollo == null)
                    _MasterCollo = new Collo();
                // A new master (ID 0) takes the scanned number as its display number, while a
                // loaded master keeps its own.
                if (_MasterCollo.ID == 0)
                    _MasterCollo.DisplayNumber = ColloNumber;
                // Reading ShipmentSelected selects the first shipment when none is chosen, and a
                // shipment is needed here for its ID and number.
                _MasterCollo.ShipmentID = ShipmentSelected.ID;
                _MasterCollo.ShipmentNumber = ShipmentSelected.Number;
                _MasterCollo.PackageTypeID = PackageTypeSelected == null ? null : PackageTypeSelected.ID;
                _MasterCollo.DeliveryCarrierCalcAutomatic = AutoCarrier;
                _MasterCollo.DeliveryCarrier = DeliveryCarrierSelected;
                _MasterCollo.DeliveryService = DeliveryServiceSelected;
                _MasterCollo.DeliveryRelationCalcAutomatic = AutoRelation;
                _MasterCollo.DeliveryRelation = DeliveryRelationSelected;
                _MasterCollo.Length = Length;
                _MasterCollo.Width = Width;
                _MasterCollo.Height = Height;
                // Weights come from the backing fields, so they are saved without going through
                // the RemoveTrailingZeros getters.
                _MasterCollo.NetWeight = _NetWeight;
                _MasterCollo.Weight = _Weight;
                // Sends the master together with all scanned child collos and returns the
                // resulting ID, used below for the label request.
                id = DataServiceClient.ColloConsolidate(Session.Current.ID,_MasterCollo, ColloList.ToList());
                // The mobile printer is used when its ID is positive, otherwise the local printer,
                // otherwise 0. For example, with no mobile printer and a local printer with ID 7
                // the result is 7.
                int printerID = PrinterManager.CurrentMobilePrinter != null && PrinterManager.CurrentMobilePrinter.ID > 0 ? PrinterManager.CurrentMobilePrinter.ID : 0;
                printerID = printerID == 0 && PrinterManager.CurrentLocalPrinter != null && PrinterManager.CurrentLocalPrinter.ID > 0 ? PrinterManager.CurrentLocalPrinter.ID : printerID;
                // 送り状印刷
                List<string> PrintTransportLabelData = new List<string>();

                    // 送り状印刷
                    if (printerID != 0)
                        PrintTransportLabelData = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, printerID, new List<int> { id });
                // Labels print only when PrintTransportLabels is on and the master on this screen
                // has ID 0, judged after the consolidate call.
                if (PrintTransportLabelData != null && PrinterManager.PrintTransportLabels)
                    if (this.MasterCollo == null || this.MasterCollo.ID == 0)
                        PrinterManager.PrintLabels(PrintTransportLabelData, 1, true);
                // Clears the counter for the next consolidation. Collo and master state stay until
                // Reset is called.
                ShipmentInfo = "0/0";
                StatusText = SystemMessage.Message_Saved;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                this.IsProcessing = false;
                // Runs in finally but requires a nonzero ID, so only a completed consolidation
                // raises the event.
                if (SaveCompletedNew != null && id != 0)
                    SaveCompletedNew(this, new EventArgs());
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first. After that only a barcode carrying a collo number
            // changes ColloNumber, and any other barcode leaves it as it was and plays the error
            // sound.
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            var hasColloNumber = false;
            if (barcodeData.ColloNumber != null)
            {
                this.ColloNumber = barcodeData.ColloNumber;
                hasColloNumber = true;
            }
            if (hasColloNumber)
                SoundManager.PlaySuccess();
            else
                SoundManager.PlayError();
            // The handler itself does no lookup, and listeners of ScanFinished get the scan result
            // through ColloNumber.
            if(ScanFinished!=null)
                ScanFinished(this, new EventArgs());

        }
        #endregion

        #endregion
    }
}
