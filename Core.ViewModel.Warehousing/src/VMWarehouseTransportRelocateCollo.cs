using System;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Relocate-collo transport: confirm the collo, scan the destination, the collo moves there.
    /// </summary>
    public class VMWarehouseTransportRelocateCollo : VMWarehouseTransportColloEditorBase
    {
    }
}
