/*
 * Describes one barcode data field by key, display name, length, fixed-length flag and decimals
 * flag.
 */
namespace Core.Base
{
    public class ApplicationIdentifier
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public int NumberOfChars { get; set; }
        public bool IsFixedLength { get; set; }
        public bool HasDecimals { get; set; }
    }
}
