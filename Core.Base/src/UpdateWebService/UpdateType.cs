/*
 * Update kinds, serialized as XML in the namespace set by the XmlType attribute.
 */
namespace Core.Base.UpdateWebService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://UpdateWebService.vendor.example/")]
    public enum UpdateType
    {
        Full,
        Update,
        ApplicationOnly
    }
}
