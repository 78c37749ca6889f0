/*
 * Draws a status lamp as a filled ellipse: green when Scanned is true, red otherwise. Setting
 * Scanned invalidates the control, so OnPaint repaints it through DrawControl with the matching
 * brush.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    #region ColloLightsSymbol

    // Type of Control
    //HelperControl_Base_ColloLightsSymbol
    /// <summary>
    /// Warn leuchten für Colloausläder ausgerüstet mit HPC haben.
    /// </summary>
    public class ColloLightsSymbol : Control
    {
        /// <summary>
        /// Both brushes are static, so every instance of the control shares them.
        /// </summary>
        private static SolidBrush _BrushScanned = new SolidBrush(Color.Green); // grün
        private static SolidBrush _BrushNotScanned = new SolidBrush(Color.Red); // rot

        #region Attributes
        private bool _Scanned;
        #endregion

        #region Properties

        public bool Scanned
        {
            get
            {
                return _Scanned;
            }
            set
            {
                _Scanned = value;
                // Invalidate queues a repaint, so the new colour shows on the next paint.
                Invalidate();
            }
        }
        #endregion

        #region Methoden

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawControl(e.Graphics, ClientRectangle);
        }
        /// <summary>
        /// The ellipse always keeps the control's own client size and is only centred inside
        /// bounds. For example, 100x40 bounds with a 20x20 client area give an offset of (40,10);
        /// from OnPaint the bounds are the ClientRectangle, so the offset is zero.
        /// </summary>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            // Mainbrush
            Brush BrushMain = _BrushNotScanned;
            if (Scanned)
                BrushMain = _BrushScanned;


            // Image available
            Rectangle BoundsCentered = new Rectangle(
                bounds.Left + (bounds.Width - ClientRectangle.Width) / 2,
                bounds.Top + (bounds.Height - ClientRectangle.Height) / 2,
                ClientRectangle.Width,
                ClientRectangle.Height);

            g.FillEllipse(BrushMain, BoundsCentered.Left, BoundsCentered.Top, BoundsCentered.Width, BoundsCentered.Height);

        }
        #endregion
    }
    #endregion
}
