using System.Xml.Serialization;
using System.Net.Sockets;

namespace Core.ViewModel.DataService
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [XmlRoot("ColloConsolidateWithoutShipmentCreateColloResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
public class ColloConsolidateWithoutShipmentCreateColloResponse {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public Collo ColloConsolidateWithoutShipmentCreateColloResult;
    
    public ColloConsolidateWithoutShipmentCreateColloResponse() {
    }
    
    public ColloConsolidateWithoutShipmentCreateColloResponse(Collo ColloConsolidateWithoutShipmentCreateColloResult) {
        this.ColloConsolidateWithoutShipmentCreateColloResult = ColloConsolidateWithoutShipmentCreateColloResult;
    }
}
}
