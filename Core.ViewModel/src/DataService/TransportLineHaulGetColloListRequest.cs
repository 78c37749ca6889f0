using System.Xml.Serialization;
using System.Net.Sockets;
namespace Core.ViewModel.DataService {
    [XmlRoot("TransportLineHaulGetColloList", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class TransportLineHaulGetColloListRequest {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public string sessionID;
    
    [XmlElement(Namespace="http://Core.Model", Order=1)]
    public int transportID;
    
    public TransportLineHaulGetColloListRequest() {
    }
    
    public TransportLineHaulGetColloListRequest(string sessionID, int transportID) {
        this.sessionID = sessionID;
        this.transportID = transportID;
    }
}
}
