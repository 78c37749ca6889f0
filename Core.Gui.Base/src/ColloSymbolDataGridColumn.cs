using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Core.ViewModel.DataService;
namespace Core.Gui.Base
{
    /// <summary>
    /// Classe che implementa DataGridTextBoxColumn con l'aggiunta di un simbolo tipo colonna a fianco del testo
    /// </summary>
    public class ColloSymbolDataGridColumn : DataGridTextBoxColumn
    {
        /// <summary>
        /// Font da utilizzare per disegnare la colonna di simbolo
        /// </summary>
        private System.Drawing.Font _SymbolFont = new System.Drawing.Font("Courier New", 8, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Larghezza del controllo del simbolo
        /// </summary>
        public int SymbolWidth { get; set; }

        /// <summary>
        /// Altezza del controllo del simbolo
        /// </summary>
        public int SymbolHeight { get; set; }
        /// <summary>
        /// Se impostato a true, durante la lettura del barcode fissa il simbolo come fosse un collo letto e non letto
        /// </summary>
        public bool LoadingScan { get; set; }
        public System.Drawing.Font SymbolFont
        {
            get { return _SymbolFont; }
            set { _SymbolFont = value; }
        }
        /// <summary>
        /// Disegna la cella
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        /// <param name="source"></param>
        /// <param name="rowNum"></param>
        /// <param name="backBrush"></param>
        /// <param name="foreBrush"></param>
        /// <param name="alignToRight"></param>
        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            // The background fills the full cell before the bounds shrink, so the 2-pixel border
            // keeps the row's back brush.
            DrawBackground(g, bounds, rowNum, backBrush);
            //// Diminuisci le dimensioni della cella per il simbolo
            bounds.Inflate(-2, -2);
            // The bound property must return a non-null Collo for every row.
            Collo collo = ((Collo)PropertyDescriptor.GetValue(source.List[rowNum]));
                // A new ColloSymbol is created for each painted cell and disposed once it has
                // drawn.
                using (ColloSymbol cs = new ColloSymbol())
                {
                    // The symbol size comes from the column settings, not the cell, and is 0
                    // unless set.
                    cs.Width = SymbolWidth;
                    cs.Height = SymbolHeight;
                    cs.Font = this.SymbolFont;
                    // A parcel with no current status is drawn as "MAN".
                    cs.StatusID = (collo.ColloStatusCurrent != null) ? collo.ColloStatusCurrent.StatusID : "MAN";
                    // During loading scans, "LORRILIA" anywhere in the status history replaces the
                    // current status.
                    if (this.LoadingScan == true)
                    {
                        if (collo.ColloStatusList != null)
                        {
                            if (collo.ColloStatusList.Exists(status => status.StatusID == "LORRILIA"))
                            {
                                cs.StatusID = "LORRILIA";
                            }
                        }
                    }
                    // The flag is set on every paint, and "SPN" anywhere in the history turns it
                    // on.
                    cs.Supernumerous = false;
                    if (collo.ColloStatusList != null)
                    {
                        if (collo.ColloStatusList.Exists(status => status.StatusID == "SPN"))
                        {
                            cs.Supernumerous = true;
                        }
                    }


                    cs.Damaged = collo.Damaged;
                    // The bounds here are already 4 pixels smaller per side pair, so a 40x20 cell
                    // becomes 36x16.
                    cs.DrawControl(g, bounds);
                }
        }

        /// <summary>
        /// Disegna lo sfondo di una particolare cella
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        /// <param name="rowNum"></param>
        /// <param name="backBrush"></param>
        protected virtual void DrawBackground(Graphics g, Rectangle bounds, int rowNum, Brush backBrush)
        {
            Brush sfondo = backBrush;
            g.FillRectangle(sfondo, bounds);
        }
    }
}
