/*
 * View model for recording a damage (DMG) or info (INF) status on a collo through the data
 * service. The sub-status choices come from the shared data cache, and the selection falls back to
 * the first cached entry when nothing valid is stored. SetColloDMG sends the selected sub-status,
 * description and DMG picture, then clears the picture and the selection. SetColloINF sends an INF
 * status with either the INF or the DMG picture. Callers set ColloID and the picture file names
 * before calling either method.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Base
{
    /// <summary>
    /// Handles the DMG (damage) scenario
    /// </summary>
    public class VMDmgSubStatus : VMEditorBase
    {
        /// <summary>
        /// Only this field's ID is used: the getter swaps in the cached entry with the same ID.
        /// </summary>
        Core.ViewModel.DataService.SubStatus _DMGSubStatusSelected;
        string _DMGSubStatusDescription;

        public string PictureFileNameINF { get; set; }
        public string PictureFileNameDMG { get; set; }
        public int? ColloID { get; set; }

        public List<DataService.SubStatus> DMGSubStatusList
        {
            get
            {
                return DataCacheManager.Current.CllDMGStatus.SubStatusList;
            }
        }
        public DataService.SubStatus DMGSubStatusSelected
        {
            get
            {
                // Example: a stored item with ID 7 returns the cached entry with ID 7, or null if
                // the list no longer has one. A stored ID of 0 or less, or no stored item, falls
                // through to the first list entry.
                if (_DMGSubStatusSelected != null && _DMGSubStatusSelected.ID > 0)
                {
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _DMGSubStatusSelected.ID);
                }

                if (DMGSubStatusList.Any())
                {
                    return DMGSubStatusList.FirstOrDefault();
                }
                return null;
            }
            set
            {
                // Null is ignored, so the selection cannot be cleared through the setter;
                // SetColloDMG clears the field directly.
                if (value != null)
                {
                    _DMGSubStatusSelected = value;
                    RaisePropertyChanged("DMGSubStatusSelected");
                }
            }
        }

        public string DMGSubStatusDescription
        {
            get { return _DMGSubStatusDescription; }
            set
            {
                _DMGSubStatusDescription = value;
                RaisePropertyChanged("DMGSubStatusDescription");
            }
        }

        public bool IsPictureButtonEnabled()
        {
            // A null, zero or negative ColloID plays the error sound and shows the no-selection
            // message.
            if (ColloID.GetValueOrDefault() > 0 && ColloID.HasValue)
                return true;

            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }

        public bool SetColloDMG()
        {
            LogManagerBase.WriteToLog("Trying to set Collo " + ColloID + " Status DMG");
            if (DMGSubStatusSelected != null)
            {
                // Only a null DMG picture blocks a photo-required sub-status, and an empty string
                // passes. A missing sub-status also ends at the take-picture message below.
                if (!DMGSubStatusSelected.PhotoRequirement
                    || (DMGSubStatusSelected.PhotoRequirement && PictureFileNameDMG != null))
                {
                    try
                    {
                        DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ColloID, null, "DMG", DMGSubStatusSelected.ID, null, null, DMGSubStatusDescription, PictureFileNameDMG);
                        LogManagerBase.WriteToLog("Collo Status DMG for Cll" + ColloID + " set!");
                        PictureFileNameDMG = null;
                        StatusText = SystemMessage.Message_DMGStatusSaved;

                        // With the field cleared, the getter falls back to the first cached
                        // sub-status.
                        this._DMGSubStatusSelected = null;
                        RaisePropertyChanged("DMGSubStatusSelected");
                    }
                    catch (System.Exception ex)
                    {
                        // On failure the picture and selection are kept, so the user can retry.
                        IsProcessing = false;
                        CheckException(ex);
                        return false;
                    }

                    return true;
                }
            }
            StatusText = SystemMessage.Message_PleaseTakePicture;
            return false;
        }

        public void SetColloINF()
        {
            SetColloINF(useDMGPhoto: false);
        }

        public void SetColloINF(bool useDMGPhoto)
        {
            LogManagerBase.WriteToLog("Trying to set Collo " + ColloID + " Status INF");

            // With the DMG photo requested but missing, the method returns without writing to the
            // log.
            if (useDMGPhoto && string.IsNullOrEmpty(this.PictureFileNameDMG))
                return;

            if (!useDMGPhoto && string.IsNullOrEmpty(this.PictureFileNameINF))
            {
                LogManagerBase.WriteToLog("Could not find Photo for INF Status...");
                return;
            }
            try
            {
                DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ColloID, null, "INF", null, null, "DMG:Info", this.DMGSubStatusDescription, useDMGPhoto ? PictureFileNameDMG : PictureFileNameINF);
                LogManagerBase.WriteToLog("Collo Status INF for Cll" + ColloID + " set!");
                StatusText = SystemMessage.Message_INFStatusSaved;
            }
            catch (System.Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
        }
    }
}
