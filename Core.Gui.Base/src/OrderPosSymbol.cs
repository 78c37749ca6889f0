/*
 * Fills a solid bar in a colour chosen from Signal: Green and Yellow use their own brushes and any
 * other value uses red. OnPaint passes the client area to DrawControl, which centres a box the
 * size of the control in the given bounds.
 */
using System.Drawing;
using System.Windows.Forms;

using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
	public class OrderPosSymbol : Control
	{
		private static SolidBrush _BrushGreen = new SolidBrush(Color.Green);
		private static SolidBrush _BrushYellow = new SolidBrush(Color.Yellow);
		private static SolidBrush _BrushRed = new SolidBrush(Color.Red);

		public Signal Signal = Signal.Yellow;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawControl(e.Graphics, ClientRectangle);
		}

		public void DrawControl(Graphics g, Rectangle bounds)
		{
			SolidBrush BrushSignal;
			if (Signal == Signal.Green)
				BrushSignal = _BrushGreen;
			else if (Signal == Signal.Yellow)
				BrushSignal = _BrushYellow;
			else
				BrushSignal = _BrushRed;

			// Half the height is left empty at each end, so a 60x20 control fills a 40x20 band
			// that starts 10 pixels in.
			int roundingCorner = base.ClientRectangle.Height / 2;
			// rr is the full client area centred in bounds.
			Rectangle rr = new Rectangle(bounds.Left + (bounds.Width - (base.ClientRectangle.Width)) / 2,
                                         bounds.Top + (bounds.Height - (base.ClientRectangle.Height)) / 2,
                                         base.ClientRectangle.Width,
                                         base.ClientRectangle.Height);

			g.FillRectangle(BrushSignal, rr.Left + roundingCorner, rr.Top, rr.Width - (2 * roundingCorner), rr.Height);
		}
	}
}
