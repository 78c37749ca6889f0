using System.Xml.Serialization;
using System.Net.Sockets;
namespace Core.ViewModel.DataService {
    [System.Diagnostics.DebuggerStepThrough]
    [XmlRoot("TransportLineHaulEndResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class TransportLineHaulEndResponse {
  
    public TransportLineHaulEndResponse() {
    }
}
}
