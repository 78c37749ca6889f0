using System.Drawing;
using System.Windows.Forms;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
    /// <summary>
    /// Control to draw basic symbol indicating colo status using 9 cell coding
    /// </summary>
    public class ColloSymbol : Control
    {
        private string _StrStatusID;

        /// <summary>
        /// Gets or sets the status ID, refers to COM_CodeMaster.CodeID
        /// Recalculates symbol draw state
        /// </summary>
        /// <value>The status ID.</value>
        public string StatusID
        {
            get { return _StrStatusID; }
            set
            {
                // Every setter invalidates, so changing any property repaints the control.
                _StrStatusID = value;
                Invalidate();
            }
        }

        private bool _Damaged;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ColloSymbol"/> is damaged.
        /// </summary>
        /// <value><c>true</c> if damaged; otherwise, <c>false</c>.</value>
        public bool Damaged
        {
            get { return _Damaged; }
            set
            {
                _Damaged = value;
                Invalidate();
            }
        }
        private bool _Supernumerous;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ColloSymbol"/> is supernumerous.
        /// </summary>
        /// <value><c>true</c> if supernumerous; otherwise, <c>false</c>.</value>
        public bool Supernumerous
        {
            get { return _Supernumerous; }
            set
            {
                _Supernumerous = value;
                Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawControl(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Draws the control.
        /// </summary>
        /// <param name="g">The graphics.</param>
        /// <param name="bounds">The bounds.</param>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            SolidBrush main; // brush to be used for rect fill
            SolidBrush dark; // brush to be used to draw off squares
            bool fError = false;
            // Supernumerous swaps both the fill and the off colour to greys.
            if (Supernumerous)
            {
                main = _BrushSpn;
                dark = _BrushSpnDark;
            }
            else
            {
                main = _BrushDefault;
                dark = _BrushDefaultDark;
            }
            // Nine cells in row order: index = row * 3 + column, so 2 is top right and 7 is bottom
            // middle. They are white by default, and a null cell is skipped so the main fill shows
            // through.
            Brush[] aBrushes = new Brush[9];
            for (int n = 0; n < aBrushes.Length; n++) aBrushes[n] = _BrushWhite;
            // A null or unlisted status leaves all nine cells white.
            switch (StatusID)
            {
                case "IMP": // ready
                    aBrushes[2] = null;
                    break;
                case "MAN": // manual
                    aBrushes[2] = null;
                    break;
                case "LORRILIA":     // scan started
                    aBrushes[2] = null;
                    // LORRILIA overrides the fill colour even for a supernumerous symbol.
                    main = _BrushLoadedDark;
                    break;
                case "DVD":    // scan finished
                    for (int n = 0; n < aBrushes.Length; n++) aBrushes[n] = dark;
                    break;
                case "DOS":     // scan finished
                    for (int n = 0; n < aBrushes.Length; n++) aBrushes[n] = dark;
                    // Same pattern as DVD, plus the error badge.
                    fError = true;
                    break;
                case "PUC":     // picked up
                    // Cells 1, 3, 4 and 7 are top middle, middle left, centre and bottom middle.
                    aBrushes[1] = dark;
                    aBrushes[3] = dark;
                    aBrushes[4] = dark;
                    aBrushes[7] = dark;
                    break;
                case "POS":     // not online loaded  (set square ou)
                    // Like PUC, but top right replaces middle left, and the error badge is added.
                    aBrushes[1] = dark;
                    aBrushes[2] = dark;
                    aBrushes[4] = dark;
                    aBrushes[7] = dark;
                    fError = true;
                    break;
                default:
                    break;
            }
            // Half the height is kept as a margin on each side, and the rest is split into three
            // columns. Example: a 60 x 30 client gives nH = 15, columnWidth = 10, rowHeight = 10.
            var nH = ClientRectangle.Height / 2;
            var columnWidth = (ClientSize.Width - nH * 2) / 3;
            var rowHeight = ClientSize.Height / 3;

            // Centres a client-sized rectangle in bounds; if bounds is smaller, the offsets go
            // negative and the drawing spills past it.
            var r = new Rectangle(
                      bounds.Left + (bounds.Width - ClientRectangle.Width) / 2,
                      bounds.Top + (bounds.Height - ClientRectangle.Height) / 2,
                      ClientRectangle.Width,
                      ClientRectangle.Height);

            g.FillRectangle(main, r.Left + nH, r.Top, (r.Width - 2 * nH), r.Height);

            for (int cy = 0; cy < 3; cy++)
            {
                for (int cx = 0; cx < 3; cx++)
                {
                    // Each cell is offset and shrunk by 2 px, which leaves 2 px lines of main fill
                    // between cells. In the example each cell is 8 x 8, at x = left + 17 + 10 *
                    // cx.
                    if (aBrushes[(cy * 3) + cx] != null)
                        g.FillRectangle(aBrushes[(cy * 3) + cx], r.Left + nH + 2 + (cx * columnWidth), r.Top + 2 + (cy * rowHeight), columnWidth - 2, rowHeight - 2);
                }
            }

            // Three red strokes with pen width h / 7, which is 28 / 7 = 4 for a 30 px height. The
            // last stroke ends a fixed 32 px past the left margin, so it does not scale with the
            // control width.
            if (Damaged)
            {
                var delDmgX = r.Left + nH * 2;
                var delDmgY = r.Top;
                var w = r.Width - 2 * nH - 2;
                var h = r.Height - 2;
                var dx = w / 4;
                var strokeWidth = h / 7;
                using (Pen penRed = new Pen(Color.Red, strokeWidth))
                {
                    g.DrawLine(penRed, r.Left + nH, delDmgY + (h / 2), delDmgX, delDmgY + (h / 3));
                    g.DrawLine(penRed, delDmgX - 2, delDmgY + (h / 3) - 2, delDmgX + (dx / 3), delDmgY + h - dx);
                    g.DrawLine(penRed, delDmgX + (dx / 3) - 2, delDmgY + h - dx, r.Left + nH + 32, delDmgY + (h / 2));
                }
            }

            if (fError)
            {
                // A red circle of diameter nH * 2 - 1 (29 in the example), starting 2 * nH from
                // the left, crossed by a 2 px white bar through its middle.
                g.FillEllipse(_BrushError, r.Left + (nH * 2), r.Top, nH * 2 - 1, nH * 2 - 1);
                g.FillRectangle(_BrushWhite, r.Left + (nH * 2) + 1, r.Top + nH - 1, nH * 2 - 3, 2);
            }
        }

        /// <summary>
        /// These static brushes are shared by every instance, so no single control may dispose
        /// them.
        /// </summary>
        private static SolidBrush _BrushDefault = new SolidBrush(Color.FromArgb(0, 157, 251));
        private static SolidBrush _BrushDefaultDark = new SolidBrush(Color.FromArgb(0, 0, 64));
        private static SolidBrush _BrushSpn = new SolidBrush(Color.FromArgb(170, 170, 170));
        private static SolidBrush _BrushSpnDark = new SolidBrush(Color.FromArgb(37, 37, 37));
        private static SolidBrush _BrushLoadedDark = new SolidBrush(Color.DarkViolet);
        private static SolidBrush _BrushError = new SolidBrush(Color.FromArgb(255, 0, 0));
        private static SolidBrush _BrushWhite = new SolidBrush(Color.White);
    }
}
