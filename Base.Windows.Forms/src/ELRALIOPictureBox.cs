/*
 * Picture box that can paint its image with one color keyed out. When TransparentBackGround is
 * set, OnPaint renders into a cached offscreen bitmap filled with BackColor, draws the image over
 * it with the color of its top-left pixel treated as transparent, and then copies the result to
 * the screen. PicDefault switches the shown image among a few built-in pictures. The designer
 * flags only store the values they are given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using Base.Logging;

namespace Base.Windows.Forms
{
    /// <summary>
    /// TransparentBackgroundPictureBox
    /// </summary>
    public class ELRALIOPictureBox : PictureBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// m_bmpOffscreen
        /// </summary>
        private Bitmap m_bmpOffscreen;

        /// <summary>
        /// _DesignerVisibleable
        /// </summary>
        private bool _DesignerVisibleable;

        /// <summary>
        /// _DesignerMoveable
        /// </summary>
        private bool _DesignerMoveable;

        /// <summary>
        /// _DesignerResizeable
        /// </summary>
        private bool _DesignerResizeable;

        /// <summary>
        /// DefaultPictureValue
        /// </summary>
        private MyDefaultPictures DefaultPictureValue;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ELRALIOPictureBox()
        {
            InitializeComponent();
            // A new box shows the error picture until PicDefault or Image is set.
            Image = Images.error_error;
        }

        /// <summary>
        /// PicDefault
        /// </summary>
        public MyDefaultPictures PicDefault
        {
            set
            {
                DefaultPictureValue = value;
                // The property has no getter, so the chosen value is kept only in
                // DefaultPictureValue. Any enum value other than ERROR, INFO and NOPREVIEW falls
                // through to the large logo.
                switch (DefaultPictureValue)
                {
                    case MyDefaultPictures.ERROR:
                        {
                            Image = Images.error_error;
                            break;
                        }
                    case MyDefaultPictures.INFO:
                        {
                            Image = Images.error_info;
                            break;
                        }
                    case MyDefaultPictures.NOPREVIEW:
                        {
                            Image = Images.NoPreview;
                            break;
                        }
                    default:
                        {
                            Image = Images.logo_big;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// TransparentBackGround
        /// </summary>
        public bool TransparentBackGround { get; set; }
        /// <summary>
        /// OnPaint
        /// </summary>
        /// <param name="pe">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Without the flag, or with no image, painting goes entirely to the standard
            // PictureBox.
            if (TransparentBackGround &&
                Image != null)
            {
                try
                {
                    // The offscreen bitmap is sized at the first transparent paint and made again
                    // when the client size changes.
                    if (m_bmpOffscreen == null || m_bmpOffscreen.Size != ClientSize)
                    {
                        if (m_bmpOffscreen != null) m_bmpOffscreen.Dispose();
                        m_bmpOffscreen = new Bitmap(ClientSize.Width, ClientSize.Height);
                    }

                    Rectangle rect;
                    ImageAttributes att;
                    using (Graphics g = Graphics.FromImage(m_bmpOffscreen))
                    {
                        // On this path only CenterImage is honored. Every other size mode draws
                        // the image at its own size from the top-left corner.
                        if (SizeMode == PictureBoxSizeMode.CenterImage)
                        {
                            // The halves use integer division. For example, a 240x280 client and a
                            // 100x50 image give x = 120 - 50 = 70 and y = 140 - 25 = 115. An image
                            // larger than the client gets negative offsets and is clipped.
                            rect = new Rectangle(ClientSize.Width / 2 - Image.Width / 2,
                                ClientSize.Height / 2 - Image.Height / 2,
                                Image.Width, Image.Height);
                        }
                        else
                        {
                            rect = new Rectangle(0, 0, Image.Width, Image.Height);
                        }
                        // The offscreen bitmap is reused between paints, so clearing it with
                        // BackColor first removes the previous frame. BackColor is also what shows
                        // through the keyed-out pixels.
                        g.Clear(BackColor);
                        att = new ImageAttributes();
                        // Using the same color as both the low and high bound keys out exactly one
                        // color, the one at the image's top-left pixel. BackgroundImageColor is
                        // called twice here, and each call makes its own copy of the image.
                        att.SetColorKey(BackgroundImageColor(Image), BackgroundImageColor(Image));
                        g.DrawImage(Image, rect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, att);
                    }
                }
                catch (Exception ex)
                {
                    ScanLog.err("OnPaint: " + ex.Message);
                }
                // The finished offscreen frame is copied to the control in a single call. This
                // call sits after the try block, so it runs even when drawing into the offscreen
                // bitmap threw.
                pe.Graphics.DrawImage(m_bmpOffscreen, 0, 0);
            }
            else
            {
                base.OnPaint(pe);
            }
        }
        /// <summary>
        /// Reads the top-left pixel through a temporary Bitmap copy of the image. The using block
        /// disposes that copy once the color has been read.
        /// </summary>
        Color BackgroundImageColor(Image image)
        {
            using (Bitmap bm = new Bitmap(image))
            {
                return bm.GetPixel(0, 0);
            }
        }
        #region ISupportInitialize Members

        /// <summary>
        /// BeginInit
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// EndInit
        /// </summary>
        public void EndInit()
        {
        }

        #endregion

        #region IDesignable Members

        /// <summary>
        /// DesignerVisibleable
        /// </summary>
        public bool DesignerVisibleable
        {
            get
            {
                return _DesignerVisibleable;
            }
            set
            {
                _DesignerVisibleable = value;
            }
        }

        /// <summary>
        /// DesignerMoveable
        /// </summary>
        public bool DesignerMoveable
        {
            get
            {
                return _DesignerMoveable;
            }
            set
            {
                _DesignerMoveable = value;
            }
        }

        /// <summary>
        /// DesignerResizeable
        /// </summary>
        public bool DesignerResizeable
        {
            get
            {
                return _DesignerResizeable;
            }
            set
            {
                _DesignerResizeable = value;
            }
        }

        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is created in InitializeComponent,
            // so it is non-null for a box built through the constructor.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code générée par le Concepteur de composants

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
