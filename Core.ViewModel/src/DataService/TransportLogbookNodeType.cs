using System.Xml.Serialization;

namespace Core.ViewModel.DataService
{
    /// <summary>
    /// Start is 1 and End is 2; the default zero names neither.
    /// </summary>
    public enum TransportLogbookNodeType { Start = 1, End }
}
