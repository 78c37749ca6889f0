/*
 * Plain settable holder pairing a number type's ID, category, barcode type and name with a regex
 * and a prompt pattern.
 */
namespace Core.Base
{
    public class NumberTypeRegExp
    {
        public int NumberTypeID { get; set; }
        public NumberTypeCategory NumberTypeCategory { get; set; }
        public BarcodeType BarcodeType { get; set; }
        public string Name { get; set; }
        public string RegExp { get; set; }
        public string PromptPattern { get; set; }
    }
}
