/*
 * Loads, for one aviso and one source collo, the announced positions with a nonzero difference,
 * and reports whether announced and delivered quantities disagree along with a matching message.
 * It also finishes goods receipt for the collo by posting a status. Load runs the base load, then
 * the lookup, then LoadCompleted. Aviso and ColloSrc should be set before Load because the lookup
 * reads their IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Base;
using Core.Resource;

namespace Core.ViewModel.Warehousing
{
   public class VMGoodsReceiptDifferencesByCollo : VMEditorBase
    {


        public Aviso Aviso { get; set; }
        private Collo _ColloSrc = new Collo();
        public Collo ColloSrc
        {
            get
            {
                return _ColloSrc;
            }
            set
            {
                // A null value becomes an empty collo with ID 0, so the ID reads in the lookup and
                // in the finish call do not throw.
                _ColloSrc = value ?? new Collo() { ID = 0, DisplayNumber = "" };
                RaisePropertyChanged("ColloSrc");
            }
        }
        private List<AvisoPosColloAnnounced> _AvisoPosColloAnnouncedList = new List<AvisoPosColloAnnounced>();
        public List<AvisoPosColloAnnounced> AvisoPosColloAnnouncedList
        {
            get
            {
                return _AvisoPosColloAnnouncedList;
            }
            set
            {
                // A null value becomes an empty list so Exists in Differences works.
                // DifferencesText is raised too because it is derived from this list.
                _AvisoPosColloAnnouncedList = value ?? new List<AvisoPosColloAnnounced>();
                RaisePropertyChanged("DifferencesText");
                RaisePropertyChanged("AvisoPosColloAnnouncedList");
            }
        }
        public bool Differences
        {
            get
            {
                // Returns true when any row's announced and delivered quantities differ. An empty
                // list yields false.
                return AvisoPosColloAnnouncedList.Exists(x => x.QuantityAnnounced != x.QuantityDelivered);
            }
        }
        public string DifferencesText
        {
            get
            {
                if (Differences)
                    return SystemMessage.Message_CheckDifferences + ":";
                else
                    return SystemMessage.Message_NoDifferences + ":";
            }
        }

        private void LookupAvisoPosColloAnnouncedList()
        {
            try
            {
                // Rows whose Difference is zero are dropped. Assigning through the property raises
                // both change notifications.
                AvisoPosColloAnnouncedList = DataServiceClient
                    .GoodsReceiptGetDifferencesByCollo(Session.Current.ID, Aviso.ID, ColloSrc.ID)
                    .Where(x => x.Difference != 0).ToList();
                StatusText = SystemMessage.Message_DataLoadingFinished;
            }
            catch (Exception ex)
            {
                // On failure the list keeps its previous contents.
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
        }


        public bool GoodsReceiptFinishByCollo()
        {
            bool returnValue = false;
            try
            {
                IsProcessing = true;
                // Returns true only if this call does not throw. The finally block clears
                // IsProcessing on both paths.
                DataServiceClient.ColloInsertStatus(Session.Current.ID, ColloSrc.ID, "GRC");
                returnValue = true;
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            return returnValue;
        }
        public override void Load(object id)
        {
            base.Load(id);
            // Lookup errors are caught inside, so LoadCompleted still runs after a failed lookup.
            LookupAvisoPosColloAnnouncedList();
            LoadCompleted();
        }
    }
}
