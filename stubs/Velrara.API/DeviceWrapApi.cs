// Stands in for the vendor's DeviceWrapApi, the P/Invoke wrapper over the handheld's native
// device library (keyboard, device, display, phone, GPS, WiFi, accelerometer, Bluetooth).
// The hardware behind it is not on this machine, so every call reports that it failed or that
// the part is absent, as the native library does on a device that lacks the part.
using System;
using System.Text;

namespace Velrara.API
{
    internal class DeviceWrapApi
    {
        #region Keyboard
        public static int Unmanaged_KeybdGetType() { return -1; }
        public static int Unmanaged_KeybdGetMultitapDelay() { return -1; }
        public static bool Unmanaged_KeybdSetMultitapDelay(int delay) { return false; }
        public static int Unmanaged_KeybdLoadKeymap(StringBuilder path) { return -1; }
        public static bool Unmanaged_KeybdGetKeymapID(StringBuilder id, int size) { return false; }
        public static uint Unmanaged_KeybdGetKeyInputState() { return 0; }
        public static bool Unmanaged_KeybdSetKeyInputState(uint state) { return false; }
        public static bool Unmanaged_KeybdCustomClearList() { return false; }
        public static bool Unmanaged_KeybdCustomSetList(IntPtr list, uint count) { return false; }
        public static int Unmanaged_KeybdCustomGetListLength() { return -1; }
        public static int Unmanaged_KeybdCustomGetList(IntPtr list, uint count) { return -1; }
        public static bool Unmanaged_KeybdCustomSetEntry(ushort key, ushort output) { return false; }
        public static bool Unmanaged_KeybdCustomGetEntry(ushort key, ref ushort output) { return false; }
        public static bool Unmanaged_KeybdCustomSetEnableState(bool enable) { return false; }
        public static bool Unmanaged_KeybdCustomGetEnableState() { return false; }
        #endregion

        #region Device
        public static int Unmanaged_DeviceGetBootType() { return -1; }
        public static int Unmanaged_DeviceGetVersionCount() { return 0; }
        public static bool Unmanaged_DeviceGetVersionInfo(uint index, StringBuilder info, int infoSize, StringBuilder label, int labelSize) { return false; }
        public static bool Unmanaged_DeviceGetFlashFileRoot(StringBuilder path, int size) { return false; }
        public static bool Unmanaged_DeviceSetTouchScreenEnable(bool enable) { return false; }
        public static bool Unmanaged_DeviceGetTouchScreenEnable(IntPtr enabled) { return false; }
        public static int Unmanaged_DeviceGetModel() { return -1; }
        public static int Unmanaged_DeviceGetModelName(StringBuilder name, int size) { return -1; }
        public static bool Unmanaged_DeviceGetSerialNumber(StringBuilder serial, int size) { return false; }
        public static bool Unmanaged_DeviceGetBatteryInfo(IntPtr info) { return false; }
        public static int Unmanaged_DeviceGetBatteryLevel() { return -1; }
        public static bool Unmanaged_DeviceGetExtPowerStatus() { return false; }
        public static int Unmanaged_DeviceGetBatterySuspendTimeout() { return -1; }
        public static bool Unmanaged_DeviceSetBatterySuspendTimeout(uint timeout) { return false; }
        public static int Unmanaged_DeviceGetACSuspendTimeout() { return -1; }
        public static bool Unmanaged_DeviceSetACSuspendTimeout(uint timeout) { return false; }
        public static bool Unmanaged_DeviceEnableModem(bool enable) { return false; }
        public static bool Unmanaged_DevicePlayBeep(Device.BeepTone tone, Device.BeepTime duration, bool asynchronous) { return false; }
        public static bool Unmanaged_DeviceEnableLED(Device.LEDs led, bool enable) { return false; }
        public static bool Unmanaged_DeviceBlinkLED(Device.LEDs led, int count, uint onTime, uint offTime) { return false; }
        public static bool Unmanaged_DeviceSetBatteryThreshold(IntPtr threshold) { return false; }
        public static bool Unmanaged_DeviceGetBatteryThreshold(IntPtr threshold) { return false; }
        public static bool Unmanaged_DeviceGetHardwareInfo(IntPtr info) { return false; }
        public static int Unmanaged_DeviceGetMetric(int metricId) { return -1; }
        public static int Unmanaged_DeviceGetTriggerType(int trigger) { return -1; }
        public static bool Unmanaged_DeviceSetTriggerType(int trigger, int inputType) { return false; }
        public static int Unmanaged_DeviceGetOSType() { return -1; }
        public static int Unmanaged_DeviceGetLanguage() { return -1; }
        public static bool Unmanaged_DeviceReset(int bootType) { return false; }
        public static bool Unmanaged_DeviceGetIsInCradle() { return false; }
        #endregion

        #region Display
        public static int Unmanaged_DisplayGetBkltBrightness() { return -1; }
        public static int Unmanaged_DisplaySetBkltBrightness(int brightness) { return -1; }
        public static int Unmanaged_DisplayGetBkltState() { return -1; }
        public static int Unmanaged_DisplayBkltEnable(int enable) { return -1; }
        #endregion

        #region Phone, GPS, WiFi
        public static bool Unmanaged_PhoneSetPowerState(bool on) { return false; }
        public static bool Unmanaged_PhoneGetPowerStatus() { return false; }
        public static bool Unmanaged_GPSSetPowerState(bool on) { return false; }
        public static bool Unmanaged_GPSGetPowerStatus() { return false; }
        public static bool Unmanaged_WiFiSetPowerState(bool on) { return false; }
        public static bool Unmanaged_WiFiGetPowerStatus() { return false; }
        public static bool Unmanaged_WiFiGetMacAddress(IntPtr mac) { return false; }
        public static bool Unmanaged_WiFiGetRssi(IntPtr rssi) { return false; }
        public static bool Unmanaged_WiFiGetSignalQuality(IntPtr quality) { return false; }
        #endregion

        #region Accelerometer
        public static IntPtr Unmanaged_AccelerometerOpen(string deviceName) { return IntPtr.Zero; }
        public static bool Unmanaged_AccelerometerStartMsg(IntPtr hAcc, uint interval, IntPtr hWnd, uint msg) { return false; }
        public static bool Unmanaged_AccelerometerRead(IntPtr hAcc, ref Device.AccData data) { return false; }
        public static bool Unmanaged_AccelerometerStop(IntPtr hAcc) { return false; }
        public static bool Unmanaged_AccelerometerClose(IntPtr hAcc) { return false; }
        #endregion

        #region Bluetooth
        public static bool Unmanaged_BtInitialize() { return false; }
        public static bool Unmanaged_BtTerminate() { return false; }
        public static bool Unmanaged_BtStatus(ref int status) { return false; }
        public static bool Unmanaged_BtEnable(bool on) { return false; }
        public static int Unmanaged_BtGetPairingCount() { return 0; }
        public static Device.BTPair InternalBtGetPairingInfo(int pairCount) { return new Device.BTPair(); }
        public static bool Unmanaged_BtCreateSerialPairing(char[] addr, int portIndex) { return false; }
        public static bool Unmanaged_BtClearSerialPairing(char[] addr) { return false; }
        public static bool Unmanaged_BtClearAllPairings() { return false; }
        #endregion
    }
}
