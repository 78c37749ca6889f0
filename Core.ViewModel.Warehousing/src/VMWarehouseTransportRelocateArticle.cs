using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Relocate-article transport: scan the transport's source collo, its article and the
    /// quantity, then the destination collo; the quantity moves and the transport is completed.
    /// </summary>
    public class VMWarehouseTransportRelocateArticle : Base.VMWarehouseBase
    {
        public event EventHandler<EventArgs> ColloSrcLookupCompleted;
        public event EventHandler<EventArgs> ColloDestLookupCompleted;

        private List<string> _LastLabels = new List<string>();

        /// <summary>
        /// Accepts quantities from 0.0001 to 999999.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        public VMWarehouseTransportRelocateArticle()
        {
            Context = Base.ContextType.WarehouseTransport;
        }

        private WarehouseTransport _WarehouseTransport = new WarehouseTransport();
        public WarehouseTransport WarehouseTransport
        {
            get { return _WarehouseTransport; }
            set
            {
                _WarehouseTransport = value;
                // ContextValue is the transport ID as text, and null without a transport.
                ContextValue = value != null ? value.ID.ToString() : null;
                // Prefills the quantity only when the transport has a quantity to pick. Otherwise
                // the earlier quantity stays.
                if (value != null && value.QuantityToPick.HasValue)
                    Quantity = value.QuantityToPick;
                RaisePropertyChanged("WarehouseTransport");
                RaisePropertyChanged("WTPriority");
                RaisePropertyChanged("TextForeColor");
                RaisePropertyChanged("HasInstructions");
                RaisePropertyChanged("Destination");
                RaisePropertyChanged("ArticleInfo");
                RaisePropertyChanged("ArticleInfoExtended");
            }
        }

        public string WTPriority { get { return VMWarehouseTransportEditorBase.PriorityText(WarehouseTransport); } }
        public Color TextForeColor { get { return VMWarehouseTransportEditorBase.PriorityColor(WarehouseTransport); } }

        public bool HasInstructions
        {
            get { return WarehouseTransport != null && !string.IsNullOrEmpty(WarehouseTransport.Instruction); }
        }

        public bool NotForced
        {
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.GOOGLEFORCEDMODE); }
        }

        public string Destination
        {
            get { return WarehouseTransport != null ? WarehouseTransport.LocationDestName : ""; }
        }

        public string ArticleInfo
        {
            get
            {
                if (WarehouseTransport == null || WarehouseTransport.Article == null)
                    return "";
                // Uses the current UI culture with at most two decimals. For example, 2.5 gives
                // "2.5 <number>", 3 gives "3 <number>" and 1.005 rounds to two places. Trim drops
                // the space when there is no quantity.
                return string.Format("{0} {1}", WarehouseTransport.QuantityToPick.HasValue ? WarehouseTransport.QuantityToPick.Value.ToString("#0.##", CultureInfo.CurrentUICulture) : "", WarehouseTransport.Article.Number).Trim();
            }
        }

        public string ArticleInfoExtended
        {
            get { return WarehouseTransport != null && WarehouseTransport.Article != null ? WarehouseTransport.Article.Name : ""; }
        }

        private Collo _ColloSrc = new Collo();
        public Collo ColloSrc
        {
            get { return _ColloSrc; }
            // ColloSrcDisplaynumber is only raised here; it keeps its own value until set.
            set { _ColloSrc = value ?? new Collo(); RaisePropertyChanged("ColloSrc"); RaisePropertyChanged("ColloSrcDisplaynumber"); }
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
            set { _ColloDest = value ?? new Collo(); RaisePropertyChanged("ColloDest"); }
        }

        /// <summary>
        /// The transport's source collo first, then the destination collo.
        /// </summary>
        public void LookupCollo(string colloNumber)
        {
            // While ColloSrc has ID 0 a scan is taken as the source, and once set every scan is
            // the destination. Only the source must match the transport's collo.
            bool isSource = ColloSrc.ID == 0;
            if (isSource && !VMWarehouseTransportEditorBase.HasNumber(WarehouseTransport.ColloSrc, colloNumber))
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                return;
            }
            try
            {
                IsProcessing = true;
                var collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, colloNumber, false, true, true);
                // Overwritten with the scanned number, which may be a collo code, so the relocate
                // call gets what was scanned.
                collo.DisplayNumber = colloNumber;
                if (isSource)
                {
                    ColloSrc = collo;
                    ColloSrcDisplaynumber = colloNumber;
                }
                else
                    ColloDest = collo;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            // Completion events follow only a lookup that did not throw.
            if (isSource && ColloSrcLookupCompleted != null)
                ColloSrcLookupCompleted(this, EventArgs.Empty);
            if (!isSource && ColloDestLookupCompleted != null)
                ColloDestLookupCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// The scanned article must be the transport's.
        /// </summary>
        public void LookupArticle()
        {
            // Quantity is restored after the lookup, whatever the lookup set it to.
            var quantity = Quantity;
            LookupArticle(null, true);
            Quantity = quantity;
            // A different article is cleared. An article with ID 0 is not reported as different,
            // and a transport without an ArticleID accepts any article.
            if (ColloArticle.Article.ID > 0 && WarehouseTransport.ArticleID.HasValue && ColloArticle.Article.ID != WarehouseTransport.ArticleID)
            {
                StatusText = SystemMessage.Message_DifferentArticle;
                ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
            }
        }

        public bool ArticleStockMovement()
        {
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
            // Zero, empty and excess quantities all report the same message. With QuantityToPick
            // 5, 5 passes and 5.5 fails. A null QuantityToPick makes the upper comparison false,
            // so only a positive quantity is required.
            if (!Quantity.HasValue || Quantity <= 0 || Quantity > WarehouseTransport.QuantityToPick)
            {
                StatusText = SystemMessage.Message_QuantityToPickIsTooHigh;
                return false;
            }
            if (ColloDest.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            try
            {
                IsProcessing = true;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                bool sourceCllStillExists;
                // The labels the service returns are printed and kept for ReprintLastLabel.
                DataServiceClient.WarehouseColloArticleRelocate(Session.Current.ID, ColloSrc.ID, ColloSrcDisplaynumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, null, null, null, null,
                    ColloDest.ID, ColloDest.DisplayNumber, null, 1, null, null, null, null, null, Quantity.Value,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, null, WarehouseTransport.ID,
                    VMWarehouseTransportEditorBase.PrinterID, out _LastLabels, out inventoryWarehouseTransportID, out locationSrc, out sourceCllStillExists);
                VMWarehouseTransportEditorBase.Print(_LastLabels);
                StatusText = SystemMessage.Message_ArticleStored;
                return true;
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
            return false;
        }

        public void ReprintLastLabel()
        {
            VMWarehouseTransportEditorBase.Print(_LastLabels);
        }

        public bool WarehouseTransportSetCompleted()
        {
            try
            {
                IsProcessing = true;
                // Always completes with operation ID "GoodsNotFound".
                DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "GoodsNotFound", WarehouseTransport.ID);
                return true;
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
            return false;
        }

        public bool WarehouseTransportCancel()
        {
            // A missing transport or one with ID 0 returns true without a service call.
            try
            {
                IsProcessing = true;
                if (WarehouseTransport != null && WarehouseTransport.ID != 0)
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, WarehouseTransport.ID);
                return true;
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
            return false;
        }
    }
}
