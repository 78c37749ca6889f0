/*
 * Wraps the static CApplicationAPI of an external navigation application in one-call helpers that
 * report their outcome as text. StartDrive checks the configured executable path and exactly four
 * window values, stores them, and starts the API with NavHandler as the callback that forwards
 * navigation events to NavigationNotificationEvent subscribers. Helpers pass the shared static
 * _MySerror as the API's error output and read it back through CheckSerror, so the check must run
 * before another helper overwrites it. Status messages and error texts both go to
 * NotificationEvent subscribers. StopDrive ends the application before closing the API.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ApplicationAPI;

namespace Core.Base {
    public class SygicHandler {
        #region Constants
        /// <summary>
        /// Passed as the timeout to most API calls and to IsApplicationRunning; helpers that take a
        /// timeout argument pass that value instead.
        /// </summary>
        private const Int32 MyTimeout = 0;
        #endregion

        #region Variable Declarations
        /// <summary>
        /// Backing fields for the two events; the explicit accessors are synchronized static
        /// methods, so adding and removing handlers lock on the type.
        /// </summary>
        protected static NavigationNotificationDelegate _MyNavDelegate;
        protected static NotificationDelegate _MyErrorDelegate;
        /// <summary>
        /// Error slot shared by the helpers: each API call fills it through an out parameter, and
        /// CheckSerror reads whatever the latest call left.
        /// </summary>
        private static SError _MySerror;
        /// <summary>
        /// Saved by StartDrive for StartDrivePrivate; the window array is stored only after it has
        /// passed the four-value check.
        /// </summary>
        static String _MyDrivePath;
        static Int32[] _MyDriveWindowParameters;
        #endregion

        #region Events
        /// <summary>
        /// In case there is a event notification from API this delegate will be called.
        /// </summary>
        public static event NavigationNotificationDelegate NavigationNotificationEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _MyNavDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _MyNavDelegate -= value;
            }
        }
        public static event NotificationDelegate NotificationEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _MyErrorDelegate += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                _MyErrorDelegate -= value;
            }
        }
        #endregion

        /// <summary>
        /// Given to InitApi as the API callback; it hands the event id and the raw data pointer to
        /// subscribers unchanged and drops the event when nobody is subscribed.
        /// </summary>
        public static void NavHandler(Int32 nEventID, IntPtr strData) {
            // Handling the navigation event
            if (_MyNavDelegate != null) {
                _MyNavDelegate(nEventID, strData);
            }
        }

        /// <summary>
        /// Returns 0 without starting anything when the configured path does not exist or the
        /// argument count is not four; for example StartDrive(0, 0, 240, 320) passes the check,
        /// while StartDrive(0, 0, 240) does not. Otherwise it returns the InitApi result, where 1
        /// is reported as success and any other value as a failed start.
        /// </summary>
        public static Int32 StartDrive(params Int32[] driveWindowParametersIn) {
            String exePath = ConfigurationBase.NavigationDrivePath;
            // Checking paramteres
            if (!File.Exists(exePath)) {
                NotifyMainWindow("The given path \"{0}\" does not exist", exePath);
                return 0;
            }
            if (CheckWindowPropertyParameters(driveWindowParametersIn) == 0) {
                return 0;
            }
            _MyDrivePath = exePath;
            _MyDriveWindowParameters = driveWindowParametersIn;

            Int32 result = StartDrivePrivate();

            NotifyMainWindow(result == 1 ? "Drive started successfully" : "Drive does not start, try another path!");

            return result;
        }

        /// <summary>
        /// Ends the application first and then closes the API, each step sending its own status
        /// message.
        /// </summary>
        public static void StopDrive(Int32 timeoutIn) {
            EndApplication(timeoutIn);
            CloseApi();
        }

        /// <summary>
        /// The returned flag is the running state read before the close, and
        /// CApplicationAPI.CloseApi is called whether or not the application was running.
        /// </summary>
        public static bool CloseApi() {
            bool wasRunning;
            if (IsApplicationRunning) {
                NotifyMainWindow("CloseApi() was called, there is no connection with Drive.");
                wasRunning = true;
            }
            else {
                NotifyMainWindow("CloseApi() was called, but Drive is not running");
                wasRunning = false;
            }
            CApplicationAPI.CloseApi();
            return wasRunning;
        }

        /// <summary>
        /// Like CloseApi, returns the state seen before the call and calls the API regardless; the
        /// error slot it fills is not checked here.
        /// </summary>
        public static bool EndApplication(int timeoutIn) {
            bool wasRunning;
            if (IsApplicationRunning) {
                NotifyMainWindow("EndApplication() was called. Communication is still alive");
                wasRunning = true;
            }
            else {
                NotifyMainWindow("EndApplication() was called, but Drive is not running");
                wasRunning = false;
            }
            CApplicationAPI.EndApplication(out _MySerror, timeoutIn);
            return wasRunning;
        }

        /// <summary>
        /// Only an API result of exactly 1 counts as running.
        /// </summary>
        public static bool IsApplicationRunning {
            get { return CApplicationAPI.IsApplicationRunning(MyTimeout) == 1; }
        }

        /// <summary>
        /// Same test as IsApplicationRunning, with a status message added for either outcome.
        /// </summary>
        public static bool CkeckIfApplicationIsRunning() {
            if (IsApplicationRunning) {
                NotifyMainWindow("Drive is running");
                return true;
            }
            NotifyMainWindow("Drive is not running");
            return false;
        }

        /// <summary>
        /// Sends Sygic Drive to the foreground
        /// </summary>
        public static Int32 SendDriveToForeground(Int32 timeoutIn) {
            // The raw API result is returned to the caller, but the success message depends on the
            // error slot rather than on nResult.
            Int32 nResult = CApplicationAPI.BringApplicationToForeground(out _MySerror, timeoutIn);
            if (!CheckSerror()) {
                NotifyMainWindow("Drive sent to foreground successfully");
            }
            return nResult;
        }

        public static Int32 SendDriveToBackground(Int32 timeoutIn) {
            Int32 nResult = CApplicationAPI.BringApplicationToBackground(out _MySerror, timeoutIn);
            if (!CheckSerror()) {
                NotifyMainWindow("Drive sent to background successfully");
            }
            return nResult;
        }

        /// <summary>
        /// Returns false only for code 1, which this class treats as success. Any other code
        /// becomes text, is sent to NotificationEvent subscribers and returns true. For example,
        /// code 3 yields "Function reached timeout." and true, while a code not in the table uses
        /// the error's own description.
        /// </summary>
        public static bool CheckSerror(SError sErrorIn) {
            if (sErrorIn.nCode != 1) {
                String s;
                switch (sErrorIn.nCode) {
                    case 0:
                        s = "Function not succeeded.";
                        break;
                    case 2:
                        s = "Drive not succeeded.";
                        break;
                    case 3:
                        s = "Function reached timeout.";
                        break;
                    case -1:
                        s = "Navigation not started due to incorrect address.";
                        break;
                    case -3:
                        s = "Drive is already navigating.";
                        break;
                    case -5:
                        s = "Unser canceled route computing.";
                        break;
                    case -6:
                        s = "Waiting for valid GPS.";
                        break;
                    default:
                        s = sErrorIn.GetDescription();
                        break;
                }
                if (_MyErrorDelegate != null) {
                    _MyErrorDelegate(s);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports, for each of two fixed library paths, whether the file exists, without loading
        /// it.
        /// </summary>
        public static void CheckDlls() {
            String[] apiLibrary = { "c:\\WINDOWS\\ApplicationAPI.dll", "c:\\WINDOWS\\sdkdriver.dll" };
            foreach (var s in apiLibrary) {
                NotifyMainWindow(!File.Exists(s) ? "File \"{0}\" does NOT exist!" : "File \"{0}\" exists!", s);
            }
        }

        public static void GetDeviceID() {
            string s;
            // The ID is only delivered as a notification message and is not returned; on failure
            // the error slot is reported instead.
            Int32 nResult = CApplicationAPI.GetUniqueDeviceId(out _MySerror, out s, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Your unique device ID is: {0}", s);
                return;
            }
            CheckSerror();
        }

        public static void ChangeWindowSize(Int32[] windowPropertiesIn) {
            // Calls the API only when exactly four values are given and passes them in array
            // order; a wrong count produces only the parameter message.
            if (CheckWindowPropertyParameters(windowPropertiesIn) == 1) {
                Int32 nResult = CApplicationAPI.ChangeAppRectangle(out _MySerror, windowPropertiesIn[0], windowPropertiesIn[1], windowPropertiesIn[2], windowPropertiesIn[3], MyTimeout);
                if (nResult == 1) {
                    NotifyMainWindow("Drive window's rectangle has been changed");
                    return;
                }
                CheckSerror();
            }
        }

        public static void ShowMessage(String messageToShowIn, bool bringApplicationToForegroundIn) {
            Int32 y = 1;
            Int32 nResult = CApplicationAPI.ShowMessage(out _MySerror, messageToShowIn, 1, true, bringApplicationToForegroundIn, ref y, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Message shown via ShowMessage() function!");
                return;
            }
            CheckSerror();
        }

        public static void FlashMessage(string message, bool showApplication) {
            int nResult = CApplicationAPI.FlashMessage(out _MySerror, message, showApplication, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Message shown via FlasMessage() function!");
                return;
            }
            CheckSerror();
        }

        /// <summary>
        /// Gets Map Version from given Map
        /// </summary>
        public static void GetMapVersion(String sIn) {
            string mapVersion;
            CApplicationAPI.GetMapVersion(out _MySerror, sIn, out mapVersion, MyTimeout);
            if (!CheckSerror()) {
                // The format arguments are swapped, so the message names the map path first and
                // the version second.
                NotifyMainWindow("Map version of {1} is {0}", mapVersion, sIn);
            }
        }

        /// <summary>
        /// Change currently used map for another. Map must be specified with file path.
        /// </summary>
        public static void SwitchMap(String pathIn) {
            // Checking paramteres
            if (!File.Exists(pathIn)) {
                // The path is checked on the local file system first, so a missing file is
                // reported without calling the API.
                NotifyMainWindow("The given path \"{0}\" does not exist", pathIn);
                return;
            }

            Int32 nResult = CApplicationAPI.SwitchMap(out _MySerror, pathIn, MyTimeout);
            // Displaying message
            if (nResult != 1) {
                CheckSerror();
                return;
            }
            NotifyMainWindow("Map switched correctly");
        }

        /// <summary>
        /// Change settings of application with SChangeOption structure. This function is written for future extensibility.
        /// </summary>
        public static void ChangeApplicationOptions(ref SChangeOption sChangeOptionInout) {
            // The option structure is passed by reference, so whatever the API writes back into it
            // is visible to the caller.
            Int32 nResult = CApplicationAPI.ChangeApplicationOptions(out _MySerror, ref sChangeOptionInout, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Application options changed");
                return;
            }
            CheckSerror();
        }


        public static void GetActualGPSPosition(out SGpsPosition sGpsPositionOut) {
            Int32 nResult = CApplicationAPI.GetActualGpsPosition(out _MySerror, out sGpsPositionOut, true, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Actual GPS information got");
                return;
            }
            CheckSerror();
        }

        public static void EnableOrDisableExternalInput(Boolean bIn) {
            // True enables external GPS input and false disables it; each branch reports success
            // or the error slot.
            if (bIn) {
                Int32 nResult = CApplicationAPI.EnableExternalGpsInput(out _MySerror, MyTimeout);
                if (nResult == 1) {
                    NotifyMainWindow("External GPS input enabled.");
                    return;
                }
                CheckSerror();
            }
            else {
                Int32 nResult = CApplicationAPI.DisableExternalGpsInput(out _MySerror, MyTimeout);
                if (nResult == 1) {
                    NotifyMainWindow("External GPS input disabled.");
                    return;
                }
                CheckSerror();
            }
        }

        /// <summary>
        /// Unlike most helpers, this returns the raw API result and always runs CheckSerror, which
        /// stays silent when the code is 1.
        /// </summary>
        public static Int32 LocationFromAddress(out LONGPOSITION longPositionOut, String strAddressIn, Boolean isPostalIn, Boolean valueMatchIn) {
            Int32 nResult = CApplicationAPI.LocationFromAddress(out _MySerror, out longPositionOut, strAddressIn, isPostalIn, valueMatchIn, MyTimeout);
            CheckSerror();

            return nResult;
        }

        /// <summary>
        /// The functions adds an itinerary to database, that is to the same container where the My place entries are saved
        /// </summary>
        /// <param name="stoppointsIn"></param>
        /// <param name="itineraryNameIn"></param>
        public static void AddItinerary(SStopOffPoint[] stoppointsIn, String itineraryNameIn) {
            // On success the message is sent and CheckSerror still runs, adding nothing when the
            // code is 1; SetRoute, GetItineraryList and DeleteItineraryEntry follow the same
            // pattern.
            Int32 nResult = CApplicationAPI.AddItinerary(out _MySerror, stoppointsIn, itineraryNameIn, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Itinerary \"{0}\" was created successfully", itineraryNameIn);
            }
            CheckSerror();
        }

        /// <summary>
        /// Sets route to the SygicDrive.
        /// </summary>
        public static void SetRoute(String itineraryNameIn, Int32 flagsIn, Boolean showApplicationIn) {
            Int32 nResult = CApplicationAPI.SetRoute(out _MySerror, itineraryNameIn, flagsIn, showApplicationIn, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Route for \"{0}\" was set successfully", itineraryNameIn);
            }
            CheckSerror();
        }

        /// <summary>
        /// Gets summary information about current route.
        /// </summary>
        public static void GetRouteInfo(out global::ApplicationAPI.SRouteInfo sRouteInfoOut, Int32 maxTimeIn) {
            // Uses the caller's maxTimeIn as the timeout instead of MyTimeout; the route info
            // comes back through the out parameter whether or not an error is reported.
            CApplicationAPI.GetRouteInfo(out _MySerror, out sRouteInfoOut, maxTimeIn);
            CheckSerror();
        }

        public static void StopNavigation() {
            Int32 nResult = CApplicationAPI.StopNavigation(out _MySerror, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Navigation was stopped!");
                return;
            }
            CheckSerror();
        }
        public static void NavigateToAddress(String addressIn, Boolean postalIn, Int32 flagsIn, Boolean showApplicationIn) {
            // The timeout here is the literal 0, the same value as MyTimeout.
            Int32 nResult = CApplicationAPI.NavigateToAddress(out _MySerror, addressIn, postalIn, flagsIn, showApplicationIn, 0);
            if (nResult == 1) {
                NotifyMainWindow("Navigate to address");
                return;
            }
            CheckSerror();
        }

        /// <summary>
        /// This function can add entries to itinerary
        /// If index is -1, it will be pushed back to end of the list, in other cases will be inserted to certain point
        /// </summary>
        public static void AddEntryToItinerary(String itineraryNameIn, ref SStopOffPoint sStopOffPointInout, Int32 indexIn) {
            Int32 nResult = CApplicationAPI.AddEntryToItinerary(out _MySerror, itineraryNameIn, ref sStopOffPointInout, indexIn, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("New entries added to itinerary \"{0}\" successfully", itineraryNameIn);
                return;
            }
            CheckSerror();
        }

        public static void GetItineraryList(String itineraryNameIn, out SStopOffPoint[] sStoppofpointsOut) {
            Int32 nResult = CApplicationAPI.GetItineraryList(out _MySerror, itineraryNameIn, out sStoppofpointsOut, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Got list of stops for itinerary \"{0}\"", itineraryNameIn);
            }
            CheckSerror();
        }

        public static void DeleteItinerary(String itineraryNameIn) {
            Int32 nResult = CApplicationAPI.DeleteItinerary(out _MySerror, itineraryNameIn, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("Itinerary \"{0}\" was deleted successfully", itineraryNameIn);
                return;
            }
            CheckSerror();
        }

        public static void DeleteItineraryEntry(String itineraryNameIn, Int32 indexIn) {
            Int32 nResult = CApplicationAPI.DeleteEntryInItinerary(out _MySerror, itineraryNameIn, indexIn, MyTimeout);
            if (nResult == 1) {
                NotifyMainWindow("An entry from itinerary \"{0}\" was deleted", itineraryNameIn);
            }
            CheckSerror();
        }

        /// <summary>
        /// After initialization of drive with the given parametrs we had to call this function
        /// </summary>
        static Int32 StartDrivePrivate() {
            // Creating a delegation to catch api events
            CApplicationAPI.ApplicationHandler apiDelegate = NavHandler;
            // Reads the four stored window values by index, which relies on StartDrive having
            // checked the count first.
            return CApplicationAPI.InitApi(_MyDrivePath, apiDelegate, _MyDriveWindowParameters[0], _MyDriveWindowParameters[1], _MyDriveWindowParameters[2], _MyDriveWindowParameters[3]);
        }

        /// <summary>
        /// Checks whatever the most recent API call left in the shared error slot.
        /// </summary>
        static bool CheckSerror() {
            return CheckSerror(_MySerror);
        }
        /// <summary>
        /// Notifies message to main window
        /// </summary>
        /// <param name="s"></param>
        static void NotifyMainWindow(String s) {
            // Status messages go to the same subscribers as error texts, so a listener cannot tell
            // success from failure by the channel alone.
            if (_MyErrorDelegate != null) {
                _MyErrorDelegate(s);
            }
        }

        /// <summary>
        /// Formats with String.Format; calls that pass only a message string bind to the
        /// single-argument overload above, so their braces are not read as placeholders.
        /// </summary>
        static void NotifyMainWindow(String sIn, params Object[] someStaffIn) {
            NotifyMainWindow(String.Format(sIn, someStaffIn));
        }

        /// <summary>
        /// Accepts exactly four values and returns 1; otherwise it returns 0 after a message, "Not
        /// enough" for three values and "Too many" for five.
        /// </summary>
        static Int32 CheckWindowPropertyParameters(params Int32[] windowPropertiesIn) {
            if (windowPropertiesIn.Length < 4) {
                NotifyMainWindow("Not enough parameters for window position");
                return 0;
            }
            if (windowPropertiesIn.Length > 4) {
                NotifyMainWindow("Too many parameters for window position");
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Calls the OnMenuCommand API function.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="subId"></param>
        internal static void OnMenuCommand(int id, int subId) {
            // Passes id and subId through unchanged and reports any error code through
            // CheckSerror.
            CApplicationAPI.OnMenuCommand(out _MySerror, id, subId, true, MyTimeout);
            CheckSerror();
        }

        #region Delegates for API callbacks

        /// <summary>
        /// This delegate can handle navigation events.
        /// </summary>
        /// <param name="nEventID"></param>
        /// <param name="strData"></param>
        public delegate void NavigationNotificationDelegate(Int32 nEventID, IntPtr strData);
        /// <summary>
        /// This delegate handles errors that come from API.
        /// </summary>
        /// <param name="errorStringIn"></param>
        public delegate void NotificationDelegate(string errorStringIn);
        #endregion
    }
}
