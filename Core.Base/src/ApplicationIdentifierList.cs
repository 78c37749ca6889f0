/*
 * Holds a fixed, static lookup table of barcode field definitions keyed by short numeric-string
 * IDs. The static constructor fills the shared list once, through the two Add overloads, before
 * any call to Get, and nothing in this class changes the list afterwards. Get then searches that
 * list for an exact ID.
 */
using System.Collections.Generic;
using System.Linq;

namespace Core.Base
{
    public class ApplicationIdentifierList
    {
        /// <summary>
        /// Shared by all callers. Each ID appears once in the table, so a match is always the
        /// single entry for that ID.
        /// </summary>
        private static List<ApplicationIdentifier> _List = new List<ApplicationIdentifier>();

        static ApplicationIdentifierList()
        {
            Add("00", "SSCC", 18, true);
            Add("01", "GTIN", 14, true);
            Add("02", "CONTENT", 14, true);
            Add("10", "CHARGE", 20, false);
            Add("11", "PROD DATE (YYMMDD)", 6, true);
            Add("13", "PACK DATE (YYMMDD)", 6, true);
            Add("15", "BEST BEFORE (YYMMDD)", 6, true);
            Add("17", "USED BY (YYMMDD)", 6, true);
            Add("20", "VARIANT", 2, true);
            Add("21", "SERIAL", 20, false);
            Add("240", "ADDITIONAL PRODUCT IDENTIFICATION", 30, false);
            Add("241", "CUSTOMER PART NUMBER", 30, false);
            Add("251", "REF TO SOURCE", 30, false);
            Add("30", "VAR COUNT", 8, false);
            Add("310", "NET WEIGHT (kg)", 6, false);
            Add("311", "LENGTH", 6, false);
            Add("312", "WIDTH", 6, false);
            Add("313", "HEIGHT", 6, false);
            Add("314", "AREA", 6, false);
            Add("315", "VOLUME (litre)", 6, false);
            Add("316", "VOLUME (cbm)", 6, false);
            Add("320", "NET WEIGHT (lb)", 6, false);
            // This is the only entry built with the five-argument overload, so it is the only one
            // with HasDecimals true; every other entry gets false.
            Add("330", "GROSS WEIGHT (kg)", 6, true, true);
            Add("37", "QUANTITY", 8, false);
            Add("400", "ORDER NUMBER", 30, false);
            Add("401", "CONSIGNMENT", 30, false);
            Add("403", "ROUTINGCODE", 30, false);
            Add("410", "SHIPTO GLN", 13, false);
            Add("412", "PURCHASE FROM GLN", 13, false);
            Add("8003", "GRAI", 24, false);
            Add("90", "CUSTOM", 20, false);
            Add("91", "CUSTOM", 20, false);
            Add("92", "CUSTOM", 20, false);
            Add("93", "CUSTOM", 20, false);
            Add("94", "CUSTOM", 20, false);
            Add("95", "CUSTOM", 20, false);
            Add("96", "CUSTOM", 20, false);
            Add("97", "CUSTOM", 20, false);
            Add("98", "CUSTOM", 20, false);
            Add("99", "CUSTOM", 20, false);
        }

        /// <summary>
        /// Four-argument form for entries without decimals; it sets HasDecimals to false
        /// explicitly.
        /// </summary>
        static void Add(string id, string name, int numberOfChars, bool isFixedLength)
        {
            _List.Add(new ApplicationIdentifier { ID = id, Name = name, NumberOfChars = numberOfChars, IsFixedLength = isFixedLength, HasDecimals = false });
        }

        static void Add(string id, string name, int numberOfChars, bool isFixedLength, bool hasDecimals)
        {
            _List.Add(new ApplicationIdentifier { ID = id, Name = name, NumberOfChars = numberOfChars, IsFixedLength = isFixedLength, HasDecimals = hasDecimals });
        }

        /// <summary>
        /// Exact, case-sensitive string match with no prefix logic. Get("330") returns the gross
        /// weight entry (6 chars, fixed, decimals), while Get("3302") or any unknown ID returns
        /// null, so callers must check for null.
        /// </summary>
        public static ApplicationIdentifier Get(string id)
        {
            return _List.FirstOrDefault(x => x.ID == id);
        }
    }
}
