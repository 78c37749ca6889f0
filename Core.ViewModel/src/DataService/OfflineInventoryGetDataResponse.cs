namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="OfflineInventoryGetDataResponse")]
    public class OfflineInventoryGetDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public OfflineInventory OfflineInventoryGetDataResult;
        
        public OfflineInventoryGetDataResponse() {
        }
        
        public OfflineInventoryGetDataResponse(OfflineInventory OfflineInventoryGetDataResult) {
            this.OfflineInventoryGetDataResult = OfflineInventoryGetDataResult;
        }
    }
}
