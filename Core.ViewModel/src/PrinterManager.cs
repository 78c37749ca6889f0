/*
 * Picks a label printer and sends label data to it, with a countdown that puts temporarily chosen
 * printers back after a set number of print jobs. GetPrinter chooses between the mobile and the
 * local printer, and every PrintLabels overload ends in the one that takes a printer; that
 * overload prints, counts down PrintsToSwitchBack and, at zero, restores the slots marked through
 * LastLocalPrinter or LastMobilePrinter. The article and collo methods fetch label data from the
 * data service for the current session and the chosen printer's ID, then print it, reporting
 * progress and errors through an optional view model. All state is static, so every caller shares
 * the same printers and countdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using System.Xml.Serialization;
using Core.Base;

namespace Core.ViewModel
{
    public static class PrinterManager
    {
        #region Public Properties
     
        //Label-Data that was last printed
        public static string LastLabelData { get; set; }

        //Conifgure if labels are printed or not
        public static bool PrintTransportLabels { get; set; }

        //Current printer that is mapped on the loacl system
        public static Core.ViewModel.DataService.Printer CurrentLocalPrinter { get; set; }

        // Setting a Last printer marks its slot as switched to a temporary printer; the
        // switch-back restores exactly the marked slots, even when the saved printer is null.
        private static Core.ViewModel.DataService.Printer _LastLocalPrinter, _LastMobilePrinter;
        /// <summary>
        /// These flags tell apart a slot that was switched while its saved printer is null from a
        /// slot that was never switched, which a null _Last field alone cannot show.
        /// </summary>
        private static bool _RestoreLocal, _RestoreMobile;

        public static Core.ViewModel.DataService.Printer LastLocalPrinter
        {
            get { return _LastLocalPrinter; }
            set { _LastLocalPrinter = value; _RestoreLocal = true; }
        }

        //Current mobile printer that is bount to this handheld
        public static Core.ViewModel.DataService.Printer CurrentMobilePrinter { get; set; }

        public static Core.ViewModel.DataService.Printer LastMobilePrinter
        {
            get { return _LastMobilePrinter; }
            set { _LastMobilePrinter = value; _RestoreMobile = true; }
        }

        /// <summary>
        /// Print jobs left before switched printers are restored; null means no restore is pending.
        /// Example: set to 2, the first print makes it 1 and the second makes it 0, which triggers
        /// the restore; set straight to 0, the next print restores without counting.
        /// </summary>
        public static int? PrintsToSwitchBack { get; set; }

        #endregion

        /// <summary>
        /// Label printing is on by default until a caller turns it off.
        /// </summary>
        static PrinterManager()
        {
            PrintTransportLabels = true;
        }


        #region Get Printer

        /// <summary>
        /// The mobile printer wins whenever its ID is positive, even if it cannot take the copies:
        /// with a mobile maximum of 5 and 6 copies this throws, and it does not fall back to a
        /// local printer that could take 6.
        /// </summary>
        public static Printer GetPrinter(int numberOfCopies)
        {
            Printer result;

            if(CurrentMobilePrinter!=null && CurrentMobilePrinter.ID>0)
            {
            
                if (numberOfCopies <= CurrentMobilePrinter.MaxNumberOfLabels)
                {
                    result = CurrentMobilePrinter;
                }
                else
                {
                    throw new PrinterNotConfiguredException(Core.Resource.SystemMessage.Error_PrinterTooMuchLabels);
                }
            }
            else if (CurrentLocalPrinter != null && CurrentLocalPrinter.ID > 0)
            {

                if (numberOfCopies <= CurrentLocalPrinter.MaxNumberOfLabels)
                {
                    result = CurrentLocalPrinter;
                }
                else
                {
                    throw new PrinterNotConfiguredException(Core.Resource.SystemMessage.Error_PrinterTooMuchLabels);
                }
            }
            else
            {
                // Reached when neither printer is set or neither has a positive ID.
                throw new PrinterNotConfiguredException(Core.Resource.SystemMessage.Error_NoPrinterSelected);
            }

            return result;
        }

        #endregion

        public static void PrintLabels(List<string> labels)
        {
            PrintLabels(labels, 1, true);
        }

        public static void PrintLabels(List<string> labels, int numberOfCopies, bool sort)
        {
            PrintLabels(labels, numberOfCopies, GetPrinter(numberOfCopies), sort);
        }

        public static void PrintLabels(List<string> labels, int numberOfCopies, Core.ViewModel.DataService.Printer printer, bool sort)
        {
            // Only a null printer goes through GetPrinter, so a printer passed in explicitly skips
            // the copy-limit check.
            if (printer == null)
                printer = GetPrinter(numberOfCopies);

            printer.Print(labels, 4, numberOfCopies, sort);

            //decrement PrintsToSwitchBack and switch back to default printer if neccessary
            if (PrintsToSwitchBack != null && PrintsToSwitchBack > 0)
            {
                PrintsToSwitchBack = PrintsToSwitchBack - 1;
            }

            // Also true when PrintsToSwitchBack was already 0 before this print, because 0 is not
            // decremented.
            if (PrintsToSwitchBack == 0)
            {
                // Each slot switched to a temporary printer is restored, whichever printer was
                // just used; a slot that was not switched keeps its printer.
                if (_RestoreMobile)
                {
                    CurrentMobilePrinter = _LastMobilePrinter;
                    _LastMobilePrinter = null;
                    _RestoreMobile = false;
                }
                if (_RestoreLocal)
                {
                    CurrentLocalPrinter = _LastLocalPrinter;
                    _LastLocalPrinter = null;
                    _RestoreLocal = false;
                }

                // Clearing the countdown stops every later print from restoring again.
                PrintsToSwitchBack = null;
            }


            // A null or empty list leaves LastLabelData holding the previous print's last label.
            if(labels !=null && labels.Count>0)
                LastLabelData = labels.Last();
        }

        #region Specific Print Methods

        #region ArticleLabel
        /// <summary>
        /// Wraps the single article ID in a list and uses the list overload.
        /// </summary>
        public static void PrintArticleLabel(VMBase viewmodel, int articleID, string charge, string serialnumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int numberOfLabels)
        {
            PrintArticleLabel(viewmodel, new List<int>() { articleID }, charge, serialnumber, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, numberOfLabels);
        }

        public static void PrintArticleLabel(VMBase viewmodel, List<int> articleIDs, string charge, string serialnumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int numberOfLabels)
        {
            try
            {
                if (viewmodel != null)
                {
                    viewmodel.IsProcessing = true;
                    viewmodel.StatusText = Core.Resource.SystemMessage.Message_ArticleLabelIsPrinting;
                }

                // GetPrinter is called here for the ID and again inside PrintLabels; both follow
                // the same rules, so the label data fits the printer used unless the current
                // printers change between the calls. With no usable printer it throws before the
                // service is called.
                List<string> labelsToPrint = VMBase.DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(numberOfLabels).ID, articleIDs, charge, serialnumber, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4);

                //print label data
                PrinterManager.PrintLabels(labelsToPrint, numberOfLabels, true);

                if (viewmodel != null)
                {
                    viewmodel.StatusText = "";
                    viewmodel.IsProcessing = false;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing printer, is logged; with no view model it is
                // only logged, so the caller never sees the exception.
                LogManagerBase.WriteToLog(ex);
                if (viewmodel != null)
                {
                    viewmodel.IsProcessing = false;
                    viewmodel.CheckException(ex);
                    viewmodel.StatusText = Core.Resource.SystemMessage.Message_ArticleLoadFailed;
                }
            }
        }
        #endregion

        #region ColloLabel
        /// <summary>
        /// Wraps the single collo ID in a list and uses the list overload.
        /// </summary>
        public static void PrintColloLabel(VMBase viewmodel, int colloID, int numberOfLabels)
        {
            PrintColloLabel(viewmodel, new List<int>() { colloID }, numberOfLabels);
        }

        public static void PrintColloLabel(VMBase viewmodel, List<int> colloIDs, int numberOfLabels)
        {
            try
            {
                if (viewmodel != null)
                {
                    viewmodel.IsProcessing = true;
                    viewmodel.StatusText = Core.Resource.SystemMessage.Message_ColloLabelIsPrinting;
                }

                // Label data comes back already formatted for the chosen printer's ID and is
                // printed as it is, sorted, numberOfLabels times.
                List<string> labelsToPrint = VMBase.DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(numberOfLabels).ID, colloIDs);

                //print label data
                PrinterManager.PrintLabels(labelsToPrint, numberOfLabels, true);

                if (viewmodel != null)
                {
                    viewmodel.StatusText = "";
                    viewmodel.IsProcessing = false;
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // The busy state is cleared before CheckException runs, so the view model is not
                // left processing after an error.
                if (viewmodel != null)
                {
                    viewmodel.IsProcessing = false;
                    viewmodel.CheckException(ex);
                    viewmodel.StatusText = Core.Resource.SystemMessage.Message_ArticleLoadFailed;
                }
            }
        }
        #endregion

        #endregion
    }
}
