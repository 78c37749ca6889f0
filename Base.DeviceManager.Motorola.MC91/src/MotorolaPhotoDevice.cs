using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Motorola
{
    /// <summary>
    /// The Motorola camera, taken through the system camera as on the default device.
    /// </summary>
    public class MotorolaPhotoDevice : PhotoDevice
    {
    }
}
