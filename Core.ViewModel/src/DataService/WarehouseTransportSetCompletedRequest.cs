namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportSetCompleted", Namespace="http://Core.Model")]
    public class WarehouseTransportSetCompletedRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string operationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int warehouseTransportID;

        public WarehouseTransportSetCompletedRequest()
        {
        }
        
        public WarehouseTransportSetCompletedRequest(string sessionID, string operationID, int warehouseTransportID)
        {
            this.sessionID = sessionID;
            this.operationID = operationID;
            this.warehouseTransportID = warehouseTransportID;
        }
    }
}
