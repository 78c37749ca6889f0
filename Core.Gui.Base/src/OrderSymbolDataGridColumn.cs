/*
 * Draws a grid cell as an order status symbol instead of text: Paint fills the background, shrinks
 * the rectangle, turns the row's bound value into a status string and gives it, with the column's
 * size and font, to a temporary OrderSymbol that draws into the cell.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
	public class OrderSymbolDataGridColumn : DataGridTextBoxColumn
    {
		#region Properties
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }

        private Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);

        public Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }
		#endregion

        #region Paint
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);

            bounds.Inflate(-2, -2);
            object value = this.PropertyDescriptor.GetValue(source.List[rowNum]);
            // Any value type works here, since only its ToString result is used; a null value
            // gives a null status.
            string status = value == null ? null : value.ToString();

            using (OrderSymbol symbol = new OrderSymbol())
            {
                symbol.Width = SymbolWidth;
                symbol.Height = SymbolHeight;
                symbol.Font = SymbolFont;
                // A null status falls back to "MAN", so a row with no value still draws a symbol.
                symbol.StatusID = status == null ? "MAN" : status;
                symbol.DrawControl(g,bounds);
                symbol.Dispose();
	        }
        }

        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
        #endregion
    }
}
