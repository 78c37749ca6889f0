/*
 * Supplies GPS readings from one of two sources and caches the latest reading for five seconds.
 * While the navigation application is running, a position is requested from it asynchronously and
 * arrives through its completion event. Otherwise the native GPS API is opened and queried
 * directly. IsDataValid is the only public member that triggers a refresh; the coordinate and
 * satellite getters just read the cached reading and throw GPSDataInvalidException when none is
 * held. Turning Power off closes the native device and its event handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using Base.DeviceManager.Honeywell.GPS;
using Base.DeviceManager.DefaultDevice.Exceptions;

using System.Diagnostics;
using Base.Tools.Navi;
using Base.Tools;
using Base.Logging;
using System.Threading;

namespace Base.DeviceManager.Honeywell
{
    class HoneywellGPS : IGPS, IDisposable
    {
        private const int waitFailed = -1;
        private const int eventSet = 3;

        /// <summary>
        /// Holds the last accepted reading, and null means none is held. RefreshPosition clears it
        /// before each attempt, so after a failed refresh the getters throw.
        /// </summary>
        private IGPSPosition actPosition = null;
        private bool power = false;
        /// <summary>
        /// The native device handle, where zero means closed. Open acts only when this is zero.
        /// </summary>
        private IntPtr gpsHandle = IntPtr.Zero;

        private IntPtr newLocationHandle = IntPtr.Zero;
        private IntPtr deviceStateChangedHandle = IntPtr.Zero;
        private IntPtr stopHandle = IntPtr.Zero;

        /// <summary>
        /// Restarted whenever a reading is stored. isActPositionExpired compares its elapsed time
        /// with ExpirationTimeSpan, which is five seconds.
        /// </summary>
        private Stopwatch expirationStopWatch = new Stopwatch();
        private TimeSpan ExpirationTimeSpan = new TimeSpan(0, 0, 5);

        private DateTime prevPositionTime;
        private GPSTypeEnum gpsType;

        [DllImport("gpsapi.dll")]
        private static extern IntPtr GPSOpenDevice(IntPtr hNewLocationData, IntPtr hDeviceStateChange, string szDeviceName, int dwFlags);

        [DllImport("gpsapi.dll")]
        private static extern int GPSCloseDevice(IntPtr hGPSDevice);

        [DllImport("gpsapi.dll")]
        private static extern int GPSGetPosition(IntPtr hGPSDevice, IntPtr pGPSPosition, int dwMaximumAge, int dwFlags);

        [DllImport("gpsapi.dll")]
        private static extern int GPSGetDeviceState(IntPtr pGPSDevice);

        [DllImport("coredll.dll")]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, int bManualReset, int bInitialState, StringBuilder lpName);

        [DllImport("coredll.dll")]
        private static extern int CloseHandle(IntPtr hObject);

        [DllImport("coredll.dll")]
        private static extern int WaitForMultipleObjects(int nCount, IntPtr lpHandles, int fWaitAll, int dwMilliseconds);

        [DllImport("coredll.dll")]
        private static extern int EventModify(IntPtr hHandle, int dwFunc);

        public HoneywellGPS()
        {
            Base.Tools.Navi.Application.GetGPSInfoCompleted += new Application.GetGPSInfoCompletedEventHandler(Application_GetGPSInfoCompleted);
            this.expirationStopWatch.Start();
        }

        private void Application_GetGPSInfoCompleted(object sender, Tools.Navi.NaviEventArgs.GPSInfoEventArgs e)
        {
            try
            {
                GPSPositionNavi pos = new GPSPositionNavi();


                pos.Latitude = e.Latitude;
                pos.Longitude = e.Longitude;
                // The event supplies only the used-satellite count, so both satellite counts
                // receive it. TimeValid is true whenever the event reports a fix.
                pos.SatelliteCount = e.NoSatsUsed;
                pos.SatellitesInViewCount = e.NoSatsUsed;
                pos.Time = e.Time;
                pos.TimeValid = !e.NoFix;

                this.actPosition = pos;

                this.expirationStopWatch.Reset();
                this.expirationStopWatch.Start();
            }
            catch (Exception ex)
            {
                ScanLog.err("Error: " + ex.Message);
            }

        }

        #region IGPS Members

        public bool Power
        {
            get { return this.power; }
            set
            {
                // Setting true only records the flag; the native device is opened later, when
                // RefreshPosition calls Open. Setting false closes the device at once.
                this.power = value;
                if (!value)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Like the other reading getters, this returns the cached value without checking Power or
        /// expiry. It throws only when no reading is held.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.Time;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public double Latitude
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.Latitude;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public double Longitude
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.Longitude;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public double Height
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.SeaLevelAltitude;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public double Speed
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.Speed;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public int SatCount
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.SatelliteCount;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public int SatCountInView
        {
            get
            {
                if (this.actPosition != null)
                {
                    return this.actPosition.SatellitesInViewCount;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        /// <summary>
        /// No signal value is read, so a present reading always yields 0.
        /// </summary>
        public int SignalStrength
        {
            get
            {
                if (this.actPosition != null)
                {
                    return 0;
                }
                else
                {
                    throw new GPSDataInvalidException();
                }
            }
        }

        public bool IsDataValid
        {
            get
            {
                // While Power is off, no refresh is attempted and the result is false, even if a
                // reading is cached.
                if (!this.Power)
                    return false;

                // Example: a reading stored 5.2 s ago has passed the five-second limit, so
                // RefreshPosition runs and may block; on the navigation path it waits up to about
                // two seconds.
                if (this.isActPositionExpired())
                {
                    this.RefreshPosition();
                }

                return this.actPosition != null && this.actPosition.TimeValid;
            }
        }

        public GPSTypeEnum GPSType
        {
            get => this.gpsType;
            set => this.gpsType = value;
        }

        #endregion

        #region interne Hilfsmethoden

        private IGPSPosition ActPosition
        {
            get
            {
                if (this.Power && !isActPositionExpired())
                {
                    return actPosition;
                }
                return null;
            }
        }

        private void RefreshPosition()
        {

            this.actPosition = null;

            if (Tools.Navi.Application.IsRunning())
            {
                // Closing the native device here means that no gpsapi handle stays open while the
                // navigation application is the source.
                this.Close();

                this.GPSType = GPSTypeEnum.GPS3000;

                Tools.Navi.Application.GetGPSInfoAsync();

                // Polls 20 times at 100 ms, about two seconds in all, for the completion handler
                // to store a reading. If none arrives, the cache stays null and IsDataValid
                // reports false.
                int counter = 0;
                while (actPosition == null && counter < 20)
                {
                    Thread.Sleep(100);
                    counter++;
                }
            }
            else
            {
                // Open does nothing while Power is off or while a handle is already open, so
                // repeated refreshes reuse the same device handle.
                this.Open();

                this.GPSType = GPSTypeEnum.GPS3800;

                GPSPosition pos = this.GetPosition();
                // GetPosition returns null for every rejected reading, so only an accepted one
                // replaces the cache and restarts its five-second lifetime.
                if (pos != null && pos.TimeValid)
                {
                    this.actPosition = pos;
                    this.expirationStopWatch.Reset();
                    this.expirationStopWatch.Start();
                }
            }
        }

        private void Open()
        {
            try
            {
                if (this.Power && gpsHandle == IntPtr.Zero)
                {
                    // All three events are created auto-reset and non-signalled. The first two are
                    // handed to GPSOpenDevice, along with no device name and no flags.
                    this.newLocationHandle = CreateEvent(IntPtr.Zero, 0, 0, null);
                    this.deviceStateChangedHandle = CreateEvent(IntPtr.Zero, 0, 0, null);
                    this.stopHandle = CreateEvent(IntPtr.Zero, 0, 0, null);
                    gpsHandle = GPSOpenDevice(newLocationHandle, deviceStateChangedHandle, null, 0);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; RefreshPosition goes on to call GetPosition either
                // way.
                Base.Logging.ScanLog.err("Error: " + ex.Message);
            }
        }

        private void Close()
        {
            // Every handle is zeroed after it is released, so Close can run repeatedly without
            // closing a handle twice. It is called from the Power setter, from RefreshPosition and
            // from Dispose.
            if (this.gpsHandle != IntPtr.Zero)
            {
                GPSCloseDevice(gpsHandle);

                gpsHandle = IntPtr.Zero;
            }
            if (this.stopHandle != IntPtr.Zero)
            {
                EventModify(stopHandle, eventSet);
            }

            lock (this)
            {
                if (this.newLocationHandle != IntPtr.Zero)
                {
                    CloseHandle(newLocationHandle);
                    this.newLocationHandle = IntPtr.Zero;
                }
                if (this.deviceStateChangedHandle != IntPtr.Zero)
                {
                    CloseHandle(deviceStateChangedHandle);
                    this.deviceStateChangedHandle = IntPtr.Zero;
                }
                if (this.stopHandle != IntPtr.Zero)
                {
                    CloseHandle(stopHandle);
                    this.stopHandle = IntPtr.Zero;
                }
            }
        }

        private GPSPosition GetPosition()
        {
            if (!this.Power)
                return null;

            IntPtr hGPSPosition = IntPtr.Zero;
            try
            {
                // A native buffer sized for GPSPosition is allocated. The structure is copied into
                // it with its version and size fields set, because the GPS API reads those fields
                // to know which layout to fill.
                hGPSPosition = Utils.LocalAlloc(Marshal.SizeOf(typeof(GPSPosition)));

                GPSPosition newPos = new GPSPosition();

                newPos.dwVersion = 1;
                newPos.dwSize = Marshal.SizeOf(typeof(GPSPosition));

                Marshal.StructureToPtr(newPos, hGPSPosition, false);

                // Passes 500000 as the maximum age and no flags. A nonzero result means there is
                // no reading; that early return still runs the finally block, which frees the
                // buffer.
                int hr = GPSGetPosition(gpsHandle, hGPSPosition, 500000, 0);
                if (hr != 0)
                    return null;

                newPos = (GPSPosition)Marshal.PtrToStructure(hGPSPosition, typeof(GPSPosition));
                // Each check throws, and the catch below turns any rejection into null. A DGps fix
                // is rejected, as are fewer than three satellites, an invalid time, and a time
                // equal to that of the last accepted reading.
                if (newPos.fixQuality != FixQuality.Gps)
                    throw new Exception("insufficient fix quality");
                if (newPos.SatelliteCount < 3)
                    throw new Exception("insufficient satelites");
                if (!newPos.TimeValid)
                    throw new Exception("invalid gps timestamp");
                if (newPos.Time == prevPositionTime)
                    throw new Exception("duplicate timestamp");

                // Updated only for an accepted reading, so rejected readings do not affect
                // duplicate detection.
                prevPositionTime = newPos.Time;

                return newPos;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (hGPSPosition != IntPtr.Zero)
                    Utils.LocalFree(hGPSPosition);
            }
        }

        public bool isActPositionExpired()
        {
            // True when no reading is held or when the stopwatch has passed five seconds; exactly
            // five seconds still counts as fresh.
            return this.actPosition == null || this.expirationStopWatch.Elapsed > this.ExpirationTimeSpan;
        }

        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            this.Close();
        }

        #endregion //Implementation of IDisposable
    }
}
