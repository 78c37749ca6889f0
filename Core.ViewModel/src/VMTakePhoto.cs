/*
 * Shows a device camera dialog through a native library, stores the captured photo in a hidden
 * working folder and builds a scaled preview for a PictureBox. The constructor derives the target
 * path and working folder and chooses the flash and logging settings. TakePhoto then runs the
 * dialog, maps its numeric return code to a result or to a message in DLLErrorMessage, and fills
 * PreviewImage. Afterwards either AcceptPhoto moves the working file to the target path or Cancel
 * deletes it; both remove the working folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Drawing;
using OpenNETCF.Drawing.Imaging;
using OpenNETCF.Runtime.InteropServices.ComTypes;

namespace Core.ViewModel
{
    /// <summary>
    /// View model for one capture session; construct a new instance per session, because the
    /// constructor wipes and recreates the working folder.
    /// </summary>
    public class VMTakePhoto : VMBase
    {
        /// <summary>
        /// Native capture dialog that blocks until it closes and returns an integer code; TakePhoto
        /// interprets 0 as success, 1 as cancel, 2 to 6 as specific errors and anything else as an
        /// unknown error.
        /// </summary>
        [DllImport("CameraCapture.dll")]
        public static extern int CameraCaptureDialogEnhanced(IntPtr localHandle,
            [MarshalAs(UnmanagedType.LPWStr)] string photoFilePath,
            [MarshalAs(UnmanagedType.LPWStr)] string logFilePath,
            int pictureMaxWidth,
            int pictureMaxHeight,
            int logLevel,
            short printDateOnPicture,
            // ReSharper disable once InconsistentNaming
            bool flashlightDefault);

        /// <summary>
        /// Synthesizes a keyboard event; SendEnter uses it to press and release Enter.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern void keybd_event(byte bVk, byte bScan, int dwFlags,
            int dwExtraInfo);

        /// <summary>
        /// Set to true once a picture has been taken.
        /// </summary>
        public bool PictureTaken;

        /// <summary>
        /// Defines wether or not if the picture shall contain the taken date.
        /// </summary>
        public short DrawDateOnPicture;

        /// <summary>
        /// Fixed at construction; TakePhoto sizes the thumbnail from the PictureBox it is given,
        /// not from these fields.
        /// </summary>
        public readonly int PictureBoxHeight;

        public readonly int PictureBoxWidth;

        /// <summary>
        /// Requested capture height passed to the dialog; TakePhoto may lower it permanently on one
        /// device model.
        /// </summary>
        public int PictureResolutionHeight;

        public int PictureResolutionWidth;

        /// <summary>
        /// Every failure inside the constructor is logged and shown in a message box instead of
        /// propagating, so the instance may be only partly initialised.
        /// </summary>
        public VMTakePhoto(string photoFilePath, string logFilePath, int pictureResolutionWidth,
            int pictureResolutionHeight, string infoText, int pictureBoxWidth, int pictureBoxHeight)
        {
            try
            {
                // A null or empty argument leaves InfoText unset, so no property change is raised
                // for it.
                if (!string.IsNullOrEmpty(infoText))
                {
                    InfoText = infoText;
                }

                PictureBoxHeight = pictureBoxHeight;
                PictureBoxWidth = pictureBoxWidth;
                PictureResolutionHeight = pictureResolutionHeight;
                PictureResolutionWidth = pictureResolutionWidth;
                string directory;
                string photoFileName;

                // The last backslash splits the path into directory and file name, e.g.
                // "\Photos\a.jpg" gives "\Photos" and "a.jpg".
                int lastIndex = photoFilePath.LastIndexOf('\\');

                // Paths without a backslash, and root paths shorter than five characters such as
                // "\a", fall back to "\Default.jpg"; "\abc.jpg" is accepted with lastIndex 0,
                // giving an empty directory.
                if (lastIndex >= 0 && (lastIndex != 0 || photoFilePath.Length >= 5))
                {
                    TargetPhotoFilePath = photoFilePath;
                    directory = photoFilePath.Substring(0, lastIndex);
                    photoFileName = photoFilePath.Substring(lastIndex + 1, photoFilePath.Length - lastIndex - 1);
                }
                else
                {
                    directory = @"\";
                    photoFileName = "Default.jpg";
                    TargetPhotoFilePath = @"\Default.jpg";
                }

                // Folder errors are swallowed here so that construction continues with whatever
                // InternalPhotoFolder holds.
                try
                {
                    // The working folder "_tmppic" sits next to the target file; deleting it first
                    // discards any leftovers from an earlier session.
                    InternalPhotoFolder = new DirectoryInfo(Path.Combine(directory, "_tmppic"));

                    if (InternalPhotoFolder.Exists)
                        InternalPhotoFolder.Delete(true);

                    InternalPhotoFolder.Create();
                    InternalPhotoFolder.Attributes = FileAttributes.Hidden;
                }
                catch (Exception)
                {
                    // ignored
                }

                
                // The dialog writes into the working folder under the target's file name, so the
                // target stays untouched until AcceptPhoto.
                TempPhotoFilePath = Path.Combine(InternalPhotoFolder.FullName, photoFileName);
                LogFilePath = logFilePath;
                DrawDateOnPicture = 0;

                // FlashlightDefault starts as true from its field initializer, which runs before
                // this body; only test mode or the client setting turn it off.
                if (ConfigurationBase.IsTestMode)
                {
                    FlashlightDefault = false;
                    LogLevel = 0;
                }
                else
                {
                    if (Configuration.IsClientConfigSet(ClientConfigNames.MobileCameraDisableAutomaticFlashlight))
                    {
                        FlashlightDefault = false;
                    }

                    // Outside test mode the log level is 0 in debug mode and 4 otherwise.
                    LogLevel = ConfigurationBase.IsDebugMode ? 0 : 4;
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        public bool FlashlightDefault = true;

        public int LogLevel;

        public string DLLErrorMessage = "";

        public string TempPhotoFilePath = "";

        public string TargetPhotoFilePath = "";

        public string LogFilePath = "";

        public Image PreviewImage = new Bitmap(1, 1);

        public int DateBoxHeight = 40;

        public int DateBoxWidth = 280;

        /// <summary>
        /// Runs on a background thread in test mode: after 10 seconds it sends Enter down and up,
        /// so the blocking dialog gets a key press without a user.
        /// </summary>
        public void SendEnter()
        {
            Thread.Sleep(10000);
            byte enterKey = 0x0D;
            keybd_event(enterKey, 0, 0, 0);
            // for key up a flag must be set: KEYEVENTF_KEYUP = 0x0002;
            keybd_event(enterKey, 0, 0x0002, 0);
        }

        /// <summary>
        /// Blocks while the dialog is open. Failures never propagate: they are logged and reported
        /// through DLLErrorMessage, and the caller checks PictureTaken and DLLErrorMessage
        /// afterwards.
        /// </summary>
        public void TakePhoto(IntPtr handle, PictureBox pictureBox)
        {
            try
            {
                // Clears the previous outcome so a repeated capture does not report an old error
                // or success.
                DLLErrorMessage = "";

                PictureTaken = false;

                // Subscribers are notified before the dialog may overwrite the working file.
                if (DisposePicture != null)
                {
                    DisposePicture(this, new EventArgs());
                }

                // On this one device model the resolution is capped at 800x600, e.g. 1024x768
                // becomes 800x600 while 640x480 stays; the capped values remain in the fields for
                // later calls.
                if (SystemInfo.PlatformManufacturer.ToUpper().Contains("OPTICON")
                    && SystemInfo.PlatformName.Equals("H22"))
                {
                    PictureResolutionWidth = PictureResolutionWidth > 800 ? 800 : PictureResolutionWidth;
                    PictureResolutionHeight = PictureResolutionHeight > 600 ? 600 : PictureResolutionHeight;
                }

                // The key-press thread starts before the blocking native call, so its 10-second
                // delay covers the time the dialog needs to appear.
                if (ConfigurationBase.IsTestMode)
                {
                    var thread = new Thread(SendEnter);
                    thread.Start();
                }

                LogManagerBase.WriteToLog("Starting new Camera Capture Dialog");

                int returnCode = CameraCaptureDialogEnhanced(handle,
                    TempPhotoFilePath,
                    LogFilePath,
                    PictureResolutionWidth,
                    PictureResolutionHeight,
                    LogLevel,
                    DrawDateOnPicture,
                    FlashlightDefault);

                // The screen is reset to portrait after the dialog, on this path and again in the
                // catch block, so later screens start upright.
                if (SystemSettings.ScreenOrientation != ScreenOrientation.Angle0)
                    SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;

                switch (returnCode)
                {
                    case 0:
                        // success
                        if (!File.Exists(TempPhotoFilePath))
                        {
                            throw new ExternalException("Despite of a success result, the image is missing.");
                        }

                        // The file is kept open while the preview is decoded and closed in the
                        // finally block below.
                        FileStream stream = new FileStream(TempPhotoFilePath, FileMode.Open);

                        if (SystemInfo.PlatformManufacturer.ToUpper().Contains("OPTICON")
                            && SystemInfo.PlatformName.Equals("H22"))
                        {
                            // On the same device model the captured image is rotated by 270
                            // degrees into a ".bak" file; the stream must be closed before the
                            // working file can be deleted and replaced.
                            string bakFilePath = RotatePic(stream, RotationAngle.Angle270);
                            stream.Close();
                            // RotatePic returns the ".bak" path even when it failed, so the file's
                            // existence decides whether the rotated copy replaces the original.
                            if (File.Exists(bakFilePath))
                            {
                                if (File.Exists(TempPhotoFilePath))
                                {
                                    File.Delete(TempPhotoFilePath);
                                }
                                File.Move(bakFilePath, TempPhotoFilePath);
                            }

                            // Reopened so the thumbnail is built from the rotated file.
                            stream = new FileStream(TempPhotoFilePath, FileMode.Open);
                        }

                        try
                        {
                            // Only a thumbnail sized to the PictureBox is decoded here; the
                            // full-size photo stays on disk.
                            PreviewImage = ImageUtils.IBitmapImageToBitmap(
                                CreateThumbnail(stream, new Size(pictureBox.Width, pictureBox.Height)));
                        }
                        finally
                        {
                            stream.Close();
                        }
                        
                        pictureBox.Image = PreviewImage;

                        PictureTaken = true;
                        break;

                    // Cancelling is not an error: nothing is thrown, PictureTaken stays false and
                    // CloseForm lets the view close.
                    case 1:
                        // user has cancelled the dialog
                        LogManagerBase.WriteToLog("Camera Capture Dialog has been canceled by the user");

                        if (CloseForm != null)
                        {
                            CloseForm(this, new EventArgs());
                        }

                        break;

                    case 2:
                        throw new ExternalException("Target Photo Directory does not exist");

                    case 3:
                        throw new ExternalException("Cannot find a camera device");

                    case 4:
                        throw new ExternalException("Could not take a picture");

                    case 5:
                        throw new ExternalException("Timeout waiting for the picture to be taken");

                    case 6:
                        throw new ExternalException("Logfile path invalid or not existing");

                    default:
                        throw new ExternalException("Error code: " + returnCode +
                                                    ". Review the CCLog for further information.");
                }
            }
            catch (Exception ex)
            {
                if (SystemSettings.ScreenOrientation != ScreenOrientation.Angle0)
                    SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;

                // Error codes from the dialog and a missing output file arrive here as
                // ExternalException and produce the invoke-error message.
                if (ex is ExternalException)
                {
                    DLLErrorMessage = SystemMessage.Error_CameraCaptureInvoke;
                    LogManagerBase.WriteToLog("An Error occured using the CameraCapture DLL: " + ex.Message);

                    pictureBox.Refresh();
                }
                else if (ex is OutOfMemoryException)
                {
                    // A photo exists but the preview ran out of memory, so it is still reported as
                    // taken, with a memory message.
                    PictureTaken = true;
                    DLLErrorMessage = SystemMessage.Error_PreviewImageExceedsMemory;
                    LogManagerBase.WriteToLog(ex.Message +
                                              " - The photo taken may exceed the local memory; reduce the image quality.");
                }
                else
                {
                    DLLErrorMessage = SystemMessage.Error_CameraCaptureUnknown;
                    LogManagerBase.WriteToLog("Unknown Error (" + ex.Message + ") occured. Inner Exception: " +
                                              ex.InnerException + ". Review the CCLog for further information.");
                }
            }
        }

        /// <summary>
        /// Removes only the working file; the working folder stays.
        /// </summary>
        public void DeletePicture()
        {
            if (File.Exists(TempPhotoFilePath))
            {
                File.Delete(TempPhotoFilePath);
            }
        }

        /// <summary>
        /// Discards the session: working file and working folder are deleted and the target file is
        /// left as it was.
        /// </summary>
        public void Cancel()
        {
            DeletePicture();

            if (InternalPhotoFolder != null && InternalPhotoFolder.Exists)
            {
                InternalPhotoFolder.Delete(true);
            }
        }

        /// <summary>
        /// IsProcessing is true while files are moved; if a file operation throws, it is not reset.
        /// </summary>
        public void AcceptPhoto()
        {
            IsProcessing = true;

            if (File.Exists(TempPhotoFilePath))
            {
                // The move is skipped when both paths name the same file, compared ignoring case;
                // an existing target is deleted first because the move does not overwrite.
                if (!string.Equals(TempPhotoFilePath, TargetPhotoFilePath, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (File.Exists(TargetPhotoFilePath))
                    {
                        File.Delete(TargetPhotoFilePath);
                    }
                    File.Move(TempPhotoFilePath, TargetPhotoFilePath);
                }
            }

            // The working folder is removed even if no working file existed.
            if (InternalPhotoFolder != null && InternalPhotoFolder.Exists)
            {
                InternalPhotoFolder.Delete(true);
            }

            IsProcessing = false;
        }

        /// <summary>
        /// Decodes the stream and scales it to fit the given size while keeping the aspect ratio.
        /// </summary>
        private IBitmapImage CreateThumbnail(Stream stream, Size size)
        {
            IBitmapImage thumb;

            ImagingFactoryClass imagingFactory = new ImagingFactoryClass();
            IImage image;

            imagingFactory.CreateImageFromStream(new StreamOnFile(stream), out image);

            ImageInfo imageInfo;
            image.GetImageInfo(out imageInfo);

            uint width = imageInfo.Width;
            uint height = imageInfo.Height;

            // Landscape images (ratio above 1) take the full width, e.g. 1600x1200 into 240x180
            // gives 240x180; portrait and square ones take the full height, e.g. 1200x1600 gives
            // 135x180.
            float ratio = (float)width / height;

            uint newWidth = (uint)(ratio > 1 ? size.Width : size.Height * ratio);
            uint newHeight = (uint)(ratio > 1 ? size.Width / ratio : size.Height);

            imagingFactory.CreateBitmapFromImage(image, newWidth,
                newHeight, imageInfo.PixelFormat,
                InterpolationHint.InterpolationHintDefault, out thumb);

            return thumb;
        }

        /// <summary>
        /// Decodes the full-size image, rotates it and saves it as JPEG next to the working file
        /// with a ".bak" suffix; any exception is passed to CheckException and the path is returned
        /// anyway.
        /// </summary>
        private string RotatePic(Stream stream, RotationAngle angle)
        {
            var bakFilePath = TempPhotoFilePath + ".bak";
            try
            {
                IBitmapImage bitmapImage;

                ImagingFactoryClass imagingFactory = new ImagingFactoryClass();
                IImage image;

                imagingFactory.CreateImageFromStream(new StreamOnFile(stream), out image);

                ImageInfo imageInfo;
                image.GetImageInfo(out imageInfo);

                imagingFactory.CreateBitmapFromImage(image, imageInfo.Width, imageInfo.Height, imageInfo.PixelFormat,
                    InterpolationHint.InterpolationHintDefault, out bitmapImage);

                // Rotate
                using (var source = ImageUtils.IBitmapImageToBitmap(bitmapImage))
                using (var dest = ImageUtils.Rotate(source, angle))
                {
                    dest.Save(bakFilePath, ImageFormat.Jpeg);
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }

            return bakFilePath;
        }

        private string PrintDateOnPic(Stream stream)
        {
            var bakFilePath = TempPhotoFilePath + ".bak";
            try
            {
                IBitmapImage bitmapImage;

                ImagingFactoryClass imagingFactory = new ImagingFactoryClass();
                IImage image;

                imagingFactory.CreateImageFromStream(new StreamOnFile(stream), out image);

                ImageInfo imageInfo;
                image.GetImageInfo(out imageInfo);

                imagingFactory.CreateBitmapFromImage(image, imageInfo.Width, imageInfo.Height, imageInfo.PixelFormat,
                    InterpolationHint.InterpolationHintDefault, out bitmapImage);

                var source = ImageUtils.IBitmapImageToBitmap(bitmapImage);
                Rectangle rect = new Rectangle(10, 10, 500, 200);
                Graphics graph = Graphics.FromImage(source);

                graph.FillRectangle(new SolidBrush(Color.White), rect);
                
                // Draw string to screen.
                graph.DrawString("23.02.2017", new Font("Tahoma", 8, FontStyle.Bold), new SolidBrush(Color.Red),
                    rect);

                source.Save(bakFilePath, ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }

            return bakFilePath;
        }

        #region PropertyDefenition

        private string _InfoText;

        /// <summary>
        /// Text shown to the user; each assignment raises a property change notification for
        /// bindings.
        /// </summary>
        public string InfoText
        {
            get
            {
                return _InfoText;
            }
            set
            {
                _InfoText = value;
                RaisePropertyChanged("InfoText");
            }
        }

        #endregion PropertyDefenition

        #region Events

        /// <summary>
        /// Raised when the user cancels the dialog.
        /// </summary>
        public event EventHandler CloseForm;
        /// <summary>
        /// Raised at the start of each TakePhoto call, before the dialog runs.
        /// </summary>
        public event EventHandler DisposePicture;

        #endregion Events

        /// <summary>
        /// Hidden "_tmppic" folder next to the target; recreated by the constructor and deleted by
        /// AcceptPhoto and Cancel.
        /// </summary>
        private DirectoryInfo InternalPhotoFolder;
    }
}
