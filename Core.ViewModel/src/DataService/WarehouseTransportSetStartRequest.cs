namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportSetStart", Namespace="http://Core.Model")]
    public class WarehouseTransportSetStartRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int warehouseTransportID;

        public WarehouseTransportSetStartRequest()
        {
        }
        
        public WarehouseTransportSetStartRequest(string sessionID, int warehouseTransportID)
        {
            this.sessionID = sessionID;
            this.warehouseTransportID = warehouseTransportID;
        }
    }
}
