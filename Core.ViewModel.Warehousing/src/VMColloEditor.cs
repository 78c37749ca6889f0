/*
 * Edits a single collo in the warehouse client. Load either adopts a passed unsaved Collo or
 * fetches one by integer ID. LookupCollo replaces it with the record found by its display number.
 * Save inserts or updates it through DataServiceClient and then prints its label. Every method
 * works on the shared Collo property, whose ID decides whether the record counts as new, which
 * record gets a picture and which label is printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.Base;
using Core.Resource;

namespace Core.ViewModel.Warehousing
{
    public class VMColloEditor : VMEditorBase
    {
        #region Declarations

        /// <summary>
        /// Starts as an empty Collo, so a fresh editor has a record to bind to before Load runs.
        /// </summary>
        private Collo _Collo = new Collo();
        #endregion

        #region Properties

        //ui
        public event EventHandler<EventArgs> ColloLookupCompleted;

        //store
        public static string LastPackageTypeID = "0";

        public string PictureFileName { get; set; }
        public bool AddNewCollo { get; set; }
        public bool NotAddNewCollo { get { return !AddNewCollo; } }

        /// <summary>
        /// True for an ID of zero or below, the same test Load and Save use for a Collo that has no
        /// stored ID yet.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return Collo.ID <= 0;
            }
        }
        public Collo Collo
        {
            // Never returns null. When the field is null, each such read builds a new Collo and
            // does not store it in the field.
            get
            {
                if (_Collo != null)
                {
                    return _Collo;
                }
                return new Collo();
            }
            // Replacing the Collo also notifies PackageTypeSelected and IsNew, because both are
            // computed from it.
            set
            {
                _Collo = value;
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
                RaisePropertyChanged("IsNew");
            }
        }

        public List<PackageType> PackageTypeList
        {
            get
            {
                // Reads the shared cache unfiltered; the goods-receipt view model instead drops
                // warehouse transport units.
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        public PackageType PackageTypeSelected
        {
            get
            {
                // Reading this getter has a side effect. With no package type (null or "0"), it
                // assigns the "EUR" entry through the setter, which copies that entry's dimensions
                // into the Collo and raises notifications. Example: a new Collo with PackageTypeID
                // "0" gets PackageTypeID "EUR" and that type's Length, Width and Height on the
                // first read, and the lookup below then returns that entry. If the list holds no
                // "EUR", the setter receives null, resets the ID to "0", and the getter returns
                // null.
                if (Collo.PackageTypeID == null || Collo.PackageTypeID == "0")
                {
                    PackageTypeSelected = PackageTypeList.FirstOrDefault(p => p.ID == "EUR");
                }
                return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
          }
            set
            {
                // A real type copies its object, ID and dimensions into the Collo. Null or the "0"
                // entry only resets PackageTypeID to "0" and leaves the previous dimensions in
                // place.
                if (value != null && value.ID != "0")
                {
                    Collo.PackageType = value;
                    Collo.PackageTypeID = value.ID;
                    Collo.Length = value.Length;
                    Collo.Width = value.Width;
                    Collo.Height = value.Height;
                    this.RaisePropertyChanged("Collo");
                }
                else
                {
                    Collo.PackageTypeID = "0";
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }
        #endregion
        #region Methods: public override

        /// <summary>
        /// Accepts three inputs. Null is treated as a new empty Collo. A Collo with ID zero or
        /// below is adopted as is. An int is fetched from the service. A Collo with a positive ID,
        /// or any other type, leaves the current Collo unchanged. LoadCompleted runs in finally,
        /// after both success and failure.
        /// </summary>
        public override void Load(object id)
        {
            try
            {
                base.Load(id);
                id = id ?? new Collo();
                if (id is Collo && (id as Collo).ID <= 0)
                {
                    Collo = id as Collo;
                }
                else if (id is int)
                {
                    Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, (int)id,null,false,true,false);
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
                LoadCompleted();
            }
        }
        #endregion
        #region Methods: public

        /// <summary>
        /// Looks up by Collo.DisplayNumber alone and swaps in the found record, which raises the
        /// Collo, PackageTypeSelected and IsNew notifications. An empty display number does
        /// nothing. ColloLookupCompleted fires from finally on every path, including errors, misses
        /// and empty input.
        /// </summary>
        public void LookupCollo()
        {
            try
            {
                IsProcessing = true;
                if (Collo != null && !string.IsNullOrEmpty(Collo.DisplayNumber))
                {
                    Collo lCollo = DataServiceClient.ColloRetrieve(Session.Current.ID,null, Collo.DisplayNumber, true, false, false);
                    if (lCollo != null)
                    {
                        Collo = lCollo;
                        StatusText = SystemMessage.Message_ColloLookupFinished;
                    }
                    else
                    {
                        // The lookup found no parcel, so the error sound is played.
                        SoundManager.PlayError();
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
                if (ColloLookupCompleted != null) { ColloLookupCompleted(this, new EventArgs()); }
            }
        }

        public void Save()
        {
            try
            {
                IsProcessing = true;
                int collonumber;
                // AddNewCollo chooses an insert, whose returned Collo replaces the current one and
                // supplies the ID. Otherwise ColloSave returns the number directly.
                if (AddNewCollo)
                {
                    // return the displaynumber & id with coll inserted
                    collonumber = (Collo = DataServiceClient.ColloInsertWithData(Session.Current.ID, Collo)).ID;
                }
                else
                {
                    collonumber = DataServiceClient.ColloSave(Session.Current.ID, Collo);
                }

                // If the Collo still has no ID, the returned number is written back so the label
                // print can use it. Example: saving a Collo with ID 0 when ColloSave returns 57
                // sets ID 57 and prints the label for 57. A return of 0 or less counts as failure:
                // status Message_Error and an error sound, with no label.
                if (Collo.ID <= 0)
                {
                    Collo.ID = collonumber;
                }

                if (collonumber > 0)
                {
                    ColloLabelPrint();
                    RaiseSaveCompleted();
                    StatusText = SystemMessage.Message_Saved;
                }
                else
                {
                    StatusText = SystemMessage.Message_Error;
                    SoundManager.PlayError();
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

        /// <summary>
        /// Gates the picture action and is true only for a Collo with an ID above zero. Otherwise
        /// it also plays the error sound and sets the no-selection status, so the caller gets user
        /// feedback just by asking.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            if (Collo != null && Collo.ID > 0)
            {
                return true;
            }
            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }

        /// <summary>
        /// Records the picture as an "INF" status entry on the Collo, with a UTC timestamp and
        /// PictureFileName. The file name is then cleared, so each picture needs a fresh one.
        /// Errors are logged and reported as a save failure instead of going through
        /// CheckException.
        /// </summary>
        public void SetPicture()
        {
            try
            {
                IsProcessing = true;
                if (Collo != null && Collo.ID > 0)
                {
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, Collo.ID, Collo.DisplayNumber, "INF", null, DateTime.UtcNow, null, "Picture", PictureFileName);

                    StatusText = Common.Field_Cll + " " + Collo.DisplayNumber + " " + Common.Field_Photo;
                    RaisePropertyChanged("IsButtonEnabled");
                    PictureFileName = null;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            catch (Exception ex)
            {
                StatusText = SystemMessage.Message_SaveFailed;
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Fetches label data for printer 1 and the current Collo ID, then prints one copy. Save
        /// calls this only after the ID has been set.
        /// </summary>
        public void ColloLabelPrint()
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ColloLabelIsPrinting;

                List<string> labelDataToPrint = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { Collo.ID });
                PrinterManager.PrintLabels(labelDataToPrint, 1, true);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }
       
        /// <summary>
        /// Returns at once without calling the base handler, so barcode scans have no effect in
        /// this editor.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            return;
        }

        #endregion
    }
}
