/*
 * Paints one DataGrid cell by reading the row's Stop, building a StopSymbol from the stop and its
 * first shipment, and letting the symbol draw itself. The background is filled through an
 * overridable hook before the bounds are shrunk, so the 2-pixel margin keeps the row's back brush.
 * Flags set from the shipment can be overridden later in Paint: a "MIS" status entry replaces
 * StatusID, and a client ID of 30 clears five flags once all others are set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Core.ViewModel.DataService;
using Core.Base;

namespace Core.Gui.Base
{
    public class StopSymbolDataGridColumn : DataGridTextBoxColumn
    {
        public int SymbolWidth { get; set; }
        public int SymbolHeight { get; set; }

        Font _SymbolFont = new Font("Courier New", 8, FontStyle.Bold);
        public Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }

        public bool LORRILIAFinished { get; set; }

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            DrawBackground(g, bounds, rowNum, backBrush);

            // Inflate(-2, -2) shrinks each side by 2 pixels, so a 100x20 cell at (0,0) becomes
            // 96x16 at (2,2).
            bounds.Inflate(-2, -2);

            // The cast expects the column's bound property to yield a Stop for every row.
            var stop = (Stop)PropertyDescriptor.GetValue(source.List[rowNum]);
            // Only the first shipment feeds the symbol; with no shipments, the shipment-derived
            // properties keep StopSymbol's own defaults.
            var sh = stop.ShipmentList.FirstOrDefault();

            using (var symbol = new StopSymbol
            {
                Width = SymbolWidth,
                Height = SymbolHeight,
                Font = SymbolFont,
                TelAviso = !string.IsNullOrEmpty(stop.TelAviso),
                Money = stop.ValueOfGoodsCOD > 0
            })
            {
                if (sh != null)
                {
                    // A shipment without a current status is drawn as "MAN".
                    symbol.StatusID = sh.ShipmentStatusCurrent != null ? sh.ShipmentStatusCurrent.StatusID : "MAN";
                    symbol.Damaged = sh.Damaged;
                    symbol.IsAppointment = sh.IsDeliveryAppointment;
                    symbol.Comment = !string.IsNullOrEmpty(sh.Description);
                    symbol.Replicated = sh.ClientReplicationID > 0;

                    if (sh.ShipmentStatusList != null)
                    {
                        // Photo needs an "INF" entry that also carries a multimedia file name; an
                        // "INF" entry without one does not count.
                        if (sh.ShipmentStatusList.Exists(ss => ss.StatusID == "INF" && ss.MultimediaFileName != null))
                        {
                            symbol.Photo = true;
                        }
                    }

                    // When LORRILIAFinished is set, Supernumerous, Loaded and the "MIS" override are
                    // all skipped.
                    if (!LORRILIAFinished && sh.ShipmentStatusList != null)
                    {
                        if (sh.ShipmentStatusList.Exists(ss => ss.StatusID == "SPN"))
                        {
                            symbol.Supernumerous = true;
                        }
                    }

                    if (!LORRILIAFinished && sh.IsLoaded)
                    {
                        symbol.Loaded = true;
                    }

                    if (!LORRILIAFinished && sh.ShipmentStatusList != null)
                    {
                        // This runs after StatusID was taken from the current status, so any "MIS"
                        // entry in the history replaces it with "DOS".
                        if (sh.ShipmentStatusList.Exists(ss => ss.StatusID == "MIS"))
                        {
                            symbol.StatusID = "DOS";
                        }
                    }

                    // A null DispatchTypeID falls back to 10.
                    symbol.DispatchTypeID = sh.DispatchTypeID ?? 10;
                    symbol.RoutingTypeID = sh.RoutingTypeID;
                }

                // Placed last so it overrides values from both stop and shipment; StatusID,
                // Damaged, Replicated, Supernumerous and Loaded are left as set.
                if (ConfigurationBase.ClientID == 30)
                {
                    symbol.Comment = false;
                    symbol.IsAppointment = false;
                    symbol.Money = false;
                    symbol.Photo = false;
                    symbol.TelAviso = false;
                }

                // A new symbol is created and disposed for every cell paint.
                symbol.DrawControl(g, bounds);
            }
        }

        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            g.FillRectangle(backBrush, bounds);
        }
    }
}
