using System.Xml.Serialization;
using System.Net.Sockets;

namespace Core.ViewModel.DataService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlRoot("TransportLineHaulEnd", Namespace="http://Core.Model")]
public class TransportLineHaulEndRequest {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public string sessionID;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=1)]
    public Transport transport;
    
    public TransportLineHaulEndRequest() {
    }
    
    public TransportLineHaulEndRequest(string sessionID, Transport transport) {
        this.sessionID = sessionID;
        this.transport = transport;
    }
}
}
