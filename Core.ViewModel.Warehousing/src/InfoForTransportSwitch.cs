using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Tells a transport screen that the next warehouse transport replaces the previous one, so it
    /// can show what changed.
    /// </summary>
    public delegate void _InfoForTransportSwitch(WarehouseTransport wtprevious, WarehouseTransport wt);
}
