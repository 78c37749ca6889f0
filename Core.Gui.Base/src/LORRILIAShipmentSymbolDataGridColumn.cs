/*
 * Paints each grid cell as a shipment symbol. It fills the full cell with the row brush, shrinks
 * the bounds by 2 pixels on each side, and reads the row's LORRILIAOnlineShipmentInfo through the
 * column's PropertyDescriptor. A short-lived ShipmentSymbol gets the column's size and font plus
 * flags taken from that info, then draws into the shrunk bounds. When LORRILIAFinished is set, the
 * supernumerous, loaded, scan-finished and scan-started flags are skipped. Status, damage,
 * dispatch and routing values are applied every time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.ViewModel.DataService;
using System.Drawing;

namespace Core.Gui.Base
{
    /// <summary>
    /// Grid column that draws each row's LORRILIAOnlineShipmentInfo as a ShipmentSymbol.
    /// </summary>
    public class LORRILIAShipmentSymbolDataGridColumn : DataGridTextBoxColumn
    {
        /// <summary>
        /// When true, Paint skips the whole flag block below, so those symbol properties keep the
        /// values a new ShipmentSymbol starts with.
        /// </summary>
        public bool LORRILIAFinished { get; set; }

        #region Properties

        /// <summary>
        /// Copied onto each row's symbol on every paint; stays 0 until a caller sets it, as does
        /// SymbolHeight.
        /// </summary>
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
        /// The same Font object is assigned to every row's symbol.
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
            // Shrinking happens after the background fill, so the fill covers the full cell and
            // the symbol keeps a margin: a 100x20 cell at (0,0) becomes 96x16 at (2,2).
            bounds.Inflate(-2, -2);

            // The bound property must hold a LORRILIAOnlineShipmentInfo, or the cast throws.
            LORRILIAOnlineShipmentInfo cLORRILIAShipmentInfo = (LORRILIAOnlineShipmentInfo)this.PropertyDescriptor.GetValue(source.List[rowNum]);

            // The symbol exists only for this paint call and is disposed once DrawControl returns.
            using (ShipmentSymbol cShipmentSymbol = new ShipmentSymbol())
            {
                cShipmentSymbol.Width = this.SymbolWidth;
                cShipmentSymbol.Height = this.SymbolHeight;
                cShipmentSymbol.Font = this.SymbolFont;
                // A null or empty StatusCurrent is drawn as status "MAN".
                cShipmentSymbol.StatusID = !string.IsNullOrEmpty(cLORRILIAShipmentInfo.StatusCurrent) ? cLORRILIAShipmentInfo.StatusCurrent : "MAN";
                cShipmentSymbol.Replicated = false;

                if (LORRILIAFinished == false)
                {
                    if (cLORRILIAShipmentInfo.IsSPNSet == true)
                    {
                        cShipmentSymbol.Supernumerous = true;
                    }

                    if (cLORRILIAShipmentInfo.IsLORRILIASet == true)
                    {
                        // Scan-finished is only copied when IsLORRILIASet is true; otherwise it
                        // keeps its starting value.
                        cShipmentSymbol.ScanFinished = cLORRILIAShipmentInfo.IsColloScanFinished;
                        cShipmentSymbol.Loaded = true;
                    }

                    // Must run after the IsLORRILIASet block: a started scan is only shown when the row
                    // is not already loaded.
                    if ((cShipmentSymbol.Loaded == false) &&
                        (cLORRILIAShipmentInfo.IsColloScanStarted == true))
                    {
                        cShipmentSymbol.LoadingScanStarted = true;
                    }
                }

                // Damage is shown even when LORRILIAFinished is set.
                cShipmentSymbol.Damaged = cLORRILIAShipmentInfo.IsDamaged;
                // A null DispatchTypeID is passed on as 10.
                cShipmentSymbol.DispatchTypeID = cLORRILIAShipmentInfo.DispatchTypeID ?? 10;
                cShipmentSymbol.RoutingTypeID = cLORRILIAShipmentInfo.RoutingTypeID;
                cShipmentSymbol.DrawControl(g, bounds);

            }
	    }

        /// <summary>
        /// Virtual so a subclass can vary the fill per row; the base ignores rowNum.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, Int32 rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
 	
	    #endregion
	}
}
