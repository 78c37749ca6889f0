#pragma warning disable 1591, 0612, 0618
using ProtoBuf.Meta;
using ProtoBuf;
namespace Core.ViewModel.DataService {
  public sealed partial class DataServiceSerializer : TypeModel {
    /// <summary>
    /// Returns the object read for the type the key names, or null when the key is not one of 0
    /// through 111. The value argument is the instance to read into, or null. It is cast without a
    /// type check, so a non-null value of a different type than the key names throws
    /// InvalidCastException.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
      // Keys run densely from 0 to 111 and follow the type names sorted without regard to case, so
      // each key's meaning comes only from this pairing. Inserting or removing a type changes
      // which type every later key reads as.
      switch (key) {
        // For example, key 0 with value v calls Read((AccountingRecordSubType)v, source) and
        // returns that result as object.
        case 0: return Read((AccountingRecordSubType)value, source);
        case 1: return Read((Address)value, source);
        case 2: return Read((AlternativeIdentification)value, source);
        case 3: return Read((Article)value, source);
        case 4: return Read((ArticleBacklog)value, source);
        case 5: return Read((ArticleCode)value, source);
        case 6: return Read((ArticleGroup)value, source);
        case 7: return Read((ArticleInventory)value, source);
        case 8: return Read((ArticleInventoryDetails)value, source);
        case 9: return Read((ArticleInventoryInfo)value, source);
        case 10: return Read((ArticlePackageType)value, source);
        case 11: return Read((ArticlePart)value, source);
        case 12: return Read((ArticleVersion)value, source);
        case 13: return Read((Aviso)value, source);
        case 14: return Read((AvisoPos)value, source);
        case 15: return Read((AvisoPosColloAnnounced)value, source);
        case 16: return Read((AvisoPosColloAnnouncedInfo)value, source);
        case 17: return Read((AvisoStatus)value, source);
        case 18: return Read((CarrierG)value, source);
        case 19: return Read((CarrierRelation)value, source);
        case 20: return Read((CarrierService)value, source);
        case 21: return Read((CashOnDeliveryMeansOfPayment)value, source);
        // The global:: qualification pins Client to the type in this namespace, so no other
        // visible type named Client can be chosen; key 55 does the same for Order.
        case 22: return Read((global::Core.ViewModel.DataService.Client)value, source);
        case 23: return Read((ClientConfigNameValue)value, source);
        case 24: return Read((Collo)value, source);
        case 25: return Read((ColloArticle)value, source);
        case 26: return Read((ColloArticleLockReason)value, source);
        case 27: return Read((ColloCode)value, source);
        case 28: return Read((ColloPackageType)value, source);
        case 29: return Read((ColloScan)value, source);
        // Key 30 goes through ReadColloScanMode instead of a direct cast, so a null value becomes
        // default(ColloScanMode) rather than being cast.
        case 30: return ReadColloScanMode(value, source);
        case 31: return Read((ColloStatus)value, source);
        case 32: return Read((Country)value, source);
        case 33: return Read((DataCache)value, source);
        case 34: return Read((Device)value, source);
        case 35: return Read((DeviceInfo)value, source);
        case 36: return Read((DeviceInfoSection)value, source);
        case 37: return Read((DeviceInfoSectionType)value, source);
        case 38: return Read((DispatchType)value, source);
        case 39: return Read((FilterParameter)value, source);
        case 40: return Read((FreeLocationInfo)value, source);
        case 41: return Read((GoodsReceiptTransaction)value, source);
        case 42: return Read((InventoryInputType)value, source);
        case 43: return Read((InventoryOriginalStock)value, source);
        case 44: return Read((InventoryRecord)value, source);
        case 45: return Read((Language)value, source);
        case 46: return Read((Location)value, source);
        case 47: return Read((LocationStatus)value, source);
        case 48: return Read((LORRILIAOnlineColloInfo)value, source);
        case 49: return Read((LORRILIAOnlineShipmentInfo)value, source);
        case 50: return Read((Message)value, source);
        case 51: return Read((MessageStatus)value, source);
        case 52: return Read((NumberRange)value, source);
        case 53: return Read((NumberType)value, source);
        case 54: return Read((OfflineInventory)value, source);
        case 55: return Read((global::Core.ViewModel.DataService.Order)value, source);
        case 56: return Read((OrderArticleInfo)value, source);
        case 57: return Read((OrderPos)value, source);
        case 58: return Read((OrderPosCollo)value, source);
        case 59: return Read((OrderPosStatus)value, source);
        case 60: return Read((OrderShortInfo)value, source);
        case 61: return Read((OrderStatus)value, source);
        case 62: return Read((OrgUnit)value, source);
        case 63: return Read((OrgUnitDepot)value, source);
        case 64: return Read((PackageType)value, source);
        case 65: return Read((PartyType)value, source);
        case 66: return Read((Picklist)value, source);
        case 67: return Read((PicklistInfo)value, source);
        case 68: return Read((PicklistPos)value, source);
        case 69: return Read((PicklistStatus)value, source);
        case 70: return Read((Printer)value, source);
        case 71: return Read((RefrigeratedCargoType)value, source);
        case 72: return Read((Relation)value, source);
        case 73: return Read((Replication)value, source);
        case 74: return Read((ReplicationSchedule)value, source);
        case 75: return Read((ResourcePackageInstance)value, source);
        case 76: return Read((ResourcePackageInstanceItem)value, source);
        case 77: return Read((ResourcePackageTemplate)value, source);
        case 78: return Read((ResourcePackageTemplateItem)value, source);
        case 79: return Read((ResourceType)value, source);
        case 80: return Read((RoleContentPanel)value, source);
        case 81: return Read((RoleUseCase)value, source);
        case 82: return Read((ScanStationGetDataResult)value, source);
        case 83: return Read((ScheduleItem)value, source);
        case 84: return Read((Session)value, source);
        case 85: return Read((SessionAccessRight)value, source);
        case 86: return Read((Shipment)value, source);
        case 87: return Read((ShipmentDeliveryResult)value, source);
        case 88: return Read((ShipmentOrderPos)value, source);
        case 89: return Read((ShipmentPackageType)value, source);
        case 90: return Read((ShipmentPickupResult)value, source);
        case 91: return Read((ShipmentStatus)value, source);
        case 92: return Read((ShipmentSummary)value, source);
        case 93: return Read((Status)value, source);
        case 94: return Read((StatusType)value, source);
        case 95: return Read((Stop)value, source);
        case 96: return Read((Strategy)value, source);
        case 97: return Read((StrategyProcess)value, source);
        case 98: return Read((SubStatus)value, source);
        case 99: return Read((Transport)value, source);
        case 100: return Read((TransportPackageTypeTraded)value, source);
        case 101: return Read((TransportPackageTypeTradedInfo)value, source);
        case 102: return Read((TransportShipmentPackageTypeTraded)value, source);
        case 103: return Read((TransportStatus)value, source);
        case 104: return Read((TransportUnit)value, source);
        case 105: return Read((TransportUnitType)value, source);
        case 106: return Read((Unit)value, source);
        case 107: return Read((User)value, source);
        case 108: return Read((UsersInRole)value, source);
        case 109: return Read((WarehouseTransport)value, source);
        // Key 110 takes the same null-handling route through ReadXColloScanMode.
        case 110: return ReadXColloScanMode(value, source);
        case 111: return Read((Zone)value, source);
        // A key outside 0 to 111, such as 112 or -1, falls through to here and yields null instead
        // of throwing.
        default: return null;
      }
    }
    /// <summary>
    /// Lets key 30 accept a null value. With null it reads starting from default(ColloScanMode);
    /// otherwise it casts obj to ColloScanMode and reads into that.
    /// </summary>
    internal static object ReadColloScanMode(object obj, ProtoBuf.ProtoReader source) {
        // Casting one branch to object gives the whole conditional the type object, so the value
        // read is returned boxed whichever branch runs.
        return obj == null ? Read(default(ColloScanMode), source) : (object) Read((ColloScanMode)obj, source);
    }
    /// <summary>
    /// Reads an XColloScanMode for key 110, using the same null-to-default handling as ReadColloScanMode.
    /// </summary>
    internal static object ReadXColloScanMode(object obj, ProtoBuf.ProtoReader source) {
        // Like the key 30 helper, a null obj becomes default(XColloScanMode) before reading, while
        // a non-null obj of another type throws InvalidCastException at the cast.
        return obj == null ? Read(default(XColloScanMode), source) : (object) Read((XColloScanMode  )obj, source);
    }
  }
}
#pragma warning restore 1591, 0612, 0618
