/*
 * Enumerations for input, mandatory and validation modes; NOPREVIEW is pinned to 99.
 */
namespace Base.Windows.Forms
{
    public enum eMandatoryMode { OPTIONAL, RECOMMENDED, MANDATORY }
    public enum eInputMode { NORMAL, UPPER_CASE, UPPER_FIRST, LOWER_CASE }
    public enum eValidationMode { NONE, WARNING, ERROR, BLOCKING_ERROR }
    public enum MyDefaultPictures { ERROR, INFO, NOPREVIEW = 99 }
}
