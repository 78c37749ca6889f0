/*
 * Drives the line-haul screen of a scanning device. It fetches or creates the transport for the
 * session's selected relation and records collo loading scans against it. It can cancel those
 * scans, starts and stops the trip with mileage checks, and records unloading scans at a depot.
 * The transport itself lives in DataStoreTransport.Transport, so every method works on that shared
 * object, while this class holds the collo list, the depot and the values the user edits. Scanner
 * reads arrive through ScannerManagerDataReceived, which fills the licence, depot or collo search
 * fields and, for a collo, calls LoadCollo or UnloadCollo depending on Loading.
 */
namespace Core.ViewModel.Transportation
{

    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Resource;
    using Core.Base;
    
    using DataService;
    
    public class VMLineHaul : VMEditorBase
    {
        #region Events

        /// <summary>
        /// Raised at the end of every LoadCollo call, failures included, with the scan's error
        /// number as text; it is 0 unless the loading-scan service set another value.
        /// </summary>
        public EventHandler<StringEventArgs> LoadingCompleted;

        /// <summary>
        /// Raised after every UnloadCollo call, whether the unload succeeded, was refused or threw.
        /// </summary>
        public EventHandler ColloUnloaded;

        /// <summary>
        /// Raised after every scanner read handled by ScannerManagerDataReceived, whatever the
        /// barcode contained.
        /// </summary>
        public EventHandler TourStartEnd;

        /// <summary>
        /// Raised after a scanner read whenever ColloList is empty, in loading mode as well as in
        /// unloading mode.
        /// </summary>
        public EventHandler LastUnloaded;

        #endregion

        #region Fields

        private Relation _CurrentRelation;

        private string _DepotName;

        private Collo _ColloSelected;

        private decimal? _MileageStart;

        private decimal? _MileageEnd;

        private string _LicenceNumber;

        private string _EndDepotName;

        private DecimalValidator _MileageValidator;

        private StringValidator _StringValidator;

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the shared transport in DataStoreTransport. Setting it also copies its
        /// start mileage, end mileage and first licence number into the editable properties, so it
        /// expects a non-null value, since those fields are read right after it is stored.
        /// </summary>
        public Transport Transport
        {
            get { return DataStoreTransport.Transport; }
            set
            {
                DataStoreTransport.Transport = value;
                this.MileageStart = value.MileageStart;
                this.MileageEnd = value.MileageEnd;
                this.LicenceNumber = value.LicenceNumber1;
            }
        }

        public Relation CurrentRelation
        {
            get { return _CurrentRelation; }
            set
            {
                _CurrentRelation = value;
                this.RaisePropertyChanged("CurrentRelation");
            }
        }

        public OrgUnitDepot CurrentDepot
        {
            get { return _CurrentDepot; }
            set 
            { 
                _CurrentDepot = value;
                this.RaisePropertyChanged("CurrentDepot");
            }
        }

        public string DepotName
        {
            get { return _DepotName; }
            set 
            { 
                _DepotName = value;
                this.RaisePropertyChanged("DepotName");
            }
        }

        /// <summary>
        /// Setting null is ignored, so the list is always a BindingList instance and callers can
        /// count, add and remove without a null check.
        /// </summary>
        public System.ComponentModel.BindingList<Collo> ColloList
        {
            get { return _ColloList; }
            set { 
                if (value != null) 
                {
                    _ColloList = value;
                    this.RaisePropertyChanged("ColloList");
                }
            }
        }

        /// <summary>
        /// Never returns null: when nothing is selected, a fresh Collo is returned on each read, so
        /// callers test its ID rather than null.
        /// </summary>
        public Collo ColloSelected
        {
            get { return _ColloSelected ?? new Collo(); }
            set
            {
                _ColloSelected = value;
                this.RaisePropertyChanged("ColloSelected");
            }
        }

        /// <summary>
        /// Reads as an empty string when the field is null. Only a real change clears StatusText
        /// and notifies; setting the same text again leaves the status untouched.
        /// </summary>
        public string ColloSearchString
        {
            get { return _ColloSearchString == null ? "" : _ColloSearchString; }
            set
            {
                if (_ColloSearchString != value)
                {
                    _ColloSearchString = value;
                    StatusText = "";
                    this.RaisePropertyChanged("ColloSearchString");
                }
            }
        }
        
        /// <summary>
        /// Chooses what a scanned collo number does: true, the start value, sends it to LoadCollo,
        /// and false sends it to UnloadCollo.
        /// </summary>
        public bool Loading
        {
            get { return _Loading; }
            set {
                _Loading = value;
                this.RaisePropertyChanged("Loading");
            }
        }

        public decimal? MileageStart
        {
            get { return _MileageStart; }
            set
            {
                _MileageStart = value;
                this.RaisePropertyChanged("MileageStart");
            }
        }

        public decimal? MileageEnd
        {
            get { return _MileageEnd; }
            set
            {
                _MileageEnd = value;
                this.RaisePropertyChanged("MileageEnd");
            }
        }

        public string LicenceNumber
        {
            get { return _LicenceNumber; }
            set
            {
                _LicenceNumber = value;
                this.RaisePropertyChanged("LicenceNumber");
            }
        }

        /// <summary>
        /// True while no depot is resolved, meaning null or ID 0. Neither this nor DepotNotVisible
        /// raises its own notification; LookupDepot raises both after a successful lookup.
        /// </summary>
        public bool DepotVisible
        {
            get { return this.CurrentDepot == null || this.CurrentDepot.ID == 0; }
        }

        public bool DepotNotVisible
        {
            get { return !this.DepotVisible; }
        }

        public string EndDepotName
        {
            get { return _EndDepotName; }
            set
            {
                _EndDepotName = value;
                this.RaisePropertyChanged("EndDepotName");
            }
        }

        /// <summary>
        /// StopTransport replaces this with a new validator; the setter notifies so that bound
        /// views switch to the new instance.
        /// </summary>
        public DecimalValidator MileageValidator { get { return _MileageValidator; } private set { _MileageValidator = value; this.RaisePropertyChanged("MileageValidator"); } }

        public StringValidator StringValidator { get { return _StringValidator; } private set { _StringValidator = value; this.RaisePropertyChanged("StringValidator"); } }

        #endregion

        #region Constructor

        /// <summary>
        /// Starts as a new, non-null depot object, so DepotVisible depends on that object's ID
        /// until LookupDepot replaces it.
        /// </summary>
        private OrgUnitDepot _CurrentDepot = new OrgUnitDepot();

        private System.ComponentModel.BindingList<Collo> _ColloList = new System.ComponentModel.BindingList<Collo>();

        private string _ColloSearchString = "";

        /// <summary>
        /// Scans load colli until Loading is set to false.
        /// </summary>
        private bool _Loading = true;

        public VMLineHaul()
        {
            // CurrentRelation is set only when the session has a selected relation with a positive
            // ID, copied into a new object carrying just ID and Name. Otherwise it stays null, and
            // LoadCollo, UnloadCollo and StornoCollo, which read CurrentRelation.ID, expect it to
            // be set.
            if (Session.Current != null && Session.Current.RelationSelected != null && Session.Current.RelationSelected.ID > 0) {
	                this.CurrentRelation = new Relation { ID = Session.Current.RelationSelected.ID, Name = Session.Current.RelationSelected.Name };
            }

	        // System.Math.Max(0, 0) evaluates to 0; StopTransport later swaps this validator for
	        // one built from the recorded start mileage.
	        this.MileageValidator = new DecimalValidator(true, System.Math.Max(0, 0));
	        this.StringValidator = new StringValidator(true, 1);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fetches the transport already prepared on the server for the session and selected
        /// relation. When none comes back, or it has ID 0, an empty unprepared transport is stored
        /// instead and the collo list is left alone; otherwise its colli are loaded. Returns false
        /// only when a call throws, and Session.Current.RelationSelected must be set.
        /// </summary>
        public bool CreateTransport()
        {
            bool ret = true;
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_CreatingTransport;

                DataStoreTransport.Transport = DataServiceClient.TransportLinehaulGetTransport(Session.Current.ID, Session.Current.RelationSelected.ID);
                if (DataStoreTransport.Transport == null || DataStoreTransport.Transport.ID == 0)
                    DataStoreTransport.Transport = new Transport() { IsPreparated = false };
                else
                    this.LoadColloList();

                StatusText = SystemMessage.Message_CreatingTransportFinished;
            }
            catch (System.Exception ex)
            {
                ret = false;
                IsProcessing = false;

                CheckException(ex);
                StatusText = SystemMessage.Message_CreatingTransportFailed;
            }
            finally
            {
                IsProcessing = false;
            }

            return ret;
        }

        /// <summary>
        /// Replaces ColloList with the colli the service reports for the current transport; a null
        /// or empty answer keeps the current list. LoadCompleted runs in every case, also after an
        /// exception.
        /// </summary>
        public void LoadColloList()
        {
            try
            {
                IsProcessing = true;
                List<Collo> clist = DataServiceClient.TransportLineHaulGetColloList(Session.Current.ID, DataStoreTransport.Transport.ID);
                if (clist != null && clist.Count > 0)
                    ColloList = clist.ToBindingList();
            }
            catch (System.Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                LoadCompleted();
            }

        }

        /// <summary>
        /// Marks the loading scan as finished, first on the local transport object and then on the
        /// server; StartTransport calls this before starting the trip. If the server call throws,
        /// the local flag stays set.
        /// </summary>
        public void LoadTransport()
        {
            try
            {
                this.IsProcessing = true;
                this.StatusText = "";

                DataStoreTransport.Transport.LoadingScanFinished = true;
                DataServiceClient.ColloLoadingScanTransportComplete(Session.Current.ID, DataStoreTransport.Transport.ID);

            }
            catch (Exception ex)
            {
                this.CheckException(ex);
            }
            finally
            {
                this.LoadCompleted();
            }
        }

        /// <summary>
        /// Resolves DepotName to a depot. The service is queried only when no depot is held or the
        /// held depot's name differs from DepotName; otherwise the held depot is accepted as is.
        /// The first match wins, and an empty result leaves CurrentDepot null. Example: DepotName
        /// "A" while holding depot "B" queries the service, and a match with ID 5 returns true.
        /// </summary>
        public bool LookupDepot()
        {
            bool ret = false;
            try
            {
                this.IsProcessing = true;


                if (this.CurrentDepot == null || this.CurrentDepot.Name != this.DepotName)
                {
                    this.CurrentDepot = DataServiceClient.DepotGetList(this.DepotName).FirstOrDefault();
                    if (this.CurrentDepot != null && this.CurrentDepot.ID > 0)
                    {
                        ret = true;
                        this.RaisePropertyChanged("DepotVisible");
                        this.RaisePropertyChanged("DepotNotVisible");
                    }
                    else
                    {
                        this.StatusText = SystemMessage.Message_DepotNotFound;
                    }
                }
                else
                    ret = true;
            }
            catch (Exception ex)
            {
                this.CheckException(ex);
            }
            finally
            {
                this.LoadCompleted();
            }
            return ret;
        }

        /// <summary>
        /// Records a loading scan for ColloSearchString; ignore is passed unchanged to the service,
        /// and scanner reads pass 0.
        /// </summary>
        public void LoadCollo(int ignore)
        {
            int error_nr = 0;
            try
            {
                this.IsProcessing = true;

                // A scan goes ahead only before the trip starts and when no listed collo already
                // matches the search text, by DisplayNumber or by any of its collo codes.
                // Otherwise one of the two refusal messages in the else branch is shown.
                if (!DataStoreTransport.Transport.IsStarted && this.ColloList.Count(c => c.DisplayNumber == this.ColloSearchString || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == this.ColloSearchString))) == 0)
                {
                    this.StatusText = "";
                    // The first accepted scan of a new trip creates the transport on the server
                    // from the relation, passing the scanned text along.
                    if (DataStoreTransport.Transport == null || DataStoreTransport.Transport.ID == 0)
                    {
                        DataStoreTransport.Transport = DataServiceClient.TransportLineHaulCreateFromRelation(Session.Current.ID, this.CurrentRelation.ID, this.CurrentRelation.Name, this.ColloSearchString);
                    }

                    if (DataStoreTransport.Transport != null && DataStoreTransport.Transport.ID > 0)
                    {
                        // The service returns the loaded collo and reports an error number through
                        // error_nr, which the catch block and LoadingCompleted both read.
                        Collo cll = DataServiceClient.TransportLineHaulLoadingScan(Session.Current.ID, this.CurrentRelation.ID, DataStoreTransport.Transport.ID, null, this.ColloSearchString, ignore, out error_nr);

                        if (cll != null && cll.ID > 0)
                        {
                            this.ColloList.Add(cll);
                            // The collo just added is found again in the list by ID to become the
                            // selection.
                            this.ColloSelected = ColloList.FirstOrDefault(c => c.ID == cll.ID);
                            if (this.ColloSelected != null)
                                StatusText = this.ColloSelected.DisplayNumber + " LORRILIA!";
                            this.ColloSearchString = "";
                        }
                        else
                        {
                            this.StatusText = SystemMessage.Message_RecordNotFound;
                        }
                    }
		            else
		            {
                        this.StatusText = SystemMessage.Message_RecordNotFound;

                    }
    		    }					
		        else
		        {

                    if (!DataStoreTransport.Transport.IsStarted)
                        this.StatusText = SystemMessage.Message_ColloAlreadyLoaded;
                    else
                        this.StatusText = SystemMessage.Message_TransportAlreadyStarted;
   		        }
            }
            catch (System.Exception ex)
            {
                this.IsProcessing = false;

                this.CheckException(ex);
                // When the service reported error number 1, the generic loading-failure text is
                // not written.
                if (error_nr != 1)
                    this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                LoadCompleted();
                if (this.LoadingCompleted != null)
                    this.LoadingCompleted(this, new StringEventArgs(error_nr.ToString()));
            }
        }

        /// <summary>
        /// Records an unloading scan at CurrentDepot, allowed only once the line haul is stopped
        /// and a depot with a positive ID is resolved. The server returns the ID of the unloaded
        /// collo and the end depot name. That name is written straight into the field, so no
        /// EndDepotName notification is raised here.
        /// </summary>
        public void UnloadCollo()
        {
            try
            {
                this.IsProcessing = true;
                if (DataStoreTransport.Transport.IsLineHaulStopped && this.CurrentDepot != null && CurrentDepot.ID > 0)
                {
                    this.StatusText = "";
                    int? ret = DataServiceClient.TransportLineHaulUnloadingScan(Session.Current.ID, this.CurrentRelation.ID, DataStoreTransport.Transport.ID, null, this.ColloSearchString,this.CurrentDepot.ID,out _EndDepotName);
                    if (ret.HasValue && ret > 0)
                    {
                        // Example: the server returns 42, so the collo with ID 42 is removed and
                        // the first remaining collo, or none, becomes the selection. An ID not
                        // found in the list still clears the search text.
                        this.ColloSelected = this.ColloList.FirstOrDefault(c => c.ID == ret);
                        if (this.ColloSelected != null)
                        {
                            this.StatusText = this.ColloSelected.DisplayNumber + " USC!";
                            this.ColloList.Remove(this.ColloSelected);
                        }
                        this.ColloSelected = this.ColloList.FirstOrDefault();
                        this.ColloSearchString = "";
                    }
                    else
                    {
                        this.StatusText = SystemMessage.Message_CancelationFailed;
                    }
                }
                else
                    this.StatusText = SystemMessage.Message_TransportNotStopped;
            }
            catch (Exception ex)
            {
                this.IsProcessing = false;

                this.CheckException(ex);
                this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.LoadCompleted();
            }

            // Raised outside the try block, so listeners hear of every attempt, refused and failed
            // ones included.
            if (this.ColloUnloaded != null)
                this.ColloUnloaded(this, new EventArgs());
        }

        /// <summary>
        /// Cancels the loading scan of the selected collo on the server and drops the collo from
        /// the list; this is only possible before the trip starts. Because ColloSelected never
        /// returns null, the ID &gt; 0 test decides whether a collo is selected.
        /// </summary>
        public void StornoCollo()
        {
            try
            {
                this.IsProcessing = true;
                if (!DataStoreTransport.Transport.IsStarted && this.ColloSelected != null && this.ColloSelected.ID > 0)
                {
                    this.StatusText = "";
                    int? ret = DataServiceClient.TransportLineHaulLoadingScanStorno(Session.Current.ID, this.CurrentRelation.ID, DataStoreTransport.Transport.ID, this.ColloSelected.ID, this.ColloSelected.DisplayNumber);
                    if (ret.HasValue && ret > 0)
                    {
                        this.StatusText = this.ColloSelected.DisplayNumber + " " + Core.Resource.Common.Field_Canceled;
                        this.ColloList.Remove(this.ColloSelected);
                        this.ColloSelected = this.ColloList.FirstOrDefault();
                    }
                    else
                    {
                        this.StatusText = SystemMessage.Message_CancelationFailed;
                    }
                }
                else if (!DataStoreTransport.Transport.IsStarted)
                    this.StatusText = SystemMessage.Message_SelectCollo;
                else
                    this.StatusText = SystemMessage.Message_TransportAlreadyStarted;
            }
            catch (Exception ex)
            {
                this.IsProcessing = false;

                this.CheckException(ex);
                this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.LoadCompleted();
            }
        }

        /// <summary>
        /// Starts the trip. With restart, the start mileage is carried over from the previous end
        /// and the end is reset to 0. Otherwise the start mileage and licence number entered by the
        /// user are copied onto the transport. In test mode no service is called and a fixed start
        /// mileage is written.
        /// </summary>
        public bool StartTransport(bool restart)
        {
            bool ret = true;
            if (!ConfigurationBase.IsTestMode)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // This snapshot restores the transport if any later step throws. If validation
                // fails instead, the copied values stay on the transport and false is returned.
                decimal? oldStart = this.Transport.MileageStart;
                decimal? oldEnd = this.Transport.MileageEnd;
                string oldLicence = this.Transport.LicenceNumber1;

                ret = false;
                try
                {
                    if (restart)
                    {
                        this.Transport.MileageStart = oldEnd;
                        this.Transport.MileageEnd = 0;
                    }
                    else
                    {
                        this.Transport.MileageStart = this.MileageStart;
                        this.Transport.LicenceNumber1 = this.LicenceNumber;
                    }

                    // Order matters: the loading scan is closed first, then the trip is started on
                    // the server, then replication and the device info thread start. An exception
                    // at any step skips the rest, restores the snapshot and returns false, but
                    // steps already done are not undone.
                    if (this.MileageValidator.Validate())
                    {
	                    this.LoadTransport();

	                    DataServiceClient.TransportLineHaulStart(Session.Current.ID, this.Transport);

	                    StatusText = SystemMessage.Message_StartReplication;

	                    DataStoreManager.StartReplication();

	                    StatusText = SystemMessage.Message_StartDeviceInfoThread;
	                    DeviceInfoManager.Start();

	                    StatusText = SystemMessage.Message_TransportStarted;

	                    ret = true;
                    }

                }
                catch (System.Exception ex)
                {
                    this.Transport.LicenceNumber1 = oldLicence;
	                this.Transport.MileageStart = oldStart;
	                this.Transport.MileageEnd = oldEnd;
	
	                this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
	                this.CheckException(ex);
	                ret = false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
                DataStoreTransport.Transport.MileageStart = 1234;

            return ret;
        }

        /// <summary>
        /// Stops the trip once the depot in DepotName resolves. The entered end mileage is checked
        /// by a new validator built with the start mileage plus one, so a start of 1000 gives 1001.
        /// Then the server is told, pending data is sent, and replication and the device info
        /// thread stop. A failed lookup or validation returns false without calling the end
        /// service; an exception resets MileageEnd to 0.
        /// </summary>
        public bool StopTransport()
        {
            bool ret = true;
            if (!ConfigurationBase.IsTestMode)
            {
                ret = false;
                try
                {
                    if (this.LookupDepot())
                    {
						// The wait cursor appears only after the depot lookup, but the finally
						// block restores the default cursor in every case.
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

	                    this.Transport.MileageEnd = this.MileageEnd;
	
	                    this.MileageValidator = new DecimalValidator(true, this.Transport.MileageStart + 1);
	                    this.MileageValidator.Value = this.Transport.MileageEnd;
	                    if (this.MileageValidator.Validate())
	                    {
		                    DataServiceClient.TransportLineHaulEnd(Session.Current.ID, DataStoreTransport.Transport);
		
		                    DataStoreManager.SendDataToServer(false);
		
		                    StatusText = SystemMessage.Message_ReplicationStopping;
		                    DataStoreManager.StopReplication();
		
		                    StatusText = SystemMessage.Message_StopDeviceInfoThread;
		                    DeviceInfoManager.Stop();
		
		                    StatusText = SystemMessage.Message_TransportStopped;
		
		                    ret = true;
	                    }
					}
                }
                catch (System.Exception ex)
                {
                    this.Transport.MileageEnd = 0;

                    this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
                    this.CheckException(ex);
                    ret = false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
                DataStoreTransport.Transport.MileageEnd = 1235;

            return ret;
        }

        /// <summary>
        /// Closes the whole transport on the server and returns false only when that call throws;
        /// in test mode only a fixed end mileage is written.
        /// </summary>
        public bool CompleteTransport()
        {
            bool ret = true;
            if (!ConfigurationBase.IsTestMode)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    DataServiceClient.TransportEnd(Session.Current.ID, DataStoreTransport.Transport);

                    this.StatusText = SystemMessage.Message_TransportCompleted;
                }
                catch (System.Exception ex)
                {
                    this.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
                    this.CheckException(ex);
                    ret = false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
                DataStoreTransport.Transport.MileageEnd = 1235;

            return ret;
        }

        /// <summary>
        /// Handles one scanner read after the base handler, and one barcode can fill several
        /// fields. Data starting with "LN" sets the licence number to the rest, so "LN123" gives
        /// "123". A depot number sets DepotName without looking it up, and a collo number sets the
        /// search text and runs a load or unload scan. The success sound plays if any of these
        /// matched, even if the scan itself failed.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcodeData = e.Barcode.BarcodeData;
            bool ok = false;
            if (barcodeData.Data.StartsWith("LN"))
            {
                this.LicenceNumber = barcodeData.Data.Substring(2);
                ok = true;
            }

            if (barcodeData.DepotNumber != null)
            {
                this.DepotName = barcodeData.DepotNumber;
                ok = true;
            }

            //Handle Collo number scan
            if (barcodeData.ColloNumber != null)
            {
                this.ColloSearchString = barcodeData.ColloNumber;
                ok = true;

                if (this.Loading)
                    this.LoadCollo(0);
                else
                    this.UnloadCollo();
            }

            if (ok)
                SoundManager.PlaySuccess();
            else
                SoundManager.PlayError();

            // TourStartEnd is raised for every read, and LastUnloaded follows whenever the list is
            // empty afterwards.
            if (this.TourStartEnd != null)
                this.TourStartEnd(this, new EventArgs());

            if (ColloList.Count == 0)
            {
                if (this.LastUnloaded != null)
                    this.LastUnloaded(this, new EventArgs());
            }
        }

        #endregion
        
    }

}
