#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CarrierOpenTransportGetList", Namespace="http://Core.Model")]
    public class CarrierOpenTransportGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public string statusList;
        
        public CarrierOpenTransportGetListRequest() {
        }
        
        public CarrierOpenTransportGetListRequest(string sessionID, string statusList) {
            this.sessionID = sessionID;
            this.statusList = statusList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CarrierOpenTransportGetListResponse", Namespace="http://Core.Model")]
    public class CarrierOpenTransportGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public System.Collections.Generic.List<Core.ViewModel.DataService.CarrierG> CarrierOpenTransportGetListResult;
        
        public CarrierOpenTransportGetListResponse() {
        }
        
        public CarrierOpenTransportGetListResponse(System.Collections.Generic.List<Core.ViewModel.DataService.CarrierG> CarrierOpenTransportGetListResult) {
            this.CarrierOpenTransportGetListResult = CarrierOpenTransportGetListResult;
        }
    }
}

#pragma warning restore 1591
