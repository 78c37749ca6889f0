/*
 * Draws a round status lamp for a shipment, either as a standalone control or into any rectangle
 * through DrawControl. The lamp is red until Loaded is set, then yellow, and green once
 * ScanFinished is also set. Damaged adds a red mark of three strokes to the right of the lamp's
 * left edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    public class ShipmentLightsSymbol : Control
    {
        /// <summary>
        /// Static, so all lamps share these three brushes.
        /// </summary>
        private static SolidBrush _BrushFullLoad = new SolidBrush(Color.Green), _BrushHalfLoad = new SolidBrush(Color.Yellow), _BrushNotLoad = new SolidBrush(Color.Red);
        private bool _Loaded, _LoadingScanStarted, _Damaged, _TelAviso, _ScanFinished;

        /// <summary>
        /// Each setter calls Invalidate so a visible control repaints with the new state.
        /// </summary>
        public bool Loaded { get { return _Loaded; } set { _Loaded = value; Invalidate(); } }
        public bool LoadingScanStarted { get { return _LoadingScanStarted; } set { _LoadingScanStarted = value; Invalidate(); } }
        public bool Damaged { get { return _Damaged; } set { _Damaged = value; Invalidate(); } }
        public bool TelAviso { get { return _TelAviso; } set { _TelAviso = value; Invalidate(); } }
        public bool ScanFinished { get { return _ScanFinished; } set { _ScanFinished = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawControl(e.Graphics, ClientRectangle);
        }

        public void DrawControl(Graphics g, Rectangle bounds)
        {
            Brush brush = _BrushNotLoad;
            if (Loaded)
            {
                if (ScanFinished)
                    brush = _BrushFullLoad;
                else
                    brush = _BrushHalfLoad;
            }
            
            // The lamp always has this control's own client size and is centered in bounds, so a
            // grid cell reuses the control's size. Example: client 60x20 in bounds 100x30 puts the
            // lamp 20 right and 5 down.
            Rectangle rect = new Rectangle(bounds.Left + (bounds.Width - this.ClientRectangle.Width) / 2, bounds.Top + (bounds.Height - this.ClientRectangle.Height) / 2, this.ClientRectangle.Width, this.ClientRectangle.Height);
            g.FillEllipse(brush, rect.Left, rect.Top, rect.Width, rect.Height);
            if (Damaged)
            {
                // The mark starts one client-height right of the lamp's left edge. With client
                // 60x20: left +20, width 38, height 18, d1 9, and strokeWidth 2.
                int left = rect.Left + this.ClientRectangle.Height, top = rect.Top, width = rect.Width - this.ClientRectangle.Height - 2, height = rect.Height - 2;
                int d1 = width / 4;
                int strokeWidth = height / 7;
                // The first stroke starts half a client-height into the lamp, at the mark's mid
                // height.
                g.DrawLine(new Pen(System.Drawing.Color.Red, strokeWidth), rect.Left + (this.ClientRectangle.Height / 2), top + (height / 2), left, top + (height / 3));
                g.DrawLine(new Pen(System.Drawing.Color.Red, strokeWidth), left - 2, top + (height / 3) - 2, left + (d1 / 3), top + (height - d1));
                g.DrawLine(new Pen(System.Drawing.Color.Red, strokeWidth), left + (d1 / 3) - 2, top + (height - d1), rect.Left + (this.ClientRectangle.Height / 2) + 32, top + (height / 2));
            }
        }
    }
}
