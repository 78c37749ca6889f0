using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Motorola
{
    /// <summary>
    /// Base of the Motorola (Symbol) devices: the default device, whose adapter fields a Motorola
    /// model fills with its own parts. Only the models are built.
    /// </summary>
    public class DeviceMotorola : Win32DefaultDevice
    {
        protected DeviceMotorola()
        {
        }
    }
}
