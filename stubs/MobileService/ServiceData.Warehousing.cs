// Stands in for the data server of the Core programs: the warehouse data of goods receipt, goods
// issue, stock correction and inventory (avisos, reasons, alternative identifications, inventory
// records, offline inventories).
namespace MobileService
{
    using System.Collections.Generic;
    using Core.ViewModel.DataService;

    /// <summary>
    /// An offline inventory handed out under a number.
    /// </summary>
    public class OfflineInventoryHandout
    {
        public string HandoutNumber { get; set; }
        public OfflineInventory Inventory { get; set; }
    }

    /// <summary>
    /// An alternative identification (an owner's reference) of an article, for one charge or all.
    /// </summary>
    public class AlternativeIdentificationRecord
    {
        public int ArticleID { get; set; }
        public string Charge { get; set; }
        public AlternativeIdentification Item { get; set; }
    }

    /// <summary>
    /// The user who booked an inventory record.
    /// </summary>
    public class InventoryUser
    {
        public System.Guid UserID { get; set; }
    }

    /// <summary>
    /// A count of the inventory as booked, by whom, and whether it was cancelled.
    /// </summary>
    public class InventoryRecordEntry
    {
        public InventoryUser UserCreated { get; set; }
        public bool Cancelled { get; set; }
        public InventoryRecord Item { get; set; }
    }

    public partial class ServiceData
    {
        public List<InventoryRecordEntry> InventoryRecords { get; set; } = new List<InventoryRecordEntry>();

        public List<Aviso> Avisos { get; set; } = new List<Aviso>();

        /// <summary>
        /// What the avisos announce in which collo (AvisoID, ColloID, ArticleID, quantities).
        /// </summary>
        public List<AvisoPosColloAnnounced> ColloAnnouncements { get; set; } = new List<AvisoPosColloAnnounced>();

        /// <summary>
        /// Statuses booked on avisos, each under the ID of its aviso (the pair's Key).
        /// </summary>
        public List<KeyValuePair<int, AvisoStatus>> AvisoStatuses { get; set; } = new List<KeyValuePair<int, AvisoStatus>>();

        public List<AccountingRecordSubType> AccountingRecordSubTypes { get; set; } = new List<AccountingRecordSubType>();

        public List<AlternativeIdentificationRecord> AlternativeIdentifications { get; set; } = new List<AlternativeIdentificationRecord>();

        public List<OfflineInventoryHandout> OfflineInventories { get; set; } = new List<OfflineInventoryHandout>();

        /// <summary>
        /// Stock corrections as booked: collo, article, new quantity, reason.
        /// </summary>
        public List<string> StockCorrections { get; set; } = new List<string>();

        /// <summary>
        /// Goods reported as not found by the location check: collo, article, quantity.
        /// </summary>
        public List<string> GoodsNotFound { get; set; } = new List<string>();
    }
}
