using System.Drawing;
using System.Windows.Forms;
using Core.ViewModel.DataService;
using Microsoft.WindowsCE.Forms;

namespace Core.Gui.Base
{
    /// <summary>
    /// Data Grid Symbol Column.
    /// </summary>
    public class ShipmentLigthsSymbolDataGridColumn : System.Windows.Forms.DataGridTextBoxColumn
    {
        /// <summary>
        /// Shared by every cell this column paints; it is assigned to each symbol before that
        /// symbol draws.
        /// </summary>
        private Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);

        /// <summary>
        /// Gets or sets the width of the symbol.
        /// </summary>
        /// <value>The width of the symbol.</value>
        public int SymbolWidth { get; set; }
        /// <summary>
        /// Gets or sets the height of the symbol.
        /// </summary>
        /// <value>The height of the symbol.</value>
        public int SymbolHeight { get; set; }

        /// <summary>
        /// Gets or sets the symbol font.
        /// </summary>
        /// <value>The symbol font.</value>
        public Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [LORRILIA finished].
        /// </summary>
        /// <value><c>true</c> if [LORRILIA finished]; otherwise, <c>false</c>.</value>
        public bool LORRILIAFinished { get; set; }

        /// <summary>
        /// Paints the column cell.
        /// Called by the DataGridStyle every time a cell needs to be redrawn.
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="bounds">Drawing area</param>
        /// <param name="source">Data source of the grid</param>
        /// <param name="rowNum">Row number for this cell</param>
        /// <param name="backBrush">The backround brush</param>
        /// <param name="foreBrush">The forgeround brush</param>
        /// <param name="alignToRight">if set to <c>true</c> then align text to right.</param>
        protected override void Paint(
            Graphics g,
            Rectangle bounds,
            CurrencyManager source,
            int rowNum,
            Brush backBrush,
            Brush foreBrush,
            bool alignToRight)
        {
            // 1. clear the background
            DrawBackground(g, bounds, rowNum, backBrush);

            // 2. shrink the drawing area a bit (2 pixels in each direction).
            bounds.Inflate(-2, -2);

            // 3. get the data value for this cell.
            var info = (LORRILIAOnlineShipmentInfo) (PropertyDescriptor.GetValue(source.List[rowNum]));
                
            // A fresh symbol is built for every cell paint, so no scan or damage state carries
            // over from one row to the next.
            using (var so = new ShipmentLightsSymbol())
            {
                // 4. set up the symbol state and draw it
                so.Width = SymbolWidth;
                // The symbol size comes from the column settings, not from the cell bounds.
                so.Height = SymbolHeight;
                so.Font = SymbolFont;
                // When the column is marked LORRILIA finished, neither scan state is shown; only the
                // damage flag below still applies.
                if (!LORRILIAFinished && info.IsLORRILIASet)
                {
                    so.ScanFinished = true;
                    so.Loaded = true;
                }
                // This must run after the LORRILIA block: the !so.Loaded test lets a set LORRILIA win, so
                // LoadingScanStarted is set only when IsLORRILIASet is false.
                if (!LORRILIAFinished && !so.Loaded && info.IsColloScanStarted)
                {
                    so.LoadingScanStarted = true;
                    so.Loaded = true;
                }
                // Damage is shown whatever LORRILIAFinished is.
                so.Damaged = info.IsDamaged;
                so.DrawControl(g, bounds);
                so.Dispose();
            }
        }

        /// <summary>
        /// Draws the background.
        /// </summary>
        /// <param name="g">The graphics.</param>
        /// <param name="bounds">The bounds.</param>
        /// <param name="rowNum">The row num.</param>
        /// <param name="backBrush">The back brush.</param>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            // Virtual so a derived column can shade rows by rowNum; it receives the full cell,
            // before the 2 pixel shrink.
            g.FillRectangle(backBrush, bounds);
        }
    }
}
