using System;
using System.Threading;
using ApplicationAPI;

namespace Base.Tools.Navi
{
    /// <summary>
    /// The navigation app as a source of GPS positions: whether it runs, and its current position,
    /// asked for in the background and handed over through GetGPSInfoCompleted.
    /// </summary>
    public static class Application
    {
        public delegate void GetGPSInfoCompletedEventHandler(object sender, NaviEventArgs.GPSInfoEventArgs e);

        public static event GetGPSInfoCompletedEventHandler GetGPSInfoCompleted;

        /// <summary>
        /// Milliseconds the navigation app is given to answer.
        /// </summary>
        private const int Timeout = 1000;

        public static bool IsRunning()
        {
            return CApplicationAPI.IsApplicationRunning(Timeout) == 1;
        }

        /// <summary>
        /// Raises GetGPSInfoCompleted when the app answers with a position; an unanswered request
        /// raises nothing.
        /// </summary>
        public static void GetGPSInfoAsync()
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                SError error;
                SGpsPosition position;
                if (CApplicationAPI.GetActualGpsPosition(out error, out position, true, Timeout) != 1) return;

                GetGPSInfoCompletedEventHandler handler = GetGPSInfoCompleted;
                if (handler != null)
                {
                    handler(null, new NaviEventArgs.GPSInfoEventArgs(position.Latitude, position.Longitude, !position.Fix, position.SatellitesUsed, position.Time));
                }
            });
        }
    }
}
