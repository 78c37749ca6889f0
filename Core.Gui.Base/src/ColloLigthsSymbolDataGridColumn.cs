/*
 * Draws a grid cell as a lights symbol instead of text: Paint fills the cell background, shrinks
 * the rectangle, then passes the row's Collo Scanned flag and the column's symbol size and font to
 * a temporary ColloLightsSymbol that draws into the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
	public class ColloLigthsSymbolDataGridColumn : DataGridTextBoxColumn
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

        public Boolean LORRILIAFinished { get; set; }

		#endregion

        #region Paint
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);

            bounds.Inflate(-2, -2);
            // The bound value must be a non-null Collo, or the cast or the Scanned read throws.
            Collo collo = (Collo)this.PropertyDescriptor.GetValue(source.List[rowNum]);

            using (ColloLightsSymbol symbol = new ColloLightsSymbol())
            {
                symbol.Width = SymbolWidth;
                symbol.Height = SymbolHeight;
                symbol.Font = SymbolFont;
                symbol.Scanned = collo.Scanned;
                symbol.DrawControl(g,bounds);
                symbol.Dispose();
	        }
        }

        /// <summary>
        /// Virtual and given rowNum so a subclass can vary the fill per row; it paints the full
        /// cell before the shrink.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
        #endregion
    }
}
