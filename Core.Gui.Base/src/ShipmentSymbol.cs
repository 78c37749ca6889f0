/*
 * Paints a shipping-unit symbol as a Windows Forms control. The symbol has a body coloured by
 * dispatch type, optional triangular bottom corners chosen by routing type, overlays such as a
 * damage stroke, a barred circle, a red circle with a cross, a warning triangle, a green cross and
 * a double arrow, and a 3x3 grid of small fields whose colours encode the status. Every property
 * setter stores its value and calls Invalidate, so the next OnPaint runs DrawControl, which
 * rebuilds the whole picture from the current property values. The brushes are static and shared
 * by all instances.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    /// <summary>
    /// Eine schön anzusehende Darstellung von dem, was mit einer Versandeinheit
    /// alles passieren kann
    /// </summary>
    public class ShipmentSymbol : Control
    {
        //  Definitionen von wiederkehrenden Brushes
        #region Konstruktor und Klassenvariablen...

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ShipmentSymbol() { }

        // Ab hier nun kommen die eigentlichen Brushes
        static SolidBrush _BrushDispatchTypePackage = new SolidBrush(Color.FromArgb(0, 157, 251));
        /// <summary>
        /// Each dispatch type has a pair of brushes: the base colour fills the body and edges, and
        /// the dark colour fills the status fields of the grid.
        /// </summary>
        static SolidBrush _BrushDispatchTypePackageDark = new SolidBrush(Color.FromArgb(0, 0, 64));
        static SolidBrush _BrushDispatchTypePieceGood = new SolidBrush(Color.FromArgb(142, 183, 27));
        static SolidBrush _BrushDispatchTypePieceGoodDark = new SolidBrush(Color.FromArgb(0, 86, 0));
        static SolidBrush _BrushDispatchTypeFullLoad = new SolidBrush(Color.FromArgb(39, 18, 17));
        static SolidBrush _BrushDispatchTypeFullLoadDark = new SolidBrush(Color.FromArgb(0, 0, 0));
        /// <summary>
        /// The grey pair is used for a missing DispatchTypeID or any value other than 10, 100 or
        /// 200.
        /// </summary>
        static SolidBrush _BrushDispatchTypeMissing = new SolidBrush(Color.FromArgb(170, 170, 170));
        static SolidBrush _BrushDispatchTypeMissingDark = new SolidBrush(Color.FromArgb(37, 37, 37));
        /// <summary>
        /// Used when Loaded is set: green while ScanFinished is false, DarkViolet once it is true;
        /// DarkViolet also marks the fields of a running loading scan.
        /// </summary>
        static SolidBrush _BrushLoaded = new SolidBrush(Color.Green);
        static SolidBrush _BrushLoadedDark = new SolidBrush(Color.DarkViolet);
        /// <summary>
        /// Shared red fill for the barred circle, the circle with a cross and the warning triangle.
        /// </summary>
        static SolidBrush _BrushError = new SolidBrush(Color.FromArgb(255, 0, 0));
        /// <summary>
        /// White is the default for every grid field, the bar in the barred circle and the "!" in
        /// the warning triangle.
        /// </summary>
        static SolidBrush _BrushWhite = new SolidBrush(Color.White);
        #endregion

        #region Alles nur Eigenschaften...
        /// <summary>
        /// Mit welchem Versandtyp dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        int? _INTDispatchTypeID = null;

        /// <summary>
        /// Mit welchem Versandtyp dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        public int? DispatchTypeID
        {
            get
            {
                return _INTDispatchTypeID;
            }
            set
            {
                // Values 10, 100 and 200 select a colour pair in DrawControl; null and every other
                // value fall to the grey default.
                _INTDispatchTypeID = value;
                // Invalidate only queues a repaint, so several properties set in a row lead to one
                // redraw using all the new values.
                Invalidate();
            }
        }

        /// <summary>
        /// Mit welchem Versandstatus dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        string _StrStatusID = null;

        /// <summary>
        /// Mit welchem Versandstatus dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        public string StatusID
        {
            get
            {
                return _StrStatusID;
            }
            set
            {
                // Compared case-sensitively against fixed three-letter codes in DrawControl; null
                // or an unlisted code matches no case and leaves all nine fields white.
                _StrStatusID = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Mit welchem Routingtyp dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        int? _INTRoutingTypeID = null;

        /// <summary>
        /// Mit welchem Routingtyp dieses Symbol für eine Versandeinheit überhaupt vermeldet werden soll
        /// </summary>
        public int? RoutingTypeID
        {
            get
            {
                return _INTRoutingTypeID;
            }
            set
            {
                // A value of 1 draws the left bottom corner, 2 the right one and 3 both; null or
                // any other value draws neither.
                _INTRoutingTypeID = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Replizierte Versandeinheit
        /// </summary>
        bool _Replicated = false;

        /// <summary>
        /// Replizierte Versandeinheit
        /// </summary>
        public bool Replicated
        {
            get
            {
                return _Replicated;
            }
            set
            {
                // When true, a white double-headed arrow is drawn near the bottom edge of the
                // body.
                _Replicated = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Überzählige Versandeinheit, die nur verladen ist, damit Gewichtsausgleich stimmt
        /// </summary>
        bool _Supernumerous = false;

        /// <summary>
        /// Überzählige Versandeinheit, die nur verladen ist, damit Gewichtsausgleich stimmt
        /// </summary>
        public bool Supernumerous
        {
            get
            {
                return _Supernumerous;
            }
            set
            {
                // When true, a dark green cross is drawn over the body area.
                _Supernumerous = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Beschädigte Versandeinheit
        /// </summary>
        bool _Damaged = false;

        /// <summary>
        /// Beschädigte Versandeinheit
        /// </summary>
        public bool Damaged
        {
            get
            {
                return _Damaged;
            }
            set
            {
                // When true, a red three-segment stroke is drawn from the left edge of the body.
                _Damaged = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gladene Versandeinheit
        /// </summary>
        bool _Loaded = false;

        /// <summary>
        /// Gladene Versandeinheit
        /// </summary>
        public bool Loaded
        {
            get
            {
                return _Loaded;
            }
            set
            {
                // When true, every grid field takes a loaded colour, whatever the status set.
                _Loaded = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Flag für laufenden Ladescan
        /// </summary>
        bool _LoadingScanStarted = false;

        /// <summary>
        /// Flag für laufenden Ladescan
        /// </summary>
        public bool LoadingScanStarted
        {
            get
            {
                return _LoadingScanStarted;
            }
            set
            {
                // When true, five fields are recoloured after the Loaded colouring, so this
                // pattern wins over Loaded for those fields.
                _LoadingScanStarted = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Flag für beendeten Ladescan
        /// </summary>
        bool _ScanFinished = false;


        /// <summary>
        /// Flag für beendeten Ladescan
        /// </summary>
        public bool ScanFinished
        {
            get
            {
                return _ScanFinished;
            }
            set
            {
                // Only has an effect while Loaded is true, where it switches the field colour from
                // green to DarkViolet.
                _ScanFinished = value;
                Invalidate();
            }
        }

        #endregion

        #region Eigentliches Zeichnen...
        /// <summary>
        /// Zeichnen des Controls
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Basisklasse aufrufen
            base.OnPaint(e);

            // Control zeichnen!
            DrawControl(e.Graphics, base.ClientRectangle);
        }

        /// <summary>
        /// Methode zum Zeichnen des Symbols
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            // Flags für die zusätzlichen Symbole je nach Status
            bool drawBarredCircle = false;
            // bFinished requests the red circle with a white cross, doScan the warning triangle;
            // both are set only by the status switch.
            bool bFinished = false;
            bool doScan = false;
            // Wir erstmal die Summe der Brushes erzeugen, nachher werden die Brushes versetzt, die man gerade für nichts benötigt
            Brush[] Brushes = new Brush[9];
            // Fields start white; the status switch then darkens only the fields that form its
            // pattern. Index i is row i / 3 and column i % 3, so 0 is top-left and 8 is
            // bottom-right.
            for (int i = 0; i < Brushes.Length; i++)
                Brushes[i] = _BrushWhite;

            // Farben nach Versandtyp
            SolidBrush brushInner;
            SolidBrush brushEdge;
            SolidBrush brushDark;
            switch (DispatchTypeID)
            {
                // The inner and edge brushes are the same here, so the corners and the body share
                // one colour.
                case 10:
                    brushInner = _BrushDispatchTypePackage;
                    brushEdge = _BrushDispatchTypePackage;
                    brushDark = _BrushDispatchTypePackageDark;
                    break;
                case 100:
                    brushInner = _BrushDispatchTypePieceGood;
                    brushEdge = _BrushDispatchTypePieceGood;
                    brushDark = _BrushDispatchTypePieceGoodDark;
                    break;
                case 200:
                    brushInner = _BrushDispatchTypeFullLoad;
                    brushEdge = _BrushDispatchTypeFullLoad;
                    brushDark = _BrushDispatchTypeFullLoadDark;
                    break;
                default:
                    brushInner = _BrushDispatchTypeMissing;
                    brushEdge = _BrushDispatchTypeMissing;
                    brushDark = _BrushDispatchTypeMissingDark;
                    break;
            }

            // Felder nach Versandstatus
            switch (StatusID)
            {
                // ARR and SDS share the pattern 0, 3, 4, 6: top-left, the middle row's left and
                // centre, and bottom-left.
                case "ARR":
                    Brushes[0] = brushDark;
                    Brushes[3] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[6] = brushDark;
                    break;
                case "MAN":
                    // A null field is skipped by the final grid loop, so the body colour shows
                    // through in that top-right cell; MAN and IMP share this.
                    Brushes[2] = null;
                    break;
                case "IMP":
                    Brushes[2] = null;
                    break;
                case "SDS":
                    Brushes[0] = brushDark;
                    Brushes[3] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[6] = brushDark;
                    break;
                // Fields 1, 4, 7 form the middle column, and 5 adds the middle-right cell.
                case "EDS":
                    Brushes[1] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[7] = brushDark;
                    Brushes[5] = brushDark;
                    break;
                // Fields 0, 2, 4, 6, 8 form both diagonals, a diagonal cross.
                case "STO":
                    Brushes[0] = brushDark;
                    Brushes[2] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[6] = brushDark;
                    Brushes[8] = brushDark;
                    break;
                // DVD, DOS and DRD darken all nine fields; DOS adds the barred circle and DRD the
                // circle with a cross.
                case "DVD":
                    for (int i = 0; i < Brushes.Length; i++)
                        Brushes[i] = brushDark;
                    break;
                case "DOS":
                    for (int i = 0; i < Brushes.Length; i++)
                        Brushes[i] = brushDark;
                    drawBarredCircle = true;
                    break;
                case "DRD":
                    for (int i = 0; i < Brushes.Length; i++)
                        Brushes[i] = brushDark;
                    bFinished = true;
                    break;
                // The middle column plus the middle-left cell.
                case "PUC":
                    Brushes[1] = brushDark;
                    Brushes[3] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[7] = brushDark;
                    break;
                // POS and PRD share the middle column plus the top-right cell; POS adds the barred
                // circle, PRD the circle with a cross.
                case "POS":
                    Brushes[1] = brushDark;
                    Brushes[2] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[7] = brushDark;
                    drawBarredCircle = true;
                    break;
                case "PRD":
                    Brushes[1] = brushDark;
                    Brushes[2] = brushDark;
                    Brushes[4] = brushDark;
                    Brushes[7] = brushDark;
                    bFinished = true;
                    break;
                // RCE and DDM change no field colours and only request the warning triangle.
                case "RCE":
                    doScan = true;
                    break;
                case "DDM":
                    doScan = true;
                    break;
            }

            // Geladen
            if (Loaded)
            {
                // This replaces every entry, including a null set by MAN or IMP, so a loaded unit
                // always paints all nine cells.
                for (int i = 0; i < Brushes.Length; i++)
                {
                    if (ScanFinished)
                    {
                        Brushes[i] = _BrushLoadedDark;
                    }
                    else
                    {
                        Brushes[i] = _BrushLoaded;
                    }
                }
            }

            // Ein paar Konstanten
            int iBorderW = base.ClientRectangle.Height / 2;
            // Example: a 60 x 20 client gives iBorderW = 10, so iFeldW = (60 - 20) / 3 = 13 and
            // iFeldH = 20 / 3 = 6. All sizes come from the control's own client area; bounds only
            // moves the drawing so it sits centred inside bounds.
            int iFeldW = (base.ClientSize.Width - iBorderW * 2) / 3;
            int iFeldH = base.ClientSize.Height / 3;

            // Innerer Bereich insgesamt
            Rectangle rectInner = new Rectangle(bounds.Left + (bounds.Width - base.ClientRectangle.Width) / 2, bounds.Top + (bounds.Height - base.ClientRectangle.Height) / 2, base.ClientRectangle.Width, base.ClientRectangle.Height);

            // Links gebrochene Kante
            if (_INTRoutingTypeID.HasValue && (_INTRoutingTypeID.Value == 1 || _INTRoutingTypeID.Value == 3))
            {
                // A right triangle with its corners at the bottom-left, at iBorderW to the right
                // on the bottom edge, and iBorderW above that point; with iBorderW at half the
                // height it fills the lower half of the left strip diagonally. Without it the
                // strip is left unpainted.
                Point[] polyL = new Point[3];
                polyL[0] = new Point(rectInner.Left, rectInner.Bottom);
                polyL[1] = new Point(rectInner.Left + iBorderW, rectInner.Bottom);
                polyL[2] = new Point(rectInner.Left + iBorderW, rectInner.Bottom - iBorderW);
                g.FillPolygon(brushEdge, polyL);
            }

            // Rechts gebrochene Kante
            if (_INTRoutingTypeID.HasValue && (_INTRoutingTypeID.Value == 2 || _INTRoutingTypeID.Value == 3))
            {
                // The mirror image of the left corner, inside the right border strip.
                Point[] polyR = new Point[3];
                polyR[0] = new Point(rectInner.Right, rectInner.Bottom);
                polyR[1] = new Point(rectInner.Right - iBorderW, rectInner.Bottom);
                polyR[2] = new Point(rectInner.Right - iBorderW, rectInner.Bottom - iBorderW);
                g.FillPolygon(brushEdge, polyR);
            }

            // Zwischen den Kanten
            g.FillRectangle(brushInner, rectInner.Left + iBorderW, rectInner.Top, rectInner.Width - 2 * iBorderW, rectInner.Height);

            // Beschädigt
            if (Damaged)
            {
                // Three red segments of width h / 3 run from the body's left edge, at mid height,
                // in a zigzag across the area to the right of the left strip; the last end point
                // sits a fixed 32 pixels right of the body's left edge.
                int l = rectInner.Left + iBorderW * 2;
                int t = rectInner.Top;
                int w = rectInner.Width - 2 * iBorderW - 2;
                int h = rectInner.Height - 2;
                int ll = w / 4;
                int strokeWidth = h / 3;
                g.DrawLine(new Pen(Color.Red, strokeWidth), rectInner.Left + iBorderW, t + h / 2, l, t + h / 3);
                g.DrawLine(new Pen(Color.Red, strokeWidth), l - 2, t + h / 3 - 2, l + ll / 3, t + h - ll);
                g.DrawLine(new Pen(Color.Red, strokeWidth), l + ll / 3 - 2, t + h - ll, rectInner.Left + iBorderW + 32, t + h / 2);
            }

            // Roter Kreis mit weißem Balken
            if (drawBarredCircle)
            {
                // The ellipse fills the area from twice iBorderW to the right edge, less 2 pixels;
                // the white bar is 2 pixels high at its vertical middle and inset 2 pixels on each
                // side.
                g.FillEllipse(_BrushError, rectInner.Left + iBorderW * 2, rectInner.Top, rectInner.Width - 2 * iBorderW - 2, rectInner.Height - 2);
                g.FillRectangle(_BrushWhite, rectInner.Left + iBorderW * 2 + 2, rectInner.Top + (rectInner.Height - 2) / 2, rectInner.Width - 2 * iBorderW - 2 - 4, 2);
            }

            // Roter Kreis mit weißem Kreuz
            if (bFinished)
            {
                // With a 60 x 20 client: l = Left + 20, w = 38, h = 18, ll = 9 and a stroke of 3
                // px. The cross runs from (l + 9, t + 9) to (l + 29, t + 9) diagonally; ll is
                // taken from the width but is also used as the vertical inset.
                int l = rectInner.Left + iBorderW * 2;
                int t = rectInner.Top;
                int w = rectInner.Width - 2 * iBorderW - 2;
                int h = rectInner.Height - 2;
                int ll = w / 4;
                int strokeWidth = h / 5;
                g.FillEllipse(_BrushError, l, t, w, h);
                g.DrawLine(new Pen(Color.White, strokeWidth), l + ll, t + ll, l + w - ll, t + h - ll);
                g.DrawLine(new Pen(Color.White, strokeWidth), l + w - ll, t + ll, l + ll, t + h - ll);
            }

            // Warndreieck
            if (doScan)
            {
                // The triangle's base runs along the bottom edge over the same width as the
                // circles, starting 2 pixels further left, and its apex sits at the top centre of
                // that span.
                Point[] poly = new Point[3];
                poly[0] = new Point(rectInner.Left + iBorderW * 2 - 2, rectInner.Bottom);
                poly[1] = new Point(rectInner.Left + iBorderW * 2 + rectInner.Width - 2 * iBorderW - 2, rectInner.Bottom);
                poly[2] = new Point(rectInner.Left + iBorderW * 2 + (rectInner.Width - 2 * iBorderW - 2) / 2, rectInner.Top);
                g.FillPolygon(_BrushError, poly);
                // The "!" is measured so it can be centred horizontally on the apex; vertically it
                // starts one third of its height above the middle of the body.
                SizeF stringSize = g.MeasureString("!", base.Font);
                g.DrawString("!", base.Font, _BrushWhite, poly[2].X - stringSize.Width / 2, rectInner.Top + rectInner.Height / 2 - stringSize.Height / 3);
            }

            // Überzählige Versandeinheit
            if (Supernumerous)
            {
                // Same geometry as the cross in the finished circle, but drawn in dark green
                // straight onto whatever is already painted.
                int l = rectInner.Left + iBorderW * 2;
                int t = rectInner.Top;
                int w = rectInner.Width - 2 * iBorderW - 2;
                int h = rectInner.Height - 2;
                int ll = w / 4;
                int strokeWidth = h / 5;
                g.DrawLine(new Pen(Color.DarkGreen, strokeWidth), l + ll, t + ll, l + w - ll, t + h - ll);
                g.DrawLine(new Pen(Color.DarkGreen, strokeWidth), l + w - ll, t + ll, l + ll, t + h - ll);
            }

            // Ladescan läuft
            if (LoadingScanStarted)
            {
                // These changes take effect only because the grid is painted after this point.
                // Field 2 is set to white, which also undoes a null from MAN or IMP.
                Brushes[0] = _BrushLoadedDark;
                Brushes[2] = _BrushWhite;
                Brushes[3] = _BrushLoadedDark;
                Brushes[4] = _BrushLoadedDark;
                Brushes[6] = _BrushLoadedDark;
            }

            // Replizierte Versandeinheit
            if (Replicated)
            {
                // A new brush is created on each paint for the two arrowheads.
                Color colReplicated = Color.White;
                SolidBrush replicationBrush = new SolidBrush(colReplicated);
                // The arrow line sits 5 pixels above the bottom, between the two border strips,
                // with 1 pixel of margin at each end.
                Point ptStart = new Point(rectInner.Left + iBorderW + 1, rectInner.Bottom - 5);
                Point ptEnd = new Point(rectInner.Right - iBorderW - 1, rectInner.Bottom - 5);
                g.DrawLine(new Pen(colReplicated, 2), ptStart.X, ptStart.Y, ptEnd.X, ptEnd.Y);
                // The three points form an arrowhead 4 pixels long and 8 pixels high pointing
                // outward; the same array is refilled for the right head after the left one is
                // filled.
                Point[] p = new Point[3];
                p[0] = ptStart;
                p[1] = new Point(ptStart.X + 4, ptStart.Y - 4);
                p[2] = new Point(ptStart.X + 4, ptStart.Y + 4);
                g.FillPolygon(replicationBrush, p);
                p[0] = ptEnd;
                p[1] = new Point(ptEnd.X - 4, ptEnd.Y - 4);
                p[2] = new Point(ptEnd.X - 4, ptEnd.Y + 4);
                g.FillPolygon(replicationBrush, p);
            }

            // Nun zeichnen wir die eigentlichen Farbfelder
            for (int iy = 0; iy < 3; iy++)
            {
                // The grid is painted last, so the fields lie on top of the body and the overlays
                // drawn above. Example for field 5 (iy 1, ix 2) with iFeldW 13 and iFeldH 6: x =
                // Left + iBorderW + 2 + 26, y = Top + 2 + 6, size 11 x 4.
                for (int ix = 0; ix < 3; ix++)
                {
                    // A null entry leaves its cell unpainted; every cell is shrunk by 2 pixels,
                    // which leaves a 2-pixel gap between neighbours.
                    if (Brushes[iy * 3 + ix] != null)
                        g.FillRectangle(Brushes[iy * 3 + ix], rectInner.Left + iBorderW + 2 + ix * iFeldW, rectInner.Top + 2 + iy * iFeldH, iFeldW - 2, iFeldH - 2);
                }
            }
        }

        #endregion
    }
}
