/*
 * Drives scanning and editing of one collo. Scanner input sets ColloNumber, a package type or a
 * damage sub-status, and ColloWork then saves pending edits of the loaded collo before looking up
 * a newly scanned number through Scan and the data service. The private _IsEdit flag decides
 * whether SaveCollo sends anything and whether ColloWork may go on to a lookup. Setters and the
 * loaded collo's PropertyChanged handler set the flag, and a successful lookup or save clears it.
 * A lookup copies the returned package type quantities into a list built from the data cache, and
 * stores a pipe-separated shipment string that four read-only properties split. SetPicture and
 * SetColloDMG post picture and damage statuses separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Base
{
	public class VMColloScan : VMEditorBase
	{
        #region events
        /// <summary>
        /// Raised at the end of ScannerManagerDataReceived, only for barcodes that carry a collo
        /// number, transport number or raw data.
        /// </summary>
        public event EventHandler ScanFinished;
		/// <summary>
		/// Raised at the end of every ColloWork call, with a null sender and null arguments.
		/// </summary>
		public event EventHandler ColloWorkDone;
		#endregion events

        #region public properties
		/// <summary>
		/// True while the loaded collo has changes not yet sent. ColloWork refuses to load another
		/// collo while it stays true after a save attempt.
		/// </summary>
		private bool _IsEdit;

		private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();
		public bool HasColloPackageTypes
		{
			get
			{
				if (ColloPackageTypeList != null) 
					return ColloPackageTypeList.Any(x => x.Quantity > 0);
				return false;
			}
		}
		public BindingList<ColloPackageType> ColloPackageTypeList
		{
			get
			{
				// Filled lazily on the first read while empty, with one zero-quantity entry per
				// cached package type except ID "0". If the cache list is null, the list stays
				// empty and the fill is retried on the next read.
				if (!_ColloPackageTypeList.Any())
				{
					if (DataCacheManager.Current.PackageTypeList != null)
					{
						foreach (PackageType pt in DataCacheManager.Current.PackageTypeList.Where(x => x.ID != "0"))
						{
							_ColloPackageTypeList.Add(new ColloPackageType()
							                          	{
							                          		PackageTypeID = pt.ID,PackageTypeName = pt.Name,Quantity =0,
															PackageTypeSortOrder = pt.SortOrder
							                          	
							                          	}
							                          );
						}
					}
				}
				return _ColloPackageTypeList;
			}
			set
			{
				_ColloPackageTypeList = value;
				// Replacing the list counts as an edit, but only HasColloPackageTypes is notified,
				// not ColloPackageTypeList.
				_IsEdit = true;
				RaisePropertyChanged("HasColloPackageTypes");
			}
		}
		
		ColloPackageType _SelectedPackageType = new ColloPackageType();
		public ColloPackageType SelectedPackageType
		{
			get
			{
				// Returns the live list entry with the stored PackageTypeID rather than the stored
				// object itself. When no entry matches, it returns a fresh empty instance, so the
				// getter never yields null.
				return ColloPackageTypeList.FirstOrDefault(s => s.PackageTypeID == _SelectedPackageType.PackageTypeID) ?? new ColloPackageType();
			}
			set
			{
				_SelectedPackageType = value;
			}
		}
		
		public string PictureFileName { get; set; }

		private string _ColloNumber;
		public string ColloNumber
		{
			get
			{
				return _ColloNumber;
			}
			set
			{
				_ColloNumber = value;
				RaisePropertyChanged("ColloNumber");
			}
		}

        private ColloScan _Collo = new ColloScan();
        public ColloScan Collo 
        {
            get
            {
                return _Collo;
            }
            set
            {
                // The handler is detached from the old collo, so changes on a replaced instance no
                // longer mark edits. It is attached again only when the new collo has a positive
                // ID, and such an assignment also sets _IsEdit.
                if (_Collo != null)
                {
                    _Collo.PropertyChanged -= ColloOnPropertyChanged;
                }
                _Collo = value;
                RaisePropertyChanged("Collo");
                if (value != null)
                {
                    if (value.ID > 0 && value.ID != null)
                    {
                        _IsEdit = true; 
                        Collo.PropertyChanged += ColloOnPropertyChanged;			
                    }
                }
            }
        }
		private void ColloOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only these five property names count as user edits; other collo changes leave
			// _IsEdit as it is.
			if (e.PropertyName == "Width" || e.PropertyName == "Height" || e.PropertyName == "Length" || e.PropertyName =="Weight" || e.PropertyName=="QtyPackageType" )
			{
				_IsEdit = true;
			}
		} 

		private bool _ColloDamaged;
		public bool ColloDamaged
		{
			get
			{
				return _ColloDamaged;
			}
			set
			{
				// Acts only on a real change. The flag is mirrored into Collo.IsDamaged, and when
				// damage is switched on, the current sub-status ID is copied, which defaults to
				// the first list entry through the DMGSubStatusSelected getter.
				if (_ColloDamaged != value)
				{
					_ColloDamaged = value;
                    if (Collo != null) Collo.IsDamaged = value;
                    if (value && DMGSubStatusSelected != null && Collo != null)
                    {
                        Collo.DamagedSubStatusID = DMGSubStatusSelected.ID;
                    }
					_IsEdit = true;
					RaisePropertyChanged("ColloDamaged");
				}
			}
		}

		public List<SubStatus> DMGSubStatusList
		{
			get
			{
				return DataCacheManager.Current.CllDMGStatus.SubStatusList;
			}
		}

		SubStatus _DMGSubStatusSelected;
		public SubStatus DMGSubStatusSelected
		{
			get
			{
				// A stored selection with a positive ID is resolved against the cached list,
				// giving null if it is no longer there. Otherwise the first list entry is
				// returned, or null when the list is empty.
				if (_DMGSubStatusSelected != null && _DMGSubStatusSelected.ID > 0) 
				{
					return DMGSubStatusList.FirstOrDefault(x=> x.ID == _DMGSubStatusSelected.ID);
				} 
				else
				{
					if (DMGSubStatusList.Any())
					{
						return DMGSubStatusList.FirstOrDefault();
					}
				}
				return null;
			}
			set
			{
				// Null assignments are ignored, so the selection cannot be cleared here;
				// SetColloDMG clears the backing field directly.
				if (value != null)
				{
					_DMGSubStatusSelected = value;
					if (Collo != null) Collo.DamagedSubStatusID = value.ID;
					RaisePropertyChanged("DMGSubStatusSelected");
				}
			}
		}

		private string _DMGSubStatusDescription;
		public string DMGSubStatusDescription
		{
			get
			{
				return _DMGSubStatusDescription;
			}
			set
			{
				_DMGSubStatusDescription = value;
				RaisePropertyChanged("DMGSubStatusDescription");
			}
		}

        private bool _SaveOnScan;
        public bool SaveOnScan
        {
            get
            {
                return _SaveOnScan;
            }
            set
            {
                _SaveOnScan = value;
                RaisePropertyChanged("SaveOnScan");
            }
        }

        public List<PackageType> PackageTypeList
        {
            get
            {
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        public PackageType PackageTypeSelected
        {
            get
            {
                if (Collo.PackageTypeID != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                }
                return null;
            }
            set
            {
                // Applies only to a loaded collo (ID > 0) and a type whose ID is not "0".
                // Dimensions come from the type only when length, width and height are all not
                // positive. For example, 0/0/0 takes the type's three values, while 30/0/0 keeps
                // all current values.
                if (Collo != null && Collo.ID > 0 && value != null && value.ID != "0")
                {
                    Collo.PackageTypeID = value.ID;
                    _IsEdit = true;
                    // PackageTypeSelected is read back here through Collo.PackageTypeID, which was
                    // just set, so it returns the newly chosen type.
                    if (!(Collo.Length > 0) && !(Collo.Width > 0) && !(Collo.Height > 0) && PackageTypeSelected != null)
                    {
                        Collo.Length = PackageTypeSelected.Length;
                        Collo.Width = PackageTypeSelected.Width;
                        Collo.Height = PackageTypeSelected.Height;
                        RaisePropertyChanged("Collo");
                    }
                    RaisePropertyChanged("PackageTypeSelected");
                }
            }
        }

        private string _ShipmentInfoReturn;
        public string ShipmentInfo
        {
            get
            {
                // _ShipmentInfoReturn is written by Scan through its out parameter, with fields
                // separated by '|': shipment, PLZ, relation and extended text at indexes 0 to 3.
                // For "A|B|C|D" this returns "A". InfoExtended needs at least three separators.
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    return _ShipmentInfoReturn.Split('|')[0];
                }
                return "";
            }
        }
        public string PlzInfo
        {
            get
            {
                if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
                {
                    return _ShipmentInfoReturn.Split('|')[1];
                }
                return "";
            }
        }
        public string RelationInfo
        {
            get
            {
				if (!string.IsNullOrEmpty(_ShipmentInfoReturn))
				{
					return _ShipmentInfoReturn.Split('|')[2];
				}
				return "";
			}
        }
		public string InfoExtended {
			get {
				if(!string.IsNullOrEmpty(_ShipmentInfoReturn))
				{
					// Literal backslash-n sequences in the text become CR LF line breaks.
					return _ShipmentInfoReturn.Split('|')[3].Replace("\\n", "\r\n");
				}
				return "";
			}
	}

        #endregion public properties
  
        #region public methods
        public bool IsPictureButtonEnabled()
 		{
		    // Returns true only for a loaded collo. Otherwise it plays the error sound and shows
		    // the no-selection message.
		    if (Collo != null && Collo.ID > 0 && Collo.ID != null)
		    {
			    return true;
		    }
            else
            {
                SoundManager.PlayError();
                StatusText = SystemMessage.Message_NoSelection;
                return false;
            }
        }

        public void SetPicture()
 		{
            try
            {
			    IsProcessing = true;
			    if (Collo != null && Collo.ID > 0 && Collo.ID != null)
			    {
				    // Posts an "INF" status that carries the picture file name. The name is
				    // cleared only after the call succeeds, so a failed upload keeps it for
				    // another try.
				    DataServiceClient.ColloInsertStatusExtended(Core.ViewModel.DataService.Session.Current.ID, Collo.ID, null, "INF", null, null, null, "Picture C Scan", PictureFileName);
                    StatusText = Common.Field_Cll + " " + Collo.Number + " " + Common.Field_Photo;
 				    RaisePropertyChanged("IsButtonEnabled");
                    PictureFileName = null;
			    }
                else
                {
                    SoundManager.PlayError();
                }
            }
            catch(Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                IsProcessing = false;
            }
		}

        public void PrintColloTransportLabel()
        {
            try
            {
                IsProcessing = true;
                if (Collo.ID != null)
                {
                    // Prints one copy of the label for this single collo.
                    List<string> labelData = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int> { (int)Collo.ID });
                    // Label data is requested for printer 1 and for this collo's ID alone.
                    PrinterManager.PrintLabels(labelData, 1, true);
                }
            }
            catch (PrinterNotConfiguredException pex)
            {
                IsProcessing = false;
                CheckException(pex);
                StatusText = pex.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public bool ColloWork()
        {
            return ColloWork(ColloScanMode.Scan);
        }
        public bool ColloWork(ColloScanMode mode)
        {
            IsProcessing = true;
            bool result = true;
            if (Collo != null && Collo.ID > 0 && Collo.ID != null)
            {
                // Rescanning the loaded collo's own number only saves it. For a different number
                // the collo is saved first, and the lookup is skipped, returning false, when
                // _IsEdit is still true, which happens when the save threw. With no loaded collo,
                // the lookup runs directly.
                if (Collo.Number == ColloNumber)
                {
                    SaveCollo();
                }
                else
                {
                    SaveCollo();
                    result = _IsEdit ? false : LookupCollo(mode);
                }
            }
            else
            {
                result = LookupCollo(mode);
            }
            
            IsProcessing = false;
			if (ColloWorkDone != null) ColloWorkDone(null, null);
            return result;
        }

        public bool LookupCollo(ColloScanMode mode)
        {
            IsProcessing = true;
            bool result = true;
            // Calls the service only when no collo is loaded or the number changed; otherwise it
            // returns true at once.
            if ((Collo == null || Collo.ID == 0 || ColloNumber != Collo.Number))
            {
                try
                {
                    // Clearing Collo first detaches the change handler, and Scan then sends a null
                    // collo together with the scanned number.
                    Collo = null;
                    StatusText = Common.Field_Scan;
                    Collo = Scan(ColloNumber, mode);
                    if (Collo != null && Collo.ID > 0 && Collo.ID != null)
                    {
                        StatusText = SystemMessage.Message_StatusSet;
                        // This setter and the Collo setter both set _IsEdit, which is why it is
                        // reset to false after the quantities are copied.
                        PackageTypeSelected = PackageTypeList.FirstOrDefault(p => p.ID == Collo.PackageTypeID);
                        // append package type quantity list to combobox-item
                        foreach (ColloPackageType current in ColloPackageTypeList)
                        {
                            // Every quantity and ID is reset before the returned values are
                            // copied, so values from the previous collo cannot remain.
                            current.Quantity = 0;
                            current.ID = 0;
                        }
                        if (Collo.PackageTypeList != null)
                        {
                            foreach (ColloPackageType cpt in Collo.PackageTypeList)
                            {
                                // A returned package type missing from the local list is skipped.
                                var match = ColloPackageTypeList.FirstOrDefault(pt => pt.PackageTypeID == cpt.PackageTypeID);
                                if (match != null)
                                {
                                    match.Quantity = cpt.Quantity;
                                    match.ID = cpt.ID;
                                }
                            }
                        }
						_IsEdit = false;

						RaisePropertyChanged("InfoExtended");
                        RaisePropertyChanged("ShipmentInfo");
						RaisePropertyChanged("RelationInfo");
						RaisePropertyChanged("PlzInfo");
						RaisePropertyChanged("HasColloPackageTypes");
                    }
                    else
                    {
                        StatusText = SystemMessage.Message_DataLoadingFailed;
                        SoundManager.PlayError();
                        result = false;
                    }
                }
                catch (Exception ex)
                {
                    // IsProcessing is reset in the finally block as well.
                    IsProcessing = false;
                    CheckException(ex);
                    StatusText = SystemMessage.Message_DataLoadingFailed;
                    result = false;
                }
                finally
                {
                    IsProcessing = false;
                }
            }
            return result;
        }

        public void SaveCollo()
        {
            IsProcessing = true;
            try
            {
                if (Collo != null && Collo.ID > 0 && Collo.ID != null)
                {
                    // Sends data only when something changed or the selected type differs from the
                    // collo's type; otherwise it just reports the collo as saved.
                    if (_IsEdit || (PackageTypeSelected != null && Collo.PackageTypeID != PackageTypeSelected.ID))
                    {
                        StatusText = SystemMessage.Message_Saving;
                        Collo.PackageTypeID = PackageTypeSelected != null ? PackageTypeSelected.ID : Collo.PackageTypeID;
                        // Only package types with a positive quantity are sent with the collo.
                        Collo.PackageTypeList = ColloPackageTypeList.Where(x => x.Quantity > 0).ToList();
                        RaisePropertyChanged("HasColloPackageTypes");
                        // A save goes through Scan with no number and the current collo. Its
                        // returned collo is ignored, but the shipment info string is overwritten.
                        Scan(null, ColloScanMode.Save);
                        // Reached only after the save call returns. When it throws, _IsEdit stays
                        // true, and ColloWork then keeps the current collo.
                        _IsEdit = false;
                    }
                    StatusText = SystemMessage.Message_Saved;
                }
            }
            catch (Exception ex)
            {
                // On failure, the status text keeps the saving message set earlier.
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public ColloScan Scan(string number, ColloScanMode mode)
        {
                // No exception handling here, so service failures reach the caller's catch block.
                // A non-empty carrier service color code shows a message box with the service name
                // unless client config suppresses it.
                ColloScan result = DataServiceClient.ColloScanIndependent(Session.Current.ID, number, Collo, out _ShipmentInfoReturn, mode, false);
				if (result != null && !string.IsNullOrEmpty(result.CarrierServiceColorCode) && !Configuration.IsClientConfigSet(ClientConfigNames.MobileShippingUSCSupressCarrierServiceWarning))
				{
					SoundManager.PlayIncoming();
					ShowMessageBox("Service", result.CarrierServiceName, 20, result.CarrierServiceColorCode, System.Windows.Forms.MessageBoxButtons.OK, true, true);
				}
                return result;
        }

        public bool SetColloDMG()
        {
            if (DMGSubStatusSelected != null)
            {
                // A sub-status that requires a photo needs PictureFileName to be set first. The
                // "DMG" status is sent with the sub-status ID, the description and the picture.
                if (!DMGSubStatusSelected.PhotoRequirement || (DMGSubStatusSelected.PhotoRequirement && PictureFileName != null))
                {
                    try
                    {
                        DataServiceClient.ColloInsertStatusExtended(Core.ViewModel.DataService.Session.Current.ID, Collo.ID, null, "DMG", DMGSubStatusSelected.ID, null, null, DMGSubStatusDescription, PictureFileName);
                        PictureFileName = null;
                        StatusText = SystemMessage.Message_DMGStatusSaved;
                        // Clearing the field makes the getter fall back to the first list entry.
                        _DMGSubStatusSelected = null;
                        RaisePropertyChanged("DMGSubStatusSelected");
                    }
                    catch (Exception ex)
                    {
                        IsProcessing = false;
                        CheckException(ex);
                        return false;
                    }
                    return true;
                }
            }
            // Also reached when no sub-status is available at all.
            StatusText = SystemMessage.Message_PleaseTakePicture;
            return false;
        }
        #endregion public methods	

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
		{
                // Barcode fields are checked in priority order: collo number, package type ID,
                // sub-status match code, then raw data. The first non-null field decides, so a
                // barcode carrying both a collo number and a package type only sets the number.
                base.ScannerManagerDataReceived(sender, e);
                BarcodeData barcodeData = e.Barcode.BarcodeData;
                if (barcodeData.ColloNumber != null)
                {
                    SoundManager.PlaySuccess();
                    ColloNumber = barcodeData.ColloNumber;
                }
                else if (barcodeData.PackageTypeID != null)
                {
                    if (PackageTypeList.Exists(x => x.ID == barcodeData.PackageTypeID))
                    {
                        SoundManager.PlaySuccess();
                        PackageTypeSelected = PackageTypeList.FirstOrDefault(x => x.ID == barcodeData.PackageTypeID);
                    }
                    else
                    {
                        SoundManager.PlayError();
                    }
                }
                else if (barcodeData.SubStatusMatchCode != null)
                {
                    if (DMGSubStatusList.Exists(x => x.MatchCode == barcodeData.SubStatusMatchCode))
                    {
                        SoundManager.PlaySuccess();
                        DMGSubStatusSelected = DMGSubStatusList.FirstOrDefault(x => x.MatchCode == barcodeData.SubStatusMatchCode);
                        // The sub-status is set before ColloDamaged, so switching damage on copies
                        // this sub-status ID into the collo.
                        ColloDamaged = true;
                    }
                    else
                    {
                        SoundManager.PlayError();
                    }
                }
                else if (barcodeData.Data != null)
                {
                    SoundManager.PlaySuccess();
                    ColloNumber = barcodeData.Data;
                }
                else
                {
                    SoundManager.PlayError();
                }

                if (ScanFinished != null)
                {
                    // TransportNumber is checked here but not handled above, so a barcode with
                    // only a transport number plays the error sound and still raises ScanFinished.
                    if (barcodeData.ColloNumber != null || barcodeData.TransportNumber != null || barcodeData.Data != null)
                    {
                        ScanFinished(this, new EventArgs());
                    }
                }
			
		}
	}
}
