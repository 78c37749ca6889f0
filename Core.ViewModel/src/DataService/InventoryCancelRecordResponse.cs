namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="InventoryCancelRecordResponse")]
    public class InventoryCancelRecordResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int InventoryCancelRecordResult;
        
        public InventoryCancelRecordResponse() {
        }
        
        public InventoryCancelRecordResponse(int InventoryCancelRecordResult) {
            this.InventoryCancelRecordResult = InventoryCancelRecordResult;
        }
    }
}
