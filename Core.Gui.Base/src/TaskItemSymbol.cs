/*
 * Draws a status symbol as a 3x3 grid of cells over a blue band, with each cell dark, white or
 * left unpainted according to a status code. Setting StatusID invalidates the control, which leads
 * to OnPaint, which calls DrawControl with the control's client rectangle. DrawControl first picks
 * one brush per cell from the status code, then works out the cell sizes and paints the band and
 * the grid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
   public class TaskItemSymbol : Control
    {
        #region Properties

        private string _StrStatusID;
        /// <summary>
        /// Each assignment invalidates the control, so the symbol is redrawn with the new status.
        /// </summary>
        public string StatusID
        {
            get { return _StrStatusID; }
            set
                {
                    _StrStatusID = value;
                    Invalidate();
                }
        }

        /// <summary>
        /// These brushes are static, so every instance of the control shares them.
        /// </summary>
        private static SolidBrush _BrushTaskItem =
            new SolidBrush(Color.FromArgb(0, 157, 251));

        private static SolidBrush _BrushTaskItemDark =
            new SolidBrush(Color.FromArgb(0, 0, 64));

        private static SolidBrush _BrushTaskItemWhite =
            new SolidBrush(Color.White);
        #endregion

        #region ons
    protected override void OnPaint(PaintEventArgs e)
{
base.OnPaint(e);
// Since the whole client rectangle is passed, the centring offset in DrawControl is zero here.
this.DrawControl(e.Graphics, this.ClientRectangle);
}
        /// <summary>
        /// Cell sizes always come from this control's own client area, and bounds only moves the
        /// drawing so that it is centred within bounds.
        /// </summary>
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            SolidBrush LightBrush = _BrushTaskItem;
            SolidBrush DarkBrush = _BrushTaskItemDark;
            // The nine cells are stored row by row, so the cell at Row, Col is at index Row * 3 +
            // Col, and all start white.
            Brush[] Pieces = new Brush[9];

            for (int i = 0; i < Pieces.Length; i++)
                Pieces[i] = _BrushTaskItemWhite;

            // A null or unrecognised status falls to default and leaves all nine cells white.
            switch (this.StatusID)
            {
                case "ARR":
                    Pieces[0] = DarkBrush;
                    Pieces[3] = DarkBrush;
                    Pieces[4] = DarkBrush;
                    Pieces[6] = DarkBrush;
                    break;
                case "MAN":
                    // A null entry is skipped when painting, so the blue band shows through that
                    // cell.
                    Pieces[2] = null;
                    break;
                case "IMP":
                    Pieces[2] = null;
                    break;
                case "SDS":
                    Pieces[0] = DarkBrush;
                    Pieces[3] = DarkBrush;
                    Pieces[4] = DarkBrush;
                    Pieces[6] = DarkBrush;
                    break;
                case "EDS":
                    Pieces[1] = DarkBrush;
                    Pieces[4] = DarkBrush;
                    Pieces[7] = DarkBrush;
                    Pieces[5] = DarkBrush;
                    break;
                case "STO":
                    Pieces[0] = DarkBrush;
                    Pieces[2] = DarkBrush;
                    Pieces[4] = DarkBrush;
                    Pieces[6] = DarkBrush;
                    Pieces[8] = DarkBrush;
                    break;
                case "DVD":
                    for (int i = 0; i < Pieces.Length; i++)
                        Pieces[i] = DarkBrush;
                    break;
                default:
                    break;
            }

            // For a 60x30 client area, Padding is 15, the band runs from x 15 to 45, and each cell
            // slot is 10x10.
            int Padding = this.ClientRectangle.Height / 2;
            int Width = (this.ClientSize.Width - Padding * 2) / 3;
            int Height = this.ClientSize.Height / 3;
            Rectangle newBounds = new Rectangle(
                bounds.Left + (bounds.Width - this.ClientRectangle.Width) / 2,
                bounds.Top + (bounds.Height - this.ClientRectangle.Height) / 2,
                this.ClientRectangle.Width, this.ClientRectangle.Height);

            g.FillRectangle(LightBrush,
            newBounds.Left + Padding,
            newBounds.Top,
            newBounds.Width - 2 * Padding,
            newBounds.Height);

            for (int Row = 0; Row < 3; Row++)
                for (int Col = 0; Col < 3; Col++)
                {
                    // Each cell is inset by 2 pixels at its top and left, leaving a blue gap
                    // between neighbouring cells.
                    if (Pieces[Row * 3 + Col] != null)
                        g.FillRectangle(Pieces[Row * 3 + Col],
                        newBounds.Left + Padding + 2 + (Col * Width),
                        newBounds.Top + 2 + (Row * Height),
                        Width - 2, Height - 2);
                }


        }

#endregion
    }
        }
