using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Honeywell
{
    /// <summary>
    /// The Dolphin keypad sends Windows key codes, so its codes translate as the default device's.
    /// </summary>
    public class HoneywellKeyCodes : DefaultDeviceKeyCodes
    {
    }
}
