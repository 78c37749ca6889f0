/*
 * An owner-drawn two-state button. A mouse press or the Enter key flips IsPressed. The IsPressed
 * setter repaints and then raises Click, PropertyChanged and IsPressedChanged. OnPaint chooses one
 * image by priority, draws Text centred and Caption along the bottom edge, and outlines the
 * control while it has focus. Setting StyleName applies the named style through StyleManager.
 * Disposing the control disposes all four images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    public class ToggleButtonExtended : Control, IStyleable, INotifyPropertyChanged
    {
        //Event to notifiy button clicking.
        public delegate void ToggleButtonExtendedOnClick(EventArgs e);
        private string _Caption = "";
        private bool _IsPressed;

        private Color _DisabledForeColor = Color.White;

        private bool _StretchImage = true;
        private string _StyleName = "ButtonDefault";
        /// <summary>
        /// Set by the focus handlers and read by OnPaint to draw the focus rectangle.
        /// </summary>
        protected bool Focused;

        /// <summary>
        /// Stored on every key down and reset to 0 when focus is gained.
        /// </summary>
        protected Keys LastKeyDown;

        public ToggleButtonExtended()
            : base()
        {
            Attention = false;
        }

        /// <summary>
        /// Drawn bottom-aligned, separate from Text. When non-empty, it also changes image mapping
        /// and the focus rectangle's height.
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        /// <summary>
        /// Reserves space under the image: it is added to DrawImage's source height and subtracted
        /// from the focus rectangle's height.
        /// </summary>
        public int CaptionMargin { get; set; }

        public bool Attention { get; set; }

        public Image AttentionImage { get; set; }

        public Image BackgroundImage { get; set; }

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
            set { _StretchImage = value; }
        }

        /// <summary>
        /// Every assignment, even of the same value, repaints and raises Click, PropertyChanged and
        /// IsPressedChanged in that order. Setting it from code therefore also fires Click.
        /// </summary>
        public bool IsPressed
        {
            get { return _IsPressed; }
            set
            {
                _IsPressed = value;
                Invalidate();
                OnClick(new EventArgs());
                NotifyPropertyChanged("IsPressed");
                if (IsPressedChanged != null)
                    IsPressedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The framework's Binding writes a two-way bound IsPressed back to its source on this
        /// event (it does not listen to PropertyChanged of a control).
        /// </summary>
        public event EventHandler IsPressedChanged;

        /// <summary>
        /// The style is applied when this is assigned. The "ButtonDefault" initial value is not
        /// applied until the property is set.
        /// </summary>
        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Focused = true;
            Invalidate();
            base.OnGotFocus(e);
            LastKeyDown = 0;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Focused = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            LastKeyDown = e.KeyCode;
            // Enter toggles the state the same way a mouse press does.
            if (e.KeyCode == Keys.Enter)
                IsPressed = !IsPressed;
            base.OnKeyDown(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
            // Refresh forces an immediate repaint, so the disabled image and colour show at once.
            Refresh();
        }

        /// <summary>
        /// The state flips on the press itself, not on release, so each mouse down toggles it once.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            IsPressed = !IsPressed;

            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // ForeColor is forced to gray on every paint, so a value set by code or a style is not
            // used for text.
            ForeColor = Color.Gray;

            var brush = new SolidBrush(BackColor);
            // The fill size and DrawImage's source rectangle come from BackgroundImage; without
            // one, the background stays as OnPaintBackground left it and each image maps its own
            // size.
            if (BackgroundImage != null)
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, BackgroundImage.Width, BackgroundImage.Height));

            //Choose the current Image (Pressed, Disabled, or Normal)
            if (IsPressed && PressedImage != null)
            {
                DrawImage(e, PressedImage);
            }
            else if (!Enabled && DisabledImage != null)
            {
                DrawImage(e, DisabledImage);
            }
            else
            {
                // Reached when the control is not pressed with a PressedImage and not disabled
                // with a DisabledImage. Attention then wins over the plain background.
                if (Attention && AttentionImage != null)
                {
                    DrawImage(e, AttentionImage);
                }
                else
                {
                    if (BackgroundImage != null)
                    {
                        DrawImage(e, BackgroundImage);
                    }
                }
            }

            // Text is centred on both axes. For example, 20×10 text on a 40×55 button is drawn at
            // (10, 22.5).
            if (Text.Length > 0)
            {
                SizeF size = e.Graphics.MeasureString(Text, Font);
                var brushtext = new SolidBrush(ForeColor);

                if (!Enabled)
                    brushtext = new SolidBrush(DisabledForeColor);

                e.Graphics.DrawString(Text, Font, brushtext, (ClientSize.Width - size.Width) / 2, (ClientSize.Height - size.Height) / 2);
            }

            // Caption is centred horizontally and its bottom sits on the control's bottom edge.
            if (Caption.Length > 0)
            {
                SizeF size = e.Graphics.MeasureString(Caption, Font);
                var brushtext = new SolidBrush(ForeColor);

                if (!Enabled)
                    brushtext = new SolidBrush(DisabledForeColor);

                e.Graphics.DrawString(Caption, Font, brushtext, (ClientSize.Width - size.Width) / 2, ClientSize.Height - size.Height);
            }

            if (Focused)
            {
                // Without a caption, the 4-pixel rectangle frames the whole control.
                if (string.IsNullOrEmpty(Caption))
                {
                    e.Graphics.DrawRectangle(new Pen(Color.Gainsboro, 4), 0, 0, ClientSize.Width - 2, ClientSize.Height - 2);
                }
                else
                {
                    SizeF size = e.Graphics.MeasureString(Caption, Font);
                    // With a caption, the rectangle stops above it. For example, height 55, margin
                    // 5 and text height 12 give 55 + 2 − 5 − 12 = 40.
                    e.Graphics.DrawRectangle(new Pen(Color.Gainsboro, 4), 0, 0, ClientSize.Width - 2, ClientSize.Height + 2 - CaptionMargin - (int)size.Height);
                }
            }

            base.OnPaint(e);
        }
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// Every image is mapped using BackgroundImage's size, so the other images should match it;
        /// without a BackgroundImage, an image is mapped using its own size.
        /// </summary>
        public virtual void DrawImage(PaintEventArgs e, Image image)
        {
            #region Paint-Image
            Image sizeImage = BackgroundImage ?? image;

            // With no caption, the whole source rectangle is stretched over the full client area.
            if (StretchImage && string.IsNullOrEmpty(Caption))
            {
                e.Graphics.DrawImage(image, ClientRectangle, new Rectangle(0, 0, sizeImage.Width, sizeImage.Height), GraphicsUnit.Pixel);
            }
            else
            {
                if (StretchImage)
                {
                    // The source is taken CaptionMargin + Font.Size pixels taller than the image,
                    // so the image is squeezed into the upper part of the control. For example, a
                    // 40-pixel image with margin 5 and font 7 gives a source height of 52.
                    e.Graphics.DrawImage(image, ClientRectangle, new Rectangle(0, 0, sizeImage.Width, sizeImage.Height + CaptionMargin + (int)Font.Size), GraphicsUnit.Pixel);
                }
                else
                {
                    // Without stretching, the image is drawn once at its own size at the top-left
                    // corner.
                    e.Graphics.DrawImage(image, 0, 0);
                }
            }

            #endregion
        }

        /// <summary>
        ///   This function is called when the control is destructed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The button disposes every image assigned to it, including ones set by a style or by
            // calling code.
            if (disposing)
            {
                // Release all of our bitmaps when we are destructed

                Dispose(AttentionImage);

                Dispose(BackgroundImage);

                Dispose(PressedImage);

                Dispose(DisabledImage);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dispose of a disposable object.
        /// </summary>
        protected static void Dispose(IDisposable obj)
        {
            if (obj != null)
            {
                obj.Dispose();
                // This clears only the local parameter; the image properties still refer to the
                // disposed images.
                obj = null;
            }
        }
    }
}
