// Stands in for the imaging part of OpenNETCF (OpenNETCF.Drawing.Imaging, the wrapper of the
// Windows CE Imaging API, and StreamOnFile of OpenNETCF.Runtime.InteropServices.ComTypes): the
// photo screen loads the camera picture, scales it to a thumbnail and rotates it. Here the images
// are System.Drawing bitmaps. Called members only.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using OpenNETCF.Runtime.InteropServices.ComTypes;

namespace OpenNETCF.Runtime.InteropServices.ComTypes
{
    /// <summary>A stream handed to the imaging factory.</summary>
    public class StreamOnFile
    {
        public StreamOnFile(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}

namespace OpenNETCF.Drawing.Imaging
{
    public enum InterpolationHint
    {
        InterpolationHintDefault
    }

    public struct ImageInfo
    {
        public uint Width;
        public uint Height;
        public System.Drawing.Imaging.PixelFormat PixelFormat;
    }

    public interface IImage
    {
        uint GetImageInfo(out ImageInfo info);
    }

    public interface IBitmapImage
    {
    }

    internal class BitmapImage : IImage, IBitmapImage
    {
        internal BitmapImage(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        internal Bitmap Bitmap { get; private set; }

        public uint GetImageInfo(out ImageInfo info)
        {
            info = new ImageInfo { Width = (uint)Bitmap.Width, Height = (uint)Bitmap.Height, PixelFormat = Bitmap.PixelFormat };
            return 0;
        }
    }

    public class ImagingFactoryClass
    {
        public uint CreateImageFromStream(StreamOnFile stream, out IImage image)
        {
            using (var loaded = new Bitmap(stream.Stream))
                image = new BitmapImage(new Bitmap(loaded));
            return 0;
        }

        public uint CreateBitmapFromImage(IImage image, uint width, uint height, System.Drawing.Imaging.PixelFormat pixelFormat, InterpolationHint hints, out IBitmapImage bitmap)
        {
            var source = ((BitmapImage)image).Bitmap;
            // Pixel format and hint are ignored: the bitmap is always 32 bpp ARGB, where the
            // Windows CE imaging factory converts to the format given.
            var scaled = new Bitmap((int)width, (int)height);
            using (var graphics = Graphics.FromImage(scaled))
            {
                graphics.InterpolationMode = InterpolationMode.Default;
                graphics.DrawImage(source, 0, 0, (int)width, (int)height);
            }
            bitmap = new BitmapImage(scaled);
            return 0;
        }
    }

    public enum RotationAngle
    {
        Angle270 = 270
    }
}

namespace OpenNETCF.Drawing
{
    using OpenNETCF.Drawing.Imaging;

    public static class ImageUtils
    {
        public static Bitmap IBitmapImageToBitmap(IBitmapImage image)
        {
            return new Bitmap(((BitmapImage)image).Bitmap);
        }

        public static Bitmap Rotate(Bitmap bitmap, RotationAngle angle)
        {
            var rotated = new Bitmap(bitmap);
            rotated.RotateFlip(RotateFlipType.Rotate270FlipNone);
            return rotated;
        }
    }
}
