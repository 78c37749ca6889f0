// Stands in for the Netdial component of the networking library in nsoftware/ (namespace
// nsoftware.BribeNex), which stays out of the build: the RAS/GPRS dialer that Lorvalix.GSM's
// GSMLib uses, with only the members, delegates and event args GSMLib uses. Like the
// library's methods, each operation checks the runtime licence first (LicenseCheck); no key passes
// that check, so no dial, hang-up or listing is ever made and no event is raised.
using System;
using System.ComponentModel;

namespace nsoftware.BribeNex
{
    public class NetdialConnectedEntryEventArgs : EventArgs
    {
        public object Handle { get; internal set; }
        public string Entry { get; internal set; }
        public string DeviceName { get; internal set; }
        public string DeviceType { get; internal set; }
        public string StatusDescription { get; internal set; }
    }

    public class NetdialErrorEventArgs : EventArgs
    {
        public int ErrorCode { get; internal set; }
        public string Description { get; internal set; }
    }

    public class NetdialStatusEventArgs : EventArgs
    {
        public int Operation { get; internal set; }
        public int StatusCode { get; internal set; }
        public string OperationDescription { get; internal set; }
        public string StatusDescription { get; internal set; }
    }

    public class Netdial : Component
    {
        public delegate void OnConnectedEntryHandler(object sender, NetdialConnectedEntryEventArgs e);
        public delegate void OnErrorHandler(object sender, NetdialErrorEventArgs e);
        public delegate void OnStatusHandler(object sender, NetdialStatusEventArgs e);

        public event OnConnectedEntryHandler OnConnectedEntry;
        public event OnErrorHandler OnError;
        public event OnStatusHandler OnStatus;

        private readonly string rtk;

        public Netdial(string rtk)
        {
            this.rtk = rtk;
            Handle = 0;
            PhonebookEntry = "";
        }

        /// <summary>The handle of the connection; boxed 0 while none is open.</summary>
        public object Handle { get; set; }

        public string PhonebookEntry { get; set; }

        private void CheckLicense()
        {
            LicenseCheck.Verify(typeof(Netdial), rtk, reason => new BribeNexNetdialException(reason));
        }

        public void Connect()
        {
            CheckLicense();
        }

        public void Disconnect()
        {
            CheckLicense();
        }

        public void ListConnections()
        {
            CheckLicense();
        }
    }
}
