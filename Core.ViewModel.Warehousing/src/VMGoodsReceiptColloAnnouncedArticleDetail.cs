using System;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Edits one announced receipt position in place. The values it had when the screen opened are
    /// kept, so RestoreValues can undo the edits when the user goes back.
    /// </summary>
    public class VMGoodsReceiptColloAnnouncedArticleDetail : VMEditorBase
    {
        /// <summary>
        /// Copies taken in the constructor. Strings and nullable dates cannot be changed through
        /// the shared position, so they keep the opening state while it is edited.
        /// </summary>
        private readonly decimal _QuantityAnnounced;
        private readonly string _Charge;
        private readonly string _SerialNumber;
        private readonly DateTime? _BestBeforeDate;
        private readonly DateTime? _ExpirationDate;
        private readonly string _VariantCode1;
        private readonly string _VariantCode2;
        private readonly string _VariantCode3;
        private readonly string _VariantCode4;

        public AvisoPosColloAnnounced AvisoPosColloAnnounced { get; private set; }

        public string ArticleInfo
        {
            get { return AvisoPosColloAnnounced.ArticleNumber + " " + AvisoPosColloAnnounced.ArticleName; }
        }

        /// <summary>
        /// The position is edited in place, so the caller's object sees every change. A null
        /// argument throws on the first member read.
        /// </summary>
        public VMGoodsReceiptColloAnnouncedArticleDetail(AvisoPosColloAnnounced avisoPosColloAnnounced)
        {
            AvisoPosColloAnnounced = avisoPosColloAnnounced;
            _QuantityAnnounced = avisoPosColloAnnounced.QuantityAnnounced;
            _Charge = avisoPosColloAnnounced.Charge;
            _SerialNumber = avisoPosColloAnnounced.SerialNumber;
            _BestBeforeDate = avisoPosColloAnnounced.BestBeforeDate;
            _ExpirationDate = avisoPosColloAnnounced.ExpirationDate;
            _VariantCode1 = avisoPosColloAnnounced.VariantCode1;
            _VariantCode2 = avisoPosColloAnnounced.VariantCode2;
            _VariantCode3 = avisoPosColloAnnounced.VariantCode3;
            _VariantCode4 = avisoPosColloAnnounced.VariantCode4;
        }

        /// <summary>
        /// Puts back the values the position had when the screen opened.
        /// </summary>
        public void RestoreValues()
        {
            // Writes onto the same object the caller holds. This may be called more than once and
            // always restores the constructor-time values.
            AvisoPosColloAnnounced.QuantityAnnounced = _QuantityAnnounced;
            AvisoPosColloAnnounced.Charge = _Charge;
            AvisoPosColloAnnounced.SerialNumber = _SerialNumber;
            AvisoPosColloAnnounced.BestBeforeDate = _BestBeforeDate;
            AvisoPosColloAnnounced.ExpirationDate = _ExpirationDate;
            AvisoPosColloAnnounced.VariantCode1 = _VariantCode1;
            AvisoPosColloAnnounced.VariantCode2 = _VariantCode2;
            AvisoPosColloAnnounced.VariantCode3 = _VariantCode3;
            AvisoPosColloAnnounced.VariantCode4 = _VariantCode4;
            RaisePropertyChanged("AvisoPosColloAnnounced");
        }
    }
}
