namespace Core.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using Core.Base;
    using Core.ViewModel.DataService;
    using Core.ViewModel.DataService.DeviceExtension;

    /// <summary>
    /// Runs the device extensions (the GPS tracker) while a tour is going, keeps the last position
    /// they read and passes each reading on through DataReceived.
    /// </summary>
    public static class DeviceInfoManager
    {
        /// <summary>
        /// Extensions added while the manager is started aren't subscribed until the next Start.
        /// </summary>
        private static readonly List<IDeviceExtension> _Extensions = new List<IDeviceExtension>();

        public static event EventHandler<DeviceExtensionDataReceivedEventArgs> DataReceived;

        /// <summary>The control whose thread the readings are passed on in.</summary>
        public static Control Invoker { get; set; }

        public static bool IsStarted { get; private set; }

        /// <summary>The last reading that carried a position.</summary>
        public static DeviceInfo LastGPSDeviceInfo { get; private set; }

        /// <summary>The device extensions of this device.</summary>
        public static List<IDeviceExtension> Extensions
        {
            get { return _Extensions; }
        }

        public static void Start()
        {
            Start(true);
        }

        public static void Start(bool writeLog)
        {
            // A second Start does nothing, so no extension gets the handler twice and each reading
            // is passed on once.
            if (IsStarted)
                return;
            if (writeLog)
                LogManagerBase.WriteToLog("DeviceInfoManager.Start");
            foreach (var extension in _Extensions)
            {
                // Subscribing before starting keeps a reading raised during Start from being lost.
                extension.DataReceived += ExtensionDataReceived;
                if (!extension.IsStarted)
                    extension.Start();
            }
            IsStarted = true;
        }

        public static void Stop()
        {
            Stop(true);
        }

        public static void Stop(bool writeLog)
        {
            if (!IsStarted)
                return;
            if (writeLog)
                LogManagerBase.WriteToLog("DeviceInfoManager.Stop");
            foreach (var extension in _Extensions)
            {
                extension.DataReceived -= ExtensionDataReceived;
                if (extension.IsStarted)
                    extension.Stop();
            }
            IsStarted = false;
        }

        private static void ExtensionDataReceived(object sender, DeviceExtensionDataReceivedEventArgs e)
        {
            // Only readings with both LA and LO replace the last position. The rest are still
            // passed on below.
            if (e.DeviceInfo != null && e.DeviceInfo.LA != null && e.DeviceInfo.LO != null)
            {
                LastGPSDeviceInfo = e.DeviceInfo;
                LogManagerBase.LastGPSDate = DateTime.Now;
                // Invariant culture keeps the stored text the same whatever the device culture is.
                LogManagerBase.GpsPosition = string.Format(CultureInfo.InvariantCulture, "{0};{1}", e.DeviceInfo.LA, e.DeviceInfo.LO);
            }

            var handler = DataReceived;
            if (handler == null)
                return;
            // BeginInvoke posts to the Invoker's thread without waiting. With no Invoker, a
            // disposed one, or when already on its thread, the handler runs on the caller's
            // thread.
            if (Invoker != null && Invoker.InvokeRequired && !Invoker.IsDisposed)
                Invoker.BeginInvoke(handler, sender, e);
            else
                handler(sender, e);
        }
    }
}
