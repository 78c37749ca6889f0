// Stand-in for ApplicationAPI, the SDK of the external navigation program (started from
// ConfigurationBase.NavigationDrivePath). A plain stand-in for that host program: InitApi starts
// the program, the window and navigation commands succeed while it runs, itineraries are kept
// here, and what only the navigation program's maps can answer (addresses, GPS, route, map
// version) is reported as not succeeded.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ApplicationAPI
{
    public struct SError
    {
        public int nCode;

        public string GetDescription()
        {
            return nCode == 1 ? "Succeeded." : "Function not succeeded (code " + nCode + ").";
        }
    }

    public struct LONGPOSITION
    {
        public int lX;
        public int lY;
    }

    public class SWayPoint
    {
        public LONGPOSITION Location;
    }

    public struct SStopOffPoint
    {
    }

    public struct SChangeOption
    {
    }

    public struct SGpsPosition
    {
        public double Latitude;
        public double Longitude;
        public int SatellitesUsed;
        public bool Fix;
        public DateTime Time;
    }

    public struct SRouteInfo
    {
    }

    public static class CApplicationAPI
    {
        public delegate void ApplicationHandler(int nEventID, IntPtr strData);

        private const int Ok = 1, Failed = 0, AlreadyNavigating = -3;

        private static Process _Application;
        private static ApplicationHandler _Handler;
        private static bool _Navigating;
        private static readonly Dictionary<string, List<SStopOffPoint>> _Itineraries = new Dictionary<string, List<SStopOffPoint>>();

        private static bool Running { get { return _Application != null && !_Application.HasExited; } }

        private static int Result(out SError error, int code)
        {
            error.nCode = code;
            return code == Ok ? 1 : 0;
        }

        private static int Command(out SError error)
        {
            return Result(out error, Running ? Ok : Failed);
        }

        public static int InitApi(string path, ApplicationHandler handler, int x, int y, int width, int height)
        {
            _Handler = handler;
            if (!Running)
                _Application = Process.Start(path);
            return Running ? 1 : 0;
        }

        public static int CloseApi()
        {
            _Handler = null;
            return 1;
        }

        public static int IsApplicationRunning(int timeout)
        {
            return Running ? 1 : 0;
        }

        public static int EndApplication(out SError error, int timeout)
        {
            if (!Running) return Result(out error, Failed);
            _Application.Kill();
            _Application.WaitForExit(timeout);
            _Navigating = false;
            return Result(out error, Ok);
        }

        public static int BringApplicationToForeground(out SError error, int timeout) { return Command(out error); }
        public static int BringApplicationToBackground(out SError error, int timeout) { return Command(out error); }
        public static int ChangeAppRectangle(out SError error, int x, int y, int width, int height, int timeout) { return Command(out error); }
        public static int FlashMessage(out SError error, string message, bool showApplication, int timeout) { return Command(out error); }
        public static int SwitchMap(out SError error, string path, int timeout) { return Command(out error); }
        public static int ChangeApplicationOptions(out SError error, ref SChangeOption option, int timeout) { return Command(out error); }
        public static int EnableExternalGpsInput(out SError error, int timeout) { return Command(out error); }
        public static int DisableExternalGpsInput(out SError error, int timeout) { return Command(out error); }
        public static int OnMenuCommand(out SError error, int id, int subId, bool showApplication, int timeout) { return Command(out error); }

        public static int ShowMessage(out SError error, string message, int buttons, bool waitForFeedback, bool showApplication, ref int feedback, int timeout)
        {
            return Command(out error);
        }

        public static int GetUniqueDeviceId(out SError error, out string deviceId, int timeout)
        {
            // The id here is the machine name, not an id issued by the navigation program.
            deviceId = Running ? Environment.MachineName : null;
            return Command(out error);
        }

        public static int GetMapVersion(out SError error, string iso, out string version, int timeout)
        {
            version = null;
            return Result(out error, Failed);
        }

        public static int GetActualGpsPosition(out SError error, out SGpsPosition position, bool satellitesInfo, int timeout)
        {
            position = new SGpsPosition();
            return Result(out error, Failed);
        }

        public static int LocationFromAddress(out SError error, out LONGPOSITION position, string address, bool postal, bool valueMatch, int timeout)
        {
            position = new LONGPOSITION();
            return Result(out error, Failed);
        }

        public static int LocationFromAddressEx(out SError error, string address, bool postal, bool valueMatch, out SWayPoint[] wayPoints, int timeout)
        {
            wayPoints = new SWayPoint[0];
            return Result(out error, Failed);
        }

        public static int GetRouteInfo(out SError error, out SRouteInfo routeInfo, int timeout)
        {
            routeInfo = new SRouteInfo();
            return Result(out error, Failed);
        }

        public static int StartNavigation(out SError error, ref SWayPoint wayPoint, int flags, bool showApplication, bool search, int timeout)
        {
            return Navigate(out error);
        }

        public static int NavigateToAddress(out SError error, string address, bool postal, int flags, bool showApplication, int timeout)
        {
            return Navigate(out error);
        }

        public static int SetRoute(out SError error, string itineraryName, int flags, bool showApplication, int timeout)
        {
            if (!_Itineraries.ContainsKey(itineraryName)) return Result(out error, Failed);
            return Navigate(out error);
        }

        private static int Navigate(out SError error)
        {
            if (!Running) return Result(out error, Failed);
            if (_Navigating) return Result(out error, AlreadyNavigating);
            _Navigating = true;
            return Result(out error, Ok);
        }

        public static int StopNavigation(out SError error, int timeout)
        {
            if (!Running) return Result(out error, Failed);
            _Navigating = false;
            return Result(out error, Ok);
        }

        public static int AddItinerary(out SError error, SStopOffPoint[] points, string name, int timeout)
        {
            if (!Running) return Result(out error, Failed);
            _Itineraries[name] = points.ToList();
            return Result(out error, Ok);
        }

        public static int AddEntryToItinerary(out SError error, string name, ref SStopOffPoint point, int index, int timeout)
        {
            List<SStopOffPoint> list;
            if (!Running || !_Itineraries.TryGetValue(name, out list) || index < 0 || index > list.Count) return Result(out error, Failed);
            list.Insert(index, point);
            return Result(out error, Ok);
        }

        public static int GetItineraryList(out SError error, string name, out SStopOffPoint[] points, int timeout)
        {
            List<SStopOffPoint> list;
            points = Running && _Itineraries.TryGetValue(name, out list) ? list.ToArray() : new SStopOffPoint[0];
            return Result(out error, Running && _Itineraries.ContainsKey(name) ? Ok : Failed);
        }

        public static int DeleteItinerary(out SError error, string name, int timeout)
        {
            return Result(out error, Running && _Itineraries.Remove(name) ? Ok : Failed);
        }

        public static int DeleteEntryInItinerary(out SError error, string name, int index, int timeout)
        {
            List<SStopOffPoint> list;
            if (!Running || !_Itineraries.TryGetValue(name, out list) || index < 0 || index >= list.Count) return Result(out error, Failed);
            list.RemoveAt(index);
            return Result(out error, Ok);
        }
    }
}
