using System.Xml.Serialization;
using System.Net.Sockets;
using System.ComponentModel;
namespace Core.ViewModel.DataService {
    [XmlRoot("TransportLineHaulGetColloListResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class TransportLineHaulGetColloListResponse {
    
    [XmlArray(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public BindingList<Collo> TransportLineHaulGetColloListResult;
    
    public TransportLineHaulGetColloListResponse() {
    }
    
    public TransportLineHaulGetColloListResponse(BindingList<Collo> TransportLineHaulGetColloListResult) {
        this.TransportLineHaulGetColloListResult = TransportLineHaulGetColloListResult;
    }
}
}
