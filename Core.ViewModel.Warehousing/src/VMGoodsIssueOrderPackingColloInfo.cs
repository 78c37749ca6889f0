using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Closes a packing batch: the listed positions go into new colli of the chosen package type
    /// with the entered dimensions and weight, and their labels are printed.
    /// </summary>
    public class VMGoodsIssueOrderPackingColloInfo : VMEditorBase
    {
        /// <summary>
        /// Labels of the last batch, kept across screens for a reprint.
        /// </summary>
        private static List<string> _LabelData;

        public Collo BatchCollo { get; set; }

        public int OrderID { get; set; }

        public string LocationName { get; set; }

        /// <summary>
        /// The setter writes the static field, so every instance sees the new labels.
        /// IsReprintPossible is raised as well because it is derived from that field.
        /// </summary>
        public List<string> LabelData
        {
            get { return _LabelData; }
            set
            {
                _LabelData = value;
                RaisePropertyChanged("LabelData");
                RaisePropertyChanged("IsReprintPossible");
            }
        }

        public bool IsReprintPossible
        {
            get { return _LabelData != null && _LabelData.Count > 0; }
        }

        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current.PackageTypeList; }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get { return _PackageTypeSelected; }
            set
            {
                _PackageTypeSelected = value;
                // The package type brings its dimensions; they can still be edited.
                if (value != null && BatchCollo != null)
                {
                    BatchCollo.PackageTypeID = value.ID;
                    BatchCollo.Length = value.Length;
                    BatchCollo.Width = value.Width;
                    BatchCollo.Height = value.Height;
                    RaisePropertyChanged("BatchCollo");
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        /// <summary>
        /// Packs the batch; true when the server took it.
        /// </summary>
        public bool DoBatch()
        {
            // Test mode never books a batch and reports false.
            if (ConfigurationBase.IsTestMode)
                return false;

            // BatchCollo must be set before this is called; it is dereferenced here without a null
            // check.
            if (BatchCollo.ColloArticleList == null || BatchCollo.ColloArticleList.Count == 0)
            {
                StatusText = SystemMessage.Message_NoSelection;
                SoundManager.PlayError();
                return false;
            }
            if (PackageTypeSelected == null)
            {
                StatusText = SystemMessage.Message_PackageTypeChoose;
                SoundManager.PlayError();
                return false;
            }
            // At least one package is required; null counts as none.
            if (BatchCollo.QtyPackageType == null || BatchCollo.QtyPackageType < 1)
            {
                StatusText = SystemMessage.Message_EnterQuantityHigherThanNull;
                SoundManager.PlayError();
                return false;
            }

            try
            {
                IsProcessing = true;
                // The ID of printer 1 is sent to the server with the batch.
                Printer printer = PrinterManager.GetPrinter(1);
                List<string> labels = DataServiceClient.GoodsIssuePackingBatch(Session.Current.ID, OrderID, null, LocationName,
                    null, null, null, null, null, BatchCollo, printer.ID);
                // An empty or null result leaves the previous batch's labels in place for a
                // reprint.
                if (labels != null && labels.Count > 0)
                {
                    LabelData = labels;
                    PrinterManager.PrintLabels(labels, 1, true);
                }
                SoundManager.PlaySuccess();
                return true;
            }
            catch (Exception ex)
            {
                CheckException(ex);
                // A missing printer gets its own message; every other failure reads as a failed
                // save.
                StatusText = ex is PrinterNotConfiguredException ? SystemMessage.Error_NoPrinterSelected : SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public void ReprintLastLabelData()
        {
            // The list is static, so this can reprint a batch packed from an earlier screen.
            if (ConfigurationBase.IsTestMode || !IsReprintPossible)
                return;
            PrinterManager.PrintLabels(_LabelData, 1, true);
        }
    }
}
