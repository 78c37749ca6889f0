using System.Drawing;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Label that places its text by HorizontalContentAlignment and VerticalContentAlignment,
    /// wraps it only with WordWrap, and with Rotate writes it bottom to top.
    /// </summary>
    public class LabelExtended : Label, IStyleable
    {
        private HorizontalAlignment _HorizontalContentAlignment = HorizontalAlignment.Left;
        private VerticalAlignment _VerticalContentAlignment = VerticalAlignment.Top;
        private bool _WordWrap;
        private bool _Rotate;
        private Thickness _ContentPadding;
        private string _StyleName = "LabelDefault";

        public HorizontalAlignment HorizontalContentAlignment
        {
            get { return _HorizontalContentAlignment; }
            set
            {
                _HorizontalContentAlignment = value;
                Invalidate();
            }
        }

        public VerticalAlignment VerticalContentAlignment
        {
            get { return _VerticalContentAlignment; }
            set
            {
                _VerticalContentAlignment = value;
                Invalidate();
            }
        }

        public bool WordWrap
        {
            get { return _WordWrap; }
            set
            {
                _WordWrap = value;
                Invalidate();
            }
        }

        public bool Rotate
        {
            get { return _Rotate; }
            set
            {
                _Rotate = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Space between the label's edges and its text.
        /// </summary>
        public Thickness ContentPadding
        {
            get { return _ContentPadding; }
            set
            {
                _ContentPadding = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Setting the name applies that style at once; the initial default is only applied once
        /// the property is set.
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

        protected override void OnTextChanged(System.EventArgs e)
        {
            // OnPaint draws the text itself, so a new text needs a repaint.
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var format = new StringFormat();
            // Any value other than Center or Right draws from the left.
            format.Alignment = _HorizontalContentAlignment == HorizontalAlignment.Center ? StringAlignment.Center
                : _HorizontalContentAlignment == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
            // Any value other than Top or Bottom centres the text vertically.
            format.LineAlignment = _VerticalContentAlignment == VerticalAlignment.Top ? StringAlignment.Near
                : _VerticalContentAlignment == VerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (!_WordWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;

            // Padding shrinks the client area: a 100 by 30 label with 5 on every side draws in 90
            // by 20 at (5, 5).
            RectangleF area = new RectangleF(_ContentPadding.Left, _ContentPadding.Top,
                ClientSize.Width - _ContentPadding.Left - _ContentPadding.Right, ClientSize.Height - _ContentPadding.Top - _ContentPadding.Bottom);
            if (_Rotate)
            {
                // Turned a quarter to the left, the text runs bottom to top across the height.
                e.Graphics.TranslateTransform(0, ClientSize.Height);
                // After the turn, x runs upward from the bottom edge and y runs to the right, so
                // the rectangle's width is the label's height and its origin starts at the bottom
                // and left padding. A 30 by 100 label with no padding draws in 100 by 30.
                e.Graphics.RotateTransform(-90);
                area = new RectangleF(_ContentPadding.Bottom, _ContentPadding.Left,
                    ClientSize.Height - _ContentPadding.Top - _ContentPadding.Bottom, ClientSize.Width - _ContentPadding.Left - _ContentPadding.Right);
            }

            // A disabled label draws in GrayText instead of ForeColor.
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                e.Graphics.DrawString(Text, Font, brush, area, format);
            }
        }
    }
}
