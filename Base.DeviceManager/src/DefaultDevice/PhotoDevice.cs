using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// A device without a camera of its own: its one camera, "Screen", takes its pictures from
	/// the screen and shows them in the control the camera was opened on. A tap on that control
	/// is the camera button (PhotoButtonPressedDelegate) while the camera is open.
	/// </summary>
	public class PhotoDevice : IPhoto {
		public const string ScreenCamera = "Screen";

		private Control parent;

		public PhotoButtonPressedHandler PhotoButtonPressedDelegate { get; set; }
		public bool FlashLight { get; set; }
		public bool Target { get; set; }

		public List<string> GetCams() {
			return new List<string> { ScreenCamera };
		}

		public void OpenCamera(string devicename, Control parent, int resolutionIndex) {
			Close();
			this.parent = parent;
			parent.Click += ButtonPressed;
		}

		private void ButtonPressed(object sender, System.EventArgs e) {
			if (PhotoButtonPressedDelegate != null) PhotoButtonPressedDelegate();
		}

		public Bitmap TakePicture() {
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);
			using (Graphics g = Graphics.FromImage(bmp)) {
				g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
			}
			PictureBox box = parent as PictureBox;
			if (box != null) box.Image = bmp;
			return bmp;
		}

		public Bitmap TakePicture(int resolutionIndex, bool closeAfterTake) {
			Bitmap bmp = TakePicture();
			if (closeAfterTake) Close();
			return bmp;
		}

		public Bitmap TakePictureAndClose() {
			return TakePicture(-1, true);
		}

		public DialogResult TakePictureAsFile(string filename) {
			TakePicture().Save(filename, ImageFormat.Jpeg);
			return DialogResult.OK;
		}

		public MemoryStream TakePictureAsMemstreamAndClose() {
			MemoryStream ms = new MemoryStream();
			TakePictureAndClose().Save(ms, ImageFormat.Jpeg);
			ms.Position = 0;
			return ms;
		}

		public void Close() {
			if (parent != null) parent.Click -= ButtonPressed;
			parent = null;
		}
	}
}
