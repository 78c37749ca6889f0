// Stands in for Microsoft.WindowsMobile.Forms.CameraCaptureDialog of Windows Mobile: the system
// camera dialog that takes a still picture and saves it as InitialDirectory\DefaultFileName.
// This machine has no camera, so the dialog lets the user pick a picture file; it is scaled to
// Resolution and saved as a JPEG under the given name. Called members only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public enum CameraCaptureMode
    {
        Still = 0,
        VideoOnly = 1,
        VideoWithAudio = 2
    }

    public enum CameraCaptureStillQuality
    {
        Default = 0,
        Low = 1,
        Normal = 2,
        High = 3
    }

    public class CameraCaptureDialog : Component
    {
        public Control Owner { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public Size Resolution { get; set; }
        public CameraCaptureMode Mode { get; set; }
        public CameraCaptureStillQuality StillQuality { get; set; }
        public string FileName { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog { Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                var result = Owner != null ? dialog.ShowDialog(Owner) : dialog.ShowDialog();
                if (result != DialogResult.OK)
                    return result;

                FileName = Path.Combine(InitialDirectory ?? "", DefaultFileName ?? Path.GetFileName(dialog.FileName));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileName)));
                using (var source = Image.FromFile(dialog.FileName))
                {
                    var size = Resolution.Width > 0 && Resolution.Height > 0 ? Resolution : source.Size;
                    using (var picture = new Bitmap(source, size))
                        picture.Save(FileName, ImageFormat.Jpeg);
                }
                return DialogResult.OK;
            }
        }
    }
}
