using System;
using System.Xml.Serialization;
using System.Net.Sockets;

namespace Core.ViewModel.DataService
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [XmlRoot("ColloConsolidateWithoutShipmentResponse", Namespace="http://Core.Model")]
public class ColloConsolidateWithoutShipmentResponse {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public System.Nullable<int> ColloConsolidateWithoutShipmentResult;
    
    public ColloConsolidateWithoutShipmentResponse() {
    }
    
    public ColloConsolidateWithoutShipmentResponse(System.Nullable<int> ColloConsolidateWithoutShipmentResult) {
        this.ColloConsolidateWithoutShipmentResult = ColloConsolidateWithoutShipmentResult;
    }
}
}
