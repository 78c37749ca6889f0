using System;
using System.Collections.Generic;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Build-collo-for-restocking transports, one after another: confirm the transport's source
    /// collo, scan the destination location; the service builds the restocking collo there.
    /// </summary>
    public class VMWarehouseTransportBuildColloForRestocking : VMWarehouseTransportEditorBase
    {
        public event EventHandler<EventArgs> BuildColloCompleted;

        private string _ColloNumber = "";
        public string ColloNumber
        {
            get { return _ColloNumber; }
            set { _ColloNumber = value; RaisePropertyChanged("ColloNumber"); }
        }

        private string _LocationNumber = "";
        public string LocationNumber
        {
            get { return _LocationNumber; }
            set { _LocationNumber = value; RaisePropertyChanged("LocationNumber"); }
        }

        /// <summary>
        /// Matches ColloNumber against the transport's source collo by display number or any collo
        /// code. On a mismatch ColloSrc becomes an empty collo with ID 0, which
        /// BuildColloForRestocking then rejects.
        /// </summary>
        public bool LookupColloSrc()
        {
            if (WarehouseTransport == null || !HasNumber(WarehouseTransport.ColloSrc, ColloNumber))
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                ColloSrc = new Collo();
                return false;
            }
            ColloSrc = WarehouseTransport.ColloSrc;
            StatusText = "";
            return true;
        }

        public bool BuildColloForRestocking()
        {
            // ID 0 means no source collo has been confirmed. ColloSrc is never null, because the
            // setter replaces null with an empty collo.
            if (ColloSrc.ID == 0)
            {
                StatusText = SystemMessage.Message_SourceCollo_null;
                return false;
            }
            var location = RetrieveLocation(LocationNumber);
            // No status text is set here; what RetrieveLocation left stands.
            if (location == null)
                return false;
            try
            {
                IsProcessing = true;
                List<string> labels;
                // Null label lists become empty lists, so the reprint methods never get null. Only
                // the put-down labels are printed here.
                LastLabels = DataServiceClient.BuildColloForRestocking(Session.Current.ID, ColloSrc.ID, location.ID, WarehouseTransport.ID, PrinterID, out labels) ?? new List<string>();
                LastPutDownLabels = labels ?? new List<string>();
                Print(LastPutDownLabels);
                StatusText = SystemMessage.Message_ColloStored;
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
            // Scans are cleared only after success, so a failed build keeps them for a retry.
            // BuildColloCompleted is raised even when no next transport is left, because the
            // result of WarehouseTransportGetNext is not checked.
            ColloNumber = "";
            LocationNumber = "";
            ColloSrc = new Collo();
            WarehouseTransportGetNext(true);
            if (BuildColloCompleted != null)
                BuildColloCompleted(this, EventArgs.Empty);
            return true;
        }
    }
}
