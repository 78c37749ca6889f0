using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Base.Windows.Forms;
using Core.Base;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// The signature pad of the digital signature screens: the pen pad of Base.Windows.Forms, which
    /// the screens resize and turn with the screen, and whose drawing they save as the signature file.
    /// </summary>
    public class Signature : SignatureControl
    {
        private const string FileType = "SIG";

        /// <summary>Raised when a stroke begins, so the screen can allow going on.</summary>
        public event EventHandler SignatureMouseDown;

        /// <summary>Drawn over the strokes, its white left transparent (e.g. a line to sign on).</summary>
        public Bitmap BackGroundImage { get; set; }

        /// <summary>Makes ready the folder the signature files are saved in.</summary>
        public static void Init()
        {
            DirectoryInfo directory = new DirectoryInfo(ConfigurationBase.SaveTempDirectory);
            if (!directory.Exists)
            {
                directory.Create();
                directory.Refresh(); // Mono keeps the "does not exist" it read before Create
                directory.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// Gives the pad a new size and draws the strokes again; with turn set the strokes are
        /// turned a quarter (into the vertical layout, or back out of it), as the screen is.
        /// </summary>
        public void ChangeSizeAndDrawSignature(Size size, bool turn)
        {
            if (turn)
            {
                bool vertical = !VerticalLayout;
                for (int i = 0; i < Lines.Count; i++)
                {
                    Point[] line = Lines[i];
                    for (int j = 0; j < line.Length; j++)
                        line[j] = vertical ? new Point(size.Width - 1 - line[j].Y, line[j].X)
                                           : new Point(line[j].Y, size.Height - 1 - line[j].X);
                }
                VerticalLayout = vertical;
            }
            Size = size;
            Invalidate();
        }

        /// <summary>
        /// Saves the drawing to the temporary folder as SIG_yyyyMMdd_guid.png and returns the
        /// name the statuses carry (SIG/yyyyMMdd/guid.png), as the photos have it.
        /// </summary>
        public string SaveImage()
        {
            Init();
            string date = DateTime.UtcNow.ToString("yyyyMMdd");
            string guidName = Guid.NewGuid() + ".png";
            string filePath = Path.Combine(ConfigurationBase.SaveTempDirectory, FileType + "_" + date + "_" + guidName);
            using (Bitmap image = new Bitmap(Width, Height))
            {
                DrawTo(Graphics.FromImage(image));
                image.Save(filePath, ImageFormat.Png);
            }
            MultimediaFileManager.OverwriteSignature(filePath);
            LogManagerBase.WriteToLog("Signature saved! FileName: " + filePath);
            return FileType + "/" + date + "/" + guidName;
        }

        private void DrawTo(Graphics graphics)
        {
            if (SignatureBitmap != null)
                graphics.DrawImage(SignatureBitmap, 0, 0);
            if (BackGroundImage != null)
            {
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorKey(Color.White, Color.White);
                    graphics.DrawImage(BackGroundImage, new Rectangle(0, 0, Width, Height), 0, 0,
                        BackGroundImage.Width, BackGroundImage.Height, GraphicsUnit.Pixel, attributes);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawTo(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (SignatureMouseDown != null)
                SignatureMouseDown(this, EventArgs.Empty);
        }
    }
}
