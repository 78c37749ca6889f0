using System;
using System.Xml.Serialization;
using System.Net.Sockets;

namespace Core.ViewModel.DataService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [XmlRoot("ColloConsolidateWithoutShipment", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
public class ColloConsolidateWithoutShipmentRequest {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public string sessionID;
    
    [XmlElement(Namespace="http://Core.Model", Order=1)]
    public int colloID;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=2)]
    public System.Nullable<int> masterColloID;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=3)]
    public string masterColloNumber;
    
    public ColloConsolidateWithoutShipmentRequest() {
    }
    
    public ColloConsolidateWithoutShipmentRequest(string sessionID, int colloID, System.Nullable<int> masterColloID, string masterColloNumber) {
        this.sessionID = sessionID;
        this.colloID = colloID;
        this.masterColloID = masterColloID;
        this.masterColloNumber = masterColloNumber;
    }
}
}
