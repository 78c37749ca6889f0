/*
 * Declares the shared data-service types: a set of user rights, a worker activity state, a
 * callback type that receives DataSentEventArgs, and a protobuf-serializable flag set for collo
 * scanning.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;


namespace Core.ViewModel.DataService
{
    /// <summary>
    /// Information about user rights
    /// </summary>
    public enum AccessRights
    {
        /// <summary>
        /// Members get implicit values from 0 in declaration order, so inserting or reordering an
        /// entry renumbers every right after it.
        /// </summary>
        MenuWarehouse,
        MenuWarehouseOffline,
        MenuShipping,
        MenuInfo,
        WarehouseInventory,
        WarehouseGoodsReceipt,
        WarehouseTransport,
        WarehouseGoodsIssue,
        WarehouseGoodsIssueOrderPacking,
        WarehouseRelocate,
        WarehouseColloConsolidate,
        WarehouseStockCorrection,
        WarehouseArticleStockMovementBatch,
        WarehouseArticleStockMovement,
        WarehouseColloRelocate,
        WarehouseColloSplit,
        ColloBundelingScan,
        DepotLoadingScan,
        DepotUnloadingScan,
        ShipmentGoodsReceipt,
        ScanStation,
        ColloScan,
        InfoArticle,
        InfoCollo,
        InfoWarehouseLocation,
        InfoSystem,
        AllowEditArticle,
        TaskListVisible,
        ChangeArticlePackageType,
        CollosplitWarehouse,
        OrderGoodsIssue,
        StockMovementArticle,
        StockMovementCollo,
        WarehouseLocationAssign,
        StockMovementBatch
    }

    public enum ActivityStatus
    {
        /// <summary>
        /// NoActivity is 0, so it is the value of any ActivityStatus that was never assigned.
        /// </summary>
        NoActivity,
        Working,
        InBreak
    }

    public delegate void ChangeShipmentProperties(DataSentEventArgs e);

    /// <summary>
    /// Each member is a distinct power of two so modes can be combined, for example Scan | Save =
    /// 5; no member is 0, so an empty combination has no name.
    /// </summary>
    [ProtoContract]
    [Flags]
    public enum ColloScanMode
    {
        Scan = 1,
        CreateNewCollo = 2,
        Save = 4,
        ReDispatch = 8,
        ReadOnly = 16,
        WriteOnly = 32,
        CheckingAndCreate = 64,
        SpnInputRequired = 128,
        StoreOnly = 256,
        ScanOrDuplicate = 512
    }
}
