namespace Core.ViewModel.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloUnloadingScanTransportGetCompleteInfo", Namespace="http://Core.Model")]
    public class ColloUnloadingScanTransportGetCompleteInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        public ColloUnloadingScanTransportGetCompleteInfoRequest() {
        }
        
        public ColloUnloadingScanTransportGetCompleteInfoRequest(string sessionID, int transportID) {
            this.sessionID = sessionID;
            this.transportID = transportID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloUnloadingScanTransportGetCompleteInfoResponse", Namespace="http://Core.Model")]
    public class ColloUnloadingScanTransportGetCompleteInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string ColloUnloadingScanTransportGetCompleteInfoResult;
        
        public ColloUnloadingScanTransportGetCompleteInfoResponse() {
        }
        
        public ColloUnloadingScanTransportGetCompleteInfoResponse(string ColloUnloadingScanTransportGetCompleteInfoResult) {
            this.ColloUnloadingScanTransportGetCompleteInfoResult = ColloUnloadingScanTransportGetCompleteInfoResult;
        }
    }
}
