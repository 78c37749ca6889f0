namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="InventoryCancelRecord")]
    public class InventoryCancelRecordRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int inventoryID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> inventoryRecordID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public System.Nullable<int> colloID;
        
        public InventoryCancelRecordRequest() {
        }
        
        public InventoryCancelRecordRequest(string sessionID, int inventoryID, int warehouseTransportID, System.Nullable<int> inventoryRecordID, System.Nullable<int> articleID, System.Nullable<int> colloID) {
            this.sessionID = sessionID;
            this.inventoryID = inventoryID;
            this.warehouseTransportID = warehouseTransportID;
            this.inventoryRecordID = inventoryRecordID;
            this.articleID = articleID;
            this.colloID = colloID;
        }
    }
}
