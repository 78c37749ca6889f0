/*
 * Listens for device power broadcasts on a background thread and logs them, and separately
 * switches unattended mode through PowerPolicyNotify. Start creates a named message queue and
 * registers it for transition and resume notifications. It then runs DoWork, which blocks on the
 * queue, reads each message, extracts a 32-bit state with ConvertByteArray, and logs it as an
 * OpticonPowerStates name or as unknown. All state lives in static fields shared by the calling
 * thread and the loop thread. Stop and DoWork coordinate through _IsBusy and _IsStopped, so a stop
 * requested while a message is being handled waits until that message is done.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Core.Base
{
    /// <summary>
    /// Manager for power notifications in Opticon Readers
    /// http://support.opticonusa.com/redmine/projects/opticon-development/repository/opticon_opc-n8000/revisions/master/entry/Opticon_OPC-N8000_1.1_Development/SystemSuspendResumeNotification/Readme_Power_Notifications.txt
    /// http://www.opennetcf.com/library/sdf/html/402f6dc6-6df8-8c1c-0cd6-d7bb471074d9.htm
    /// </summary>
    public class PowerNotificationManager
    {
        //***Constants***//

        private const int PPN_UNATTENDEDMODE = 3;

        //Power transition notifications to which a thread is registered.
        private const UInt32 PBT_TRANSITION = 0x00000001;     // power transition
        private const UInt32 PBT_RESUME = 0x00000002;     // system resumed

        //Power message notifactions to which a thread is registered.
        private const UInt32 PBT_POWERSTATUSCHANGE = 0x00000004;  // power status changed
        private const UInt32 PBT_POWERINFOCHANGE = 0x00000008;  // power settings changed

        /// <summary>
        /// Mask applied to the reported power state before it is matched against the OpticonPowerStates
        /// </summary>
        private const UInt32 OpticonPpowerStateMask = 0x13F10000;

        [DllImport("CoreDll.dll")]
        private static extern bool PowerPolicyNotify(int dwMessage, int onOrOff);

        [DllImport("coredll.dll")]
        static extern IntPtr RequestPowerNotifications(IntPtr hMsgQ, uint Flags);
        [DllImport("coredll.dll")]
        static extern bool StopPowerNotifications(IntPtr h);
        [DllImport("coredll.dll")]
        static extern uint WaitForSingleObject(IntPtr hHandle, int wait);
        [DllImport("coredll.dll")]
        static extern IntPtr CreateMsgQueue(string name, ref MsgQOptions options);
        [DllImport("coredll.dll")]
        static extern bool CloseMsgQueue(IntPtr hMsgQ);
        [DllImport("coredll.dll")]
        static extern bool ReadMsgQueue(IntPtr hMsgQ, byte[] lpBuffer, uint cbBufSize, ref uint lpNumRead, int dwTimeout, ref uint pdwFlags);

        //***Subroutines***//
        /// <summary>
        /// Prevents the Device from going to sleep/hibernation when on charger
        /// </summary>
        public static void EnableUnattendedMode()
        {
            PowerPolicyNotify(PPN_UNATTENDEDMODE, 1);
        }

        /// <summary>
        /// Enables sleep/hibernation
        /// </summary>
        public static void DisableUnattendedMode()
        {
            PowerPolicyNotify(PPN_UNATTENDEDMODE, 0);
        }

        //***Methods***//
        private static IntPtr _MsgQueueHandle = IntPtr.Zero;
        /// <summary>
        /// Non-null means Start has already run, so later Start calls create no second queue or
        /// thread until Stop clears it.
        /// </summary>
        private static IntPtr _PowerNotificationHandle = IntPtr.Zero;
        private static Thread _MessageLoopThread = null;
        private static bool _IsStarted = false;
        private static bool _IsStopped = false;
        /// <summary>
        /// True from the moment a wait returns until the message is logged; while set, Stop only
        /// raises _IsStopped and the loop calls Stop itself afterwards.
        /// </summary>
        private static bool _IsBusy = false;

        
        #region Opticon Power States

        /// <summary>
        /// Opticon Power States
        /// </summary>
        public enum OpticonPowerStates : uint
        {
            BACKLIGHTOFF   = 0x10010000,
            COLD_OR_REBOOT  = 0x00800000,
            ON          =  0x12010000,
            RESUMING    =  0x10000000,
            SCREENOFF =  0x00100000,
            SUSPEND =    0x00200000,
            UNATTENDED = 0x00400000,
            USERIDLE =   0x01000000,
        }

        /// <summary>
        /// Struct to hold the message queue parameters
        /// </summary>
        public struct MsgQOptions
        {
            public uint dwSize;
            public uint dwFlags;
            public uint dwMaxMessages;
            public uint cbMaxMessage;
            public bool bReadAccess;
        }

        #endregion

        /// <summary>
        /// Starts the task to listen to power events
        /// </summary>
        public static void Start()
        {
            // Listening happens only when ConfigurationBase.IsDebugMode is true and the platform
            // name with hyphens removed is not "H22"; otherwise Start does nothing.
            if (ConfigurationBase.IsDebugMode == false)
                return;

            if (SystemInfo.PlatformName.Replace("-", "") == "H22")
                return;
            
            _IsStopped = false;
            if (_MessageLoopThread == null)
            {
                LogManagerBase.WriteToLog("Starting PowerNotifications...");
                MsgQOptions options = new MsgQOptions();
                options.dwFlags = 0;
                options.dwMaxMessages = 20;
                // cbMaxMessage matches the 50-byte buffer DoWork reads into, and dwSize carries
                // the marshalled size of the struct itself, computed once the other fields are
                // set.
                options.cbMaxMessage = 50;
                options.bReadAccess = true;
                options.dwSize = (uint)Marshal.SizeOf(options);
                _MsgQueueHandle = CreateMsgQueue("CyletoPowerNotificationQueue", ref options);

                // Only transition and resume are requested, so status and settings change messages
                // are not delivered to this queue.
                _PowerNotificationHandle = RequestPowerNotifications(_MsgQueueHandle, PBT_TRANSITION | PBT_RESUME);

                // start listener loop
                _MessageLoopThread = new Thread(new ThreadStart(DoWork));
                _MessageLoopThread.Start();
                LogManagerBase.WriteToLog("PowerNotifications started.");
            }
        }

        /// <summary>
        /// Stops the task
        /// </summary>
        public static void Stop()
        {
            if (_IsBusy == false)
            {
                if (_MessageLoopThread != null)
                {
                    LogManagerBase.WriteToLog("Stopping PowerNotifications...");
                    _IsStarted = false;
                    // The loop thread cannot abort and join itself; when it calls Stop, clearing
                    // _IsStarted above is what ends its loop. From any other thread, the loop,
                    // normally blocked in its infinite wait, is aborted and given up to one second
                    // to finish.
                    if (_MessageLoopThread != Thread.CurrentThread)
                    {
                        _MessageLoopThread.Abort();
                        _MessageLoopThread.Join(1000);
                    }
                    if (_PowerNotificationHandle != IntPtr.Zero)
                    {
                        // Handles are released only after the thread is stopped: the notification
                        // registration first, then the queue it posts to.
                        StopPowerNotifications(_PowerNotificationHandle);
                        _PowerNotificationHandle = IntPtr.Zero;
                    }

                    if (_MsgQueueHandle != IntPtr.Zero)
                    {
                        CloseMsgQueue(_MsgQueueHandle);
                        _MsgQueueHandle = IntPtr.Zero;
                    }

                    _MessageLoopThread = null;
                    LogManagerBase.WriteToLog("PowerNotifications stopped.");
                }
            }
            else
                _IsStopped = true;
        }

        /// <summary>
        /// Listens to power events messages
        /// </summary>
        private static void DoWork()
        {
            _IsStarted = true;
            byte[] buffer = new byte[50];
            uint bytesRead = 0;
            uint flags = 0;
            uint wfso = 0;

            try
            {
                _IsBusy = false;
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                while (_IsStarted)
                {
                    // The cast turns 0xFFFFFFFF into -1, the infinite timeout, so the thread
                    // sleeps until a message arrives or it is aborted.
                    wfso = WaitForSingleObject(_MsgQueueHandle, unchecked((Int32)0xFFFFFFFF));
                    _IsBusy = true;

                    // Zero means the queue was signalled; any other result skips the read but
                    // still clears _IsBusy and checks for a deferred stop.
                    if (wfso == 0)
                    {
                        ReadMsgQueue(_MsgQueueHandle, buffer, (uint)buffer.Length, ref bytesRead, unchecked((Int32)0xFFFFFFFF), ref flags);
                        // Example: if bytes 4 to 7 of the message are 01 00 01 12, the value is
                        // 0x12010001.
                        uint powerState = ConvertByteArray(buffer, 4);

                        bool isFound = false;

                        // Masked matching applies only to the four manufacturer strings tested
                        // here: the first is compared exactly, the others case-insensitively by
                        // substring. On other devices the raw value is always logged as unknown.
                        if (SystemInfo.PlatformManufacturer == "Opticon" || SystemInfo.PlatformManufacturer.ToUpper().Contains("MOTOROLA") || SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA") || SystemInfo.PlatformManufacturer.ToUpper().Contains("INTERMEC"))
                        {
                            // Continuing the example, 0x12010001 masked gives 0x12010000, which is
                            // defined as ON. A masked value combining members, such as SCREENOFF
                            // plus SUSPEND as 0x00300000, is not defined and is logged as
                            // POWER_UNKNOWN with the raw number.
                            uint id = powerState & OpticonPpowerStateMask;

                            if (Enum.IsDefined(typeof(OpticonPowerStates), id))
                            {
                                isFound = true;
                                OpticonPowerStates state = (OpticonPowerStates)id;
                                LogManagerBase.WriteToLog(string.Format("PowerNotification:{0}", state.ToString()));
                            }
                        }

                        if(isFound == false)
                            LogManagerBase.WriteToLog(string.Format("PowerNotification:{0},{1}"
                                                        ,"POWER_UNKNOWN",powerState.ToString()));
                    }
                    _IsBusy = false;
                    
                    // A stop deferred while busy is carried out here on the loop thread, after
                    // _IsBusy was cleared so Stop does not defer again.
                    if (_IsStopped)
                        Stop();
                }
            }
            catch (ThreadAbortException)
            {
                LogManagerBase.WriteToLog("PowerNotification thread aborted!");
            }
            catch (Exception ex)
            {
                // Any other exception ends the loop and the thread but leaves _MessageLoopThread
                // set, so Start will not listen again until Stop runs.
                LogManagerBase.WriteToLog("PowerNotificationException:" + ex.Message);
            }
        }

        /// <summary>
        /// Utility to convert a byte array with offset into a uint
        /// </summary>
        /// <param name="array"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private static uint ConvertByteArray(byte[] array, int offset)
        {
            uint value = 0;
            // Assembles four bytes little-endian, with the lowest address as the least significant
            // byte; the caller must keep offset + 3 inside the array.
            value += (uint)(array[offset + 0] << 0);
            value += (uint)(array[offset + 1] << 8);
            value += (uint)(array[offset + 2] << 16);
            value += (uint)(array[offset + 3] << 24);
            return value;
        }
    }
}
