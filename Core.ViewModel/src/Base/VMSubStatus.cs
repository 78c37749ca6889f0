/*
 * A view model for choosing a sub-status of a collo or shipment and sending it to the data
 * service, with a photo where one is needed. SubStatusList is rebuilt from the data cache on each
 * read and filtered by Mode. SubStatusSelected looks up the stored choice again in that fresh
 * list. SetStatus posts the chosen sub-status and then clears the photo and the selection. SetINF
 * posts a separate "INF" status that carries StatusID as text. ID, StatusID and Mode must be set
 * before the list is read.
 */
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.ViewModel.Base
{
    public class VMSubStatus : VMEditorBase
    {       
        /// <summary>
        /// Only this object's ID is used later; the getter returns the matching item from the
        /// current list.
        /// </summary>
        private SubStatus _SubStatusSelected;
        private string _SubStatusDescription;

        public string PictureFileNameINF { get; set; }

        public string PictureFileName { get; set; }
                
        /// <summary>
        /// StatusID must match a cached status; otherwise Find yields null and reading
        /// SubStatusList throws.
        /// </summary>
        public bool HasElements
        {
            get
            {
                if(this.SubStatusList != null)
                    return this.SubStatusList.Any();

                return false;
            }
        }
        public int ID { get; set; }

        public string StatusID { get; set; }

        public SubTypeMode Mode { get; set; }

        /// <summary>
        /// A new list is built on every read, so changes made to a returned list are lost. With
        /// Mode Colli, only entries with Type "Collo" are kept from the status found in
        /// StatusListCollo.
        /// </summary>
        public List<SubStatus> SubStatusList
        {
            get
            {
                List<SubStatus> subStatusList;
                if (Mode == SubTypeMode.Colli)
                {
                    var status = DataCacheManager.Current.StatusListCollo.Find(s => s.ID == StatusID);
                    subStatusList = status.SubStatusList.Where(x => x.Type == "Collo").ToList();
                }
                else
                {
                    var status = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == StatusID);
                    subStatusList = status.SubStatusList.Where(x => x.Type == "Shipment").ToList();
                }

                
                return subStatusList;
            }
        }

        public SubStatus SubStatusSelected
        {
            get
            {
                // If the stored ID is 5, the getter returns the list item with ID 5, or null if
                // none matches. If there is no stored choice or its ID is 0, it falls back to the
                // first entry, or null when the list is empty.
                if (_SubStatusSelected != null && _SubStatusSelected.ID > 0)
                    return SubStatusList.FirstOrDefault(x => x.ID == _SubStatusSelected.ID);
                else if (SubStatusList.Any())
                    return SubStatusList.FirstOrDefault();
                else
                    return null;
            }
            set
            {
                // Null is ignored, so the selection is cleared only by SetStatus resetting the
                // field.
                if (value != null)
                {
                    _SubStatusSelected = value;
                    RaisePropertyChanged("SubStatusSelected");
                }

            }
        }


        public string SubStatusDescription
        {
            get
            {
                return _SubStatusDescription;
            }
            set
            {
                _SubStatusDescription = value;

                RaisePropertyChanged("SubStatusDescription");
            }
        }
        
        /// <summary>
        /// Gates the picture button. An ID of 0 or less plays the error sound and shows the
        /// no-selection message.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            if (this.ID > 0)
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

        public bool SetStatus()
        {
            if (SubStatusSelected != null)
            {
                // This passes when no photo is required, or when one is required and
                // PictureFileName is not null; an empty string also passes.
                if (!SubStatusSelected.PhotoRequirement || (SubStatusSelected.PhotoRequirement && PictureFileName != null))
                {
                    try
                    {
                        if (Mode == SubTypeMode.Colli)
                        {
                            LogManagerBase.WriteToLog("Trying to set Collo " + ID + " Status " + StatusID);
                            DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ID, null, StatusID, SubStatusSelected.ID, null, null, SubStatusDescription, PictureFileName);
                            LogManagerBase.WriteToLog("Collo Status " + StatusID + " for Cll" + ID + " set!");
                        }
                        else
                        {
                            LogManagerBase.WriteToLog("Trying to set Shipment " + ID + " Status " + StatusID);
                            DataServiceClient.ShipmentInsertStatusExtended(Session.Current.ID, ID, StatusID, SubStatusSelected.ID, null, null, SubStatusDescription, PictureFileName);
                            LogManagerBase.WriteToLog("Shipment Status " + StatusID + " for Shp" + ID + " set!");
                        }

                        PictureFileName = null;
                        this.StatusText = SystemMessage.Message_StatusSet;
                        // With the field cleared, the next read falls back to the first
                        // sub-status.
                        _SubStatusSelected = null;
                    }
                    catch (Exception ex)
                    {
                        // On failure PictureFileName and the selection are left as they were, so a
                        // retry reuses them.
                        IsProcessing = false;
                        CheckException(ex);
                        return false;

                    }

                    return true;
                }               
            }
            // This is reached both when nothing is selected and when a required photo is missing;
            // both cases show the take-picture message.
            this.StatusText = SystemMessage.Message_PleaseTakePicture;
            return false;
        }

        public void SetINF()
        {
            SetINF(false);
        }
        /// <summary>
        /// When useStatusPhoto is true, PictureFileName is sent and a missing photo returns
        /// silently. When it is false, PictureFileNameINF is sent and a missing photo is logged.
        /// </summary>
        public void SetINF(bool useStatusPhoto)
        {
            //Informationsstatus

            if(useStatusPhoto && string.IsNullOrEmpty(PictureFileName))
                return;

            if (!useStatusPhoto && string.IsNullOrEmpty(PictureFileNameINF))
            {
                LogManagerBase.WriteToLog("Could not find Photo for INF Status...");
                return;
            }            


            try
            {
                if (Mode == SubTypeMode.Colli)
                {
                    LogManagerBase.WriteToLog("Trying to set Collo " + ID + " Status INF");
                    // The INF record has no sub-status ID; the original StatusID travels in the
                    // text argument, so StatusID "X" gives "X:Info".
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ID, null, "INF", null, null, StatusID + ":Info", SubStatusDescription, useStatusPhoto ? PictureFileName : PictureFileNameINF);
                    LogManagerBase.WriteToLog("Collo Status INF for Cll" + ID + " set!");
                }
                else
                {
                    LogManagerBase.WriteToLog("Trying to set Shipment " + ID + " Status " + StatusID);
                    DataServiceClient.ShipmentInsertStatusExtended(Session.Current.ID, ID, "INF", null, null, StatusID + ":Info", SubStatusDescription, useStatusPhoto ? PictureFileName : PictureFileNameINF);
                    LogManagerBase.WriteToLog("Shipment Status " + StatusID + " for Shp" + ID + " set!");
                }

                StatusText = SystemMessage.Message_INFStatusSaved;
            }
            catch (Exception ex)
            {
                // The exception is passed to CheckException and not rethrown, and this void method
                // gives the caller no sign of failure.
                IsProcessing = false;
                CheckException(ex);
            }

        }
    }
}
