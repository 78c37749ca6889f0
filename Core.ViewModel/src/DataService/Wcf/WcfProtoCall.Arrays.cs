using System.Collections;
using System.Xml;

namespace Core.ViewModel.DataService.Wcf {
    public partial class WcfProtoCall {
        /// <summary>
        /// A list of simple values goes as the WCF array form: one element per item, named after
        /// the item's type, in the serialization arrays namespace.
        /// </summary>
        void WriteArrayXmlValues(XmlWriter xmlWriter, object value) {
            foreach (var item in (IEnumerable)value) {
                xmlWriter.WriteStartElement(GetXmlArrayType(item), ArrayNamespace);
                WriteSimpleXmlValue(xmlWriter, item);
                xmlWriter.WriteEndElement();
            }
        }
    }
}
