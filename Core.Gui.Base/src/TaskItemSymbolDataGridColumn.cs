/*
 * Paints one DataGrid cell with a TaskItemSymbol that shows the status of the row's ITaskItem. The
 * background is filled first through an overridable hook, then the bounds shrink by 2 pixels per
 * side before drawing. A new symbol is configured and disposed on every paint.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
    public class TaskItemSymbolDataGridColumn : DataGridTextBoxColumn
    {
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }

        Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);

            bounds.Inflate(-2, -2);

            var taskItem = (ITaskItem)PropertyDescriptor.GetValue(source.List[rowNum]);

            using (var symbol = new TaskItemSymbol())
            {
                symbol.Width = SymbolWidth;
                symbol.Height = SymbolHeight;
                symbol.Font = SymbolFont;
                // A task item without a current status is drawn as "MAN", the same fallback the
                // stop column uses.
                symbol.StatusID = taskItem.StatusCurrent != null ? taskItem.StatusCurrent.ID : "MAN";
                symbol.DrawControl(g, bounds);
            }
        }

        /// <summary>
        /// Virtual so a subclass can fill the background differently, for example per row number.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
    }
}
