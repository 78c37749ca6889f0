/*
 * Paints a grid column of OrderShortInfo rows as a lights symbol. It copies the row's
 * picking-completed flag for its unloading point onto a temporary OrderShortInfoLightsSymbol,
 * which draws into the cell and is then disposed.
 */
using Core.Controls;
using Core.ViewModel.DataService;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    public class OrderShortInfoLigthsSymbolDataGridColumn : DataGridTextBoxColumn
    {
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }
        private Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public Font SymbolFont { get { return _SymbolFont; } set { _SymbolFont = value; } }
        public bool LORRILIAFinished { get; set; }


        protected override void Paint(System.Drawing.Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);
            bounds.Inflate(-2, -2);
            // The column's bound property must hold an OrderShortInfo; the cast throws for a value
            // of any other type.
            OrderShortInfo op = (OrderShortInfo)base.PropertyDescriptor.GetValue(source.List[rowNum]);
            using (OrderShortInfoLightsSymbol ops = new OrderShortInfoLightsSymbol())
            {
                ops.Width = this.SymbolWidth;
                ops.Height = this.SymbolHeight;
                ops.Font = this.SymbolFont;

                ops.IsPickingCompletedForUnloadingPoint = op.IsPickingCompletedForUnloadingPoint;
                ops.DrawControl(g, bounds);
            }
        }
        /// <summary>
        /// Virtual so a derived column can paint its own cell background; Paint calls it before
        /// shrinking the bounds, so it covers the full cell.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
    }
    

}
