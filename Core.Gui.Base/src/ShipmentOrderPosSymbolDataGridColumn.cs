/*
 * Paints each grid cell by filling the row background and shrinking the bounds by 2 pixels per
 * side. It then reads the row's ShipmentOrderPos through the column's PropertyDescriptor. Together
 * with the column's width, height and font, that object goes whole to a short-lived
 * ShipmentOrderPosSymbol. The symbol draws into the shrunk bounds; the column maps no fields
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.ViewModel.DataService;
using System.Drawing;

namespace Core.Gui.Base
{
	public class ShipmentOrderPosSymbolDataGridColumn : DataGridTextBoxColumn
	{

        #region Properties

        public int SymbolWidth
        {
            get;
            set;
        }

        public int SymbolHeight
        {
            get;
            set;
        }

        /// <summary>
        /// This one Font object is assigned to every row's symbol.
        /// </summary>
        private Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public Font SymbolFont
        {
            get
            {
                return _SymbolFont;
            }
            set
            {
                _SymbolFont = value;
            }
        }

        #endregion


        #region Protected Method Overrides

	    protected override	void Paint(
                                      Graphics    g, 
                                      Rectangle   bounds, 
                                      CurrencyManager source, 
                                      Int32       rowNum, 
                                      Brush       backBrush, 
                                      Brush       foreBrush, 
                                      Boolean     alignToRight)
	    {
	        DrawBackground(g, bounds, rowNum, backBrush);
            // Applied after the full-cell fill, so the background still covers the margin.
            bounds.Inflate(-2, -2);

            // The bound property must hold a ShipmentOrderPos, or the cast throws.
            ShipmentOrderPos cShipmentOrderPos = (ShipmentOrderPos)this.PropertyDescriptor.GetValue(source.List[rowNum]);

            // Created and disposed within each paint call.
            using (ShipmentOrderPosSymbol cShipmentOrderPosSymbol = new ShipmentOrderPosSymbol())
            {
                cShipmentOrderPosSymbol.Width = this.SymbolWidth;
                cShipmentOrderPosSymbol.Height = this.SymbolHeight;
                cShipmentOrderPosSymbol.Font = this.SymbolFont;
                cShipmentOrderPosSymbol.ShipmentOrderPos = cShipmentOrderPos;
                cShipmentOrderPosSymbol.DrawControl(g, bounds);
            }
	    }

        /// <summary>
        /// Virtual so subclasses can change the fill; rowNum is unused here.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, Int32 rowNum, Brush backBrush)
        {
            Brush background = backBrush;
            g.FillRectangle(background, bounds);
        }
 	
	    #endregion
	}
}
