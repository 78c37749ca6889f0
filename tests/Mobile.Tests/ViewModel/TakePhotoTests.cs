using System;
using System.IO;
using System.Windows.Forms;
using Core.ViewModel;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class TakePhotoTests
    {
        [Fact]
        public void PhotoIsTakenPreviewedAndAccepted()
        {
            // A new folder per run, so leftovers from an earlier run cannot satisfy the asserts.
            var folder = Path.Combine(Path.GetTempPath(), "photo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // The device paths use backslashes: the folder ends at the last one.
                var viewModel = new VMTakePhoto(folder + "\\shot.jpg", Path.Combine(folder, "cc.log"), 320, 240, null, 80, 60);
                // The box is the same size as the last two constructor arguments; the preview must
                // come out 80 by 60.
                using (var pictureBox = new PictureBox { Width = 80, Height = 60 })
                    viewModel.TakePhoto(IntPtr.Zero, pictureBox);

                // An empty DLLErrorMessage means the capture reported no error.
                Assert.Equal("", viewModel.DLLErrorMessage);
                Assert.True(viewModel.PictureTaken);
                Assert.Equal(80, viewModel.PreviewImage.Width);
                Assert.Equal(60, viewModel.PreviewImage.Height);

                viewModel.AcceptPhoto();

                Assert.True(File.Exists(viewModel.TargetPhotoFilePath));
            }
            finally
            {
                if (File.Exists(folder + "\\shot.jpg"))
                    File.Delete(folder + "\\shot.jpg");
                // Recursive, so the log file and anything else written into the folder go too.
                Directory.Delete(folder, true);
            }
        }
    }
}
