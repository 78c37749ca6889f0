using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Remove-from-stock article transports (picking): for each transport the user scans its
    /// source collo, its article and the quantity, and the pick collo it goes into; after the
    /// last transport the pick collo is put down on the scanned location.
    /// </summary>
    public class VMWarehouseTransportRemoveFromStockArticle : VMWarehouseTransportEditorBase
    {
        public event EventHandler<EventArgs> ColloSrcLookupCompleted;
        public event EventHandler<EventArgs> ArticleRemoveFromStockCompleted;
        public event EventHandler<EventArgs> PutDownPickColloCompleted;
        public event EventHandler<EventArgs> GetColloData;

        /// <summary>
        /// Entered quantities range from 0.0001 to 999999.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        public VMWarehouseTransportRemoveFromStockArticle()
        {
            Context = Base.ContextType.WarehouseTransport;
        }

        public override WarehouseTransport WarehouseTransport
        {
            get { return base.WarehouseTransport; }
            set
            {
                base.WarehouseTransport = value;
                // The transport ID as text, or null without a transport.
                ContextValue = value != null ? value.ID.ToString() : null;
                // Without a quantity to pick, the previous Quantity stays.
                if (value != null && value.QuantityToPick.HasValue)
                    Quantity = value.QuantityToPick;
                // These properties read WarehouseTransport, so bindings must refresh them when it
                // changes.
                RaisePropertyChanged("ArticleInfo");
                RaisePropertyChanged("ArticleInfoExtended");
                RaisePropertyChanged("DeviationQuantityFormatted");
                RaisePropertyChanged("WarehouseTransportFound");
                RaisePropertyChanged("WarehouseTransportNotFound");
                RaisePropertyChanged("PickingStrategyAllowsPacking");
                RaisePropertyChanged("HoldOtherWarehouseTransportsEnabled");
            }
        }

        public bool WarehouseTransportFound { get { return WarehouseTransport != null; } }
        public bool WarehouseTransportNotFound { get { return WarehouseTransport == null; } }

        public bool NotForced
        {
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.GOOGLEFORCEDMODE); }
        }

        public bool AllowSortOnPick { get; set; }
        public bool CancelGoodsPick { get; set; }
        public bool CancelPutDown { get; set; }
        public int LastWTID { get; set; }
        public Collo PackingCollo { get; set; }
        public int? NumberOfColliToPack { get; set; }

        public bool ContextMenuVisible { get { return true; } }

        /// <summary>
        /// A picking strategy on the transport means the goods are packed into new colli while
        /// picking (the number of colli is asked instead of a pick collo).
        /// </summary>
        public bool PickingStrategyAllowsPacking
        {
            // A null or zero strategy means no packing; only a value above 0 enables it.
            get { return WarehouseTransport != null && WarehouseTransport.PickingStrategy.HasValue && WarehouseTransport.PickingStrategy > 0; }
        }

        /// <summary>
        /// The pick collo is scanned once, while none is taken (with packing the picks go into new
        /// colli); then Enter on the quantity books.
        /// </summary>
        public bool ColloDestEnabled
        {
            // Once a pick collo number is set, it stays for the following transports until the
            // put-down clears ColloDest.
            get { return !PickingStrategyAllowsPacking && string.IsNullOrEmpty(ColloDest.DisplayNumber); }
        }

        public bool ColloDestEnabledExtended
        {
            get { return ColloDestEnabled && NotForced; }
        }

        public bool DestLocationEnabled
        {
            // An ID exists only for a collo found by ColloRetrieve or returned by a booked pick.
            get { return _ColloDest.ID > 0; }
        }

        public bool HoldOtherWarehouseTransportsEnabled
        {
            get { return WarehouseTransport != null && WarehouseTransport.PicklistID.HasValue; }
        }

        public bool IsPickReprintingPossible
        {
            // Reprint is offered once the last booked pick returned labels.
            get { return LastPickingLabels.Count > 0; }
        }

        public string ArticleInfo
        {
            get
            {
                if (WarehouseTransport == null || WarehouseTransport.Article == null)
                    return "";
                // With 12.5 to pick and article "A-100", this gives "12.5 A-100" in en-US. Without
                // a quantity, Trim leaves "A-100". "#0.##" rounds to two places, so 3.456 shows as
                // "3.46".
                return string.Format("{0} {1}", WarehouseTransport.QuantityToPick.HasValue ? WarehouseTransport.QuantityToPick.Value.ToString("#0.##", CultureInfo.CurrentUICulture) : "", WarehouseTransport.Article.Number).Trim();
            }
        }

        public string ArticleInfoExtended
        {
            get { return WarehouseTransport != null && WarehouseTransport.Article != null ? WarehouseTransport.Article.Name : ""; }
        }

        /// <summary>
        /// The range the picked quantity may deviate in, when the transport sets one.
        /// </summary>
        public string DeviationQuantityFormatted
        {
            get
            {
                if (WarehouseTransport == null || (!WarehouseTransport.LowerDeviationQuantity.HasValue && !WarehouseTransport.UpperDeviationQuantity.HasValue))
                    return "";
                // A missing bound shows as 0; lower 2 with no upper gives "-2 / +0".
                return string.Format("-{0} / +{1}", WarehouseTransport.LowerDeviationQuantity ?? 0, WarehouseTransport.UpperDeviationQuantity ?? 0);
            }
        }

        private string _ColloSrcDisplaynumber = "";
        public string ColloSrcDisplaynumber
        {
            get { return _ColloSrcDisplaynumber; }
            set { _ColloSrcDisplaynumber = value; RaisePropertyChanged("ColloSrcDisplaynumber"); }
        }

        private Collo _ColloDest = new Collo();
        public Collo ColloDest
        {
            get { return _ColloDest; }
            // Null becomes an empty collo, so ID and DisplayNumber can be read without null
            // checks.
            set { _ColloDest = value ?? new Collo(); RaisePropertyChanged("ColloDest"); RaisePropertyChanged("DestLocationEnabled"); RaisePropertyChanged("ColloDestEnabled"); RaisePropertyChanged("ColloDestEnabledExtended"); }
        }

        /// <summary>
        /// The source collo must be the transport's; the pick collo is taken by its number (a new
        /// number makes a new collo when the pick is booked).
        /// </summary>
        public void LookupCollo(string colloNumber, string field)
        {
            // Any other field value is handled as the pick collo.
            if (field == "SourceCollo")
            {
                if (!HasNumber(WarehouseTransport != null ? WarehouseTransport.ColloSrc : null, colloNumber))
                {
                    StatusText = SystemMessage.Message_WrongColloScanned;
                    ColloSrc = new Collo();
                }
                else
                {
                    ColloSrc = WarehouseTransport.ColloSrc;
                    ColloSrcDisplaynumber = colloNumber;
                    StatusText = "";
                }
                // Raised on a match and on a mismatch alike; handlers tell them apart by
                // StatusText and ColloSrc.
                if (ColloSrcLookupCompleted != null)
                    ColloSrcLookupCompleted(this, EventArgs.Empty);
                return;
            }

            try
            {
                IsProcessing = true;
                // An unknown number gives an empty collo with ID 0, which still carries the
                // scanned number.
                var collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, colloNumber, false, false, false) ?? new Collo();
                collo.DisplayNumber = colloNumber;
                // Source and pick collo must differ. Two ID-0 colli don't clash. On rejection,
                // ColloDest keeps its previous value.
                if (collo.ID == ColloSrc.ID && collo.ID != 0)
                {
                    StatusText = SystemMessage.Message_SameColloNotAllowed;
                    return;
                }
                ColloDest = collo;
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
        }

        /// <summary>
        /// The scanned article must be the transport's.
        /// </summary>
        public void LookupArticle()
        {
            var quantity = Quantity;
            LookupArticle(null, true);
            Quantity = quantity;
            // An unknown article (ID 0) or a transport without ArticleID passes here;
            // ArticleRemoveFromStock rejects ID 0 later.
            if (ColloArticle.Article.ID > 0 && WarehouseTransport != null && WarehouseTransport.ArticleID.HasValue && ColloArticle.Article.ID != WarehouseTransport.ArticleID)
            {
                StatusText = SystemMessage.Message_DifferentArticle;
                // After the reset, the later check reports that no article was scanned.
                ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
            }
        }

        /// <summary>
        /// Books the pick into the pick collo (or, with packing, into new colli whose data the form
        /// asks for) and moves on to the next transport.
        /// </summary>
        public bool ArticleRemoveFromStock()
        {
            if (WarehouseTransport == null)
                return false;
            if (ColloSrc.ID == 0)
            {
                StatusText = SystemMessage.Message_SourceCollo_null;
                return false;
            }
            if (ColloArticle.Article.ID == 0)
            {
                StatusText = SystemMessage.Message_ArticleNotScanned;
                return false;
            }
            if (!Quantity.HasValue || Quantity <= 0)
            {
                StatusText = SystemMessage.Message_EnterQuantityHigherThanNull;
                return false;
            }
            if (!PickingStrategyAllowsPacking && string.IsNullOrEmpty(ColloDest.DisplayNumber))
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            if (PickingStrategyAllowsPacking)
            {
                // The flag is reset first, so only a handler of this raise can cancel. Handlers
                // may fill PackingCollo and NumberOfColliToPack.
                CancelGoodsPick = false;
                if (GetColloData != null)
                    GetColloData(this, EventArgs.Empty);
                if (CancelGoodsPick)
                    return false;
            }
            // Without packing, or with no PackingCollo set, an empty collo supplies the package
            // values.
            var packing = PickingStrategyAllowsPacking ? PackingCollo ?? new Collo() : new Collo();
            try
            {
                IsProcessing = true;
                List<string> lstOrder, transportLabels, pickingLabels;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                // The pick collo's ID is sent only when above 0; otherwise only its number goes.
                var pickCollo = DataServiceClient.WarehouseGoodsPick(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.Article.Number, ColloArticle.SerialNumber, ColloArticle.Charge,
                    ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, null, Quantity, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    WarehouseTransport.LocationSrcID, WarehouseTransport.LocationSrcName, null, null, ColloSrc.ID, ColloSrcDisplaynumber,
                    ColloDest.ID > 0 ? (int?)ColloDest.ID : null, ColloDest.DisplayNumber, WarehouseTransport.ID, NumberOfColliToPack,
                    packing.PackageTypeID, packing.QtyPackageType, null, packing.NetWeight, packing.Weight, packing.Volume, packing.Length, packing.Width, packing.Height, packing.LoadingMetre,
                    null, null, PrinterID, out lstOrder, out inventoryWarehouseTransportID, out locationSrc, out transportLabels, out pickingLabels);
                LastTransportLabels = transportLabels ?? new List<string>();
                LastPickingLabels = pickingLabels ?? new List<string>();
                Print(LastPickingLabels);
                ListOrderCompleted = lstOrder ?? new List<string>();
                // A null reply or one with ID 0 leaves ColloDest and Colli as they were.
                if (pickCollo != null && pickCollo.ID > 0)
                {
                    // Keeps the scanned number when the reply has none, so ColloDestEnabled stays
                    // false.
                    if (string.IsNullOrEmpty(pickCollo.DisplayNumber))
                        pickCollo.DisplayNumber = ColloDest.DisplayNumber;
                    ColloDest = pickCollo;
                    // The pick collo as the server has it now is the one put down (and given its shipping
                    // information).
                    Colli.RemoveAll(c => c.ID == pickCollo.ID);
                    Colli.Add(pickCollo);
                }
                // Each transport is listed once, even when picked in several bookings.
                if (!PickedTransportIDs.Contains(WarehouseTransport.ID))
                    PickedTransportIDs.Add(WarehouseTransport.ID);
                StatusText = SystemMessage.Message_ArticleStored;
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

            // ColloDest is kept, so the next transport picks into the same pick collo.
            ColloSrc = new Collo();
            ColloSrcDisplaynumber = "";
            ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
            WarehouseTransportGetNext(true);
            if (ArticleRemoveFromStockCompleted != null)
                ArticleRemoveFromStockCompleted(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Puts the pick colli down on the scanned location (the form may ask for their shipping
        /// data first) and completes the picked transports.
        /// </summary>
        public bool WarehouseTransportPutDownPickCollo()
        {
            // Colli is filled only by booked picks.
            if (Colli.Count == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            if (LocDest.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return false;
            }
            // Reset before the form, so only a cancel made in this form stops the put-down.
            CancelPutDown = false;
            RaiseShowShippingInformationForm();
            if (CancelPutDown)
                return false;
            try
            {
                IsProcessing = true;
                List<string> lstOrder, putDownLabels;
                string lorriliaException, relationCompletedName;
                // The returned labels are stored; only the put-down labels are printed.
                LastLabels = DataServiceClient.WarehouseTransportGoodsPutDown(Session.Current.ID, Colli, LocDest.ID, LocDest.Name, PickedTransportIDs, null, PrinterID,
                    out lstOrder, out putDownLabels, out lorriliaException, out relationCompletedName) ?? new List<string>();
                LastPutDownLabels = putDownLabels ?? new List<string>();
                Print(LastPutDownLabels);
                ListOrderCompleted = lstOrder ?? new List<string>();
                Colli = new List<Collo>();
                PickedTransportIDs.Clear();
                // Clearing the pick collo makes its scan possible again and disables the location
                // until a new collo has an ID.
                ColloDest = new Collo();
                StatusText = SystemMessage.Message_Saved;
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
            if (PutDownPickColloCompleted != null)
                PutDownPickColloCompleted(this, EventArgs.Empty);
            return true;
        }
    }
}
