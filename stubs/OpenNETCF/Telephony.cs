// Stands in for OpenNETCF.Telephony, the TAPI wrapper of the OpenNETCF Smart Device Framework that
// Lorvalix.GSM's GSMLib uses, with only the types and members GSMLib uses. TAPI's cellular
// service provider is not on this machine: a line opens, but the line device answers no query
// (lineGetGeneralInfo), no call comes in, and a call cannot be placed.
using System;
using System.Text;

namespace OpenNETCF.Telephony
{
    public enum MediaMode
    {
        InteractiveVoice = 0x00000004,
        DataModem = 0x00000010,
    }

    public enum CallPrivilege
    {
        Owner = 0x00000004,
    }

    public enum CallState
    {
    }

    public enum CallInfoState
    {
    }

    public enum DisconnectMode
    {
    }

    /// <summary>Byte offsets in the LINEGENERALINFO record.</summary>
    public enum PhoneOffsets
    {
        TotalSize = 0,
        SerialNumberSize = 36,
        SerialNumberOffset = 40,
        SubscriberNumberSize = 44,
        SubscriberNumberOffset = 48,
    }

    public delegate void LineBusyEventHandler(Call call, CallState callState);

    public delegate void CallEventHandler(Call call, CallState callState, CallInfoState callInfoState);

    public static class NativeMethods
    {
        public const int LINEERR_NONE = 0;
        public const int LINEERR_NODEVICE = unchecked((int)0x80000044);

        /// <summary>Fills the LINEGENERALINFO record of a line; no line device answers here.</summary>
        public static int lineGetGeneralInfo(IntPtr hLine, byte[] lpLineGeneralInfo)
        {
            return LINEERR_NODEVICE;
        }
    }

    /// <summary>Reads a string of the variable part of a TAPI record from its size and offset fields.</summary>
    internal static class Record
    {
        internal static string ReadString(byte[] data, int sizeField, int offsetField)
        {
            int size = BitConverter.ToInt32(data, sizeField);
            int offset = BitConverter.ToInt32(data, offsetField);
            if (size <= 0 || offset + size > data.Length) return string.Empty;
            return Encoding.Unicode.GetString(data, offset, size).TrimEnd('\0');
        }
    }

    public class LineGeneralInfo
    {
        public LineGeneralInfo(int size)
        {
            Data = new byte[size];
        }

        public byte[] Data { get; private set; }
        public string SerialNumber { get; private set; }
        public string SubscriberNumber { get; private set; }

        /// <summary>Takes the fields from Data after lineGetGeneralInfo filled it.</summary>
        public void Load()
        {
            SerialNumber = Record.ReadString(Data, (int)PhoneOffsets.SerialNumberSize, (int)PhoneOffsets.SerialNumberOffset);
            SubscriberNumber = Record.ReadString(Data, (int)PhoneOffsets.SubscriberNumberSize, (int)PhoneOffsets.SubscriberNumberOffset);
        }
    }

    /// <summary>The LINEDEVCAPS record of a line device.</summary>
    public class DeviceCapabilities
    {
        private const int ProviderInfoSize = 12, ProviderInfoOffset = 16;

        public DeviceCapabilities(int size)
        {
            Data = new byte[size];
            BitConverter.GetBytes(size).CopyTo(Data, 0);
        }

        public byte[] Data { get; private set; }

        public string ProviderName
        {
            get { return Record.ReadString(Data, ProviderInfoSize, ProviderInfoOffset); }
        }
    }

    public class Telephony
    {
        private bool initialized;

        public void Initialize()
        {
            initialized = true;
        }

        public void Shutdown()
        {
            initialized = false;
        }

        private void CheckInitialized()
        {
            if (!initialized) throw new InvalidOperationException("Telephony is not initialized.");
        }

        public Line CreateLine(int deviceID, MediaMode mediaMode, CallPrivilege privilege)
        {
            CheckInitialized();
            return new Line(deviceID);
        }

        public CellularLine CellularLine(MediaMode mediaMode, CallPrivilege privilege)
        {
            CheckInitialized();
            return new CellularLine();
        }
    }

    public class Line : IDisposable
    {
        private static int nextHandle = 1;

        internal Line(int deviceID)
        {
            hLine = (IntPtr)nextHandle++;
        }

        public IntPtr hLine { get; private set; }

        public void Dispose()
        {
            hLine = IntPtr.Zero;
        }
    }

    public class CellularLine : Line
    {
        internal CellularLine() : base(0) { }

        public Call MakeCall(string destAddress, int countryCode, bool suppressCallerID)
        {
            throw new InvalidOperationException("No cellular network can be reached to call " + destAddress + ".");
        }
    }

    /// <summary>Reports the calls on the cellular line; none come in on this machine.</summary>
    public class CellularLineMonitor : IDisposable
    {
        public event LineBusyEventHandler LineBusy;
        public event CallEventHandler NewIncomingCall;
        public event CallEventHandler NewOutgoingCall;

        public void Initialize()
        {
        }

        public void Dispose()
        {
            LineBusy = null;
            NewIncomingCall = null;
            NewOutgoingCall = null;
        }
    }

    public class CallInfo
    {
        public string CallerID { get; internal set; }
        public string CalledID { get; internal set; }
    }

    /// <summary>A call on a line; the monitor and MakeCall hand these out.</summary>
    public class Call : IDisposable
    {
        public delegate void CallStateHandler(Call call, CallState state);
        public delegate void CallDisconnectHandler(Call call, CallState state, DisconnectMode disconnectMode);

        public event CallStateHandler Connected;
        public event CallDisconnectHandler Disconnected;

        internal Call(Line line, IntPtr handle, CallInfo info)
        {
            Line = line;
            Handle = handle;
            Info = info;
        }

        public Line Line { get; private set; }
        public IntPtr Handle { get; private set; }
        public CallInfo Info { get; private set; }

        public bool Answer()
        {
            return Handle != IntPtr.Zero;
        }

        public bool Hangup()
        {
            bool open = Handle != IntPtr.Zero;
            Handle = IntPtr.Zero;
            return open;
        }

        public void Dispose()
        {
            Handle = IntPtr.Zero;
        }
    }
}
