/*
 * Edits the start and end device-info entries of a transport's current device-info section and
 * turns transport state and each entry's SD value into visibility and enabled flags for a view.
 * The transport is held in DataStoreTransport rather than in a field. The constructor must run
 * first: it picks the current section, may prefill the start mileage and sets a mileage validator
 * floored at the recorded mileage. The shipment number setters can check each number through
 * LookupShipment, write the result into the entry and set the transport's ShipmentCurrent. Start,
 * Stop and SetTransportLogbookType change state and then call RaiseInitialPropertyChanges so the
 * derived flags are read again.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.Base;
using Core.Gui.Base;

namespace Core.ViewModel.Transportation
{
	public class VMDeviceInfoSection : VMEditorBase
	{
		/// <summary>
		/// Reads and writes go through DataStoreTransport, so anything else reading
		/// DataStoreTransport.Transport sees the same instance; only the constructor uses the
		/// private setter.
		/// </summary>
		public Transport Transport
		{
            get { return DataStoreTransport.Transport; }
			private set
			{
				DataStoreTransport.Transport = value;
				RaisePropertyChanged("Transport");
			}
		}

		public bool ShipmentNumberStartVisible
		{
			get
			{
                // Needs the transport to be initialized, a start entry to exist and its SD to
                // equal "200"; any other case gives false.
                return (Transport.IsInitalized && Transport.DeviceInfoSectionCurrent.DeviceInfoStart != null) ? (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD == "200") : false;
			}
		}

		private bool _NavigateToAddressChecked;
		public bool NavigateToAddressChecked
		{
			get { return _NavigateToAddressChecked; }
			set 
			{ _NavigateToAddressChecked = value; RaisePropertyChanged("NavigateToAddressChecked"); }
		}

		public string TargetAddress
		{
            // Shows the unloading point address only when a shipment with an ID above zero is
            // current; otherwise it shows a prompt message.
            get { if (Transport.ShipmentCurrent != null && Transport.ShipmentCurrent.ID > 0) return Transport.ShipmentCurrent.OUUnloadingPointAddress.AddressFormatted; else return Core.Resource.SystemMessage.Message_EnterAddressViaNAV; }
		}

		private bool _TargetAddressVisible;
		public bool TargetAddressVisible
        {
            get { return _TargetAddressVisible; }
			set
			{
				_TargetAddressVisible = value;
				RaisePropertyChanged("TargetAddressVisible");
			}
		}

		private string _ShipmentNumberStart;
		public string ShipmentNumberStart
		{
			get { return _ShipmentNumberStart; }
			set
			{
				// With online validation, the typed text is kept only if a shipment is found, and
				// the entry takes the found ID and Number rather than the raw text. For example,
				// if the lookup of "123" returns null, the field becomes "" and the shipment
				// fields of ShipmentCurrent and the start entry are cleared.
				if (ValidateShipmentNumberOnline)
				{
                    var shipment = LookupShipment(value);
					if (shipment != null)
					{
                        Transport.ShipmentCurrent = shipment;
						_ShipmentNumberStart = value;

						if (Transport.DeviceInfoSectionCurrent != null)
						{
							Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID = shipment.ID;
							Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber = shipment.Number;

                            // For SD "200" the entry's V value mirrors the shipment number.
                            if (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD == "200")
                                Transport.DeviceInfoSectionCurrent.DeviceInfoStart.V = Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber;
						
                        }
					}
					else
					{
						_ShipmentNumberStart = "";
                        Transport.ShipmentCurrent = null;
						
                        if (Transport.DeviceInfoSectionCurrent != null)
						{
							Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID = null;
							Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber = null;
						}
					}
				}
				else
				{
					// Without validation the raw text is stored and ShipmentID is left as it was.
					_ShipmentNumberStart = value;
					if (Transport.DeviceInfoSectionCurrent != null)
					{
						Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber = value;

                        if (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD == "200")
                            Transport.DeviceInfoSectionCurrent.DeviceInfoStart.V = Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber;
						
                    }
				}

				// StartButtonEnabled reads the start ShipmentID and TargetAddress reads
				// ShipmentCurrent, and both may have changed above.
				RaisePropertyChanged("ShipmentNumberStart", "StartButtonEnabled", "TargetAddress");
			}
		}

		public bool ShipmentNumberEndVisible
		{
			get { return (Transport.IsInitalized) ? (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD == "200") : false; }
		}

		private string _ShipmentNumberEnd;
		public string ShipmentNumberEnd
		{
			get { return _ShipmentNumberEnd; }
			set
			{
				// Same flow as the start setter but on DeviceInfoEnd; a failed lookup sets the
				// field to null rather than "". Both setters overwrite the shared ShipmentCurrent,
				// so the last number to be found, start or end, decides TargetAddress.
				if (ValidateShipmentNumberOnline)
				{
                    var shipment = LookupShipment(value);
					if (shipment != null)
					{
                        Transport.ShipmentCurrent = shipment;
						_ShipmentNumberEnd = value;
						
                        if (Transport.DeviceInfoSectionCurrent != null)
						{
							Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID = shipment.ID;
							Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber = shipment.Number;

                            if (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD == "200")
                                Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.V = Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber;
						
                        }
					}
					else
					{
						_ShipmentNumberEnd = null;
                        Transport.ShipmentCurrent = null;
						
                        if (Transport.DeviceInfoSectionCurrent != null)
						{
							Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID = null;
							Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber = null;
						}
					}
				}
				else
				{
					_ShipmentNumberEnd = value;
					if (Transport.DeviceInfoSectionCurrent != null)
					{
						Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber = value;

                        if (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD == "200")
                            Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.V = Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber;
						
                    }
				}

				// As in the start setter, StartButtonEnabled is raised here because it
				// reads the end ShipmentID.
				RaisePropertyChanged("ShipmentNumberEnd", "StartButtonEnabled", "TargetAddress");
			}
		}

		public bool MileageStartVisible
		{
            get { return Transport.IsInitalized; }
		}

		public bool MileageEndVisible
		{
            get { return Transport.IsStarted; }
		}

		public bool StartButtonVisible
		{
            get { return Transport.IsInitalized || Transport.IsStopped; }
		}

		/// <summary>
		/// Requires a current section and a start mileage. For the start and end entries, each one
		/// whose SD is "200" also needs a ShipmentID. For example, start SD "200" with ShipmentID 5
		/// and end SD "100" gives true, while a null start M gives false.
		/// </summary>
		public bool StartButtonEnabled
		{
			get
			{
				if (Transport.DeviceInfoSectionCurrent != null)
				{
					if (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.M != null)
					{
                        if (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD != "200" || (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD == "200" && Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID != null))
						{
                            return (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD != "200" || (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD == "200" && Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID != null));
						}
					}
				}
				return false;
			}
		}

		public bool EndButtonVisible
		{
			get
			{
				if (Transport.IsStarted)
				{
					// Shown only once the transport is started and an end mileage has been
					// entered.
					return Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.M != null;
				}
				return false;
			}
		}

		public bool LogBookTypeStartButtonEnabled
		{
            get { return Transport.IsInitalized; }
		}

		public bool LogBookTypeEndButtonEnabled
		{
			get { return  Transport.IsInitalized; }
		}
		
		/// <summary>
		/// The setters read this when a value is assigned, so changing it later does not recheck
		/// numbers already stored.
		/// </summary>
		public bool ValidateShipmentNumberOnline { get; set; }

		/// <summary>
		/// This default accepts any non-negative value; the constructor replaces it when a current
		/// section exists.
		/// </summary>
		private DecimalValidator _MileageValidator = new DecimalValidator(true, minimumValue: 0);
		public DecimalValidator MileageValidator
		{
			get { return _MileageValidator; }
			private set
			{
				_MileageValidator = value;
				RaisePropertyChanged("MileageValidator");
			}
		}

		public VMDeviceInfoSection(Transport transport)
		{
			//initialize transport

			if (transport.DeviceInfoSectionList == null)
				transport.DeviceInfoSectionList = new BindingList<DeviceInfoSection>();

			// Falls back to the first section. If the list is empty it stays null, and the mileage
			// prefill and the validator replacement below are skipped.
			if ((transport.DeviceInfoSectionCurrent == null))
				transport.DeviceInfoSectionCurrent = transport.DeviceInfoSectionList.FirstOrDefault();

			if (transport.DeviceInfoSectionCurrent != null)
			{
				
                // For a start entry with RID 0, the start mileage is prefilled. The source is the
                // first resource package item with ResourceTypeID 3, whose RefINT is matched to a
                // cached transport unit ID; if either is missing, M is left as it was.
                if (transport.DeviceInfoSectionCurrent.DeviceInfoStart.RID == 0)
				{
					var rpi = transport.ResourcePackageInstance.ResourcePackageInstanceItemList.FirstOrDefault(ri => ri.ResourceTypeID == 3);
					if (rpi != null)
					{
						var transportUnit = DataCacheManager.Current.TransportUnitList.FirstOrDefault(t => t.ID == rpi.RefINT);
						if (transportUnit != null)
						{
                            transport.DeviceInfoSectionCurrent.DeviceInfoStart.M = transportUnit.Mileage;
						}
					}
				}
			}

			// The minimum is the larger of the start and end mileage, with null counted as 0. For
			// example, start 1200 and end null give a minimum of 1200.
			if (transport.DeviceInfoSectionCurrent != null)
				MileageValidator = new Core.Base.DecimalValidator(true, minimumValue: Math.Max(transport.DeviceInfoSectionCurrent.DeviceInfoStart.M ?? 0, transport.DeviceInfoSectionCurrent.DeviceInfoEnd.M ?? 0));

			// Assigned last so the change notification fires after the section has been prepared.
			Transport = transport;
		}

        public void Start()
        {
			// A stopped transport continues: the last stop is copied into the next start, and the
			// start number is passed back through the setter so it is looked up and mirrored
			// again. Otherwise the transport is started.
			if (Transport.IsStopped)
			{
				Transport.CopyLastStopToNextStart();

				if(Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber != null)
					ShipmentNumberStart = Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber;
			}
			else
				Transport.Start(false);

			// State flags have changed, so the dependent visibility and enabled properties must be
			// read again.
			RaiseInitialPropertyChanges();
		}

        public void Stop()
        {
			Transport.Stop(false);

			RaiseInitialPropertyChanges();
		}

		public void SetTransportLogbookType(TransportLogbookNodeType nodeType, int deviceInfoSectionTypeID)
		{   
			if (nodeType == TransportLogbookNodeType.Start)
			{
				// An unknown type ID leaves SD unchanged. Any SD other than "200" clears that
				// entry's shipment ID and number, so StartButtonEnabled no longer waits for them.
				var deviceInfoSectionType = DataCacheManager.Current.DeviceInfoSectionTypeList.FirstOrDefault(x => x.ID == deviceInfoSectionTypeID);
				if (deviceInfoSectionType != null)
				{
					Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD = deviceInfoSectionType.ID.ToString();
				}
				if (Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD != "200")
				{
					Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID = null;
					Transport.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber = null;
				}
			}
			else if (nodeType == TransportLogbookNodeType.End)
			{
				var deviceInfoSectionType = DataCacheManager.Current.DeviceInfoSectionTypeList.FirstOrDefault(x => x.ID == deviceInfoSectionTypeID);
				if (deviceInfoSectionType != null)
				{
					Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD = deviceInfoSectionType.ID.ToString();
				}
				if (Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD != "200")
				{
					Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID = null;
					Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber = null;
				}

				// The target address is shown only when the end type ID is 0; start changes never
				// alter this flag.
				TargetAddressVisible = deviceInfoSectionTypeID == 0;
			}
			RaisePropertyChanged("Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD");
			RaisePropertyChanged("Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD");
            RaisePropertyChanged("Transport");
            RaiseInitialPropertyChanges();
		}

		public Core.ViewModel.DataService.Shipment LookupShipment(string shipmentNumber)
		{
			// StatusText is cleared first so an earlier message does not remain, and the finally
			// block resets IsProcessing on every path.
			IsProcessing = true;
			StatusText = "";
			Core.ViewModel.DataService.Shipment shipment = null;
			try
			{
                shipment = Transport.LookupShipment(shipmentNumber);
				if (shipment == null)
				{
					StatusText = Core.Resource.SystemMessage.Message_RecordNotFound;
				}
			}
			catch (Exception ex)
			{
			    IsProcessing = false;
				// Errors go to CheckException and a failure message; shipment stays null, so the
				// setters treat the number as not found.
				CheckException(ex);
				StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
			    IsProcessing = false;
			}
			return shipment;
		}

        /// <summary>
        /// Refreshes only derived flags and the validator; ShipmentNumberStart, ShipmentNumberEnd
        /// and TargetAddress are not raised here.
        /// </summary>
        public void RaiseInitialPropertyChanges()
        {
            RaisePropertyChanged("MileageValidator");

            RaisePropertyChanged("StartButtonVisible", "EndButtonVisible", "StartButtonEnabled");
            RaisePropertyChanged("LogBookTypeStartButtonEnabled", "LogBookTypeEndButtonEnabled");
            RaisePropertyChanged("ShipmentNumberStartVisible", "ShipmentNumberEndVisible");
            RaisePropertyChanged("MileageStartVisible", "MileageEndVisible");

            RaisePropertyChanged("NavigateToAddressChecked");
        }
	}
}
