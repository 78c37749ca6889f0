using System.Drawing;
using System.Windows.Forms;

namespace Base.DeviceManager.DefaultDevice {
	public class DefaultDisplay : IDisplay {
		/// <summary>
		/// These are the full bounds of the primary screen in pixels, not its working area.
		/// </summary>
		public int DisplayWidth() {
			return Screen.PrimaryScreen.Bounds.Width;
		}

		public int DisplayHeight() {
			return Screen.PrimaryScreen.Bounds.Height;
		}

		public Size GetIconSize() {
			return SystemInformation.SmallIconSize;
		}
	}
}
