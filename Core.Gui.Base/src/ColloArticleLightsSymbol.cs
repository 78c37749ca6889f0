/*
 * Draws a round status light that is red by default, yellow when ScannedWithoutCharge is set and
 * green when ExactlyScanned is set. Each property setter calls Invalidate, so any change leads to
 * OnPaint, which hands the client area to DrawControl. DrawControl is public, so a caller can also
 * paint the light onto another Graphics and rectangle.
 */
using System.Windows.Forms;
using System.Drawing;

using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
    public class ColloArticleLightsSymbol : Control
    {
        private static SolidBrush _BrushExactlyScanned = new SolidBrush(Color.Green);
        private static SolidBrush _BrushScannedWithoutCharge = new SolidBrush(Color.Yellow);
        private static SolidBrush _BrushNotScanned = new SolidBrush(Color.Red);

        bool _ScannedWithoutCharge = false;
        public bool ScannedWithoutCharge
        {
            get
            {
                return _ScannedWithoutCharge;
            }
            set
            {
                _ScannedWithoutCharge = value;
                Invalidate();
            }
        }

        bool _ExactlyScanned = false;
        public bool ExactlyScanned
        {
            get
            {
                return _ExactlyScanned;
            }
            set
            {
                _ExactlyScanned = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawControl(e.Graphics, ClientRectangle);
        }

        public void DrawControl(Graphics g, Rectangle bounds)
        {
			Brush BgBrush = _BrushNotScanned;
			if(ScannedWithoutCharge)
			{
                BgBrush = _BrushScannedWithoutCharge;
			}
			// ExactlyScanned is tested last, so it overrides ScannedWithoutCharge when both are
			// true.
			if(ExactlyScanned)
			{
                BgBrush = _BrushExactlyScanned;
			}
			// The ellipse keeps the control's own client size and is centred in bounds; for
			// example, bounds 40 wide at Left 100 with a 20-wide client area gives Left 110.
			// Called from OnPaint, the offset is zero.
			Rectangle theRect = new Rectangle(bounds.Left + (bounds.Width - ClientRectangle.Width) / 2, bounds.Top + (bounds.Height - ClientRectangle.Height) / 2, ClientRectangle.Width, ClientRectangle.Height);
			g.FillEllipse(BgBrush, theRect.Left, theRect.Top, theRect.Width, theRect.Height);
        }
    }
}
