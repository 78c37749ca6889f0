using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Image button with a caption under the image. It shows PressedImage while pressed, and
    /// raises Click on a mouse click or on Enter.
    /// </summary>
    public class ButtonExtended : Control, IStyleable
    {
        private string _Caption = "";
        private bool _Attention;
        private bool _Pressed;
        private bool _Rotated;

        private Color _DisabledForeColor = Color.White;

        private bool _StretchImage = true;
        private string _StyleName = "ButtonDefault";
        protected bool Focused;

        /// <summary>
        /// The style is not applied here. StyleManager.ApplyStyle runs only when StyleName is
        /// assigned.
        /// </summary>
        public ButtonExtended()
            : base()
        {
            Attention = false;
        }

        public string Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value ?? "";
                Invalidate();
            }
        }

        public int CaptionMargin { get; set; }

        /// <summary>
        /// The width the caption wraps in; 0 keeps the caption on one line.
        /// </summary>
        public int LabelWidth { get; set; }

        public bool Attention
        {
            get { return _Attention; }
            set
            {
                _Attention = value;
                Invalidate();
            }
        }

        public Image AttentionImage { get; set; }

        public new Image BackgroundImage { get; set; }

        public Image PressedImage { get; set; }

        public Image DisabledImage { get; set; }

        public Color DisabledForeColor
        {
            get { return _DisabledForeColor; }
            set { _DisabledForeColor = value; }
        }

        /// <summary>
        ///   StretchImage. Indicates if image will expand when Image size and Button size are not the same.
        /// </summary>
        public bool StretchImage
        {
            get { return _StretchImage; }
            set
            {
                _StretchImage = value;
                Invalidate();
            }
        }

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        /// <summary>
        /// Turns the images a quarter to the right, or back when they are turned already, so two
        /// calls restore the button.
        /// </summary>
        public void Rotate()
        {
            RotateFlipType turn = _Rotated ? RotateFlipType.Rotate270FlipNone : RotateFlipType.Rotate90FlipNone;
            foreach (Image image in new[] { BackgroundImage, PressedImage, DisabledImage, AttentionImage })
            {
                if (image != null)
                    image.RotateFlip(turn);
            }
            _Rotated = !_Rotated;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Focused = true;
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Focused = false;
            _Pressed = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _Pressed = true;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Enter clicks on release, like a mouse click.
            if (e.KeyCode == Keys.Enter && _Pressed)
            {
                _Pressed = false;
                Invalidate();
                OnClick(EventArgs.Empty);
            }
            base.OnKeyUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
            // Refresh repaints immediately, so the disabled image and colour show at once.
            Refresh();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _Pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _Pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);

            //Choose the current Image (Pressed, Disabled, Attention or Normal)
            if (_Pressed && PressedImage != null)
            {
                DrawImage(e, PressedImage);
            }
            else if (!Enabled && DisabledImage != null)
            {
                DrawImage(e, DisabledImage);
            }
            else if (Attention && AttentionImage != null)
            {
                DrawImage(e, AttentionImage);
            }
            else if (BackgroundImage != null)
            {
                DrawImage(e, BackgroundImage);
            }

            var brushtext = new SolidBrush(Enabled ? ForeColor : DisabledForeColor);

            // Text is centred both ways, while Caption sits on the bottom edge.
            if (Text.Length > 0)
            {
                SizeF size = e.Graphics.MeasureString(Text, Font);
                e.Graphics.DrawString(Text, Font, brushtext, (ClientSize.Width - size.Width) / 2, (ClientSize.Height - size.Height) / 2);
            }

            if (Caption.Length > 0)
            {
                var format = new StringFormat { Alignment = StringAlignment.Center };
                if (LabelWidth == 0)
                    format.FormatFlags = StringFormatFlags.NoWrap;
                int width = LabelWidth > 0 ? Math.Min(LabelWidth, ClientSize.Width) : ClientSize.Width;
                SizeF size = e.Graphics.MeasureString(Caption, Font, width, format);
                e.Graphics.DrawString(Caption, Font, brushtext, new RectangleF((ClientSize.Width - width) / 2f, ClientSize.Height - size.Height, width, size.Height), format);
            }

            if (Focused)
            {
                e.Graphics.DrawRectangle(new Pen(Color.Gainsboro, 2), 1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// With a caption, a stretched image leaves the caption's line below it free.
        /// </summary>
        public virtual void DrawImage(PaintEventArgs e, Image image)
        {
            if (!StretchImage)
            {
                e.Graphics.DrawImage(image, 0, 0);
                return;
            }

            var target = ClientRectangle;
            if (!string.IsNullOrEmpty(Caption))
            {
                target.Height -= CaptionMargin + (int)e.Graphics.MeasureString(Caption, Font).Height;
            }
            e.Graphics.DrawImage(image, target);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer images come from the form's resources and are not shared, so the button
            // releases them.
            if (disposing)
            {
                Dispose(AttentionImage);
                Dispose(BackgroundImage);
                Dispose(PressedImage);
                Dispose(DisabledImage);
            }
            base.Dispose(disposing);
        }

        protected static void Dispose(IDisposable obj)
        {
            if (obj != null)
            {
                obj.Dispose();
            }
        }
    }
}
