/*
 * Shows a transport's stops, filtered and sorted by the chosen routing type, and handles scanner
 * input, pictures and manually created return and SPN entries. The StopList setter ignores its
 * value and rebuilds the list from DataStoreTransport.StopList, so assigning null is how
 * CurrentRoutingType, Refresh and the create methods refresh it. A scan finds a shipment or collo
 * in that shared store, switches the routing type to match it, selects its stop and raises
 * ScanFinished or CreateSPNCollo for the view. The constructor subscribes to two static
 * DataStoreTransport events and Dispose removes them; until Dispose runs, those static events keep
 * the instance reachable.
 */
namespace Core.ViewModel.Transportation
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows;
	using Core.Base;
	using Core.Resource;
	using Core.Gui.Base;
	using Core.ViewModel.DataService;

	public class VMStopList : VMListBase
	{
		#region Events

		/// <summary>
		/// Raised when a scan has selected a stop with a positive shipment ID, when it has shown a
		/// completed SPN shipment, and after CreatePickupStop.
		/// </summary>
		public event EventHandler ScanFinished;
		/// <summary>
		/// Forwarded unchanged from DataStoreTransport.StopListChanged.
		/// </summary>
		public event EventHandler RefreshStopList;
		/// <summary>
		/// Raised after the store's transport and stop list have been reset.
		/// </summary>
		public event EventHandler<StringEventArgs> TransportChanged;
		/// <summary>
		/// Carries the scanned text when it matched an open SPN shipment, or when it matched
		/// nothing and is not in a retour range.
		/// </summary>
		public event EventHandler<StringEventArgs> CreateSPNCollo;

		#endregion Events

		#region Properties

		/// <summary>
		/// Sent with the picture status in SetPicture and set back to null there, unless the
		/// service call throws.
		/// </summary>
		public string PictureFileName
		{
			get;
			set;
		}

		private BindingList<Stop> _StopList;
		/// <summary>
		/// Starts as an empty Stop so that the SelectedItem getter can read its ID without a null
		/// check.
		/// </summary>
		private Stop _SelectedItem = new Stop();
		private RoutingTypeE _CurrentRoutingType = RoutingTypeE.Delivery;

		public BindingList<Stop> StopList
		{
			get
			{
				return _StopList ?? (_StopList = new BindingList<Stop>());
			}
			set
			{
				// The assigned value is never used; every assignment rebuilds the list from the
				// store.
				if (_StopList == null)
				{
					_StopList = new BindingList<Stop>();
				}
				// An empty store gives an empty list, whatever the routing type.
				if (DataStoreTransport.StopList.Any())
				{
					if (CurrentRoutingType == RoutingTypeE.Delivery)
					{
						// A stop qualifies when some shipment has a number that does not start
						// with SPN and some shipment has Delivery routing. These need not be the
						// same shipment. Open stops sort first (false before true), then by
						// SortOrder, then by latest arrival. For example, two open stops with
						// SortOrder 1 arriving at 10:00 and 09:00 are listed 10:00 first. Ties
						// then fall to the unloading address's country, postal code and name.
						_StopList = DataStoreTransport.StopList
							.Where(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal)))
							.Where(s => s.ShipmentList.Exists(shp => shp.RoutingTypeID == (int)RoutingTypeE.Delivery))
							.OrderBy(s => s.IsCompleted)
							.ThenBy(s => s.SortOrder)
							.ThenByDescending(s => s.ArrivalDateTime)
							.ThenBy(s => s.UnloadingPointAddress.CountryID)
							.ThenBy(s => s.UnloadingPointAddress.PostalCode)
							.ThenBy(s => s.UnloadingPointAddress.Name1)
							.ToBindingList();
					}
					else if (CurrentRoutingType == RoutingTypeE.Pickup)
					{
						// Same rules as Delivery, but for Pickup routing and with ties broken by
						// the loading address.
						_StopList = DataStoreTransport.StopList
							.Where(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal)))
							.Where(s => s.ShipmentList.Exists(shp => shp.RoutingTypeID == (int)RoutingTypeE.Pickup))
							.OrderBy(s => s.IsCompleted)
							.ThenBy(s => s.SortOrder)
							.ThenByDescending(s => s.ArrivalDateTime)
							.ThenBy(s => s.LoadingPointAddress.CountryID)
							.ThenBy(s => s.LoadingPointAddress.PostalCode)
							.ThenBy(s => s.LoadingPointAddress.Name1)
							.ToBindingList();
					}
					else if (CurrentRoutingType == RoutingTypeE.SPN)
					{
						// Only shipments numbered SPN with Delivery routing are kept, which
						// matches the shipments that Scan creates.
						_StopList = DataStoreTransport.StopList
							.Where(s => s.ShipmentList.Exists(shp => shp.Number.StartsWith("SPN", StringComparison.Ordinal)))
							.Where(s => s.ShipmentList.Exists(shp => shp.RoutingTypeID == (int)RoutingTypeE.Delivery))
							.OrderBy(s => s.IsCompleted)
							.ThenBy(s => s.SortOrder)
							.ThenByDescending(s => s.ArrivalDateTime)
							.ThenBy(s => s.LoadingPointAddress.CountryID)
							.ThenBy(s => s.LoadingPointAddress.PostalCode)
							.ThenBy(s => s.LoadingPointAddress.Name1)
							.ToBindingList();
					}
				}
				else
				{
					_StopList = new BindingList<Stop>();
				}
				// CountAll, Count, CountDone and both flags are computed from the list or the
				// store, so bindings are told each time the list is rebuilt.
				RaisePropertyChanged("StopList");
				RaisePropertyChanged("CountAll");
				RaisePropertyChanged("CountDone");
				RaisePropertyChanged("Count");
				RaisePropertyChanged("IsBackButtonVisible");
				RaisePropertyChanged("StopProcessNotFinished");
			}
		}

		public Stop SelectedItem
		{
			get
			{
				// Resolves the stored item by ID in the current list, so after a rebuild it
				// returns the instance from the new list. If there is no match, it returns a fresh
				// Stop rather than null.
				return _StopList.FirstOrDefault(s => s.ID == _SelectedItem.ID) ?? new Stop();
			}
			set
			{
				// Null and the same reference are ignored, so the status text is only recomputed
				// for a new selection.
				if (_SelectedItem != value && value != null)
				{
					_SelectedItem = value;
					SetSdgStatusText();
				}
			}
		}

		public RoutingTypeE CurrentRoutingType
		{
			get
			{
				return _CurrentRoutingType;
			}
			set
			{
				// Any change notifies the six routing flags and rebuilds the list for the new
				// type.
				if (_CurrentRoutingType != value)
				{
					_CurrentRoutingType = value;
					RaisePropertyChanged("IsDelivery");
					RaisePropertyChanged("IsPickup");
					RaisePropertyChanged("IsSPN");
					RaisePropertyChanged("IsNotSPN");
					RaisePropertyChanged("IsNotDelivery");
					RaisePropertyChanged("IsNotPickup");
					StopList = null;
				}
			}
		}

		public int CountAll
		{
			get
			{
				if (_StopList != null && _StopList.Any())
				{
					return _StopList.Count();
				}
				return 0;
			}
		}

		public string Count
		{
			get
			{
				if (_StopList != null && _StopList.Any())
				{
					// Gives "done/total", where a stop counts as done once any of its shipments
					// has a current status. For example, 3 of 8 stops gives "3/8". An empty list
					// gives "-".
					return _StopList.Where(s => s.ShipmentList.Exists(shp => shp.ShipmentStatusCurrent != null)).Count().ToString()
						+ "/"
						+ _StopList.Count().ToString();
				}
				return "-";
			}
		}

		public int CountDone
		{
			get
			{
				if (_StopList != null && _StopList.Any())
				{
					// Stricter than Count: a single shipment must have a current status and also
					// be completed.
					return _StopList.Where(s => s.ShipmentList.Exists(shp => shp.ShipmentStatusCurrent != null && shp.IsCompleted)).Count();
				}
				return 0;
			}
		}

		public bool IsPickup
		{
			get
			{
				return _CurrentRoutingType == RoutingTypeE.Pickup;
			}
			set
			{
				// Only true switches the type; false is ignored, so these three flags work as a
				// group where setting one clears the others.
				if (value && !IsPickup)
				{
					CurrentRoutingType = RoutingTypeE.Pickup;
				}
			}
		}

		public bool IsDelivery
		{
			get
			{
				return _CurrentRoutingType == RoutingTypeE.Delivery;
			}
			set
			{
				if (value && !IsDelivery)
				{
					CurrentRoutingType = RoutingTypeE.Delivery;
				}
			}
		}

		public bool IsSPN
		{
			get
			{
				return _CurrentRoutingType == RoutingTypeE.SPN;
			}
			set
			{
				if (value && !IsSPN)
				{
					CurrentRoutingType = RoutingTypeE.SPN;
				}
			}
		}

		public bool IsNotSPN
		{
			get
			{
				return !(_CurrentRoutingType == RoutingTypeE.SPN);
			}
		}

		public bool IsNotPickup
		{
			get
			{
				return !(_CurrentRoutingType == RoutingTypeE.Pickup);
			}
		}

		public bool IsNotDelivery
		{
			get
			{
				return !(_CurrentRoutingType == RoutingTypeE.Delivery);
			}
		}

		public bool IsBackButtonVisible
		{
			get
			{
				// With an offline loading scan type, the button always shows. Otherwise it hides
				// as soon as any shipment in the whole store is completed, whatever the routing
				// filter.
				if (Session.Current.RelationSelected != null && Session.Current.RelationSelected.LoadingScanType == "Offline")
				{
					return true;
				}
				if (DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).Count(s => s.IsCompleted) > 0)
				{
					return false;
				}
				return true;
			}
		}

		public bool StopProcessNotFinished
		{
			get
			{
				// Reads the whole store, not the filtered list, so open pickup shipments also keep
				// this true; SPN shipments are ignored.
				if (DataStoreTransport.StopList.Any(s => s.ShipmentList.Exists(shp => !shp.Number.StartsWith("SPN", StringComparison.Ordinal) && !shp.IsCompleted)))
				{
					return true;
				}
				return false;
			}
		}

		#endregion Properties

		#region Constructor

		public VMStopList()
		{
			DataStoreTransport.StopListChanged
				+= new EventHandler<StringEventArgs>(DataStoreTransport_StopListChanged);
			DataStoreTransport.TransportChanged
				+= new EventHandler<StringEventArgs>(DataStoreTransport_TransportChanged);
		}

		#endregion Constructor

		#region Methods

		public void SetSdgStatusText()
		{
			// The shipment number comes from the stored selection, while the colli are read
			// through the SelectedItem lookup in the current list. The damaged suffix is added if
			// the shipment or any collo is damaged.
			if (_SelectedItem != null && _SelectedItem.CurrentShipment != null)
			{
				StatusText = Common.Field_Shipment + ": " + _SelectedItem.CurrentShipment.Number;

				bool damaged = false;
				foreach (Collo c in SelectedItem.ColloList)
				{
					if (c.Damaged)
					{
						damaged = true;
					}
				}
				if (SelectedItem.CurrentShipment.Damaged || damaged)
				{
					StatusText = StatusText + "-" + Common.Field_damaged;
				}
			}
		}

		public void SetIsProcessing(bool value)
		{
			IsProcessing = value;
		}

		public bool IsPictureButtonEnabled()
		{
			// A stop counts as real only when it has a positive ID and at least one shipment.
			// Otherwise the error sound plays and the no-selection message is shown.
			if (SelectedItem != null && SelectedItem.ID > 0 && SelectedItem.ShipmentList.Any())
			{
				return true;
			}
			SoundManager.PlayError();
			StatusText = SystemMessage.Message_NoSelection;
			return false;
		}

		public void SetPicture()
		{
			try
			{
				IsProcessing = true;
				// A current collo with a positive ID gets one collo status. Otherwise each
				// shipment of the stop gets its own shipment status with the same file name.
				if (SelectedItem != null && SelectedItem.ID > 0
					&& SelectedItem.ColloCurrent.ID > 0)
				{
					VMBase.DataServiceClient.ColloInsertStatusExtended(
						Session.Current.ID,
						SelectedItem.ColloCurrent.ID,
						null,
						"INF",
						null,
						DateTime.UtcNow,
						null,
						"PIC:CompletedInfo",
						PictureFileName);

					StatusText = Common.Field_Cll + " " +
						SelectedItem.ColloCurrent.DisplayNumber + " " + Common.Field_Photo;
				}
				else if (SelectedItem != null && SelectedItem.ID > 0)
				{
					foreach (Shipment shp in SelectedItem.ShipmentList)
					{
						VMBase.DataServiceClient.ShipmentInsertStatusExtended(
							Session.Current.ID,
							shp.ID,
							"INF",
							null,
							DateTime.UtcNow,
							null,
							"PIC:CompletedInfo",
							PictureFileName);
					}

					StatusText = Common.Field_Shipment + " " +
						SelectedItem.CurrentShipment.Number;
					if (SelectedItem.CurrentShipment.Damaged)
					{
						StatusText = StatusText + " - " + Common.Field_damaged;
					}
					StatusText = StatusText + " " + Common.Field_Photo;
				}
				else
				{
					// With no real stop selected, nothing is sent; only the error sound plays.
					SoundManager.PlayError();
				}
				PictureFileName = null;
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
				StatusText = SystemMessage.Message_SaveFailed;
			}
			finally
			{
				// IsProcessing is reset on success and on a failed save alike.
				IsProcessing = false;
			}
		}

		public override void Refresh()
		{
			// Rebuilds the list and also notifies StopProcessNotFinished, which depends on the
			// store rather than the list.
			StopList = null;
			RaisePropertyChanged("StopProcessNotFinished");
		}

		public void CreateRetourCollo(string colloNr)
		{
			// The collo gets the SCN and then MAN client statuses before it is placed in a new
			// pickup stop that has no source stop.
			Collo collo = new Collo
			{
				DisplayNumber = colloNr
			};
			collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"),
				string.Empty, Session.Current.User.ID);
			collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"),
				string.Empty, Session.Current.User.ID);

			CreatePickupStop(collo);
		}

		public void CreatePickupStop()
		{
			CreatePickupStop(null, null);
		}

		public void CreatePickupStop(int? actualStopID)
		{
			CreatePickupStop(actualStopID, null);
		}

		public void CreatePickupStop(Collo cloNew)
		{
			CreatePickupStop(null, cloNew);
		}

		public void CreatePickupStop(int? actualStopID, Collo cloNew)
		{
			// Comparing an int ID to a null actualStopID never matches, so the overloads without a
			// stop ID always take the no-source branch.
			Stop shpStp = StopList.FirstOrDefault(s => s.ID == actualStopID);
			if (shpStp != null)
			{
				// A source stop can produce only one pickup stop; a second request just sets the
				// error text.
				if (shpStp.PickupReferenceID != null)
				{
					StatusText = SystemMessage.Error_PickupStopAlreadyCreated;
					return;
				}
			}

			Stop pickupStop = new Stop();
			// The shipment takes its CurrentStopID from the new stop, so
			// ScannerManagerDataReceived can later find this stop by that ID.
			Shipment pickupShipment = new Shipment
			{
				ID = -1,
				RoutingTypeID = (int)RoutingTypeE.Pickup,
				TransportID = DataStoreTransport.Transport.ID,
				PickupWeightPlaned = 0,
				PickupWeightActual = 0,
				NumberOfColliToPick = 0,
				CurrentStopID = pickupStop.ID,
				ColloList = new BindingList<Collo>()
			};
			if (cloNew != null)
			{
				pickupShipment.ColloList.Add(cloNew);
			}

			if (shpStp == null)
			{
				// For transport number "12/345", this gives "RET12345_ " followed by the local
				// date in yyyyMMdd form, with placeholder addresses.
				pickupShipment.Number = "RET" + DataStoreTransport.Transport.Number.Replace("/", "") +
					"_ " +
					DateTime.Now.ToString("yyyyMMdd");
				pickupShipment.OULoadingPointAddress = new Address
				{
					Name1 = "Unbekannt",
					AddressLine1 = "",
					City = " ",
					CountryID = " ",
					PostalCode = ""
				};
				pickupShipment.OUUnloadingPointAddress = new Address
				{
					Name1 = "Unbekannt",
					AddressLine1 = "",
					City = " ",
					CountryID = " ",
					PostalCode = ""
				};
				pickupShipment.OUShipperAddress = new Address
				{
					Name1 = "Retourwarenetikette",
					AddressLine1 = "",
					City = " ",
					CountryID = " ",
					PostalCode = ""
				};
				pickupShipment.SortOrder = 0;
			}
			else
			{
				if (shpStp.CurrentShipment != null)
				{
					// Reverses the source shipment: it loads at the source stop's unloading point,
					// unloads at the original shipper, and swaps shipper and recipient.
					pickupShipment.Number = "RET" + shpStp.CurrentShipment.Number;
					pickupShipment.OULoadingPointAddress = shpStp.UnloadingPointAddress;
					pickupShipment.OUUnloadingPointAddress = shpStp.CurrentShipment.OUShipperAddress;
					pickupShipment.OUShipperAddress = shpStp.CurrentShipment.OURecipientAddress;
					pickupShipment.OURecipientAddress = shpStp.CurrentShipment.OUShipperAddress;
				}
				// Copies the returned-goods requirement into POPRequirements only when the source
				// stop validates it.
				if (shpStp.ValidatePODRequirements(PODRequirements.HasGoodsReturned))
				{
					pickupShipment.POPRequirements = (int)PODRequirements.HasGoodsReturned;
				}
				pickupShipment.SortOrder = 0;
				// Linking the source stop here is what makes the guard above reject a second call
				// for the same stop.
				shpStp.PickupReferenceID = pickupStop.ID;
				pickupStop.ArrivalDateTime = shpStp.ArrivalDateTime;
			}
			if (pickupStop.ShipmentList == null)
			{
				pickupStop.ShipmentList = new List<Shipment>();
			}
			pickupStop.ShipmentList.Add(pickupShipment);
			pickupStop.CurrentShipment = pickupShipment;
			// Switching to Pickup rebuilds the list before the stop is stored, so the list is
			// rebuilt again after the add to include it.
			CurrentRoutingType = RoutingTypeE.Pickup;

			if (DataStoreTransport.StopList != null)
			{
				// The store receives a clone; the selection still resolves through the getter by
				// ID against the rebuilt list.
				DataStoreTransport.StopList.Add(pickupStop.Clone());
				StopList = null;
				SelectedItem = pickupStop;
			}

			// Raised even when the store list is null and nothing was added.
			if (ScanFinished != null)
			{
				ScanFinished(this, new EventArgs());
			}
		}

		public void Scan(string colloNumber)
		{
			try
			{
				IsProcessing = true;
				if (!string.IsNullOrEmpty(colloNumber))
				{
					Collo collo = new Collo
					{
						ID = -1,
						DisplayNumber = colloNumber
					};
					Stop stop = new Stop();

					int shipmentId = -1;
					// IDs count down from the SPN shipments already in the store. For example,
					// with two existing SPN shipments the ID is -3, and for transport "12/345" the
					// number is "SPN123453". The ID > 0 checks in this class exclude these
					// negative IDs.
					shipmentId -= DataStoreTransport.StopList.SelectMany(stp => stp.ShipmentList).Count(shp => shp.Number.StartsWith("SPN"));
					Shipment shipment = new Shipment
					{
						ID = shipmentId,
						NumberOfColliLORRILIA = 1,
						Number = "SPN" + DataStoreTransport.Transport.Number.Replace("/", "") + Math.Abs(
						 shipmentId).ToString(),
						ColloList = new BindingList<Collo>(),
						ShipmentStatusList = new List<ShipmentStatus>(),
						RoutingTypeID = (int)RoutingTypeE.Delivery,
						TransportID = DataStoreTransport.Transport.ID,
						PODRequirements = !string.IsNullOrEmpty(Configuration.GetClientConfig(ClientConfigNames.ScanSPNPODReq_ID)) ? Int32.Parse(Configuration.GetClientConfig(ClientConfigNames.ScanSPNPODReq_ID)) : 0,
						OULoadingPointAddress = new Address
						{
							Name1 = "Unbekannt", AddressLine1 = "", City = " ", CountryID = " ", PostalCode = ""
						},
						OUUnloadingPointAddress = new Address
						{
							Name1 = "Unbekannt", AddressLine1 = "", City = " ", CountryID = " ", PostalCode = ""
						},
						OUShipperAddress = new Address
						{
							Name1 = "Überzählige Ware", AddressLine1 = "", City = " ", CountryID = " ", PostalCode = ""
						}
					};

					// The stop enters the store before its collo is attached; the collo is then
					// added to the same shipment object.
					stop.ShipmentList.Add(shipment);
					stop.CurrentShipment = shipment;
					DataStoreTransport.StopList.Add(stop);

					if (shipment.ColloList != null)
					{
						// The shipment was just given an empty list, so the first collo gets ID
						// -1.
						int colloId = -(shipment.ColloList.Count() + 1);
						collo.ID = colloId;
					}
					else
					{
						shipment.ColloList = new BindingList<Collo>();
					}
					// On the newly created list this lookup finds nothing, so the add branch runs.
					Collo colloCur = shipment.ColloList.FirstOrDefault(c => c.DisplayNumber == colloNumber);
					if (colloCur == null)
					{
						shipment.ColloList.Add(collo);
						// Client statuses are applied in this order: MAN, SPN, SCN, DVD.
						collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"),
							string.Empty, Session.Current.User.ID);
						collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SPN"),
							string.Empty, Session.Current.User.ID);
						collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"),
							string.Empty, Session.Current.User.ID);
						collo.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"),
							string.Empty, Session.Current.User.ID);

						StatusText = Common.Field_Collo + " " + collo.DisplayNumber + " DVD, SPN";
						SoundManager.PlaySuccess();
					}
					else
					{
						colloCur.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"),
							string.Empty, Session.Current.User.ID);
					}
				}
			}
			catch (Exception ex)
			{
				IsProcessing = false;
				CheckException(ex);
				StatusText = ex.Message;
			}
			finally
			{
				IsProcessing = false;
			}
		}

		private void DataStoreTransport_StopListChanged(object sender, EventArgs e)
		{
			// Exceptions from subscribers are swallowed so that they do not reach the static
			// event's raiser.
			try
			{
				if (RefreshStopList != null)
				{
					RefreshStopList(sender, e);
				}
			}
			catch (Exception)
			{
				//Don't remove the exception - exception cannot be raised in the event handler
			}
		}

		private void DataStoreTransport_TransportChanged(object sender, StringEventArgs e)
		{
			try
			{
				// Unreplicated transport data is sent before the store is cleared, so it is not
				// lost with the old transport.
				if (DataStoreManager.GetNotReplicatedCount(SystemReplicationTypes.All_Need_Transport_Loaded) > 0)
				{
					DataStoreManager.SendDataToServer(true);
				}

				DataStoreTransport.Transport = new Transport();
				DataStoreTransport.StopList = new List<Stop>();

				if (TransportChanged != null)
				{
					TransportChanged(sender, e);
				}
			}
			catch (Exception)
			{
				//Don't remove the exception - exception cannot be raised in the event handler
			}
		}

		public void StopTransport()
		{
			try
			{
				// Each step updates the status text first, so if a step fails, the text shows the
				// step that was running.
				StatusText = SystemMessage.Message_ReplicationStopping;
				DataStoreManager.StopReplication();
				StatusText = SystemMessage.Message_StopDeviceInfoThread;
				DeviceInfoManager.Stop();
				StatusText = SystemMessage.Message_TransportStopped;
			}
			catch
			{
			}
		}

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
		{
			try
			{
				IsProcessing = true;
				base.ScannerManagerDataReceived(sender, e);

				BarcodeData bd = e.Barcode.BarcodeData;
				bool stopConnection = false;
				Collo cNew = new Collo();
				// Clears the previous selection so that the checks below only see a stop chosen
				// during this scan.
				_SelectedItem = new Stop();
				Shipment shpCur = null;
				// The shipment is looked up first by number: the raw barcode text when UseRawData
				// is set, otherwise the parsed shipment number. A match that already has DVD
				// status plays the info sound.
				if (ConfigurationBase.UseRawData)
				{
					shpCur = DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).FirstOrDefault(s => s.Number == bd.Data);
					if (shpCur != null && shpCur.ShipmentStatusList != null)
					{
						if (shpCur.ShipmentStatusList.Exists(ss => ss.StatusID == "DVD"))
						{
							SoundManager.PlayInfo();
						}
					}
				}
				else if (bd.ShipmentNumber != null)
				{
					shpCur = DataStoreTransport.StopList.SelectMany(s => s.ShipmentList).FirstOrDefault(s => s.Number == bd.ShipmentNumber);
					if (shpCur != null && shpCur.ShipmentStatusList != null)
					{
						if (shpCur.ShipmentStatusList.Exists(ss => ss.StatusID == "DVD"))
						{
							SoundManager.PlayInfo();
						}
					}
				}

				if (shpCur == null)
				{
					// Otherwise the code looks for a collo by display number or by any of its
					// codes. On an open, non-SPN shipment, that collo gets SCN and then DVD,
					// unless DVD is already present, in which case the info sound plays.
					if (ConfigurationBase.UseRawData || bd.ShipmentNumber == null)
					{
						shpCur = DataStoreTransport.StopList
							.SelectMany(s => s.ShipmentList)
							.FirstOrDefault(s => s.ColloList != null && s.ColloList.FirstOrDefault(c => c.DisplayNumber == bd.Data || (c.ColloCodeList != null && c.ColloCodeList.Exists(cc => cc.Code == bd.Data))) != null);

						if (shpCur != null && !shpCur.Number.StartsWith("SPN", StringComparison.Ordinal) && !shpCur.IsCompleted)
						{
							cNew = shpCur.ColloList.FirstOrDefault(c => c.DisplayNumber == bd.Data ||
								(c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == bd.Data)));
							if (cNew != null)
							{
								if (cNew.ColloStatusList != null && cNew.ColloStatusList.Exists(cs => cs.StatusID == "DVD"))
								{
									SoundManager.PlayInfo();
								}
								else
								{
									cNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), null, Session.Current.User.ID);
									cNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"), null, null);
								}
							}
						}
					}
				}

				if (shpCur != null && !shpCur.Number.StartsWith("SPN", StringComparison.Ordinal))
				{
					// Any routing ID other than Pickup switches the view to Delivery. The stop is
					// then found through the shipment's CurrentStopID in the rebuilt list.
					if ((int)CurrentRoutingType != shpCur.RoutingTypeID)
					{
						CurrentRoutingType = shpCur.RoutingTypeID == (int)RoutingTypeE.Pickup ? RoutingTypeE.Pickup : RoutingTypeE.Delivery;
					}
					SelectedItem = StopList.FirstOrDefault(stp => stp.ID == shpCur.CurrentStopID);
					if (SelectedItem != null)
					{
						SelectedItem.CurrentShipment = shpCur;
						SelectedItem.ColloCurrent = cNew;
					}

					stopConnection = true;
				}

				if (shpCur != null && shpCur.Number.StartsWith("SPN", StringComparison.Ordinal))
				{
					//If selected shipment belongs to spn child shipment, create/show SPN parent shipment
					if (!shpCur.IsCompleted)
					{
						if (CreateSPNCollo != null)
						{
							CreateSPNCollo(this, new StringEventArgs(bd.Data));
						}
					}
					else
					{
						Stop spnStop = StopList.FirstOrDefault(stp => stp.ID == shpCur.CurrentStopID);
						if (spnStop != null)
						{
							SelectedItem = spnStop;
							SelectedItem.CurrentShipment = shpCur;
							SelectedItem.ColloCurrent = cNew;
						}

						// Here stopConnection is always false, because it is only set for non-SPN
						// shipments, so the error sound plays.
						if (stopConnection)
						{
							SoundManager.PlaySuccess();
						}
						else
						{
							SoundManager.PlayError();
						}
						if (ScanFinished != null)
						{
							ScanFinished(this, new EventArgs());
						}
					}
				}
				else if (SelectedItem != null && SelectedItem.CurrentShipment != null
						&& SelectedItem.CurrentShipment.ID > 0)
				{
					if (stopConnection)
					{
						SoundManager.PlaySuccess();
					}
					else
					{
						SoundManager.PlayError();
					}

					if (ScanFinished != null)
					{
						ScanFinished(this, new EventArgs());
					}
				}
				else if (bd.ColloNumber != null || ConfigurationBase.UseRawData)
				{
					// Unmatched collo numbers are checked against the retour ranges unless
					// ClientID is 250. For example, prefix "R" with range 1000–1999 makes "R1500"
					// a retour collo. Replace removes every occurrence of the prefix, and a
					// non-numeric rest makes long.Parse throw.
					if (ConfigurationBase.ClientID != 250)
					{
						string colloNr = ConfigurationBase.UseRawData ? bd.Data : bd.ColloNumber;
						bool isRetour = false;
						if (DataCacheManager.Current.RetourNumberRangeList != null)
						{
							foreach (NumberRange rang in DataCacheManager.Current.RetourNumberRangeList)
							{
								if (colloNr.StartsWith(rang.Prefix))
								{
									long colloNumber = long.Parse(colloNr.Replace(rang.Prefix, ""));
									if (rang.StartNr <= colloNumber && colloNumber <= rang.EndNr)
									{
										isRetour = true;
									}
								}
							}
						}
						if (isRetour)
						{
							CreateRetourCollo(colloNr);
							SoundManager.PlaySuccess();
						}
						else if (CreateSPNCollo != null)
						{
							CreateSPNCollo(this, new StringEventArgs(colloNr));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Only an InvalidOperationException sets the invalid-input text; every exception
				// is still passed to CheckException.
				if (ex.GetType() == typeof(InvalidOperationException))
				{
					StatusText = SystemMessage.Message_InvalidInput;
				}
				CheckException(ex);
			}
			finally
			{
				IsProcessing = false;
			}
		}

		public override void Dispose()
		{
			// Removing a new delegate with the same target and method detaches the handler added
			// in the constructor.
			DataStoreTransport.StopListChanged
				-= new EventHandler<StringEventArgs>(DataStoreTransport_StopListChanged);
			DataStoreTransport.TransportChanged
				-= new EventHandler<StringEventArgs>(DataStoreTransport_TransportChanged);
			base.Dispose();
		}

		#endregion Methods
	}
}
