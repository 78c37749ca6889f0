using System;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// EventArgs for GoodsReceiptFinished event.
    /// </summary>
    public sealed class GoodsReceiptFinishedEventArgs : EventArgs
    {
		/// <summary>
		/// The advance shipping notice whose goods receipt has just finished.
		/// </summary>
		public Aviso Aviso;
    }
}
