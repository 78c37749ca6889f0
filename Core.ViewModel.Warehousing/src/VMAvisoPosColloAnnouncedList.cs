/*
 * Looks up announced aviso and collo records for a search term, typed or taken from a scan, and
 * exposes the results and a selected entry for binding. Setting a new term empties the old
 * results, and Query fetches fresh ones for the current session. A non-empty result selects its
 * first entry, calls QueryCompleted and raises ScanCompleted, while failures go through
 * CheckException and a status message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    public class VMAvisoPosColloAnnouncedList : VMListBase
    {
        private List<AvisoPosColloAnnouncedInfo> _AvisoPosColloAnnouncedList = new List<AvisoPosColloAnnouncedInfo>();
        /// <summary>
        /// Replacing the list refreshes NumberOfRecords and drops the explicit selection by writing
        /// the backing field, so no selection change notification is raised here.
        /// </summary>
        public List<AvisoPosColloAnnouncedInfo> AvisoPosColloAnnouncedList
        {
            get
            {
                return _AvisoPosColloAnnouncedList;
            }
            set
            {
                _AvisoPosColloAnnouncedList = value;
                NumberOfRecords = _AvisoPosColloAnnouncedList.Count;
                _AvisoPosColloAnnouncedSelected = null;

                RaisePropertyChanged("AvisoPosColloAnnouncedList");
            }
        }

        private AvisoPosColloAnnouncedInfo _AvisoPosColloAnnouncedSelected = null;
        public AvisoPosColloAnnouncedInfo AvisoPosColloAnnouncedSelected
        {
            get
            {
                // Without an explicit selection the first entry stands in: after a three-record
                // list is assigned this returns record 0 until another is selected, and an empty
                // list gives null.
                if (_AvisoPosColloAnnouncedSelected == null && _AvisoPosColloAnnouncedList != null && _AvisoPosColloAnnouncedList.Count >= 1)
                {
                    return _AvisoPosColloAnnouncedList.First();
                }
                return _AvisoPosColloAnnouncedSelected;

            }
            set
            {
                _AvisoPosColloAnnouncedSelected = value;

                RaisePropertyChanged("AvisoPosColloAnnouncedSelected");
            }
        }

        private string _SearchString = "";
        public string SearchString
        {
            get
            {
                return _SearchString;
            }
            set
            {
                // The comparison uses the raw value while null is stored as "", so setting null
                // when the term is already "" still clears the status and the results.
                if (_SearchString != value)
                {
                    _SearchString = value ?? "";
                    StatusText = "";

                    AvisoPosColloAnnouncedList = new List<AvisoPosColloAnnouncedInfo>();

                    RaisePropertyChanged("SearchString");
                }
            }
        }

        public VMAvisoPosColloAnnouncedList()
        {
            AvisoPosColloAnnouncedSelected = _AvisoPosColloAnnouncedList.FirstOrDefault();
        }

        public override void Query()
        {
            try
            {

                base.Query();

                // Assigning through the property updates NumberOfRecords and clears the selection
                // before the checks below.
                AvisoPosColloAnnouncedList = DataServiceClient.AvisoPosColloAnnouncedLookup(Session.Current.ID, SearchString);

                if (AvisoPosColloAnnouncedList == null || AvisoPosColloAnnouncedList.Count == 0)
                {
                    StatusText = SystemMessage.Message_RecordNotFound;
                    QueryCompleted();
                }
                else if (AvisoPosColloAnnouncedList.Any())
                {
                    AvisoPosColloAnnouncedSelected = AvisoPosColloAnnouncedList.First();
                    QueryCompleted();
                    // Raised only when at least one record was found.
                    if (ScanCompleted != null)
                        ScanCompleted(this, new EventArgs());
                }

                // Plays after the not-found branch as well; only an exception skips it.
                Core.Base.SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                IsProcessing = false;

                CheckException(ex);

                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            // The aviso number wins over the collo number, which wins over the raw data, so a
            // barcode carrying both numbers searches by aviso; Query runs even if the term is
            // unchanged.
            if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.AvisoNumber))
            {
                SearchString = e.Barcode.BarcodeData.AvisoNumber;
            }
            else if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.ColloNumber))
            {
                SearchString = e.Barcode.BarcodeData.ColloNumber;
            }
            else
            {
                SearchString = e.Barcode.BarcodeData.Data;
            }

            Query();
        }

        public event EventHandler<EventArgs> ScanCompleted;
    }
}
