/*
 * Draws a package outline, and StatusID decides the overlay: a red circle for a running status or
 * a green checkmark for "PPC". Each property setter stores its value and calls Invalidate, so a
 * change leads to a repaint. OnPaint passes the client rectangle to DrawControl. DrawControl can
 * also be called directly with any Graphics and bounds. DrawControl reads only StatusID;
 * DispatchTypeID, RoutingTypeID and Replicated are stored but never read in this class.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;


namespace Core.Gui.Base
{
    public class OrderSymbol : Control
    {
        #region private Variablen

        /// <summary>
        /// All four values start unset, so a fresh control has a null StatusID.
        /// </summary>
        private int? _INTDispatchTypeID = null;
        private string _StrStatusID = null;
        private int? _INTRoutingTypeID = null;
        private Boolean _Replicated = false;

        #endregion

        #region Public Properties

        public int? DispatchTypeID
        {
            get { return _INTDispatchTypeID; }
            set
            {
                _INTDispatchTypeID = value;
                // Invalidate only queues a repaint; drawing happens later in OnPaint.
                Invalidate();
            }
        }

        public String StatusID
        {
            get { return _StrStatusID; }
            set 
            {
                _StrStatusID = value;
                Invalidate();
            }
        }

        public int? RoutingTypeID
        {
            get { return _INTRoutingTypeID; }
            set 
            {
                _INTRoutingTypeID = value;
                Invalidate();
            }
        }

        public bool Replicated
        {
            get { return _Replicated; }
            set 
            {
                _Replicated = value;
                Invalidate();
            }
        }

        #endregion
 

        #region Protected and Public Method Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event before the symbol is drawn, so handlers draw
            // underneath it.
            base.OnPaint(e);

            DrawControl(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Size comes from ClientRectangle, position from bounds, so the package is centred in
        /// bounds: with a 30x20 client area and bounds (10,5,50,30), rectObj is (20,10,30,20).
        /// </summary>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            Boolean RunningSymbol = false;
            Boolean CheckmarkSymbol = false;

            // "MAN" draws only the package, and "PPC" adds the checkmark. Any other value, null
            // included, falls to default and adds the circle.
            switch (StatusID)
            {
                case "MAN":
                    break;
                case "PPC":
                    CheckmarkSymbol = true;
                    break;
                default:
                    RunningSymbol = true;
                    break;
            }

            // Half the client height, e.g. 10 for height 20. It is the package's left offset and
            // also the circle's diameter.
            int iColumn = ClientRectangle.Height / 2;

            // Draw Package
            Rectangle rectObj = new Rectangle(
                bounds.Left + (bounds.Width - ClientRectangle.Width) / 2,
                bounds.Top + (bounds.Height - ClientRectangle.Height) / 2,
                ClientRectangle.Width, ClientRectangle.Height);

            Pen penGray = new Pen(Color.Gray, 1);
            Pen penLightGray = new Pen(Color.LightGray, 1);

            // The package has a left edge at iColumn and a right edge 11 pixels further that
            // starts 4 down. Three gray strokes sit 4, 8 and 12 above the bottom. The top edge
            // runs to iColumn/2+11, and a diagonal joins it to the right edge, cutting the corner.
            g.DrawLine(penLightGray, rectObj.Left + iColumn, rectObj.Top, rectObj.Left + iColumn, rectObj.Bottom);
            g.DrawLine(penLightGray, rectObj.Left + iColumn + 11, rectObj.Top + 4, rectObj.Left + iColumn + 11, rectObj.Bottom);
            g.DrawLine(penGray, rectObj.Left + 2 + iColumn, rectObj.Bottom - 4, rectObj.Left - 2 + 11 + iColumn, rectObj.Bottom - 4);
            g.DrawLine(penGray, rectObj.Left + 2 + iColumn, rectObj.Bottom - 8, rectObj.Left - 2 + 11 + iColumn, rectObj.Bottom - 8);
            g.DrawLine(penGray, rectObj.Left + 2 + iColumn, rectObj.Bottom - 12, rectObj.Left - 2 + 11 + iColumn, rectObj.Bottom - 12);
            g.DrawLine(penLightGray, rectObj.Left + iColumn, rectObj.Bottom, rectObj.Left + iColumn + 11, rectObj.Bottom);
            g.DrawLine(penLightGray, rectObj.Left + iColumn, rectObj.Top, rectObj.Left + iColumn / 2 + 11, rectObj.Top);
            g.DrawLine(penGray, rectObj.Left + iColumn / 2 + 11, rectObj.Top, rectObj.Left + iColumn + 11, rectObj.Top + 4);
            // Both pens are released once all outline strokes are drawn; the overlay pens below
            // use their own using blocks.
            penGray.Dispose();
            penLightGray.Dispose();

            if (RunningSymbol == true)
            {
                using (Pen penRed = new Pen(Color.FromArgb(255, 40, 50), 3))
                    g.DrawEllipse(penRed, rectObj.Left + iColumn, rectObj.Top, iColumn, iColumn);
            }

            if (CheckmarkSymbol == true)
            {
                using (Pen penGreen = new Pen(Color.FromArgb(0, 205, 0), 2))
                {
                    // With a 30x20 rectObj, the tick runs from (Left+12, Top+10) down to (Left+13,
                    // Bottom-4). It then rises to (Left+21, Top+4) on the package's right edge.
                    g.DrawLine(penGreen, rectObj.Left + iColumn + 2, rectObj.Top + (rectObj.Height / 2), rectObj.Left - 2 + rectObj.Width / 2, rectObj.Bottom - 4);
                    g.DrawLine(penGreen, rectObj.Left - 2 + rectObj.Width / 2, rectObj.Bottom - 4, rectObj.Left + iColumn + 11, rectObj.Top + 4);
                }
            }
        }

        #endregion
    }
}
