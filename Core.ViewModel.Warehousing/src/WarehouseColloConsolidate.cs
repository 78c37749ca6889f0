/*
 * Handles two scan screens in goods receipt. VMWarehouseColloConsolidate sorts each scanned number
 * using the cached ColloMaster pattern: a match becomes the master collo number, and anything else
 * is resolved as a collo through the data service. Once a collo ID and a master number are both
 * present, it asks the service to consolidate the collo onto the master. VMAvisoList turns a scan
 * into a search string and looks up avisos through the service, or uses a fixed sample aviso in
 * test mode. It then selects the first result and raises ScanCompleted.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;


namespace Core.ViewModel.Warehousing {
	public class VMWarehouseColloConsolidate: VMEditorBase {
		/// <summary> eventhandler when list view model had finished it's query </summary>
		public event EventHandler LookupFinished;

		/// <summary>
		/// Passed to the consolidation service with each collo; it must be set by the caller first.
		/// </summary>
		public int AvisoID { get; set; }

		private string _ColloNumber = "";
		public string ColloNumber {
			get { return _ColloNumber == null ? "" : _ColloNumber; }
			set {
				if (_ColloNumber != value) {
					_ColloNumber = value;
					// A new collo number discards the ID of the previous collo. LookupCollo
					// therefore sets ColloNumber before ColloID; the reverse order would wipe the
					// ID it just stored.
					ColloID = null;
					RaisePropertyChanged("ColloNumber");
				}
			}
		}

		private int? _ColloID;
		public int? ColloID {
			get { return _ColloID; }
			set {
				if (_ColloID != value) {
					_ColloID = value;
				}
			}
		}

		private int? _MasterColloID;
		/// <summary>
		/// This class only ever resets it to null, so consolidation is driven by MasterColloNumber.
		/// </summary>
		public System.Nullable<int> MasterColloID {
			get { return _MasterColloID; }
		}

		private string _MasterColloNumber = "";
		public string MasterColloNumber {
			get { return _MasterColloNumber == null ? "" : _MasterColloNumber; }
			set {
				if (_MasterColloNumber != value) {
					_MasterColloNumber = value;
					_MasterColloID = null;
					StatusText = "";
					RaisePropertyChanged("MasterColloNumber");
				}
			}
		}

		public List<PackageType> PackageTypeList {
			get { return DataCacheManager.Current.PackageTypeList; }
		}

		private PackageType _PackageTypeSelected;
		public PackageType PackageTypeSelected {
			// Returns the cached PackageTypeList entry with the stored ID, or null when no entry
			// has that ID.
			get { return _PackageTypeSelected != null ? PackageTypeList.FirstOrDefault(x => x.ID == _PackageTypeSelected.ID) : null; }
			set {
				// Null or ID "0" keeps the previous selection, yet the change is still raised so
				// bindings read the kept value back.
				if (value != null && value.ID != "0") {
					this._PackageTypeSelected = value;
				}

				RaisePropertyChanged("PackageTypeSelected");
			}
		}

		private int? _Length;
		public int? Length {
			get { return _Length; }
			set {
				// These measurement setters store and notify unconditionally, even when the value
				// is the same.
				_Length = value;
				RaisePropertyChanged("Length");
			}
		}

		private int? _Width;
		public int? Width {
			get { return _Width; }
			set {
				_Width = value;
				RaisePropertyChanged("Width");
			}
		}

		private int? _Height;
		public int? Height {
			get { return _Height; }
			set {
				_Height = value;
				RaisePropertyChanged("Height");
			}
		}

		private decimal? _NetWeight;
		public decimal? NetWeight {
			get { return _NetWeight; }
			set {
				_NetWeight = value;
				RaisePropertyChanged("NetWeight");
			}
		}

		private decimal? _Weight;
		public decimal? Weight {
			get { return _Weight; }
			set {
				_Weight = value;
				RaisePropertyChanged("Weight");
			}
		}

		public void LookupCollo(string colloNumber) {
			try {
				IsProcessing = true;

				var collo = new Collo();


				// First throws when no ColloMaster pattern is cached; the catch below then reports
				// loading failed.
				NumberTypeRegExp regExColloMasterType = DataCacheManager.Current.NumberTypeRegExpList.First(x => x.NumberTypeID == (int)DataService.NumberType.ColloMaster);

				// Scan order is free. Scanning the master then a collo, or a collo then the
				// master, both end with a collo ID and a master number set, which triggers
				// consolidation below.
				if (regExColloMasterType != null && Regex.IsMatch(colloNumber, regExColloMasterType.RegExp)) {
					MasterColloNumber = colloNumber;
					SoundManager.PlaySuccess();
				}
				else {
					// Any number that does not match the master pattern is treated as a normal
					// collo and resolved to its display number and ID.
					collo = DataServiceClient.ColloRetrieve(DataService.Session.Current.ID, null, colloNumber, false, true, false);

					ColloNumber = collo.DisplayNumber;
					ColloID = collo.ID;

					SoundManager.PlaySuccess();
				}

				StatusText = SystemMessage.Message_ColloLookupFinished;

				// Runs only after both scans are present. The master number is kept, so each
				// further collo scan consolidates onto the same master.
				if (this.ColloID != null && !string.IsNullOrEmpty(MasterColloNumber)) {
					ColloConsolidateWithoutShipment(MasterColloNumber);
				}
			}
			catch (Exception ex) {
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally {
				IsProcessing = false;

				// Raised in finally, so listeners hear about a failed lookup too.
				if (LookupFinished != null) {
					LookupFinished(this, new EventArgs());
				}
			}
		}

		public void ColloConsolidateWithoutShipment(string masterColloNumber) {
			try {
				IsProcessing = true;

				int? result = null;

				// Two nulls compare equal, so a call with no collo ID and no master ID ends with
				// the same-collo message.
				if (_ColloID == _MasterColloID) {
					SoundManager.PlayError();
					StatusText = SystemMessage.Message_SameColloNotAllowed;
					// Returning from inside the try still runs finally, so IsProcessing is reset
					// and ColloConsolidateFinished is raised.
					return;
				}

				// The service is called only with a collo ID and either a master ID or a master
				// number; otherwise result stays null.
				if ((this.ColloID != null) && ((this._MasterColloID != null) || !string.IsNullOrEmpty(masterColloNumber))) {
					result = DataServiceClient.GoodsReceiptColloConsolidate(DataService.Session.Current.ID, this.AvisoID, (int)this.ColloID, null, this._MasterColloID, masterColloNumber);
				}

				const int ExpectedReturnValue = 1;

				// Only a return value of exactly 1 counts as saved; null (no call made) or any
				// other number reports failure.
				if (result != null && result > 0 && result == ExpectedReturnValue) {
					StatusText = SystemMessage.Message_SaveFinished;
					// Clearing the number also clears ColloID, so the next collo scan starts fresh
					// while the master number stays.
					ColloNumber = "";
				}
				else {
					StatusText = SystemMessage.Message_SaveFailed;
				}
			}
			catch (Exception ex) {
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally {
				IsProcessing = false;

				if (ColloConsolidateFinished != null) {
					ColloConsolidateFinished(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// A public delegate field rather than an event; it is invoked from
		/// ColloConsolidateFinished's finally block.
		/// </summary>
		public EventHandler ColloConsolidateFinished;

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e) {
			base.ScannerManagerDataReceived(sender, e);

			BarcodeData barcodeData = e.Barcode.BarcodeData;
			// Consolidation works with the raw scanned text; a scan with no text only plays the
			// error sound.
			if (barcodeData.Data != null) {

				string scan_code = barcodeData.Data;

				LookupCollo(scan_code);
			}
			else {
				SoundManager.PlayError();
			}
		}
	}


	public class VMAvisoList: VMListBase {

		/// <summary>
		/// Filled from scans so that callers can read the article part of a scan; Query does not
		/// use it.
		/// </summary>
		public string ArticleNumber { get; set; }

		private List<Aviso> _AvisoList = new List<Aviso>();
		public List<Aviso> AvisoList {
			get { return _AvisoList; }
			set {
				_AvisoList = value;
				// NumberOfRecords always follows the count of the list just assigned.
				NumberOfRecords = _AvisoList.Count;

				RaisePropertyChanged("AvisoList");
			}
		}
		private Aviso _AvisoSelected;
		public Aviso AvisoSelected {
			// Falls back to the first aviso and then to a new empty Aviso, so the getter never
			// returns null.
			get {
				if (_AvisoSelected == null) {
					if (_AvisoList != null && _AvisoList.Count >= 1) {
						return _AvisoList.First();
					}
				}

				return _AvisoSelected ?? new Aviso();
			}
			set {
				_AvisoSelected = value;
				RaisePropertyChanged("AvisoSelected");
			}
		}

		public Collo ColloSrcSelected { get; set; }

		private string _SearchString = "";
		public string SearchString {
			get { return _SearchString; }
			set {
				if (_SearchString != value) {
					// Null is stored as ""; a new search clears the status and the old result
					// list.
					_SearchString = value ?? "";
					StatusText = "";
					AvisoList = new List<Aviso>();
					RaisePropertyChanged("SearchString");
				}
			}
		}
		public event EventHandler<EventArgs> ScanCompleted;

		public VMAvisoList()
			: base() {
			// The list is still empty here, so this stores null and the getter yields an empty
			// Aviso.
			AvisoSelected = _AvisoList.FirstOrDefault();
		}

		public void StartGoodsReceipt() {
			try {
				IsProcessing = true;

				// The aviso returned by the service replaces the current selection.
				AvisoSelected = DataServiceClient.StartGoodsReceipt(DataService.Session.Current.ID, AvisoSelected);
			}
			catch (Exception ex) {
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally {
				IsProcessing = false;
			}
		}

		public override void Query() {
			try {
				base.Query();

				// Test mode skips the service and shows one fixed sample aviso through the same
				// completion steps.
				if (ConfigurationBase.IsTestMode) {
					var avisoList = new List<Aviso>();

					avisoList.Add(new Aviso {
						ClientID = 2220,
						DeliveryNoteNumber = "delNote#",
						ID = 1,
						IsUnannouncedArticleAllowed = true,
						Number = "2014/08/0001",
						NumberOfPositions = 1,
						WMLocation = new Location() {
							Code = "Hauptlager_BufferIN",
							ID = 1,
							Name = "Hauptlager_BufferIN"
						}
					});

					AvisoList = avisoList;
					AvisoSelected = this.AvisoList.First();
					QueryCompleted();

					if (ScanCompleted != null) {
						ScanCompleted(this, new EventArgs());
					}
					SoundManager.PlaySuccess();

				}
				else {
					// The service also returns a collo ID and display number; without a collo,
					// ColloSrcSelected gets ID 0 and an empty display number.
					AvisoList = DataServiceClient.AvisoLookup(DataService.Session.Current.ID, SearchString, out var colloID, out var displayNumber);

					if (colloID != null) {
						ColloSrcSelected = new Collo() { ID = (int)colloID, DisplayNumber = displayNumber };
					}
					else {
						ColloSrcSelected = new Collo() { ID = 0, DisplayNumber = "" };
					}


					// No avisos gives a not-found status and the error sound. Otherwise the first
					// aviso is selected, QueryCompleted runs, and ScanCompleted is raised.
					if (AvisoList == null || AvisoList.Count == 0) {
						StatusText = SystemMessage.Message_RecordNotFound;
						SoundManager.PlayError();
					}
					else if (AvisoList.Any()) {
						AvisoSelected = AvisoList.First();
						QueryCompleted();

						if (ScanCompleted != null) {
							ScanCompleted(this, new EventArgs());
						}
						SoundManager.PlaySuccess();
					}
				}
			}
			catch (Exception ex) {
				IsProcessing = false;

				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally {
				IsProcessing = false;
			}
		}

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e) {
			base.ScannerManagerDataReceived(sender, e);

			// The first non-empty field wins, in this order: aviso, article, collo, order,
			// warehouse location, raw data. Only the article branch also sets ArticleNumber.
			if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.AvisoNumber)) {
				SearchString = e.Barcode.BarcodeData.AvisoNumber;
			}
			else if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.ArticleNumber)) {
				SearchString = e.Barcode.BarcodeData.ArticleNumber;
				ArticleNumber = e.Barcode.BarcodeData.ArticleNumber;
			}
			else if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.ColloNumber)) {
				SearchString = e.Barcode.BarcodeData.ColloNumber;
			}
			else if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.OrderNumber)) {
				SearchString = e.Barcode.BarcodeData.OrderNumber;
			}
			else if (!string.IsNullOrEmpty(e.Barcode.BarcodeData.WarehouseLocationNumber)) {
				SearchString = e.Barcode.BarcodeData.WarehouseLocationNumber;
			}
			else {
				SearchString = e.Barcode.BarcodeData.Data;
			}

			// For one configured client, the raw data overrides the choice above. First it tries a
			// pattern of 8 plus six more digits, then 23, then one of a fixed set of article
			// codes.
			if (ConfigurationBase.ClientID == (int)Client.PeltatroWarehouseWEL) {
				string regPattern = @"^(8\d{6})23(11494269|11493977|11494359|11494311|11494270|11494287|11494972|11494875|11494873|11494865)$";

				if (Regex.IsMatch(e.Barcode.BarcodeData.Data, regPattern)) {
					Match match = Regex.Match(e.Barcode.BarcodeData.Data, regPattern);

					SearchString = match.Groups[1].Value; // aviso number
					ArticleNumber = match.Groups[2].Value; // article code
				}
				else if (Regex.IsMatch(e.Barcode.BarcodeData.Data, @"^\d{8}\d*$")) {
					// Fallback for eight or more digits: "1234567890" gives SearchString "M123456"
					// and ArticleNumber "90", with the seventh and eighth digits dropped.
					SearchString = "M" + e.Barcode.BarcodeData.Data.Substring(0, 6);
					ArticleNumber = e.Barcode.BarcodeData.Data.Substring(8, e.Barcode.BarcodeData.Data.Length - 8);
				}
			}

			// Query runs after every scan, even when the search string came out empty.
			Query();
		}
	}
}
