/*
 * Draws a grid cell as a lights symbol instead of text: Paint fills the cell background, shrinks
 * the rectangle, then hands the row's ColloArticle scan flags and the column's symbol size and
 * font to a temporary ColloArticleLightsSymbol that draws into the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
	public class ColloArticleLigthsSymbolDataGridColumn : DataGridTextBoxColumn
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

            // Shrinks the area two pixels per side so the symbol sits inside the filled
            // background; a 100x20 cell at (0,0) becomes 96x16 at (2,2).
            bounds.Inflate(-2, -2);
            // The bound value must be a ColloArticle and not null, or the cast or the flag reads
            // below throw.
            ColloArticle collo = (ColloArticle)this.PropertyDescriptor.GetValue(source.List[rowNum]);

            using (ColloArticleLightsSymbol symbol = new ColloArticleLightsSymbol())
            {
                symbol.Width = SymbolWidth;
                symbol.Height = SymbolHeight;
                symbol.Font = SymbolFont;
                symbol.ExactlyScanned = collo.ExactlyScanned;
                symbol.ScannedWithoutCharge = collo.ScannedWithoutCharge;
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
