/*
 * Holds the app-wide current transport unit and printer choices. Init seeds them from cached data
 * and user settings, and scanned configuration barcodes can change them later. Init subscribes to
 * scanner data and Stop unsubscribes and clears both current printers, so the two calls are meant
 * to be paired. Configuration barcodes go to ProcessAppConfigCommands, which applies the first
 * usable parameter and reports whether the scan was consumed.
 */
using System;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel
{
  /// <summary>
  /// Represents a view model of a SystemConfig.
  /// </summary>
  public static class SystemConfig
  {
    /// <summary>
    /// A public delegate field rather than an event; it is raised with a fresh object as sender and
    /// carries either a message text or the raw GUI parameter value.
    /// </summary>
    public static EventHandler<StringEventArgs> OpenForm;

    private static TransportUnit _CurrentTransportUnit;
    /// <summary>
    /// Gets or sets the CurrentTransportUnit.
    /// </summary>
    public static TransportUnit CurrentTransportUnit
    {
      get { return _CurrentTransportUnit; }
      set
      {
        _CurrentTransportUnit = value;
        // The type is looked up only when the new unit carries a named type, otherwise
        // CurrentTransportUnitType keeps its old value, even when the unit is set to null; the
        // lookup matches by name and gives null when the cached list is missing or has no match.
        if (value != null && value.TransportUnitType != null && !String.IsNullOrEmpty(value.TransportUnitType.Name))
          CurrentTransportUnitType = DataCacheManager.Current.TransportUnitTypeList != null
            ? DataCacheManager.Current.TransportUnitTypeList.FirstOrDefault(x => x.Name == value.TransportUnitType.Name)
            : null;
      }
    }

    public static TransportUnitType CurrentTransportUnitType { get; set; }

    public static int CurrentTransportUnitID
    {
      // 0 stands for no current unit.
      get { return CurrentTransportUnit == null ? 0 : CurrentTransportUnit.ID; }
    }

    #region Methods

    public static void Init()
    {
      ScannerManager.DataReceived += ScannerManagerDataReceived;

      // Any exception is logged and not rethrown, so a failure while choosing the unit skips the
      // printer and label steps that follow.
      try
      {
        //Activate Tranportunit and Printer from Config
        if (DataCacheManager.Current.TransportUnitList != null)
          CurrentTransportUnit =
            DataCacheManager.Current.TransportUnitList.Any(x => x.TransportUnitType != null && x.TransportUnitType.IsWarehouseUnit)
              ? DataCacheManager.Current.TransportUnitList.FirstOrDefault(x => x.TransportUnitType != null && x.TransportUnitType.IsWarehouseUnit)
              : null;

        // The stored default printer goes into the mobile or the local slot according to its
        // IsMobile flag.
        if (UserSettingsBase.DefaultPrinterID != null)
        {
          var printer = DataCacheManager.Current.PrinterList.FirstOrDefault(x => x.ID == UserSettingsBase.DefaultPrinterID);

          if (printer != null)
          {
            if (printer.IsMobile)
              PrinterManager.CurrentMobilePrinter = printer;
            else
              PrinterManager.CurrentLocalPrinter = printer;
          }
        }
        
        // A missing setting (null) turns label printing on; only an explicit false turns it off.
        PrinterManager.PrintTransportLabels = UserSettingsBase.PrintTransportLabels == null || UserSettingsBase.PrintTransportLabels.Value;
      }
      catch (Exception ex)
      {
        LogManagerBase.WriteToLog(ex);
      }
    }

    

    /// <summary>
    /// Only app-config barcodes are processed, and Handled stays true if an earlier handler already
    /// set it.
    /// </summary>
    private static void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
    {
      // handle barcode if it configures the app
      if (e.Barcode.BarcodeData.IsAppConfig)
        e.Handled = e.Handled || ProcessAppConfigCommands(e.Barcode.BarcodeData);
    }

    public static void Stop ()
    {
      ScannerManager.DataReceived -= ScannerManagerDataReceived;
      PrinterManager.CurrentMobilePrinter = null;
      PrinterManager.CurrentLocalPrinter = null;
    }

    /// <summary>
    /// Unknown parameter names and IDs that match no printer or unit are skipped; the first applied
    /// parameter returns true, and false means nothing was applied. A non-numeric ID value makes
    /// int.Parse throw.
    /// </summary>
    private static bool ProcessAppConfigCommands(BarcodeData barcodeData)
    {
      foreach (var param in barcodeData.AppConfigParamList)
      {
        switch (param.Name)
        {
          case "PID":
          case "Printer":

            var printer = DataCacheManager.Current.PrinterList.FirstOrDefault(x => x.ID == int.Parse(param.Value));

            if (printer == null)
              continue;

            // store printer
            if (printer.IsMobile)
            {
              PrinterManager.CurrentMobilePrinter = printer;
              // Only a mobile printer choice is saved as the default; a local choice lasts until
              // Stop or the next change.
              UserSettingsBase.DefaultPrinterID = printer.ID;
              UserSettingsBase.WriteToFile();
            }
            else
              PrinterManager.CurrentLocalPrinter = printer;

            SoundManager.PlaySuccess();
            
            if (OpenForm != null)
              OpenForm(new object(), new StringEventArgs(SystemMessage.Message_PrinterSet + "\n" + SystemMessage.Message_Printer + ": " + printer.Name));

            return true;


          case "PTempID":

            var tempPrinter = DataCacheManager.Current.PrinterList.FirstOrDefault(x => x.ID == int.Parse(param.Value));

            if (tempPrinter == null)
              continue;

            // store printer
            if (tempPrinter.IsMobile)
            {
              // The current printer is kept in the Last slot and PrintsToSwitchBack is set to 1;
              // nothing is written to the user settings.
              PrinterManager.LastMobilePrinter = PrinterManager.CurrentMobilePrinter;
              PrinterManager.PrintsToSwitchBack = 1;
              PrinterManager.CurrentMobilePrinter = tempPrinter;
            }
            else
            {
              PrinterManager.LastLocalPrinter = PrinterManager.CurrentLocalPrinter;
              PrinterManager.PrintsToSwitchBack = 1;
              PrinterManager.CurrentLocalPrinter = tempPrinter;
            }
            
            SoundManager.PlaySuccess();

            return true;
           

          case "TU":
          case "TransportUnit":
            var transportUnit = DataCacheManager.Current.TransportUnitList.FirstOrDefault(x => x.ID == int.Parse(param.Value));

            if (transportUnit == null)
              continue;
            
            // The setter also refreshes CurrentTransportUnitType.
            CurrentTransportUnit = transportUnit;
            SoundManager.PlaySuccess();
            System.Windows.Forms.MessageBox.Show(SystemMessage.Message_TransportUnit + ": " + transportUnit.LicenceNumber, SystemMessage.Message_TransportUnitSet);

            return true;
            
          case "GUI":
            if (OpenForm != null)
              OpenForm(new object(), new StringEventArgs(param.Value));

            // The scan counts as handled even when OpenForm has no subscriber.
            return true;
        }
      }

      return false;
    }
    #endregion

  }
}
