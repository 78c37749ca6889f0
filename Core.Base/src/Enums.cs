/*
 * Enumerations shared by the scanning code: barcode symbologies, scanner types, number type
 * categories that DecodeByNumberTypeRegExp maps to BarcodeData properties, volume levels and phone
 * address types. Most values are explicit, so changing them changes anything stored or compared by
 * number.
 */
namespace Core.Base
{
    /// <summary>
    /// Backed by uint so that HIGH's all-bits value fits; the levels rise from OFF to HIGH.
    /// </summary>
    public enum Volume : uint
    {
        OFF = 0x0000,
        LOW = 0x55555555,
        NORMAL = 0xaaaaaaaa,
        HIGH = 0xffffffff
    }

    public enum BarcodeType
    {
        /// <summary>
        /// UNKNOWN is -1, which keeps it outside the non-negative range used by the real types.
        /// </summary>
        UNKNOWN = -1,
        ISBN = 0,
        EAN13 = 1,
        EAN8 = 2,
        EAN5 = 3,
        EAN2 = 4,
        UPCA = 5,
        Code39 = 6,
        Code25Interleaved = 7,
        Codabar = 8,
        Code25 = 9,
        Code39Extended = 10,
        Code128A = 11,
        Code128C = 13,
        Code128 = 14,
        EAN128 = 15,
        EAN99 = 16,
        UPCE = 17,
        PostNet = 18,
        RoyalMail = 19,
        MSIPlessey = 20,
        Code93 = 21,
        Code128B = 22,
        PZN = 23,
        Identcode = 24,
        Leitcode = 25,
        UCC128 = 28,
        EAN14 = 29,
        SCC14 = 30,
        EAN18NVE = 31,
        SSCC18 = 32,
        QRCode = 33,
        Dalvolor_Scanner = 34
    }

    public enum ScannerType
    {
        Symbol,
        Denso,
        Intermec,
        Opticon,
        Velrara,
        Unknown
    }

    /// <summary>
    /// DecodeByNumberTypeRegExp compares against these values to choose the target property. A
    /// category with no branch there, such as ScheduledItemReservationNumber, matches without
    /// setting anything.
    /// </summary>
    public enum NumberTypeCategory : int
    {
        ShipmentNumber = 100,
        ShipmentCode = 150,
        ColliNumber = 200,
        WarehouseTransportColloNumber = 300,
        TransportNumber = 400,
        RouterCode = 500,
        InvoiceNumber = 600,
        OrderNumber = 700,
        ReceiptNumber = 800,
        ArticleEan = 900,
        ArticleProperties = 950,
        Picklist = 1000,
        Aviso = 2000,
        ScheduledItemReservationNumber = 3000,
        WarehouseLocationNumber = 4000,
        Depot = 7000,
        PackageType = 8000,
        SubStatus = 9000
    }

    public enum AddressType
    {
        Unknown = 0,
        International = 1,
        National = 2,
        NetworkSpecific = 3,
        Subscriber = 4,
        Alphanumeric = 5,
        Abbreviated = 6
    }
}
