namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="OfflineInventoryGetData")]
    public class OfflineInventoryGetDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string handoutNumber;
        
        public OfflineInventoryGetDataRequest() {
        }
        
        public OfflineInventoryGetDataRequest(string sessionID, string handoutNumber) {
            this.sessionID = sessionID;
            this.handoutNumber = handoutNumber;
        }
    }
}
