using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Pick on sight: the user picks the customer (sold-to unit), enters an article and quantity,
    /// which saves an order position, and then picks it from source colli into one destination
    /// collo until the quantity is reached. Completing the order puts the destination collo down.
    /// </summary>
    public class VMPickOnSight : VMWarehouseBase
    {
        #region EventDeclarations

        public event EventHandler<EventArgs> PickOnSightCompleted;

        public event EventHandler<EventArgs> LookupColloCompleted;

        #endregion

        #region Members

        /// <summary>
        /// Accepted quantities run from 0.0001 to 999999.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        /// <summary>
        /// Null until the first OrderSave returns an ID, and cleared again by CompleteOrder.
        /// OrderEnabled and PickOnSight depend on it.
        /// </summary>
        private int? _OrderID;

        private List<OrgUnit> _OUList;
        public List<OrgUnit> OUList
        {
            get { return _OUList; }
            set { _OUList = value; RaisePropertyChanged("OUList"); }
        }

        private OrgUnit _OUSoldTo = new OrgUnit();
        public OrgUnit OUSoldTo
        {
            get { return _OUSoldTo; }
            set { _OUSoldTo = value; RaisePropertyChanged("OUSoldTo"); }
        }

        private Collo _ColloSrc = new Collo();
        public Collo ColloSrc
        {
            get { return _ColloSrc; }
            set { _ColloSrc = value; RaisePropertyChanged("ColloSrc"); }
        }

        private Collo _ColloDest = new Collo();
        public Collo ColloDest
        {
            get { return _ColloDest; }
            set { _ColloDest = value; RaisePropertyChanged("ColloDest"); }
        }

        private decimal? _CurrentQuantity;
        public decimal? CurrentQuantity
        {
            get { return _CurrentQuantity; }
            set
            {
                // The text box writes back what it shows; an unchanged value is not raised again.
                if (_CurrentQuantity == value)
                    return;
                _CurrentQuantity = value;
                RaisePropertyChanged("CurrentQuantity");
            }
        }

        /// <summary>
        /// Starts at 0; OrderSave and CompleteOrderPos put it back to 0 for each position.
        /// </summary>
        private decimal? _QuantityAlreadyPicked = 0;
        public decimal? QuantityAlreadyPicked
        {
            get { return _QuantityAlreadyPicked; }
            set { _QuantityAlreadyPicked = value; RaisePropertyChanged("QuantityAlreadyPicked"); }
        }

        /// <summary>The customer can be chosen until the order has its first position.</summary>
        public bool OrderEnabled
        {
            get { return !_OrderID.HasValue; }
        }

        private bool _OrderPosEnabled = true;
        /// <summary>Article and quantity can be entered until the position is saved.</summary>
        public bool OrderPosEnabled
        {
            get { return _OrderPosEnabled; }
            set { _OrderPosEnabled = value; RaisePropertyChanged("OrderPosEnabled"); }
        }

        #endregion

        public void LookupOrgUnit()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;
                // Searches by the name typed into OUSoldTo.
                OUList = DataServiceClient.LookupOrgUnit(Session.Current.ID, OUSoldTo != null ? OUSoldTo.Name : null);
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Saves the article and quantity as a position of the order for the chosen customer; the
        /// first position creates the order.
        /// </summary>
        public void OrderSave()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            if (OUSoldTo == null || OUSoldTo.ID <= 0)
            {
                StatusText = SystemMessage.Message_NoOrgUnitFound;
                SoundManager.PlayError();
                return;
            }
            if (ColloArticle.Article.ID <= 0)
            {
                StatusText = SystemMessage.Error_ArticleNotFound;
                SoundManager.PlayError();
                return;
            }
            if (Quantity == null || Quantity <= 0)
            {
                StatusText = SystemMessage.Message_EnterQuantityHigherThanNull;
                SoundManager.PlayError();
                return;
            }

            try
            {
                IsProcessing = true;
                // Each call sends only the new position. ID 0 makes the server create the order;
                // later calls add to the returned one.
                var order = new Order
                {
                    ID = _OrderID ?? 0,
                    OURecipient = OUSoldTo,
                    OrderPosList = new List<OrderPos>
                    {
                        new OrderPos { ArticleID = ColloArticle.Article.ID, ArticleNumber = ColloArticle.Article.Number, QuantityOrdered = Quantity.Value }
                    }
                };
                _OrderID = DataServiceClient.OrderSave(Session.Current.ID, order);
                // The whole position quantity is proposed as the first pick.
                QuantityAlreadyPicked = 0;
                CurrentQuantity = Quantity;
                // Locks article and quantity. Article scans are also ignored while this is false.
                OrderPosEnabled = false;
                // OrderEnabled is computed from _OrderID, so its change is raised by hand.
                RaisePropertyChanged("OrderEnabled");
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public void LookupCollo()
        {
            if (ConfigurationBase.IsTestMode || ColloSrc == null || string.IsNullOrEmpty(ColloSrc.DisplayNumber))
                return;

            try
            {
                IsProcessing = true;
                Collo collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloSrc.DisplayNumber, false, false, true);
                // When no collo is found, ColloSrc keeps only the scanned number with ID 0, which
                // PickOnSight refuses.
                if (collo != null && collo.ID > 0)
                {
                    ColloSrc = collo;
                    SoundManager.PlaySuccess();
                }
                else
                {
                    StatusText = string.Format(SystemMessage.Error_SpecificColloNotFound, ColloSrc.DisplayNumber);
                    SoundManager.PlayError();
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised after every lookup that got past the first check, whether the collo was
            // found, not found, or the call failed.
            if (LookupColloCompleted != null)
                LookupColloCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Picks the current quantity from the source collo into the destination collo of the
        /// order; the first pick creates the destination collo.
        /// </summary>
        public void PickOnSight()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            if (!_OrderID.HasValue)
            {
                StatusText = SystemMessage.Message_NoOrderAvailable;
                SoundManager.PlayError();
                return;
            }
            if (ColloSrc == null || ColloSrc.ID <= 0)
            {
                StatusText = SystemMessage.Message_SourceCollo_null;
                SoundManager.PlayError();
                return;
            }
            // Example: with Quantity 10 and 4 already picked, a current quantity of 7 is refused
            // and 6 is accepted.
            if (CurrentQuantity == null || CurrentQuantity <= 0 || QuantityAlreadyPicked + CurrentQuantity > Quantity)
            {
                StatusText = SystemMessage.Message_QuantityToPickIsTooHigh;
                SoundManager.PlayError();
                return;
            }
            if (!CheckRequirements())
            {
                StatusText = Warehouse.Error_AllRequirementsHaveToBeFilled;
                SoundManager.PlayError();
                return;
            }

            try
            {
                IsProcessing = true;
                // The destination collo ID is null until the first pick. The server then returns
                // the collo it created, which later picks reuse.
                Collo colloDest = DataServiceClient.WarehousePickOnSight(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    CurrentQuantity, ColloSrc.ID, ColloSrc.DisplayNumber,
                    ColloDest != null && ColloDest.ID > 0 ? ColloDest.ID : (int?)null, ColloDest != null ? ColloDest.DisplayNumber : null, _OrderID);
                // A null reply keeps the known destination collo.
                if (colloDest != null)
                    ColloDest = colloDest;
                QuantityAlreadyPicked = (QuantityAlreadyPicked ?? 0) + CurrentQuantity;
                // Example: with 10 ordered, picks of 4 and then 6 leave CurrentQuantity at 6 and
                // then 0. At 0 the quantity check refuses any further pick.
                CurrentQuantity = Quantity - QuantityAlreadyPicked;
                // Every pick needs a fresh source collo scan.
                ColloSrc = new Collo();
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
                // This return skips PickOnSightCompleted, which is raised only after a successful
                // pick.
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            if (PickOnSightCompleted != null)
                PickOnSightCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ends the position; the next article can be entered.
        /// </summary>
        public void CompleteOrderPos()
        {
            // Keeps _OrderID and ColloDest, so the next position joins the same order and picks
            // into the same destination collo. No server call is made.
            ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
            _LastArticleID = 0;
            _LastArticleNumber = "";
            Quantity = 1;
            CurrentQuantity = null;
            QuantityAlreadyPicked = 0;
            ColloSrc = new Collo();
            OrderPosEnabled = true;
        }

        /// <summary>
        /// Ends the order: the destination collo is put down and its labels printed.
        /// </summary>
        public void CompleteOrder()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            try
            {
                IsProcessing = true;
                // An order with nothing picked has no destination collo; it is only reset.
                if (ColloDest != null && ColloDest.ID > 0)
                {
                    int? printerID = null;
                    try
                    {
                        // A printer is optional here; without one, null goes to the put-down.
                        printerID = PrinterManager.GetPrinter(1).ID;
                    }
                    catch (PrinterNotConfiguredException)
                    {
                    }
                    List<string> labels = DataServiceClient.WarehousePickOnSightPutDown(Session.Current.ID, ColloDest.ID, printerID);
                    if (labels != null && labels.Count > 0)
                    {
                        // Print errors are caught here so the reset below still runs after the
                        // put-down went through.
                        try
                        {
                            PrinterManager.PrintLabels(labels, 1, true);
                        }
                        catch (Exception ex)
                        {
                            CheckException(ex);
                        }
                    }
                }
                // Reached only when the put-down did not throw. On failure the order stays open
                // with its destination collo.
                _OrderID = null;
                OUSoldTo = new OrgUnit();
                ColloDest = new Collo();
                CompleteOrderPos();
                RaisePropertyChanged("OrderEnabled");
                StatusText = SystemMessage.Message_OrdersCompleted;
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            var bd = e.Barcode.BarcodeData;

            if (bd.ColloNumber != null || bd.WarehouseTransportColloNumber != null)
            {
                // Collo scans always set the source collo; the destination collo comes only from
                // the server.
                ColloSrc = new Collo { DisplayNumber = bd.ColloNumber ?? bd.WarehouseTransportColloNumber };
                LookupCollo();
            }
            else if (bd.ArticleNumber != null && OrderPosEnabled)
            {
                ColloArticle.Article.Number = bd.ArticleNumber;
                LookupArticle(bd.Quantity, true);
            }
            else
            {
                // An article scan while the position is locked lands here. Its article number is
                // ignored, and only charge, serial number and dates are taken.
                if (bd.Charge != null) ColloArticle.Charge = bd.Charge;
                if (bd.SerialNumber != null) ColloArticle.SerialNumber = bd.SerialNumber;
                if (bd.BestBeforeDate.HasValue) ColloArticle.BestBeforeDate = bd.BestBeforeDate;
                if (bd.ExpirationDate.HasValue) ColloArticle.ExpirationDate = bd.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
            }
        }
    }
}
