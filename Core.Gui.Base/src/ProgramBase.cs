/*
 * Starts a Windows CE application around one main form, or brings an already running instance to
 * the front instead. A named mutex detects the earlier instance. Otherwise startup hooks unhandled
 * exceptions, logs a start banner, sets the serializer and display scaling, may generate test
 * data, may intercept all keys on certain scanner devices, fixes screen orientation and runs the
 * message loop. Cleanup stops the device, replication, scanner, logging and power services and may
 * disable Wi-Fi. It runs when the loop ends or startup fails, and also from the unhandled
 * exception handler, so it can run twice.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Core.ViewModel;
using Core.Base;

using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Core.Gui.Base
{
    public static class ProgramBase
    {
        // Import AllKeys function to intercept all keypress events in application header files
        [DllImport("coredll.dll")]
        static extern private bool AllKeys(bool bAllKeys);

        // Find the window with the name specified 
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        static extern private IntPtr FindWindow(string className, string wndName);
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        static extern private int SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// ERROR code which indicates another instance of mutex is already running.
        /// </summary>
        public const int NATIVE_ERROR_ALREADY_EXISTS = 183;

        /// <summary>
        /// Create the mutext
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError=true)]
        public extern static IntPtr CreateMutex(IntPtr lpMutexAttributes, bool InitialOwner, string MutexName);


        /// <summary>
        /// Check for another instance.
        /// </summary>
        public static bool IsInstanceRunning(string appName)
        {
            //Must keep the mutex handle in memory throughout your application in order to preserve it
            var ptrMutexHandle = CreateMutex(IntPtr.Zero, true, appName);
            // CreateMutex returns a valid handle even when the name already exists, so a zero
            // handle means real failure; the last error is then reported in hex.
            if (ptrMutexHandle == IntPtr.Zero)
            {
                throw new ApplicationException("Failure creating mutex: " +
                Marshal.GetLastWin32Error().ToString("X"));
            }
            // A non-zero handle with last error 183 means another process created the mutex first.
            return Marshal.GetLastWin32Error() == NATIVE_ERROR_ALREADY_EXISTS;
        }

        public static void StartApplication(Type formType)
        {
            // The mutex name is the full name of the form type, so instances are told apart per
            // form type.
            if (ProgramBase.IsInstanceRunning(formType.ToString()))
            {
                //If Application instance already exists then bring that window to foreground.
                
                LogManagerBase.WriteToLog("Start of Program: Other instance found", true);

                // The window class name is the fixed prefix plus the executing assembly's code
                // base, so only a window from the same assembly path is matched.
                IntPtr hWnd = FindWindow(
                    "#NETCF_AGL_PARK_" + Assembly.GetExecutingAssembly().GetName().CodeBase, String.Empty);
                    
                if (hWnd != IntPtr.Zero)
                {
                    LogManagerBase.WriteToLog("Start of Program: Other instance found ... bringing to foreground", true);
                    SetForegroundWindow(hWnd);
                }
                // Returning here skips the whole startup and the finally block, so Cleanup and the
                // end banner never run for the second instance.
                return;
            }

            try
            {
                AppDomain currentDomain = AppDomain.CurrentDomain;
                // Registered before anything else so failures later in startup or on other threads
                // reach the handler.
                currentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomainUnhandledException);

                LogManagerBase.WriteToLog("=============================================================================================================================================", true);
                LogManagerBase.WriteToLog("Application start - " + VMStartMenu.GetVersionInfo() + " - " + SystemInfo.HardwareSerialNumber, true);
                LogManagerBase.WriteToLog("=============================================================================================================================================", true);

                VMBase.ProtoBufModel = new Core.ViewModel.DataService.DataServiceSerializer();

                Cursor.Current = Cursors.WaitCursor;

                //Set multiplicator factor for Main Form Items based on the Resolution Height
                DataStoreManager.Multiplicator = Screen.PrimaryScreen.Bounds.Height <= 320 ? 2 : 1;  

                // These Contains checks are case-sensitive, unlike the lower-cased checks in
                // Cleanup.
                if (ConfigurationBase.DataCacheLoadingTypes.Contains("Tour"))
                    TestData.GenerateTransportWithShipmentsDeliveryScan();

                if (ConfigurationBase.DataCacheLoadingTypes.Contains("Warehouse"))
                   TestData.GenerateWarehouseTestData();

                //Intercept all keys for optikon hand held scanners
                if ((SystemInfo.PlatformManufacturer.ToUpper().Contains("OPTICON") && SystemInfo.PlatformName.Equals("H22")) ||
                    SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA") ||
                    (SystemInfo.PlatformManufacturer.ToUpper().Contains("INTERMEC")
                    && SystemInfo.PlatformName.ToUpper().Equals("CN50")) || SystemInfo.PlatformManufacturer.ToUpper().Contains("MOTOROLA"))
                    AllKeys(true); 

                // Start message loop.
                Form mainForm = Activator.CreateInstance(formType) as Form;

                // The orientation is forced to upright before the form is shown, so the layout
                // never starts rotated.
                if (SystemSettings.ScreenOrientation != ScreenOrientation.Angle0)
                {
                    SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;
                }
                
                // The form is handed over before Application.Run, which blocks until the main form
                // closes.
                DeviceInfoManager.Invoker = mainForm;
                Application.Run(mainForm);
            }
            catch (Exception ex)
            {
                // Catches exceptions thrown on this thread during startup or the message loop; the
                // finally block then runs Cleanup.
                LogManagerBase.WritePerformanceLogRecord("Programm.Main.Unhandled", true);
                LogManagerBase.WriteToLog(ex, "Programm.Main.Unhandled");
                MessageBox.Show(ex.Message);
            }  
            finally
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Performed if an unhandled exception occured
        /// </summary>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs eargs)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                // If the exception object is not an Exception the cast throws, the empty catch
                // swallows it, and nothing is logged or cleaned up.
                Exception ex = (Exception)eargs.ExceptionObject;
                LogManagerBase.WritePerformanceLogRecord("Programm.Main.CurrentDomainUnhandledException", true);
                LogManagerBase.WriteToLog(ex, "Programm.Main.CurrentDomainUnhandledException");
                MessageBox.Show(ex.Message);
                // Cleanup may run again when the main thread later reaches its finally block.
                Cleanup();
            }
            catch { }
        }

        /// <summary>
        /// Each step sits in its own try so one failing service does not stop the rest from being
        /// stopped.
        /// </summary>
        public static void Cleanup()
        {
            try { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            catch { }
            try { DeviceInfoManager.Stop(); }
            catch { }
            try { DataStoreManager.StopReplication(); }
            catch { }
            try { ScannerManager.End(); }
            catch { }
            try { LogManager.StopPerformanceLogging(); }
            catch { }
            try { PowerNotificationManager.Stop(); }
            catch { }
            try
            {
                // Wi-Fi is turned off only when enabled and the loading types contain neither
                // "warehouse" nor "depot", in any letter case.
                if (ConfigurationBase.IsWifiEnabled && (!ConfigurationBase.DataCacheLoadingTypes.ToLower().Contains("warehouse") && !ConfigurationBase.DataCacheLoadingTypes.ToLower().Contains("depot")))
                {
                    Wifi.DisableWifi();
                }
            }
            catch { }
            try
            {
                LogManagerBase.WriteToLog("=============================================================================================================================================", true);
                LogManagerBase.WriteToLog("Application end", true);
                LogManagerBase.WriteToLog("=============================================================================================================================================", true);
            }
            catch { }
        }
    }
}
