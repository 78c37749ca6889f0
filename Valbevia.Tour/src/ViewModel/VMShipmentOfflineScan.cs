/*
 * View model for scanning parcels (collos) offline and collecting them in
 * DataCacheManager.Current.ColloListOSC until the transport is closed. ScannerManagerDataReceived
 * stores a scanned code in ColloNumber and raises ScanFinished; Scan then looks the number up in
 * the cached list, or checks it against the carrier's number ranges, and appends a new collo with
 * an OSC status. ColloCurrent always points at an entry of that shared list, which the delete,
 * damage toggle and picture methods change in place. ColloScanComplete hands the list to the
 * sending queue, empties it and retries sending until nothing is left unreplicated. Each action
 * ends with Refresh so bindings pick up the changed cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Valbevia.Tour.ViewModel
{
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel;

    /// <summary>
    /// ViewModel: Offline Scan
    /// </summary>
    public class VMShipmentOfflineScan : VMEditorBase
    {
        /// <summary>
        /// Event: Barcode scan finished (offline scan)
        /// </summary>
        public event EventHandler ScanFinished;

        /// <summary>
        /// Event: Collo Scan finished (show status of collos to scan)
        /// </summary>
        public event EventHandler ColloScanFinished;

        /// <summary>
        /// Get or sets picture file name (for "Set picture").
        /// </summary>
        public string PictureFileName
        {
            // SetPicture reads this value and then resets it to null, so it has to be set again
            // before each SetPicture call.
            get;
            set;
        }

        /// <summary>
        /// Get or sets collo number.
        /// </summary>
        public string ColloNumber
        {
            get
            {
                return this._ColloNumber;
            }
            set
            {
                this._ColloNumber = value;
                // The notification is raised on every assignment, even when the value did not
                // change.
                base.RaisePropertyChanged("ColloNumber");
            }
        }
        private string _ColloNumber;

        /// <summary>
        /// Gets list of all collo with different states.
        /// </summary>
        public BindingList<Core.ViewModel.DataService.Collo> ColloList
        {
            get
            {
                // Each read builds a binding list from the shared cache, and an empty one when the
                // cache has no list yet, so callers never get null.
                if (DataCacheManager.Current.ColloListOSC == null)
                {
                    return new BindingList<Core.ViewModel.DataService.Collo>(); 
                }
                else
                {
                    return DataCacheManager.Current.ColloListOSC.ToBindingList();
                }
            }
        }

        /// <summary>
        /// Gets or sets current collo.
        /// </summary>
        public Core.ViewModel.DataService.Collo ColloCurrent
        {
            get
            {
                // The getter matches only on DisplayNumber and returns null when the remembered
                // collo is no longer in the list (for example after a delete), which is why
                // callers check for null as well as for an empty number.
                if (this._ColloCurrent == null)
                {
                    return new Core.ViewModel.DataService.Collo();
                }
                else
                {
                    return this.ColloList.FirstOrDefault(c => c.DisplayNumber == this._ColloCurrent.DisplayNumber);
                }
            }
            set
            {
                // The setter keeps the matching list entry, not the passed object, matching either
                // the display number or any code in its ColloCodeList; with no match the field
                // becomes null and the getter then returns a new empty collo. The value itself is
                // dereferenced, so it must not be null.
                this._ColloCurrent = this.ColloList.FirstOrDefault(delegate(Core.ViewModel.DataService.Collo c)
                {
                    if (c.DisplayNumber == value.DisplayNumber)
                    {
                        return true;
                    }
                    else if (c.ColloCodeList != null &&
                        c.ColloCodeList.Exists(cc => cc.Code == value.DisplayNumber))
                    {
                        return true;
                    }
                    return false;
                }
                );
                // notify
                base.RaisePropertyChanged("ColloCurrent");
            }
        }
        private Core.ViewModel.DataService.Collo _ColloCurrent = new Core.ViewModel.DataService.Collo();

        /// <summary>
        /// Gets list of available number ranges for current carrier.
        /// </summary>
        public List<Core.ViewModel.DataService.NumberRange> NumberRangeList
        {
            get
            {
                // Without a cached range list or a current transport this yields null, which Scan
                // treats as "every number is allowed"; otherwise only ranges whose OUCarrierID
                // equals the transport's CarrierID are kept.
                if (DataCacheManager.Current.NumberRangeList == null
                    || DataStoreTransport.Transport == null)
                {
                    return null;
                }
                else
                {
                    return DataCacheManager.Current.NumberRangeList.Where(x =>  x.OUCarrierID != null && x.OUCarrierID == DataStoreTransport.Transport.CarrierID).ToList();
                }
            }
        }

        /// <summary>
        /// Refresh binding
        /// </summary>
        public void Refresh()
        {
            // Raising both names makes bindings re-read the list and re-resolve the current collo
            // from the cache.
            this.RaisePropertyChanged("ColloList");
            this.RaisePropertyChanged("ColloCurrent");
        }

        /// <summary>
        /// Barcode: Collo barcode scanned
        /// </summary>
        /// <param name="valid">Set "OSCG" or "OSCNG" state</param>
        public bool Scan(bool valid)
        {
            try
            {
                // StatusText is cleared first so that any text left afterwards comes from this
                // scan.
                this.IsProcessing = true;
                this.StatusText = "";
                if (!string.IsNullOrEmpty(this.ColloNumber))
                {
                    // Only the DisplayNumber of this object is used, as the search key below; the
                    // collo that is actually stored is built later.
                    Core.ViewModel.DataService.Collo oNewCollo = new Core.ViewModel.DataService.Collo
                    {
                        ID = -1, // do NOT save data to server
                        DisplayNumber = this.ColloNumber
                    };

                    // This text can still be replaced by Message_StatusAlreadySet below if the
                    // scanned number is already in the list.
                    if (this.ColloCurrent != null && String.IsNullOrEmpty(this.ColloCurrent.DisplayNumber))
                    {
                        this.StatusText = SystemMessage.Error_ColloNotFound;
                    }

                    // try to find
                    var oCollo = this.ColloList.FirstOrDefault(delegate(Core.ViewModel.DataService.Collo c)
                    {
                        if (c.DisplayNumber == oNewCollo.DisplayNumber)
                        {
                            return true;
                        }
                        else if (c.ColloCodeList != null &&
                            c.ColloCodeList.Exists(code => code.Code == oNewCollo.DisplayNumber))
                        {
                            return true;
                        }
                        return false;
                    }
                    );

                    // if collo do not exist
                    if (oCollo == null)
                    {
                        // check number ranges
                        bool IsValid = false;
                        // The range check runs only when valid is false; a true value skips it and
                        // the collo is always added. An empty (non-null) range list leaves IsValid
                        // false, so every unknown number is then rejected.
                        if (!valid)
                        {
                            if (this.NumberRangeList == null) IsValid = true;
                            else
                            {
                                // check each range
                                var ColloNumer = this.ColloNumber;
                                foreach (Core.ViewModel.DataService.NumberRange oNumberRange in this.NumberRangeList)
                                {
                                    if (ColloNumer.StartsWith(oNumberRange.Prefix))
                                    {
                                        // The leading prefix is removed and the rest must parse
                                        // as a long. A rest that does not parse skips this range,
                                        // and the other ranges are still tried.
                                        long nrs;
                                        bool IsNumber = long.TryParse(ColloNumer.Substring(oNumberRange.Prefix.Length), out nrs);
                                        // Both bounds are exclusive: for prefix "AB", StartNr 100
                                        // and EndNr 200, "AB150" passes, while "AB100", "AB200"
                                        // and "AB15X" do not.
                                        if (IsNumber && oNumberRange.StartNr < nrs && nrs < oNumberRange.EndNr)
                                        {
                                            IsValid = true;
                                        }
                                    }
                                }
                            }
                        }

                        // oops, not valid - exit
                        if (IsValid == false && valid == false)
                        {
                            // Returning true signals that the number was rejected; the finally
                            // block still refreshes and raises ColloScanFinished, and nothing is
                            // added.
                            return true;
                        }
                      
                        // create dummy CollO
                        Core.ViewModel.DataService.Collo NewCollo = new Core.ViewModel.DataService.Collo();
                        // The collo is not linked to a shipment because it was scanned offline
                        // without a known shipment.
                        NewCollo.DisplayNumber = this.ColloNumber;
                        NewCollo.ShipmentID = null;

                        // status/substatus
                        Core.ViewModel.DataService.Status ChangeStatusColloOSC = DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "OSC");
                        // A true valid argument selects substatus "OSCNG" and a false one "OSCG",
                        // both under status "OSC".
                        Core.ViewModel.DataService.SubStatus ChangeSubStatusColloOSC = valid ?
                            ChangeStatusColloOSC.SubStatusList.Find(ss=>ss.MatchCode=="OSCNG")
                            : ChangeStatusColloOSC.SubStatusList.Find(ss=>ss.MatchCode=="OSCG");

                        // set status
                        NewCollo.SetStatusClient(ChangeStatusColloOSC, ChangeSubStatusColloOSC, "OfflineScan", Core.ViewModel.DataService.Session.Current.ID);

                        // add to list
                        if (DataCacheManager.Current.ColloListOSC == null)
                        {
                             DataCacheManager.Current.ColloListOSC = new List<Core.ViewModel.DataService.Collo>();
                        }
                        // After adding, the collo is made current; the setter finds it by display
                        // number because the lookup above found no earlier entry with this number
                        // or code.
                        DataCacheManager.Current.ColloListOSC.Add(NewCollo);

                        // set as current
                        this.ColloCurrent = NewCollo;
                    }
                    else
                    {
                        // A known collo is only selected; its status is not changed again.
                        this.StatusText = SystemMessage.Message_StatusAlreadySet;
                        this.ColloCurrent = oCollo;
                    }
                }
                // False here covers added, already-known and empty-number cases alike; only a
                // range rejection returns true.
                return false;
            }
            catch (Exception Ex)
            {
                this.IsProcessing = false;
                this.CheckException(Ex);
            }
            finally
            {
                // Runs on every path, including the early return and exceptions, so the view is
                // always refreshed and ColloScanFinished always fires.
                this.IsProcessing = false;
                this.Refresh();
                if (ColloScanFinished != null) this.ColloScanFinished(this, new EventArgs());
            }
            return false;
        }

        /// <summary>
        /// Send to server
        /// </summary>
        public bool ColloScanComplete()
        {
            try
            {
                // Returns true only when no unreplicated data is left after sending; callers can
                // call again to retry.
                this.IsProcessing = true;

                // The transport is ended only when there are scanned collos; a repeated call with
                // an empty list skips straight to resending.
                if (DataCacheManager.Current.ColloListOSC != null 
                    && DataCacheManager.Current.ColloListOSC.Any())
                {
                    // transport end
                  VMBase.DataServiceClient.TransportEnd(Core.ViewModel.DataService.Session.Current.ID, DataStoreTransport.Transport);
 
                    // save to local db & sending queue & delete local data
                    DataStoreManager.AddToSendingQueue(DataCacheManager.Current.ColloListOSC, SystemReplicationTypes.Replicared);
                    // The list is replaced only after TransportEnd and queueing have both
                    // returned, so if either throws the collos stay in the cache for the next
                    // attempt.
                    DataCacheManager.Current.ColloListOSC = new List<Core.ViewModel.DataService.Collo>();

                    this.StatusText = SystemMessage.Message_Saved;
                }

                // The count covers all data types, not only the collos just queued, so earlier
                // unsent data also keeps this method returning false.
                if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.AllData) > 0)
                {
                    // send data to server
                    DataStoreManager.SendDataToServer(true);

                    // A second count after sending decides the result: any remaining item means
                    // the caller should wait and try again.
                    if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.AllData) > 0)
                    {
                        // return false to wait some more time (if the scan/complete button is pressed again)
                        return false;
                    }
                }

                // transport ended and data sended ok
                return true;
            }
            catch (Exception Ex)
            {
                // On failure the method falls through to return false with a failure message in
                // StatusText.
                this.IsProcessing = false;
                this.CheckException(Ex);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.Refresh();
                this.IsProcessing = false;
            }
            return false;
        }

        /// <summary>
        /// Collo delete
        /// </summary>
        public void ColloDelete()
        {
            try
            {
                this.IsProcessing = true;
                // An empty display number means there is no real selection, as ColloCurrent
                // returns a blank collo in that case.
                if (this.ColloCurrent != null && !String.IsNullOrEmpty(this.ColloCurrent.DisplayNumber))
                {
                    // The entry comes from the shared cache list, so removing it drops it from
                    // what ColloScanComplete will queue.
                    DataCacheManager.Current.ColloListOSC.Remove(this.ColloCurrent);
                    this.StatusText = SystemMessage.Message_Saved;
                    // Assigning a blank collo makes the setter look for an entry without a display
                    // number, which normally clears the selection.
                    this.ColloCurrent = new Core.ViewModel.DataService.Collo();
                }
                else
                {
                    this.StatusText = SystemMessage.Message_NoSelection;
                }
            }
            catch (Exception Ex)
            {
                this.IsProcessing = false;
                this.CheckException(Ex);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.Refresh();
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Toggle State DMG (= "damaged")
        /// </summary>
        public void ColloSetStatusDMG()
        {
            try
            {
                this.IsProcessing = true;
                // The action toggles: an existing "DMG" status entry is removed, otherwise a
                // damaged status is added.
                if (this.ColloCurrent != null && !String.IsNullOrEmpty(this.ColloCurrent.DisplayNumber))
                {
                    // remove substatus DMG (= remove damaged)
                    if (this.ColloCurrent.ColloStatusList != null && 
                        this.ColloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "DMG"))
                    {
                        // Only the first "DMG" entry is removed per call, and Damaged is set to
                        // false together with it.
                        Core.ViewModel.DataService.ColloStatus oColloStatus = this.ColloCurrent.ColloStatusList.Find(s => s.StatusID == "DMG");
                        if (oColloStatus != null)
                        {
                            this.ColloCurrent.ColloStatusList.Remove(oColloStatus);
                            this.ColloCurrent.Damaged = false;
                        }

                        this.StatusText = Common.Field_Collo + " " + this.ColloCurrent.DisplayNumber;
                    }
                    else
                    {
                        // set damaged status
                        Core.ViewModel.DataService.Status DamagedStatus = DataCacheManager.Current.CllDMGStatus;

                        // Unlike Scan, which passes the session ID, this call passes the user ID
                        // of the current session, with no substatus or text.
                        this.ColloCurrent.SetStatusClient(DamagedStatus, null, null, Core.ViewModel.DataService.Session.Current.User.ID);
                        this.ColloCurrent.Damaged = true;
                        this.StatusText = Common.Field_Collo + " " + this.ColloCurrent.DisplayNumber + " - " + Common.Field_damaged;
                    }
                }
                else
                {
                    this.StatusText = SystemMessage.Message_NoSelection;
                }
            }
            catch (Exception Ex)
            {
                this.IsProcessing = false;
                this.CheckException(Ex);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.Refresh();
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Open picture
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            // The result is inverted against the name: false when a collo with a display number is
            // selected, and true, with an error sound and a no-selection message, when none is.
            if (this.ColloCurrent != null && !String.IsNullOrEmpty(this.ColloCurrent.DisplayNumber))
                return false;
            else
                SoundManager.PlayError();
                this.StatusText = SystemMessage.Message_NoSelection;
            return true;
        }

        /// <summary>
        /// Set picture
        /// </summary>
        public void SetPicture()
        {
            // The picture is stored as an "INF" status entry with the text "Picture:OSC" and
            // PictureFileName attached to the current collo.
            if (this.ColloCurrent != null && !String.IsNullOrEmpty(this.ColloCurrent.DisplayNumber))
            {
                // set status
                this.ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.FirstOrDefault(s => s.ID == "INF"), null, "Picture:OSC", 
                                                          Core.ViewModel.DataService.Session.Current.User.ID, this.PictureFileName);
                this.StatusText = Common.Field_Cll + " " + this.ColloCurrent.DisplayNumber + " " + Common.Field_Photo;
            }
            else
            {
                SoundManager.PlayError();
            }
            // Cleared on both paths, so a failed attempt also discards the chosen file name.
            this.PictureFileName = null;
        }

        /// <summary>
        /// Barcode: Data received
        /// </summary>
        /// <param name="sender">Component</param>
        /// <param name="e">Received arguments</param>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handling runs before the barcode is read here.
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData oData = e.Barcode.BarcodeData;
            // A read without data leaves ColloNumber unchanged, so a following Scan would use the
            // previous number.
            if (oData.Data != null)
            {
                this.ColloNumber = oData.Data;
            }

            if (oData.Data != null)
                SoundManager.PlaySuccess();
            else
                SoundManager.PlayError();
            
            // ScanFinished is raised for successful and empty reads alike; this method does not
            // call Scan itself.
            if (this.ScanFinished != null) ScanFinished(this, new EventArgs());
        }
    }
}
