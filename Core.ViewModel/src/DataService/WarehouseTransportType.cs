/*
 * Warehouse transport kinds with fixed numbers grouped by tens (adding 10–15, relocating 20–26,
 * removing 30–35); Inventory and OfflineInventory equal 40, so at run time they can't be told
 * apart from InventoryCount.
 */
namespace Core.ViewModel.DataService
{
    public enum WarehouseTransportType
    {
        AddToStockArticle = 10,
        AddToStockCollo = 15,
        RelocateArticle = 20,
        BuildColloForRestocking = 21,
        RelocateCollo = 25,
        RelocateQACollo = 26,
        RemoveFromStockArticle = 30,
        RemoveFromStockCollo = 35,
        InventoryCount = 40,
        Sort = 50,
        WorkInstruction = 100,
        // The names the callers use for the inventory count.
        Inventory = InventoryCount,
        OfflineInventory = InventoryCount,
    }
}
