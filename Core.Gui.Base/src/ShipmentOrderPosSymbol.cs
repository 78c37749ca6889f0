/*
 * Draws a symbol for the assigned ShipmentOrderPos: a dark rectangle with side margins, overlaid
 * by a 3x3 grid of small cells. DrawControl picks a brush for each cell from whether the
 * position's article has child parts, then lays the grid out from the client size. Setting
 * ShipmentOrderPos invalidates the control, and OnPaint calls DrawControl with the
 * ClientRectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    #region ShipmentOrderPosSymbol

    // Type of Control
    //HelperControl_Base_ShipmentOrderPosSymbol
    public class ShipmentOrderPosSymbol : Control
    {
        /// <summary>
        /// These brushes are static and shared by all instances.
        /// </summary>
        private static SolidBrush _BrushShipmentOrderPos = new SolidBrush(Color.FromArgb(39, 18, 17)); // dunkelgrau
        private static SolidBrush _BrushShipmentOrderPosDark = new SolidBrush(Color.FromArgb(0, 0, 0)); // schwarz
        private static SolidBrush _BrushWhite = new SolidBrush(Color.White);

        #region Attributes

        private Core.ViewModel.DataService.ShipmentOrderPos _ShipmentOrderPos;

        #endregion

        #region Properties

        public Core.ViewModel.DataService.ShipmentOrderPos ShipmentOrderPos
        {
            get
            {
                return _ShipmentOrderPos;
            }
            set
            {
                _ShipmentOrderPos = value;
                // Invalidate queues a repaint, so the cell pattern is recomputed from the new
                // position.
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
        public void DrawControl(Graphics g, Rectangle bounds)
        {
            // Main brush
            SolidBrush BrushMain = _BrushShipmentOrderPos;
            SolidBrush BrushDark = _BrushShipmentOrderPosDark;

            // List of brushes
            Brush[] BrushList = new Brush[9];
            // The cells start white and are indexed row by row as y*3+x, so index 0 is top-left
            // and 8 is bottom-right.
            for (int i = 0; i < BrushList.Length; i++)
            {
                BrushList[i] = _BrushWhite;
            }

            // Any exception while following the property chain, such as an unset ShipmentOrderPos,
            // ends in the catch and gets the same pattern as the normal case.
            try
            {
                // With child parts, four cells turn black. Without them, cell 2 (top-right) is set
                // to null, so the loop skips it and the dark main rectangle shows through.
                if (ShipmentOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Any())
                {
                    // Chargengut: schwarz belegen
                    BrushList[0] = BrushDark;
                    // Indices 0, 3 and 6 are the left column, and 4 is the centre cell.
                    BrushList[3] = BrushDark;
                    BrushList[4] = BrushDark;
                    BrushList[6] = BrushDark;
                }
                else
                {
                    // Normal
                    BrushList[2] = null;
                }
            }
            catch (Exception) { BrushList[2] = null; }


            // Image available
            int RowSize = ClientRectangle.Height / 2;
            // For a 90x30 control, RowSize is 15 and ColSize is (90-30)/3 = 20. RowWidth is 10, so
            // the main rectangle starts 15 px in and is 60 wide.
            int ColSize = (ClientSize.Width - RowSize * 2) / 3;
            int RowWidth = ClientSize.Height / 3;
            // The main rectangle fills the area between the two RowSize-wide side margins.
            Rectangle BoundsCentered = new Rectangle(
                bounds.Left + (bounds.Width - ClientRectangle.Width) / 2,
                bounds.Top + (bounds.Height - ClientRectangle.Height) / 2,
                ClientRectangle.Width,
                ClientRectangle.Height);

            // Fill main rectangle
            g.FillRectangle(BrushMain,
                BoundsCentered.Left + RowSize,
                BoundsCentered.Top,
                BoundsCentered.Width - 2 * RowSize,
                BoundsCentered.Height);

            // Fill flags
            for (int y = 0; y < 3; y++)
            {
                // x picks the column and y the row, matching the row-by-row index into BrushList.
                for (int x = 0; x < 3; x++)
                {
                    // Null entries are not drawn and leave the main colour visible.
                    if (BrushList[(y * 3) + x] != null)
                    {
                        // Each cell is inset by 2 px and shrunk by 2 px, leaving dark gaps. In the
                        // 90x30 example, cell x=1,y=2 starts at (37,22) and is 18x8.
                        g.FillRectangle(BrushList[(y * 3) + x],
                            BoundsCentered.Left + RowSize + 2 + (x * ColSize),
                            BoundsCentered.Top + 2 + (y * RowWidth),
                            ColSize - 2,
                            RowWidth - 2);
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
