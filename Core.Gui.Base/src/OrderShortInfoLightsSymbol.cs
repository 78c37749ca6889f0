using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    /// <summary>
    /// Ampel-Symbol, ob die Kommissionierung für eine Abladestelle abgeschlossen ist
    /// </summary>
    public class OrderShortInfoLightsSymbol : Control
    {
        #region Klassenvariablen (Brushes)

        //  Definitionen von wiederkehrenden Brushes
        static SolidBrush _BrushYes = new SolidBrush(Color.Green);
        /// <summary>
        /// Shared by every instance, so these brushes must not be disposed after drawing.
        /// </summary>
        static SolidBrush _BrushNo = new SolidBrush(Color.Red);

        #endregion
        
        #region Alles nur Eigenschaften...
        /// <summary>
        /// Ob die Kommissionierung für die Abladestelle abgeschlossen ist
        /// </summary>
        bool _IsPickingCompletedForUnloadingPoint = false;

        /// <summary>
        /// Ob die Kommissionierung für die Abladestelle abgeschlossen ist
        /// </summary>
        public bool IsPickingCompletedForUnloadingPoint
        {
            get { return _IsPickingCompletedForUnloadingPoint; }
            // Every assignment invalidates the light, even with an unchanged value.
            set
            {
                _IsPickingCompletedForUnloadingPoint = value;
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
            DrawControl(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Methode zum Zeichnen des Symbols
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            // Brush nach boolscher Variable erstellen
            Brush tmpBrush = _BrushNo;
            // Red is the default, including for a new control, and green appears only once picking
            // is completed. The light fills an ellipse of client size centred in bounds, so a
            // control that is not square draws an oval.
            if (IsPickingCompletedForUnloadingPoint)
            {
                tmpBrush = _BrushYes;
            }

            // Innerer Bereich insgesamt
            Rectangle rectInner = new Rectangle(bounds.Left + (bounds.Width - base.ClientRectangle.Width) / 2, bounds.Top + (bounds.Height - base.ClientRectangle.Height) / 2, base.ClientRectangle.Width, base.ClientRectangle.Height);
            
            // Farbfeld
            g.FillEllipse(tmpBrush, rectInner.Left, rectInner.Top, rectInner.Width, rectInner.Height);
        }

        #endregion
    }
}
