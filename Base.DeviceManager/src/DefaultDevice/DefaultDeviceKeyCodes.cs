using System.Windows.Forms;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// A device without keys of its own: its key codes are the Windows key codes.
	/// </summary>
	public class DefaultDeviceKeyCodes : IKeycodes {
		public Keys Translate(int DeviceKeycode) {
			return (Keys)DeviceKeycode;
		}
	}
}
