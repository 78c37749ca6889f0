using System.Drawing;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Status line at the bottom of a screen: its Text inside a BorderColor frame.
    /// </summary>
    public class StatusBarExtended : Control, IStyleable
    {
        private Color _BorderColor = Color.Gray;
        private string _StyleName = "StatusBarDefault";

        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = value;
                // The frame is drawn in OnPaint, so a new color needs a repaint.
                Invalidate();
            }
        }

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                // The named style is applied as soon as the name is set.
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // The text is drawn in OnPaint rather than by the base control, so a text change needs
            // a repaint.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(BorderColor))
            {
                // DrawRectangle covers width + 1 pixels, so the -1 keeps the right and bottom
                // edges visible: a 240-wide bar draws x 0 to 239.
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }

            var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
            using (var brush = new SolidBrush(ForeColor))
            {
                // A 2-pixel inset on each side keeps the text off the frame. NoWrap keeps it on
                // one line, centred vertically.
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(2, 0, ClientSize.Width - 4, ClientSize.Height), format);
            }
            base.OnPaint(e);
        }
    }
}
