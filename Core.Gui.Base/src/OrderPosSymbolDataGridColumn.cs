/*
 * Paints a grid column of order positions as a traffic-light symbol instead of text, drawing each
 * cell with a temporary OrderPosSymbol that is disposed after use.
 */
using Core.Controls;
using Core.ViewModel.DataService;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Gui.Base
{
    public class OrderPosSymbolDataGridColumn : DataGridTextBoxColumn
    {
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }
        private Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public Font SymbolFont { get { return _SymbolFont; } set { _SymbolFont = value; } }


        protected override void Paint(System.Drawing.Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, System.Drawing.Brush backBrush, System.Drawing.Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);
            // Shrinks the cell by two pixels on every side so the symbol keeps a margin over the
            // filled background.
            bounds.Inflate(-2, -2);
            OrderPos op = (OrderPos)base.PropertyDescriptor.GetValue(source.List[rowNum]);
            using (OrderPosSymbol ops = new OrderPosSymbol())
            {
                ops.Width = this.SymbolWidth;
                ops.Height = this.SymbolHeight;
                ops.Font = this.SymbolFont;
                {
                    // Yellow is the default. A current order status other than "PPC" turns it red,
                    // and a fully packed position overrides both with green. Example: open 4,
                    // packed 4 gives 0, so green whatever the status.
                    ops.Signal = Signal.Yellow;
                    if (op.Order.StatusCurrent.StatusID != "PPC")
                    ops.Signal = Signal.Red;

                }
                
                if ((op.QuantityOpen - op.QuantityPacked) == 0 && null != (op.QuantityOpen - op.QuantityPacked))
                    ops.Signal = Signal.Green;

                ops.DrawControl(g, bounds);
            }
        }
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
    }
    

}
