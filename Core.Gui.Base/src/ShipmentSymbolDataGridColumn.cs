/*
 * Paints a grid column whose cell value is a Shipment. It fills the cell background, shrinks the
 * bounds by two pixels on each side, and draws a temporary ShipmentSymbol configured from the
 * shipment's current status, status list, collos, damage, dispatch and routing data.
 * LORRILIAFinished switches off the status-list and collo checks. Subclasses can change the
 * background fill by overriding DrawBackground, which Paint calls first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Core.ViewModel.DataService;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Core.Gui.Base
{
    public class ShipmentSymbolDataGridColumn : DataGridTextBoxColumn
    {
        Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }
        public Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }
        public bool LORRILIAFinished { get; set; }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);
            // Pad the rectangle?
            bounds.Inflate(-2, -2);

            // The column's bound property value for this row is cast directly to Shipment.
            Shipment shipment = (Shipment)PropertyDescriptor.GetValue(source.List[rowNum]);
            // A new ShipmentSymbol is created and disposed for every cell paint, and it is used
            // here only as a renderer through DrawControl.
            using (Core.Gui.Base.ShipmentSymbol ss = new ShipmentSymbol())
            {
                ss.Width = SymbolWidth;
                ss.Height = SymbolHeight;
                ss.Font = SymbolFont;
                // A shipment without a current status is drawn with status ID "MAN".
                ss.StatusID = ((shipment.ShipmentStatusCurrent != null) ? shipment.ShipmentStatusCurrent.StatusID : "MAN");
                // Any ClientReplicationID above zero marks the shipment as replicated; zero or a
                // negative value does not.
                ss.Replicated = (shipment.ClientReplicationID > 0);
                // While LORRILIAFinished is set, the supernumerous, scan-finished, loaded and
                // scan-started flags are never assigned here.
                if (!LORRILIAFinished)
                {
                    if (shipment.ShipmentStatusList != null)
                    {
                        if (shipment.ShipmentStatusList.Exists(ss1 => ss1.StatusID == "SPN"))
                        {
                            ss.Supernumerous = true;
                        }
                    }
                }                
                if (!LORRILIAFinished)
                {
                    if (shipment.ShipmentStatusList != null)
                    {
                        if (shipment.ShipmentStatusList.Exists(ss1 => ss1.StatusID == "LORRILIA"))
                        {                            
                            // A null collo list becomes an empty list here, so it too counts as
                            // scan finished.
                            List<Collo> Collos = shipment.ColloList != null ? shipment.ColloList.ToList() : new List<Collo>();
                            // Scanning counts as finished only when every collo has an LORRILIA status.
                            // An empty collo list counts as finished, because 0 equals 0.
                            if(Collos.Count(y => y.ColloStatusList != null && y.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA")) == Collos.Count)
                            {
                                ss.ScanFinished = true;                                                                
                            }
                            else
                            {
                                ss.ScanFinished = false;                                  
                            }
                            // Loaded is set whenever the shipment has an LORRILIA status, whether
                            // or not all collos are scanned, and it stops the started check below.
                            ss.Loaded = true;
                        }
                    }
                }
                // This runs only when the shipment itself has no LORRILIA status, so a loaded shipment
                // is never also marked as started.
                if (!LORRILIAFinished && !ss.Loaded)
                {
                    if (shipment.ColloList != null)
                    {
                        // One collo with an LORRILIA status is enough to mark loading as started;
                        // collos with a null status list are skipped.
                        if (shipment.ColloList.Any(y => y.ColloStatusList != null && y.ColloStatusList.Any(cs => cs.StatusID == "LORRILIA")))
                        {
                            ss.LoadingScanStarted = true;
                        }
                    }
                }
                ss.Damaged = shipment.Damaged;
                // A null DispatchTypeID falls back to 10.
                ss.DispatchTypeID = shipment.DispatchTypeID ?? 10;
                ss.RoutingTypeID = shipment.RoutingTypeID;
                // The symbol is drawn into the inflated bounds, which leaves a two-pixel border of
                // background.
                ss.DrawControl(g, bounds);
            }           
        }

        /// <summary>
        /// Fills the whole cell, before inflation, with the grid's row brush; override this to draw
        /// a different background.
        /// </summary>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
    }
}
