using System.Xml.Serialization;


namespace Core.ViewModel
{
    /// <summary>
    /// Values are explicit, so reordering the members does not change their numbers. Undefined
    /// (-999) is kept apart from None (-1).
    /// </summary>
    public enum AccessRight
    {
        None = -1,
        Read = 0,
        FullAccess = 1,
        Undefined = -999,
        // The names the task screens use for full access.
        Enabled = FullAccess,
        Processing = FullAccess,
    }
}
