namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="BuildColloForRestocking", Namespace="http://Core.Model")]
    public class BuildColloForRestockingRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> warehouseLocationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public System.Nullable<int> printerID;

        public BuildColloForRestockingRequest()
        {
        }
        
        public BuildColloForRestockingRequest(string sessionID, System.Nullable<int> colloSrcID, System.Nullable<int> warehouseLocationDestID, System.Nullable<int> warehouseTransportID, System.Nullable<int> printerID)
        {
            this.sessionID = sessionID;
            this.colloSrcID = colloSrcID;
            this.warehouseLocationDestID = warehouseLocationDestID;
            this.warehouseTransportID = warehouseTransportID;
            this.printerID = printerID;
        }
    }
}
