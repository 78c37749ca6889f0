/*
 * Backs a system-information and settings screen covering Wi-Fi state, transport-label printing,
 * local and mobile network printer selection with test prints, a scanner test, the transport unit
 * and the session language. Most properties read from and write to shared static state in
 * PrinterManager, ScannerManager, DataCacheManager, SystemConfig and UserSettingsBase, so changes
 * made here apply beyond this screen. Some settings are also saved through
 * UserSettingsBase.WriteToFile. Each printer list gets a placeholder entry with ID 0 at index 0,
 * and the test-print flags treat that entry as no selection. UpdateLanguage resets the data cache
 * and sends the session to the data service only when the language actually changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Globalization;

using Core.Base;
using Core.Resource;

using Core.ViewModel.DataService;

namespace Core.ViewModel.Information
{
    public class VMSystemInfo: VMEditorBase
    {
        #region "Private Members"

        /// <summary>
        /// Backing delegate for ChangeTransportUnit, which the TransportUnitSelected setter invokes
        /// directly.
        /// </summary>
        private EventHandler<EventArgs> _ChangeTransportUnit;

        private string _ScannerTestBarcodeData;
        private BarcodeType _BarcodeTypeSelected;
        private Language _LanguageSelected;       

        #endregion // "Private Members"

        #region "Public Members"

        public event EventHandler<EventArgs> ChangeTransportUnit
        {
            add { _ChangeTransportUnit += value; }
            remove { _ChangeTransportUnit -= value; }
        }        

        /// <summary>
        /// Reads Wifi.IsEnabled on every get. No change notification is raised for it here, so
        /// bindings see the current state only when they read it again.
        /// </summary>
        public bool WifiEnabled
        {
            get
            {
                return Wifi.IsEnabled;
            }
        }

        public bool WifiDisabled
        {
            get
            {
                return !Wifi.IsEnabled;
            }
        }

        public String WifiStatus
        {
            get
            {
                if (!Wifi.IsEnabled)
                {
                    return Common.Field_Disabled;
                }

                return Common.Field_Enabled;
            }
        }

        /// <summary>
        /// The getter reads PrinterManager, while the setter updates both the user settings and
        /// PrinterManager and then writes the settings file.
        /// </summary>
        public Boolean PrintTransportLabels
        {
            get
            {
                return PrinterManager.PrintTransportLabels;
            }
            set
            {
                UserSettingsBase.PrintTransportLabels = value;
                PrinterManager.PrintTransportLabels = value;
                UserSettingsBase.WriteToFile();
                RaisePropertyChanged("PrintTransportLabels");
            }
        }

        #region "Local Printer"

        public List<Printer> LocalPrinterList
        {
            get
            {
                // Builds a new list on every get, keeping only non-mobile network printers from
                // the cache.
                List<Printer> list = DataCacheManager.Current.PrinterList.Where(x => x.IsMobile == false && x.IsNetworkPrinter == true).ToList();
                // Placeholder with ID 0 at index 0. Selecting it stores a non-null printer whose
                // ID of 0 disables the test print.
                list.Insert(0, new Printer() { ID = 0, Name = SystemMessage.Message_NoSelection });
                return list;
            }
        }

        public Printer LocalPrinterSelected
        {
            get
            {
                return PrinterManager.CurrentLocalPrinter;
            }
            set
            {
                // Unlike the mobile printer, this selection is not written to the user settings.
                // Clearing PrintsToSwitchBack is part of every printer change. The test-print flag
                // is notified as well because it is derived from the selection.
                PrinterManager.CurrentLocalPrinter = value;
                PrinterManager.PrintsToSwitchBack = null;

                RaisePropertyChanged("LocalPrinterSelected");
                RaisePropertyChanged("PrintLocalTestPageEnabled");
            }
        }

        public Boolean PrintLocalTestPageEnabled
        {
            get
            {
                // The placeholder (ID 0) gives false and a printer with ID 5 gives true.
                return LocalPrinterSelected != null && LocalPrinterSelected.ID > 0 ? true : false;
            }
        }

        #endregion
        #region "Mobile Printer"

        public List<Printer> MobilePrinterList
        {
            get
            {
                // Same as the local list, except that only mobile network printers are kept.
                List<Printer> list = DataCacheManager.Current.PrinterList.Where(x => x.IsMobile == true && x.IsNetworkPrinter == true).ToList();
                list.Insert(0, new Printer() { ID = 0, Name = SystemMessage.Message_NoSelection });
                return list;
            }
        }

        public Printer MobilePrinterSelected
        {
            get
            {
                return PrinterManager.CurrentMobilePrinter;
            }
            set
            {
                PrinterManager.CurrentMobilePrinter = value;

                // Stores the selected ID, for example 0 for the placeholder, or null when the
                // value is null.
                UserSettingsBase.DefaultPrinterID = value == null ? null : (Int32?)value.ID;
                UserSettingsBase.WriteToFile();

                PrinterManager.PrintsToSwitchBack = null;

                RaisePropertyChanged("MobilePrinterSelected");
                RaisePropertyChanged("PrintMobileTestPageEnabled");
            }
        }

        public Boolean PrintMobileTestPageEnabled
        {
            get
            {
                return MobilePrinterSelected != null && MobilePrinterSelected.ID > 0 ? true : false;
            }
        }

        #endregion

        public List<NumberTypeRegExp> ScannerManagerNumberTypeRegExpList
        {
            get
            {
                return ScannerManager.NumberTypeRegExpList;
            }
        }

        public String ScannerTestBarcodeData
        {
            get
            {
                return _ScannerTestBarcodeData;
            }
            set
            {
                _ScannerTestBarcodeData = value;
                RaisePropertyChanged("ScannerTestBarcodeData");
            }
        }

        /// <summary>
        /// Builds an array with one element for each public static field of BarcodeType, reading
        /// each value through reflection. The instance passed to GetValue is ignored for static
        /// fields.
        /// </summary>
        public Array BarcodeTypeList
        {
            get
            {
                Type type = typeof(BarcodeType);
                object instance = Activator.CreateInstance(type);

                FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.Public);
                Array barcodeTypes = Array.CreateInstance(type, fields.Length);
                for (int i = 0; i < barcodeTypes.Length; i++)
                {
                    barcodeTypes.SetValue(fields[i].GetValue(instance), i);
                }

                return barcodeTypes;
            }
        }

        public BarcodeType BarcodeTypeSelected
        {
            get
            {
                return _BarcodeTypeSelected;
            }
            set
            {
                _BarcodeTypeSelected = value;
                RaisePropertyChanged("BarcodeTypeSelected");
            }
        }

        public List<TransportUnit> TransportUnitList
        {
            get
            {
                return DataCacheManager.Current.TransportUnitList;
            }
        }

        public TransportUnit TransportUnitSelected
        {
            get
            {
                if (TransportUnitList != null && TransportUnitList.Count > 0)
                {
                    // Matches the cached unit whose ID equals SystemConfig.CurrentTransportUnit's
                    // ID, or ID 0 when none is set. Returns null when the list is null or empty or
                    // when nothing matches.
                    return TransportUnitList.FirstOrDefault(x => x.ID == (SystemConfig.CurrentTransportUnit != null ? SystemConfig.CurrentTransportUnit.ID : 0));
                }

                return null;
            }
            set
            {
                // SystemConfig is updated before the event is raised, so handlers read the new
                // unit.
                SystemConfig.CurrentTransportUnit = value;

                // raise event to update the title text
                _ChangeTransportUnit(this, new EventArgs());

                RaisePropertyChanged("TransportUnitSelected");                
            }
        }

        #region "Session"
        
        public List<Language> LanguageList
        {
            get
            {
                return DataCacheManager.Current.LanguageList;
            }
        }

        public Language LanguageSelected
        {
            get
            {
                // Resolved lazily and cached after the first successful lookup. An override
                // culture takes precedence over the session's LanguageID, and Language.ID is
                // compared with a culture name such as "en-US". If neither source is set, or
                // nothing matches, the result stays null and the lookup is retried on the next
                // get.
                if (_LanguageSelected == null)                               
                {
                    if (ResourceManagerExtended.OverrideCultureInfo != null)
                    {
                        _LanguageSelected = LanguageList.FirstOrDefault(l => l.ID == ResourceManagerExtended.OverrideCultureInfo.Name);
                    }
                    else if (Session.Current != null && !String.IsNullOrEmpty(Session.Current.LanguageID))
                    {
                        _LanguageSelected = LanguageList.FirstOrDefault(l => l.ID == Session.Current.LanguageID);
                    }
                }

                return _LanguageSelected;
            }
            // Only stores the value. UpdateLanguage is what applies a language.
            set
            {
                _LanguageSelected = value;
            }
        }

        #endregion

        #endregion // "Public Members"

        #region "Public Methods"

        public void ScannerTest()
        {
            // Passes the selected barcode type and the entered text to the scanner manager.
            ScannerManager.TestScanner(BarcodeTypeSelected, ScannerTestBarcodeData);
        }

        #region "Local Printer"

        public void LocalPrinterTestprint()
        {
            try
            {
                // Reset in the finally block on every path, including the return inside the
                // configuration catch.
                IsProcessing = true;

                // With no local printer set, nothing is printed and no status is shown.
                if (PrinterManager.CurrentLocalPrinter != null)
                {
                    String zplContent;

                    // An exact match on "ZPL2" selects ZPL. Any other value gets the line-oriented
                    // command script below.
                    if (PrinterManager.CurrentLocalPrinter.PrinterLanguage== "ZPL2")
                    {
                        // The ZPL label prints the printer name and IP address, plus a Code 128
                        // barcode of "*cf*PID:" followed by the printer ID.
                        zplContent = @"^XA^PR8^FS^LS0^LH30,30^FS^FWN^CI6
                                ^FO10,0^A0,24,24^FDDruckername: ^FS
                                ^FO180,0^A0,24,24^FD" + PrinterManager.CurrentLocalPrinter.Name + @"^FS
                                ^FO10,25^A0,24,24^FDIP-Adresse: ^FS
                                ^FO180,25^A0,24,24^FD" + PrinterManager.CurrentLocalPrinter.IPAddress + @"^FS
                                ^FO10,50^BY2,1^BCN,100,Y,N,N,N^FR^FD*cf*PID:" + PrinterManager.CurrentLocalPrinter.ID + @"^FS
                                ^XZ";
                    }
                    else
                    {
                        // The script prints the name, maximum label count and IP address, then a
                        // barcode with the same "*cf*PID:" plus ID content.
                        zplContent = "! 0 200 200 550 1\n\r" +
                                    "IN-DOTS\n\r" +
                                    "GAP-SENSE 50\n\r" +
                                    "TEXT 4 0 50 0 Druckername:\n\r" +
                                    "TEXT 4 0 80 50 " + PrinterManager.CurrentLocalPrinter.Name + "\n\r" +
                                    "TEXT 4 0 50 110 Max. Anz. Labels:\n\r" +
                                    "TEXT 4 0 80 160 " + PrinterManager.CurrentLocalPrinter.MaxNumberOfLabels + "\n\r" +
                                    "TEXT 4 0 50 220 IP-Adresse:\n\r" +
                                    "TEXT 4 0 80 270 " + PrinterManager.CurrentLocalPrinter.IPAddress + "\n\r" +
                                    "BARCODE-TEXT OFF\n\r" +
                                    "BARCODE UCCEAN128 1 2 145 70 400\n\r" +
                                    "*cf*PID:" + PrinterManager.CurrentLocalPrinter.ID + "\n\r" +
                                    "FORM\n\r" +
                                    "PRINT\r\n";
                    }

                    List<String> labelList = new List<String>();
                    labelList.Add(zplContent);

                    // The label is sent as a one-element list. Unlike MobilePrinterTestprint, no
                    // success status is set afterwards.
                    PrinterManager.PrintLabels(labelList, 1, true);
                }
            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;

                return;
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

        #endregion
        #region "Session"

        public void UpdateLanguage(Language language)
        {
            // Choosing the same language skips the cache reset and the service update, but still
            // sets the override culture below.
            if (Session.Current.LanguageID != language.ID)
            {
                // reset data cache only if a DIFFERENT language has been selected
                DataCacheManager.Current = null;

                Session.Current.LanguageID = language.ID;
                // Pushes the changed session, including its new LanguageID, to the data service.
                DataServiceClient.SessionUpdate(Session.Current.ID, Session.Current);
            }

            // set override culture with translated resources based on selected language
            ResourceManagerExtended.OverrideCultureInfo = new CultureInfo(language.ID);
        }

        #endregion
        #region "Mobile Printer"

        public void MobilePrinterTestprint()
        {
            try
            {
                // Same flow as LocalPrinterTestprint, but for PrinterManager.CurrentMobilePrinter.
                IsProcessing = true;

                if (PrinterManager.CurrentMobilePrinter != null)
                {
                    String zplContent;

                    if (PrinterManager.CurrentMobilePrinter.PrinterLanguage == "ZPL2")
                    {
                        zplContent = @"^XA^PR8^FS^LS0^LH30,30^FS^FWN^CI6
                                ^FO10,0^A0,24,24^FDDruckername: ^FS
                                ^FO180,0^A0,24,24^FD" + PrinterManager.CurrentMobilePrinter.Name + @"^FS
                                ^FO10,25^A0,24,24^FDIP-Adresse: ^FS
                                ^FO180,25^A0,24,24^FD" + PrinterManager.CurrentMobilePrinter.IPAddress + @"^FS
                                ^FO10,50^BY2,1^BCN,100,Y,N,N,N^FR^FD*cf*PID:" + PrinterManager.CurrentMobilePrinter.ID + @"^FS
                                ^XZ";
                    }
                    else
                    {
                        zplContent = "! 0 200 200 550 1\n\r" +
                                    "IN-DOTS\n\r" +
                                    "GAP-SENSE 50\n\r" +
                                    "TEXT 4 0 50 0 Druckername:\n\r" +
                                    "TEXT 4 0 80 50 " + PrinterManager.CurrentMobilePrinter.Name + "\n\r" +
                                    "TEXT 4 0 50 110 Max. Anz. Labels:\n\r" +
                                    "TEXT 4 0 80 160 " + PrinterManager.CurrentMobilePrinter.MaxNumberOfLabels + "\n\r" +
                                    "TEXT 4 0 50 220 IP-Adresse:\n\r" +
                                    "TEXT 4 0 80 270 " + PrinterManager.CurrentMobilePrinter.IPAddress + "\n\r" +
                                    "BARCODE-TEXT OFF\n\r" +
                                    "BARCODE UCCEAN128 1 2 145 70 400\n\r" +
                                    "*cf*PID:" + PrinterManager.CurrentMobilePrinter.ID + "\n\r" +
                                    "FORM\n\r" +
                                    "PRINT\r\n";
                    }

                    List<String> labelList = new List<String>();
                    labelList.Add(zplContent);

                    PrinterManager.PrintLabels(labelList, 1, true);

                    // Set only after PrintLabels returns without throwing.
                    StatusText = SystemMessage.Message_PrintingFinished;
                }
            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;

                return;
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

        #endregion

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcode = e.Barcode.BarcodeData;

            // Only the raw data is copied into the test field, and scans without data leave it
            // unchanged.
            if (barcode.Data != null)
            {
                ScannerTestBarcodeData = barcode.Data;
            }

            // Every scan opens a modal message box with the barcode's text form, blocking this
            // call until the box is closed.
            System.Windows.Forms.MessageBox.Show(barcode.ToString());
        }

        #endregion // "Public Methods"
    }
}
