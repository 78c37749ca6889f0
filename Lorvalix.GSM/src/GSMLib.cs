/*
 * Wraps a Windows Mobile phone's cellular line and GPRS data dialer in one class that reports
 * activity as .NET events. Initialize creates a CellularLineMonitor whose incoming, outgoing and
 * busy callbacks become GSMEvent notifications. Connect and disconnect handlers attached to each
 * tracked call do the same, and the NetDial dialer's status and error callbacks become GPRS events
 * and GSMErrorEvent. CurrentCall and OutPhone hold the one call and outgoing telephony session
 * tracked at a time, and call_Disconnected releases them. Initialize must run before dialing GPRS
 * or reading Provider, GetIMEI or SerialNumber, and Shutdown, also reached through Dispose, tears
 * the objects down.
 */
namespace Lorvalix.GSM
{
    using OpenNETCF.Telephony;
    using OpenNETCF.WindowsMobile;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Microsoft.WindowsMobile.Status;

    /// <summary>
    /// Payload of GSMEvent: Data carries the caller or called ID string for INCOMMING_CALL and
    /// OUTGOING_CALL and is null for every other type.
    /// </summary>
    public class GSMEventArgs : EventArgs
    {
        public GSMEventType Type { get; internal set; }
        public Object Data { get; internal set; }
    }

    /// <summary>
    /// Exception is null when the error came from a NetDial error callback rather than from a
    /// caught exception.
    /// </summary>
    public class GSMErrorEventArgs : EventArgs
    {
        public string Message { get; internal set; }
        public Exception Exception { get; internal set; }
    }

    public class LogEventArgs : EventArgs
    {
        public string Message { get; internal set; }
    }

    public enum GSMEventType
    {
        INCOMMING_CALL,
        OUTGOING_CALL,
        LINE_BUSY,
        CALL_CONNECTED,
        CALL_DISCONNECTED,

        GPRS_CONNECTED,
        GPRS_DISCONNECTED,
    }

    /// <summary>
    /// Bit flags, so SystemsAvailable can OR several into one value, while SystemConnected returns
    /// only one of them or NONE.
    /// </summary>
    [Flags]
    public enum GSMSystem
    {
        NONE = 0,
        ONEXRTT = 1,
        EDGE = 2,
        EVDO = 4,
        EVDV = 8,
        GPRS = 16,
        UMTS = 32,
        HSDPA = 64,
    }
    public class GSMLib : IDisposable
    {
        const int LINE_DEV_CAPS_INITIAL_SIZE = 1024;

        /// <summary>
        /// Dialer used for every GPRS operation; its Handle is compared with "0" to tell whether a
        /// data connection exists, and the field is null before Initialize and after Shutdown.
        /// </summary>
        nsoftware.BribeNex.Netdial NetDial;

        CellularLineMonitor LineMonitor;
        /// <summary>
        /// Telephony session opened by MakeCall for an outgoing call; it is shut down in
        /// call_Disconnected when the ending call is on OutCellLine, or in Shutdown.
        /// </summary>
        Telephony OutPhone = null;
        CellularLine OutCellLine;
        /// <summary>
        /// Filled by GetDeviceInfo during Initialize; GetIMEI and SerialNumber read from it.
        /// </summary>
        LineGeneralInfo LineInfo;
        
        DeviceCapabilities devcap;

        /// <summary>
        /// The single call that Answer and HangUp act on; a newer incoming or placed call replaces
        /// it, and any disconnect disposes and clears it.
        /// </summary>
        Call CurrentCall;

        object lockObj = new object();

        #region Events

        public event EventHandler<LogEventArgs> LogEvent;
        public event EventHandler<GSMEventArgs> GSMEvent;
        public event EventHandler<GSMErrorEventArgs> GSMErrorEvent;

        #endregion

        #region Native

        [DllImport("COREDLL.dll")]
        public static extern uint GetLastError();
        /// <summary>
        /// Returns "?" before Initialize or after Shutdown, otherwise the dialer's current
        /// connection handle as text.
        /// </summary>
        public string GPRSHandle
        {
            get
            {
                if (NetDial == null)
                {
                    return "?";
                }
                else
                {
                    return NetDial.Handle.ToString();
                }
            }
        }

        public enum AddressType
        {
            Unknown = 0x00000000,
            International = 0x00000001,
            National = 0x00000002,
            NetworkSpecific = 0x00000003,
            Subscriber = 0x00000004,
            Alphanumeric = 0x00000005,
            Abbreviated = 0x00000006
        }

        /// <summary>
        /// Managed form of the address SIMPhoneNumber reads from native memory: the type value
        /// first, followed by the Unicode number.
        /// </summary>
        public struct PhoneAddress
        {
            public AddressType AddressType;
            public string Address;
        }

        [DllImport("sms.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr SmsGetPhoneNumber(
          IntPtr psmsaAddress );
        #endregion

        #region Initialize
        /// <summary>
        /// Shuts down first so the old line monitor and dialer are released before new ones are
        /// created.
        /// </summary>
        public void Reinitialize()
        {
            Shutdown();
            Initialize();
        }

        public void Initialize()
        {
            LineMonitor = new CellularLineMonitor();
            LineMonitor.Initialize();
            LineMonitor.LineBusy += new LineBusyEventHandler(LineMonitor_LineBusy);
            LineMonitor.NewIncomingCall += new CallEventHandler(LineMonitor_NewIncomingCall);
            LineMonitor.NewOutgoingCall += new CallEventHandler(LineMonitor_NewOutgoingCall);
            NetDial = new nsoftware.BribeNex.Netdial("YOUR_BRIBENEX_RUNTIME_LICENSE");
            NetDial.OnStatus += new nsoftware.BribeNex.Netdial.OnStatusHandler(NetDial_OnStatus);
            NetDial.OnError += new nsoftware.BribeNex.Netdial.OnErrorHandler(NetDial_OnError);
            // GetDeviceInfo allocates LineInfo through the ref parameter when it is still null, so
            // after this line LineInfo is set even if the native query failed and its fields were
            // never loaded.
            GetDeviceInfo(ref LineInfo);

            // retrieve device capabilities
            devcap = new DeviceCapabilities(LINE_DEV_CAPS_INITIAL_SIZE);
        }

        /// <summary>
        /// Opens a temporary Telephony session and line only to query general line info into
        /// deviceInfo, returning true only when the native call returns LINEERR_NONE and the data
        /// was loaded.
        /// </summary>
        static bool GetDeviceInfo(ref LineGeneralInfo deviceInfo)
        {
            bool infoRetrieved = false;
            Telephony phone = new Telephony();

            try
            {
                phone.Initialize();

                if (deviceInfo == null)
                {
                    deviceInfo = new LineGeneralInfo(512);
                }

                // Writes the buffer's own length into its total-size field so the native query
                // knows how many bytes it may fill; for a newly created buffer that value is 512.
                BitConverter.GetBytes(deviceInfo.Data.Length).CopyTo(deviceInfo.Data, (int)PhoneOffsets.TotalSize);

                // The using block closes the line before the finally shuts the session down, and
                // the finally runs even if CreateLine or the query throws.
                using (Line line = phone.CreateLine(0, MediaMode.DataModem, CallPrivilege.Owner))
                {
                    int result = NativeMethods.lineGetGeneralInfo(line.hLine, deviceInfo.Data);

                    if (result == NativeMethods.LINEERR_NONE)
                    {
                        deviceInfo.Load();
                        infoRetrieved = true;
                    }
                }
            }
            finally
            {
                phone.Shutdown();
            }

            return infoRetrieved;
        }

        #endregion

        /// <summary>
        /// ListConnections reports each active connection through OnConnectedEntry. The handler is
        /// removed and re-added so that repeated calls leave it attached only once and each entry
        /// is not handled twice. It stays attached afterwards.
        /// </summary>
        public void KillModemConnections()
        {
            NetDial.OnConnectedEntry -= new nsoftware.BribeNex.Netdial.OnConnectedEntryHandler(NetDial_OnConnectedEntry_KillConnections);
            NetDial.OnConnectedEntry += new nsoftware.BribeNex.Netdial.OnConnectedEntryHandler(NetDial_OnConnectedEntry_KillConnections);
            NetDial.ListConnections();
        }

        #region Shutdown

        /// <summary>
        /// Each object is set to null after release, so a second Shutdown or Dispose does nothing;
        /// CurrentCall is left as it is.
        /// </summary>
        public void Shutdown()
        {
            if (LineMonitor != null)
            {
                LineMonitor.Dispose();
                LineMonitor = null;
            }

            if (OutPhone != null)
            {
                OutPhone.Shutdown();
                OutPhone = null;
            }

            if (NetDial != null)
            {
                NetDial.Dispose();
                NetDial = null;
            }
        }

        #endregion

        #region CallHandlers

        /// <summary>
        /// Only reports the call: outgoing calls seen by the monitor get no connect or disconnect
        /// handlers here and do not become CurrentCall, unlike calls placed through MakeCall.
        /// </summary>
        void LineMonitor_NewOutgoingCall(Call call, CallState callState, CallInfoState callInfoState)
        {
            Log("call {0} outgoing", call.Handle);
            FireGSMEvent(GSMEventType.OUTGOING_CALL, call.Info.CalledID);
        }

        /// <summary>
        /// Attaches the connect and disconnect handlers before storing the call, so CALL_CONNECTED
        /// and CALL_DISCONNECTED will follow for it.
        /// </summary>
        void LineMonitor_NewIncomingCall(Call call, CallState callState, CallInfoState callInfoState)
        {
            Log("call {0} incomming", call.Handle);

            call.Connected += new Call.CallStateHandler(call_Connected);
            call.Disconnected += new Call.CallDisconnectHandler(call_Disconnected);

            CurrentCall = call;

            FireGSMEvent(GSMEventType.INCOMMING_CALL, call.Info.CallerID);
        }

        /// <summary>
        /// Whichever call ended, CurrentCall is disposed and cleared, while the outgoing session is
        /// shut down only when the ended call is on the line MakeCall opened.
        /// </summary>
        void call_Disconnected(Call call, CallState state, DisconnectMode disconnectMode)
        {
            Log("call {0} disconnected", call.Handle);
            FireGSMEvent(GSMEventType.CALL_DISCONNECTED);
            // Release call resources
            if (CurrentCall != null)
            {
                CurrentCall.Dispose();
                CurrentCall = null;
            }

            // Release out-call resources
            if ((OutPhone != null) && (call.Line == OutCellLine))
            {
                Log("dispose garbage outphone instance after callout");
                OutPhone.Shutdown();
                OutPhone = null;
            }
        }

        void call_Connected(Call call, CallState state)
        {
            Log("call {0} connected", call.Handle);
            FireGSMEvent(GSMEventType.CALL_CONNECTED);
        }

        void LineMonitor_LineBusy(Call call, CallState callState)
        {
            Log("call {0}, line busy", call.Handle);
            FireGSMEvent(GSMEventType.LINE_BUSY);
        }
        #endregion

        #region HandleErrors
        /// <summary>
        /// Overload for errors without an exception, so GSMErrorEventArgs.Exception ends up null.
        /// </summary>
        void HandleError(string msgformat, params object[] args)
        {
            HandleError(null, msgformat, args);
        }

        /// <summary>
        /// Formats once, then sends the same text to LogEvent and GSMErrorEvent; for example,
        /// "gprs: error {0}({1})" with 5 and "x" becomes "gprs: error 5(x)".
        /// </summary>
        void HandleError(Exception ex, string msgformat, params object[] args)
        {
            var msg = String.Format(msgformat, args);

            Log(msg);
            FireGSMErrorEvent(new GSMErrorEventArgs
            {
                Exception = ex, 
                Message = msg
            });
        }
        #endregion

        #region Log information

        /// <summary>
        /// String.Format runs only when LogEvent has subscribers, so logging costs nothing when no
        /// one listens.
        /// </summary>
        private void Log(string format, params object[] args)
        {
            if (LogEvent != null)
            {
                LogEvent(this,
                    new LogEventArgs
                    {
                        Message = String.Format(format, args)
                    });
            }
        }

        private void FireGSMErrorEvent(GSMErrorEventArgs arg)
        {
            if (GSMErrorEvent != null)
            {
                GSMErrorEvent(this, arg);
            }
        }

        #endregion
        #region Fire events

        /// <summary>
        /// Puts the caller or called ID in the event's Data field.
        /// </summary>
        private void FireGSMEvent(GSMEventType type, string CallerID)
        {
            FireGSMEvent(new GSMEventArgs
            {
                Type = type,
                Data = CallerID
            });

        }

        private void FireGSMEvent(GSMEventType type)
        {
            FireGSMEvent(new GSMEventArgs
            {
                Type = type
            });
        }

        /// <summary>
        /// Raises GSMEvent synchronously on the thread that called into it; with no subscribers the
        /// event is dropped.
        /// </summary>
        private void FireGSMEvent(GSMEventArgs arg)
        {
            if (GSMEvent != null)
            {
                GSMEvent(this, arg);
            }
        }
        #endregion
        #region Call functions

        /// <summary>
        /// Opens a new Telephony session and voice line for each call and places the call through
        /// it. The session is released when call_Disconnected sees this line, or by Shutdown.
        /// Exceptions from the library reach the caller.
        /// </summary>
        public void MakeCall(string number)
        {
            OutPhone = new Telephony();
            OutPhone.Initialize();
            OutCellLine = OutPhone.CellularLine(MediaMode.InteractiveVoice, CallPrivilege.Owner);
            Call call = OutCellLine.MakeCall(number, 33, false);
            call.Connected += new Call.CallStateHandler(call_Connected);
            call.Disconnected += new Call.CallDisconnectHandler(call_Disconnected);
            CurrentCall = call;
        }

        /// <summary>
        /// Returns false when no call is tracked, otherwise the library's result.
        /// </summary>
        public bool Answer()
        {
            if (CurrentCall == null)
                return false;
            return CurrentCall.Answer();
        }

        public bool HangUp()
        {
            if (CurrentCall == null)
                return false;
            return CurrentCall.Hangup();
        }
        #endregion

        #region System information

        /// <summary>
        /// ORs in one flag per available network; for example, EDGE and GPRS available gives 2 | 16
        /// = 18.
        /// </summary>
        public GSMSystem SystemsAvailable()
        {
            var sys = GSMSystem.NONE;
            if (SystemState.CellularSystemAvailable1xrtt) sys |= GSMSystem.ONEXRTT;
            if (SystemState.CellularSystemAvailableEdge) sys |= GSMSystem.EDGE;
            if (SystemState.CellularSystemAvailableEvdo) sys |= GSMSystem.EVDO;
            if (SystemState.CellularSystemAvailableEvdv) sys |= GSMSystem.EVDV;
            if (SystemState.CellularSystemAvailableGprs) sys |= GSMSystem.GPRS;
            if (SystemState.CellularSystemAvailableHsdpa) sys |= GSMSystem.HSDPA;
            if (SystemState.CellularSystemAvailableUmts) sys |= GSMSystem.UMTS;
            return sys;
        }


        /// <summary>
        /// Returns the first connected system in the order checked here, so with both UMTS and
        /// HSDPA connected it reports UMTS; NONE when nothing is connected.
        /// </summary>
        public GSMSystem SystemConnected()
        {
            if (SystemState.CellularSystemConnectedUmts) return GSMSystem.UMTS;
            if (SystemState.CellularSystemConnectedHsdpa) return GSMSystem.HSDPA;
            if (SystemState.CellularSystemConnectedGprs) return GSMSystem.GPRS;
            if (SystemState.CellularSystemConnectedEvdv) return GSMSystem.EVDV;
            if (SystemState.CellularSystemConnectedEvdo) return GSMSystem.EVDO;
            if (SystemState.CellularSystemConnectedEdge) return GSMSystem.EDGE;
            if (SystemState.CellularSystemConnected1xrtt) return GSMSystem.ONEXRTT;
            return GSMSystem.NONE;
        }

        /// <summary>
        /// Reads from the capabilities object created in Initialize, so it throws
        /// NullReferenceException before then.
        /// </summary>
        public string Provider
        {
            get
            {
                return devcap.ProviderName;
            }
        }

        /// <summary>
        /// Uses the first WAN radio found; the getter returns false and the setter does nothing
        /// when there is none.
        /// </summary>
        public bool RadioPower
        {
            get
            {
                var radio = Radios.GetRadios().Where(r => r.RadioType == RadioType.Wan).FirstOrDefault();
                return (radio != null) && (radio.RadioState == RadioState.On);
            }
            set
            {
                var radio = Radios.GetRadios().Where(r => r.RadioType == RadioType.Wan).FirstOrDefault();
                if (radio != null)
                {
                    if (value)
                    {
                        radio.RadioState = RadioState.On;
                    }
                    else
                    {
                        radio.RadioState = RadioState.Off;
                    }
                }
            }
        }

        public string GetIMEI()
        {
            return LineInfo.SerialNumber;
        }

        public bool NoSim
        {
            get
            {
                return SystemState.PhoneNoSim;
            }
        }

        /// <summary>
        /// Pins the buffer, lets SmsGetPhoneNumber fill it, then reads a 32-bit address type
        /// followed by a null-terminated Unicode string. A zero result means success; any other
        /// result throws.
        /// </summary>
        public static unsafe PhoneAddress SIMPhoneNumber()
        {
            PhoneAddress address;
            byte[] buffer = new byte[516];
            fixed (byte* p = buffer)
            {
                var result = SmsGetPhoneNumber((IntPtr)p);
                if (result == IntPtr.Zero)
                {
                    var ptr = p;
                    address.AddressType = (AddressType)Marshal.ReadInt32((IntPtr)ptr);
                    // Advances the pointer past the address-type field to where the number text
                    // starts.
                    ptr += Marshal.SizeOf(address.AddressType);
                    address.Address = Marshal.PtrToStringUni((IntPtr)ptr);
                }
                else
                {
                    throw new Exception("Could not get phone number from SIM");
                }
            }

            return address;
        }

        /// <summary>
        /// Returns the subscriber number from the line info read during Initialize.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return LineInfo.SubscriberNumber;
            }
        }

        public int SignalStrength
        {
            get
            {
                return SystemState.PhoneSignalStrength;
            }
        }
        #endregion

        #region NetDial EventHandlers

        /// <summary>
        /// Runs once per connection reported by ListConnections. An exception while disconnecting
        /// one entry is reported through HandleError and does not stop later entries.
        /// </summary>
        void NetDial_OnConnectedEntry_KillConnections(object sender, nsoftware.BribeNex.NetdialConnectedEntryEventArgs e)
        {
            Log("gprs: found connected entry {0},{1},{2},{3},{4}", e.DeviceName, e.DeviceType, e.Entry, e.Handle, e.StatusDescription);
            // Only kill GPRS, not USB
            if ((e.DeviceName == "Cellular Line") && (e.DeviceType == "modem"))
            {
                Log("gprs: try to close existing data connection ({0})", e.Handle);
                try
                {
                    // Pointing the dialer's Handle at the found connection makes Disconnect act on
                    // that connection rather than on one this class dialed.
                    NetDial.Handle = e.Handle;
                    NetDial.Disconnect();
                }
                catch (Exception ex)
                {
                    HandleError(ex, "Can't capture/close existing data connection ({0})", e.Handle);
                }
            }
        }

        /// <summary>
        /// Only status code 0 produces an event. A disconnect also needs the description
        /// "Disconnected", so other disconnect reports are only logged.
        /// </summary>
        void NetDial_OnStatus(object sender, nsoftware.BribeNex.NetdialStatusEventArgs e)
        {
            Log("gprs: status {0}({1}) - {2}({3})", e.OperationDescription, e.Operation, e.StatusDescription, e.StatusCode);
            switch (e.Operation)
            {
                case 0x2000: //Connect
                    if (e.StatusCode == 0)
                    {
                        FireGSMEvent(GSMEventType.GPRS_CONNECTED);
                    }
                    break;
                case 0x2001: // Disconnect
                    if ((e.StatusCode == 0) && (e.OperationDescription == "Disconnected"))
                    {
                        FireGSMEvent(GSMEventType.GPRS_DISCONNECTED);
                    }
                    break;
            }
        }

        /// <summary>
        /// Reports the error without an exception object, so GSMErrorEvent gets a null Exception.
        /// </summary>
        void NetDial_OnError(object sender, nsoftware.BribeNex.NetdialErrorEventArgs e)
        {
            HandleError("gprs: error {0}({1})", e.ErrorCode, e.Description);
        }
        #endregion

        #region Gprs connection functions

        /// <summary>
        /// Never throws: an empty entry, an existing connection (non-zero Handle) or a Connect
        /// failure all go through HandleError and return false. True means Connect returned without
        /// throwing; GPRS_CONNECTED is raised separately by NetDial_OnStatus.
        /// </summary>
        public bool DialGPRS(string phonebookEntry)
        {
            try
            {
                if (string.IsNullOrEmpty(phonebookEntry))
                {
                    throw new Exception("Phonebookentry must not be null or empty");
                }

                if (NetDial.Handle.ToString() != "0")
                {
                    throw new Exception("Connection already established");
                }

                NetDial.PhonebookEntry = phonebookEntry;
                NetDial.Connect();
                return true;
            }
            catch (Exception ex)
            {
                HandleError(ex, "Can't dial gprs connection {0}", phonebookEntry);
                return false;
            }
        }

        /// <summary>
        /// A zero Handle means there is nothing to disconnect; that case and any Disconnect failure
        /// are reported through HandleError, and nothing is thrown to the caller.
        /// </summary>
        public void DisconnectGPRS()
        {
            try
            {
                if (NetDial.Handle.ToString() == "0")
                {
                    throw new Exception("No connection established");
                }

                NetDial.Disconnect();
            }
            catch (Exception ex)
            {
                HandleError(ex, "Can't disconnect gprs connection.");
            }
        }
        #endregion

        /// <summary>
        /// Same as Shutdown, so it can be called more than once.
        /// </summary>
        public void Dispose()
        {
            Shutdown();
        }
    }
}
