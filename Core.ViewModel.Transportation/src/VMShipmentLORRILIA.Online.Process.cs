/*
 * Runs a loading scan for one transport. LoadShipmentList fetches the transport's shipments and
 * colli from the data service, and scans, damage toggles and photos then change them one item at a
 * time. Barcodes come in through ScannerManagerDataReceived, which either puts a collo number into
 * ColloNumber or picks a shipment. ColloScanNew then matches that number locally or on the server,
 * sends the loading scan, and marks the owning shipment done once all its colli are scanned. The
 * Totals and Count properties are worked out again on every read from the two lists, and
 * FinishLORRILIA completes the transport's scan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Transportation
{
	[ComponentPattern("VM", Target = ComponentTargetType.Other)]
	public class VMShipmentLORRILIAOnlineProcess : VMEditorBase
	{
		/// <summary>
		/// Raised by ScannerManagerDataReceived only when a barcode carried a collo or shipment
		/// number.
		/// </summary>
		public event EventHandler ScanFinished;
		/// <summary>
		/// Raised in the finally block of ColloScanNew, so it fires on success, on not found and
		/// after an exception, but not when ColloNumber is empty, because that return comes before
		/// the try.
		/// </summary>
		public event EventHandler ColloScanFinished;
		
		private IntegerValidator _IntegerValidator = new IntegerValidator(true, 0, 999);
		[ComponentPropertyExtendedAttribute(ComponentPropertyTypeName.Validation, Description = "Validation Method for the way the Scan quantity entries are validated")]
		public IntegerValidator IntegerValidator
		{
			get { return _IntegerValidator; }
		}

		/// <summary>
		/// Set by the caller before SetPicture runs. SetPicture clears it afterwards, so each file
		/// name is sent at most once.
		/// </summary>
		public string PictureFileName { get; set; }
		
		private BindingList<LORRILIAOnlineShipmentInfo> _ShipmentList = new BindingList<LORRILIAOnlineShipmentInfo>();
		[ComponentPropertyExtendedAttribute(ComponentPropertyTypeName.FetchSingle, Description = "List of Shipment")]
		public BindingList<LORRILIAOnlineShipmentInfo> ShipmentList
		{
			get
			{
				return _ShipmentList;
			}
			set
			{
				// The list is re-sorted on every assignment, so callers assign _ShipmentList back
				// to this property to re-sort it. Subtracting 1000 from SortOrder moves a finished
				// shipment down: an open one with SortOrder 5 comes before a finished one whose 3
				// became -997.
				_ShipmentList = value.OrderByDescending(s => s.SortOrder).ThenByDescending(s => s.UnloadingPointCountryID).ThenByDescending(s => s.UnloadingPointPLZ).ThenByDescending(s => s.UnloadingPointName).ToBindingList();
				RaisePropertyChanged(("ShipmentList"));
			}
		}

		private LORRILIAOnlineShipmentInfo _ShipmentCurrent;

		[ComponentPropertyAttribute(Description = "Current Shipment")]
		public LORRILIAOnlineShipmentInfo ShipmentCurrent
		{
			// Only the ID of the stored object is used. The getter returns the item with that ID
			// in the current list, so it keeps working after the list has been rebuilt and
			// re-sorted. It returns null only before the first assignment, and an empty info
			// object when no list item has that ID.
			get {
				// Attempt to find the item in the collection based on the unique key.
				// Return the object as currently in the collection
				return _ShipmentCurrent == null
					? null
					: _ShipmentList.FirstOrDefault(s => s.ID == _ShipmentCurrent.ID) ??
					  new LORRILIAOnlineShipmentInfo();
			}
			// A null value is stored as an empty info object, so once this has been set the getter
			// never returns null. The current collo is reset through its field, so no ColloCurrent
			// change is raised here.
			set 
			{ 
				// Set the backing variable
				_ShipmentCurrent = value ?? new LORRILIAOnlineShipmentInfo();
				_ColloCurrent = new LORRILIAOnlineColloInfo();

				// When ConfigurationBase.ClientID is 110 no change notification is raised; Refresh
				// follows the same rule.
				if (ConfigurationBase.ClientID != 110)
				{
					// Notify the property
					RaisePropertyChanged("ShipmentCurrent");
				}
			}
		}

		private List<LORRILIAOnlineColloInfo> _ColloList = new List<LORRILIAOnlineColloInfo>();
		[ComponentPropertyAttribute(Description = "Colli List")]
		public List<LORRILIAOnlineColloInfo> ColloList
		{
			get { return _ColloList; }
			set 
			{ 
				// Set the backing variable
				_ColloList = value; 
				
				// Notify the property
				RaisePropertyChanged("ColloList");
				// ShipmentList is notified as well because its bound display depends on collo
				// state.
				RaisePropertyChanged("ShipmentList");
			}
		}
		
		private LORRILIAOnlineColloInfo _ColloCurrent = new LORRILIAOnlineColloInfo();
		[ComponentPropertyAttribute(Description = "Current Colli")]
		public LORRILIAOnlineColloInfo ColloCurrent
		{
			get { return _ColloCurrent; }
			set 
			{ 
				// Set the backing variable
				_ColloCurrent = value; 
				
				// Notify the property
				RaisePropertyChanged("ColloCurrent");
			}
		}

		public int CountAll
		{
			get
			{
				// Zero for a null or empty list; otherwise the number of shipments.
				return _ShipmentList != null && _ShipmentList.Any() ? _ShipmentList.Count() : 0;
			}
		}

		public int CountDone
		{
			get
			{
				// Counts the shipments whose LORRILIA flag is set.
				return _ShipmentList != null && _ShipmentList.Any() ? _ShipmentList.Count(s => s.IsLORRILIASet) : 0;
			}
		}

		public string Count
		{
			get
			{
			    // Shows "-" for an empty list, otherwise done over all, such as "3/5".
			    return _ShipmentList != null && _ShipmentList.Any() ? CountDone + "/" + CountAll : "-";
			}
		}

		private string _ColloNumber;
		[ComponentPropertyExtendedAttribute(ComponentPropertyTypeName.InputFieldStatus, Description = "Collo code")]
		public string ColloNumber
		{
			get
			{
				return _ColloNumber;
			}
			set
			{
				_ColloNumber = value;
				RaisePropertyChanged(("ColloNumber"));
			}
		}
		
		public bool IsLoadingScanNotFinished
		{
			get
			{
				// True while at least one shipment lacks the flag. On an empty list both counts
				// are 0, so it is false.
				return CountDone != CountAll;
			}
		}
		
		public string TotalsCllSPN
		{
			get
			{
				int clls = ColloList.Count(c => c.IsSPNSet);
				
				// Only a positive count gets a sign, as in "+2"; zero gives an empty string.
				return clls > 0 ? "+" + clls : "";
			}
		}

		public string TotalsCllSCNDebit
		{
			get
			{
				return ColloList.Count().ToString();
			}
		}
		
		public string TotalsCllSCNActual
		{
			get
			{
				// Extra (SPN) colli are loaded but not planned, so they are taken out of the
				// actual count. For example, 10 colli with 8 LORRILIA, of which 2 are SPN, gives actual
				// 6.
				return (ColloList.Count(c => c.IsLORRILIASet) - ColloList.Count(c => c.IsSPNSet)).ToString();
			}
		}

		public int TotalsCllSCNDiffValue
		{
			get
			{
				// The planned colli minus the actual count defined above. With 10 colli, 8 of them
				// LORRILIA and 2 of those SPN, this gives 10 - 6 = 4.
				return ColloList.Count() - (ColloList.Count(c => c.IsLORRILIASet) - ColloList.Count(c => c.IsSPNSet));
			}
		}

		public string TotalsCllSCNDiff
		{
			get
			{
				// A positive difference means colli are missing and is shown as "-4". Zero or less
				// is negated behind a plus, so 0 gives "+0" and -1 gives "+1".
				int diff = TotalsCllSCNDiffValue;

				if (diff > 0)
				{
					return "-" + diff;
				}

				return "+" + (-diff);
			}
		}

		public System.Drawing.Color TotalsCllSCNDiffColor
		{
			get
			{
				// Red only while colli are missing, that is, when the difference is positive.
				int diff = TotalsCllSCNDiffValue;

				if (diff > 0)
				{
					return System.Drawing.Color.Red;
				}

				return System.Drawing.Color.White;
			}
		}

		public string TotalsCllDebit
		{
			get
			{
				// The planned colli summed over all shipments.
				return ShipmentList.Sum(s => s.NumberOfColliToDeliver).ToString();
			}
		}
		
		public string TotalsCllActual
		{
			get
			{
				// The colli entered through scans and ChangeNumberOfColliLORRILIA, summed over all
				// shipments.
				return ShipmentList.Sum(s => s.NumberOfColliLORRILIA).ToString();
			}
		}

		public int TotalsCllDiffValue
		{
			get
			{
				// Planned minus entered. With 12 planned and 9 entered the result is 3, which
				// TotalsCllDiff shows as "-3" in red.
				return ShipmentList.Sum(s => s.NumberOfColliToDeliver).Value - ShipmentList.Sum(s => s.NumberOfColliLORRILIA);
			}
		}

		public string TotalsCllDiff
		{
			get
			{
				int diff = TotalsCllDiffValue;

				if (diff > 0)
				{
					return "-" + diff;
				}

				return "+" + (-diff);
			}
		}

		public System.Drawing.Color TotalsCllDiffColor
		{
			get
			{
				int diff = TotalsCllDiffValue;

				if (diff > 0)
				{
					return System.Drawing.Color.Red;
				}

				return System.Drawing.Color.White;
			}
		}

		public string TotalsShpDebit
		{
			get
			{
				return ShipmentList.Count().ToString();
			}
		}
		
		public string TotalsShpActual
		{
			get
			{
				return ShipmentList.Count(s => s.IsLORRILIASet).ToString();
			}
		}

		public int TotalsShpDiffValue
		{
			get
			{
				// Shipments not yet flagged. It is used for the same signed text and colour as the
				// collo totals.
				return ShipmentList.Count() - ShipmentList.Count(s => s.IsLORRILIASet);
			}
		}

		public string TotalsShpDiff
		{
			get
			{
				int diff = TotalsShpDiffValue;

				if (diff > 0)
				{
					return "-" + diff;
				}

				return "+" + (-diff);
			}
		}

		public System.Drawing.Color TotalsShpDiffColor
		{
			get
			{
				int diff = TotalsShpDiffValue;

				if (diff > 0)
				{
					return System.Drawing.Color.Red;
				}

				return System.Drawing.Color.White;
			}
		}
		
		[ComponentMethod]
		public void LoadShipmentList()
		{
			try
			{
				IsProcessing = true;
				StatusText = "";

				// The list is emptied first, so a failed load leaves it empty and not stale.
				_ShipmentList.Clear();
				
				// The colli come back through the out parameter straight into the backing field,
				// so no ColloList change is raised at this point.
				var loadStationList = DataServiceClient.LORRILIAOnlineGetList(Session.Current.ID, DataStoreTransport.Transport.ID, out _ColloList);
				
				foreach (var s in loadStationList)
				{
					// Shipments that are already done are moved below the open ones by the 1000
					// offset before the sort is applied.
					if (s.IsLORRILIASet)
						s.SortOrder -= 1000;
					// Counts only scanned colli of this shipment, apart from the editable
					// NumberOfColliLORRILIA.
					s.NumberOfColliActualLORRILIA = ColloList.Count(c => c.IsLORRILIASet && c.ShipmentID == s.ID);
					_ShipmentList.Add(s);
				}
				
				LogManagerBase.WriteToLog("LoadShipmentList: Reordering ShipmentList");
				
				// Assigning the list back to the property applies the sort and notifies the view.
				ShipmentList = _ShipmentList;
				// The current shipment is re-resolved by ID against the newly loaded list.
				RaisePropertyChanged("ShipmentCurrent");

				RaisePropertyChanged("CountAll");
				RaisePropertyChanged("CountDone");
				RaisePropertyChanged("Count");
			}
			catch (Exception ex)
			{
				IsProcessing = false;
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
				// LoadCompleted runs after both success and failure.
				LoadCompleted();
			}
		}
		
		public bool IsPictureButtonEnabled()
		{
			// Returns false for no selection or an empty info object, which has an ID of 0 or
			// less. It also plays the error sound and sets the status text.
			if (ShipmentCurrent != null && ShipmentCurrent.ID > 0)
			{
				return true;
			}
			
			SoundManager.PlayError();
			StatusText = SystemMessage.Message_NoSelection;
			
			return false;
		}
		
		public string GetPictureType()
		{
			// A collo photo needs both a shipment and a collo selected. Otherwise the photo is
			// taken for the shipment, and SetPicture makes the same choice.
			if (ShipmentCurrent != null && ShipmentCurrent.ID > 0 && ColloCurrent.ID > 0)
			{
				return "Collo";
			}
			
			return "Shipment";
		}

		public void SetPicture()
		{
			// The collo branch comes first, so when both are selected the photo is recorded as an
			// INF status on the collo and not on the shipment.
			if (ShipmentCurrent != null && ShipmentCurrent.ID > 0 && ColloCurrent.ID > 0)
			{
				DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ColloCurrent.ID, null, "INF", null, DateTime.UtcNow, null, "Picture:LORRILIA", PictureFileName);
				StatusText = Common.Field_Cll + " " + ColloCurrent.Number + " " + Common.Field_Photo;
			}
			else
			if (ShipmentCurrent != null && ShipmentCurrent.ID > 0)
			{
				DataServiceClient.ShipmentInsertStatusExtended(Session.Current.ID, ShipmentCurrent.ID, "INF", null, DateTime.UtcNow, null, "Picture:LORRILIA", PictureFileName);
				StatusText = Common.Field_Shipment + " " + ShipmentCurrent.Number;
				if (ShipmentCurrent.IsDamaged)
				{
					StatusText += " - " + Common.Field_damaged;
				}
				StatusText += " " + Common.Field_Photo;
			}
			else
			{
				SoundManager.PlayError();
			}
			
			// Cleared on every path, including the error path.
			PictureFileName = null;
		}

		/// <summary>
		/// Raises changes for every summary property, so it is called after any local change to a
		/// shipment or collo.
		/// </summary>
		public void Refresh()
		{
			if (ConfigurationBase.ClientID != 110)
			{
				RaisePropertyChanged("ShipmentCurrent");
			}
			RaisePropertyChanged("ColloCurrent");
			RaisePropertyChanged("ShipmentList");
			RaisePropertyChanged("Count");
			RaisePropertyChanged("CountAll");
			RaisePropertyChanged("CountDone");
			RaisePropertyChanged("IsLoadingScanNotFinished");
		}

		public void ChangeNumberOfColliLORRILIA(int quantity)
		{
			// A decrease is refused only while the entered count equals the scanned count. For
			// example, entered 4 and scanned 4 with a quantity of -1 is refused, while entered 5
			// and scanned 4 becomes 4.
			if (quantity < 0 && ShipmentCurrent != null &&
			    ShipmentCurrent.NumberOfColliActualLORRILIA == ShipmentCurrent.NumberOfColliLORRILIA)
			{
				StatusText = SystemMessage.Message_InputNotPossible;
				return;
			}

			if (ShipmentCurrent != null)
			{
				ShipmentCurrent.NumberOfColliLORRILIA += quantity;
				Refresh();
			}
		}
		
		[ComponentMethod]
		public void SetStatusDMG()
		{
			try
			{
				IsProcessing = true;
				
				// Toggles the shipment's damage flag. For ClientID 40050 setting damage needs
				// confirmation in a message box, but clearing it does not.
				if (ShipmentCurrent.IsDamaged == false)
				{
					if (ConfigurationBase.ClientID != 40050 ||
					    ShowMessageBox(SystemMessage.Confirmation_AreYouSure, SystemMessage.Confirmation_ShipmentLORRILIASetDMG, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
					{
						// The server status is written before the local flag changes, so if the
						// call throws, the flag stays as it was.
						DataServiceClient.ShipmentInsertStatus(Session.Current.ID, ShipmentCurrent.ID, "DMG");
						ShipmentCurrent.IsDamaged = true;
						StatusText = SystemMessage.Message_Saved;
					}
				}
				else if (ShipmentCurrent.IsDamaged == true)
				{
					DataServiceClient.ShipmentDeleteDamageStatus(Session.Current.ID, ShipmentCurrent.ID);
					ShipmentCurrent.IsDamaged = false;
					StatusText = SystemMessage.Message_StatusSet;
				}
				else
				{
					StatusText = SystemMessage.Message_StatusSetNotAllowed;
				}
			}
			catch (Exception ex)
			{
				CheckException(ex);
			}
			finally
			{
				IsProcessing = false;
			}
		}
		
		[ComponentMethod]
		public void ColloSetStatusDMG()
		{
			try
			{
				IsProcessing = true;
				
				// An empty ColloCurrent has an ID of 0 or less and gets the wrong-collo message.
				if (ColloCurrent != null && ColloCurrent.ID > 0)
				{
					// Clearing damage needs no confirmation. Setting it asks for confirmation only
					// when ClientID is 40050.
					if (ColloCurrent.IsDamaged == true)
					{
						DataServiceClient.ColloDeleteDamageStatus(Session.Current.ID, ColloCurrent.ID);
						ColloCurrent.IsDamaged = false;
						StatusText = SystemMessage.Message_ColloStatusSet;
					}
					else if (ConfigurationBase.ClientID != 40050 ||
					         ShowMessageBox(SystemMessage.Confirmation_AreYouSure, SystemMessage.Confirmation_ColloLORRILIASetDMG, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
					{
						// Here the local flag is set before the server call is made.
						ColloCurrent.IsDamaged = true;
						DataServiceClient.ColloInsertStatus(Session.Current.ID, ColloCurrent.ID, "DMG");
						StatusText = SystemMessage.Message_ColloStatusSet;
					}
				}
				else
				{
					StatusText = SystemMessage.Message_WrongColloScanned;
				}

			}
			catch (Exception ex)
			{
				IsProcessing = false;
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
				IsProcessing = false;
			}
		}
		[ComponentMethod]
		public void ColloScanNew()
		{
			if (string.IsNullOrEmpty(ColloNumber))
			{
				StatusText = SystemMessage.Message_ColloNumberNotValid;
				return;
			}

			try
			{
				IsProcessing = true;
				// The lookup tries each form in turn and stops at the first hit: exact number, an
				// entry in CodeList, the number left-padded with zeros to 20 characters, the
				// padded form in CodeList, and finally ShortNumber. For example, "12345" is also
				// tried as fifteen zeros followed by 12345.
				var cloFnd = ColloList.FirstOrDefault(c => c.Number == ColloNumber) ?? ColloList.FirstOrDefault(c => c.CodeList != null && c.CodeList.Exists(cl => cl == ColloNumber));
				if (cloFnd == null)
					 cloFnd = ColloList.FirstOrDefault(c => c.Number == ColloNumber.PadLeft(20, '0'));
				if (cloFnd == null)
					 cloFnd = ColloList.FirstOrDefault(c => c.CodeList != null && c.CodeList.Exists(cl => cl == ColloNumber.PadLeft(20, '0')));
				if (cloFnd == null)
					 cloFnd = ColloList.FirstOrDefault(c => c.ShortNumber == ColloNumber);

				if (cloFnd != null)
				{
					LogManagerBase.WriteToLog("Collo != null found; ID = " + cloFnd.ID);
					
					// A collo that is already flagged only gets a message and the error sound. It
					// still becomes ColloCurrent below.
					if (cloFnd.IsLORRILIASet==false)
					{
						LogManagerBase.WriteToLog("...and LORRILIA isn't already set");
						// The server call comes first, so if it throws, the local LORRILIA flags stay
						// unset.
						DataServiceClient.ColloLoadingScan(Session.Current.ID, DataStoreTransport.Transport.ID, null, new ColloScan { ID = cloFnd.ID }, null, out _, out _, out _, ColloScanMode.Scan, null, out _);
						cloFnd.StatusCurrent = "LORRILIA";
						cloFnd.IsLORRILIASet = true;
						if (ConfigurationBase.ClientID == 120)
						{
							StatusText = SystemMessage.Message_LoadingFinished;
						}
						else
						{
							StatusText = Common.Field_Cll + " " + cloFnd.Number + " " + Common.Field_LORRILIA;
						}
						
						// Selects the collo's shipment. If that shipment is not in the list, the
						// getter returns an empty info object and the block below is skipped.
						ShipmentCurrent = ShipmentList.FirstOrDefault(s => s.ID == cloFnd.ShipmentID);
						if (ShipmentCurrent != null && ShipmentCurrent.ID > 0)
						{
							ShipmentCurrent.IsColloScanStarted = true;
							// Both the entered and the scanned count go up by one, keeping the
							// check in ChangeNumberOfColliLORRILIA consistent.
							ShipmentCurrent.NumberOfColliLORRILIA += 1;
							ShipmentCurrent.NumberOfColliActualLORRILIA += 1;
							// The shipment is flagged only when none of its colli in the local
							// list is still unflagged.
							if (!ShipmentCurrent.IsLORRILIASet && !ColloList.Any(c => c.ShipmentID == ShipmentCurrent.ID && !c.IsLORRILIASet))
							{
								LogManagerBase.WriteToLog("Setting LORRILIA on shipment with ID " + ShipmentCurrent.ID);
								// Sets LORRILIA on the shipment locally only. No shipment loading scan
								// is sent here.
								ShipmentSetStatusLORRILIA(false);
								ShipmentCurrent.IsColloScanFinished = true;
								LogManagerBase.WriteToLog("Collo Scan Finished");
							}

							Refresh();
						}
					}
					else
					{
						if (ConfigurationBase.ClientID == 120)
						{
							StatusText = SystemMessage.Message_LoadingAlreadyFinished;
						}
						else
						{
							StatusText = Common.Field_Cll + " " + cloFnd.Number + " " + Common.Field_AlreadyLORRILIA;
						}
						SoundManager.PlayError();
					}
					// Reached on both the new and the repeated scan, so the matched collo is
					// selected either way.
					ColloCurrent = cloFnd;
					
					// Returning here skips the server lookup, but the finally block still raises
					// ColloScanFinished.
					return;
				}

				// The number was not in the local collo list, so the server is asked for a collo
				// with this number on any transport.
				cloFnd = DataServiceClient.LORRILIAColloLookup(Session.Current.ID, ColloNumber, DataStoreTransport.Transport.ID);
				if (cloFnd != null && cloFnd.ID != 0)
				{
					// A collo that belongs to a shipment. The LORRILIAOnline_ExtendedLookup client
					// config decides what happens: with no config the user is asked; with "always"
					// it is loaded; with "UnassignedOnly" it is loaded directly unless it is on
					// another transport, in which case the user is asked.
					if (cloFnd.ShipmentID != null && cloFnd.ShipmentID > 0) //is assigned
					{
						var clientConfLookup = Configuration.GetClientConfig(ClientConfigNames.LORRILIAOnline_ExtendedLookup);
						if ((clientConfLookup == null && ShowMessageBox(Common.Field_ColloSPN, SystemMessage.Message_ColloSPNLoading, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) ||
						    (clientConfLookup.EqualsIgnoreCase("UnassignedOnly") && cloFnd.IsOnAnotherTransport && ShowMessageBox(Common.Field_ColloSPN, SystemMessage.Message_ColloSPNLoadingAnotherTransport, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) || 
						    clientConfLookup.EqualsIgnoreCase("always") || 
						    (clientConfLookup.EqualsIgnoreCase("UnassignedOnly") && !cloFnd.IsOnAnotherTransport))
						{
							DataServiceClient.ColloLoadingScan(Session.Current.ID, DataStoreTransport.Transport.ID, null, new ColloScan { ID = cloFnd.ID }, null, out _, out _, out _, ColloScanMode.Scan, null, out _);
							// The lists are reloaded after the server scan, so the found collo's
							// shipment and colli are in them for the selection and completion
							// check below.
							LoadShipmentList();
							cloFnd.StatusCurrent = "LORRILIA";
							cloFnd.IsLORRILIASet = true;

							LogManagerBase.WriteToLog("Found SPN Collo with ID " + cloFnd.ID + " on at least one shipment");
							
							if (ConfigurationBase.ClientID == 120)
							{
								StatusText = SystemMessage.Message_LoadingFinished;
							}
							else
							{
								StatusText = Common.Field_Cll + " " + cloFnd.Number + " " + Common.Field_LORRILIA;
							}

							// Unlike the local branch, the shipment's entered and scanned counts
							// are not incremented here, because LoadShipmentList has just
							// recomputed the scanned count from the server data.
							ShipmentCurrent = ShipmentList.FirstOrDefault(s => s.ID == cloFnd.ShipmentID);
							if (ShipmentCurrent != null && ShipmentCurrent.ID > 0)
							{
								ShipmentCurrent.IsColloScanStarted = true;
								if (!ShipmentCurrent.IsLORRILIASet && !ColloList.Any(c => c.ShipmentID == ShipmentCurrent.ID && !c.IsLORRILIASet))
								{
									ShipmentSetStatusLORRILIA(false);
									ShipmentCurrent.IsColloScanFinished = true;
								}
								Refresh();
							}
						}
					}
					else
					{
						// A collo without a shipment can be loaded only when
						// LORRILIAOnline_UnassignedAllowLORRILIA is set and the user confirms. No
						// shipment is selected or updated in that case.
						if (Configuration.IsClientConfigSet(ClientConfigNames.LORRILIAOnline_UnassignedAllowLORRILIA))
						{
							if (ShowMessageBox(Common.Field_ColloSPN, SystemMessage.Message_ColloSPNLoadingWithoutShp, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
							{
								DataServiceClient.ColloLoadingScan(Session.Current.ID, DataStoreTransport.Transport.ID, null, new ColloScan { ID = cloFnd.ID }, null, out _, out _, out _, ColloScanMode.Scan,null, out _);
								cloFnd.StatusCurrent = "LORRILIA";
								cloFnd.IsLORRILIASet = true;

								LogManagerBase.WriteToLog("Found SPN Collo with ID " + cloFnd.ID + " without a shipment");

								if (ConfigurationBase.ClientID == 120)
								{
									StatusText = SystemMessage.Message_LoadingFinished;
								}
								else
								{
									StatusText = Common.Field_Cll + " " + cloFnd.Number + " SPN,LORRILIA";
								}
							}
						}
						else
						{
							SoundManager.PlayError();
							StatusText = SystemMessage.Error_ColloNotFound;
						}


					}
				}
				else
				{
					SoundManager.PlayError();
					StatusText = SystemMessage.Error_ColloNotFound;
				}
			}
			catch (Exception ex)
			{
				CheckException(ex);
			}
			finally
			{
				IsProcessing = false;
				ColloScanFinished?.Invoke(this, new EventArgs());
			}
		}
		
		/// <summary>
		/// When sendStatusToServer is false only local state changes. ColloScanNew passes false
		/// because each collo has already been sent through ColloLoadingScan.
		/// </summary>
		public void ShipmentSetStatusLORRILIA(bool sendStatusToServer)
		{
			try
			{
				IsProcessing = true;

				// Calling this on a shipment that is already flagged only sets a message and
				// leaves the sort order alone, so the 1000 offset is never applied twice.
				if (ShipmentCurrent.IsLORRILIASet == true)
				{
					StatusText = SystemMessage.Message_StatusAlreadySet;
				}
				else
				{
					// The local flag is set before the server call, so an exception from
					// ShipmentLoadingScan leaves the shipment flagged locally.
					ShipmentCurrent.StatusCurrent = "LORRILIA";
					ShipmentCurrent.IsLORRILIASet = true;
					if (sendStatusToServer)
					{
						DataServiceClient.ShipmentLoadingScan(Session.Current.ID, ShipmentCurrent.ID, ShipmentCurrent.IsDamaged, ShipmentCurrent.NumberOfColliLORRILIA, null, DataStoreTransport.Transport.ID);
					}
					// The shipment moves below the open ones, and reassigning the list re-sorts it
					// and raises ShipmentList.
					ShipmentCurrent.SortOrder -= 1000;
					LogManagerBase.WriteToLog("Set LORRILIA status on shipment: Reordering ShipmentList");
					ShipmentList = _ShipmentList;
					RaisePropertyChanged("Count");
					RaisePropertyChanged("CountDone");
					RaisePropertyChanged("IsLoadingScanNotFinished");
				
					if (ConfigurationBase.ClientID == 120)
					{
						StatusText = SystemMessage.Message_ShipmentFullyLoaded;
					}
					else
					{
						StatusText = SystemMessage.Message_StatusSet;
					}

				}
			}
			catch (Exception ex)
			{
				IsProcessing = false;
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
				IsProcessing = false;
			}
		}

		public bool FinishLORRILIA()
		{
			var retVal = false;

			try
			{
				IsProcessing = true;
				// Returns true only when the server accepted the completion. Only then is the
				// transport's LoadingScanFinished flag set.
				DataServiceClient.ColloLoadingScanTransportComplete(Session.Current.ID, DataStoreTransport.Transport.ID);

				StatusText = SystemMessage.Message_Saved;
				DataStoreTransport.Transport.LoadingScanFinished = true;
				retVal = true;
			}
			catch (Exception ex)
			{
				IsProcessing = false;
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
				IsProcessing = false;
			}

			return retVal;
		}
		
		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
		{
			// The base handler runs first. The rest clears the previous collo input before reading
			// the new barcode.
			base.ScannerManagerDataReceived(sender, e);

			var barcodeData = e.Barcode.BarcodeData;
			var success = false;
			
			// Assigning here also resets ColloCurrent and makes sure ShipmentCurrent is not null
			// before anything compares against it.
			ShipmentCurrent = ShipmentCurrent ?? new LORRILIAOnlineShipmentInfo();
			ColloNumber = "";
			ColloCurrent = new LORRILIAOnlineColloInfo();
			
			if(barcodeData.ColloNumber != null)
			{
				// Only stores the number. Matching and the loading scan happen in ColloScanNew,
				// which handlers of ScanFinished can call.
				ColloNumber = barcodeData.ColloNumber;
				success = true;
			}
			if(barcodeData.ShipmentNumber != null)
			{
				// A shipment number with no match in the list leaves an empty info object
				// selected, yet the scan still counts as a success.
				ShipmentCurrent = ShipmentList.FirstOrDefault(s => s.Number == barcodeData.ShipmentNumber);
				_ColloCurrent = new LORRILIAOnlineColloInfo();
				success = true;
			}
			
			if (success)
			{
				SoundManager.PlaySuccess();
			}
			else
			{
				SoundManager.PlayError();
			}

			// ScanFinished is raised only when the barcode carried a collo or shipment number; a
			// scan with neither only plays the error sound.
			if(ScanFinished != null)
			{
				if (success)
				{
					ScanFinished(this, new EventArgs());
				}
			}
		}
	}
}
