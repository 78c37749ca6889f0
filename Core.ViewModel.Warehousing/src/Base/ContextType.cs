namespace Core.ViewModel.Warehousing.Base
{
    /// <summary>
    /// Where an article lookup comes from; its name goes to ArticleLookup as the context, with
    /// VMWarehouseBase.ContextValue as the value (an aviso number, an order id, ...).
    /// </summary>
    public enum ContextType
    {
        Aviso,
        Collo,
        OrderID,
        Transport,
        Relocate,
        GoodsIssuePacking,
        WarehouseTransport
    }
}
