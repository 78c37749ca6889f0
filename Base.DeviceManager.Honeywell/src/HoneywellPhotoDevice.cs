using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Honeywell
{
    /// <summary>
    /// The Dolphin's camera, taken through the system camera as on the default device.
    /// </summary>
    public class HoneywellPhotoDevice : PhotoDevice
    {
    }
}
