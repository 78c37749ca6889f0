namespace Core.ViewModel.DataService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloRelocatePutDown", Namespace="http://Core.Model")]
    public class WarehouseColloRelocatePutDownRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public BindingList<Collo> colli;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> locationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public string locationDestName;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public List<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public string comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public System.Nullable<int> printerID;
        
        public WarehouseColloRelocatePutDownRequest()
        {
        }
        
        public WarehouseColloRelocatePutDownRequest(string sessionID, BindingList<Collo> colli, System.Nullable<int> locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, System.Nullable<int> printerID)
        {
            this.sessionID = sessionID;
            this.colli = colli;
            this.locationDestID = locationDestID;
            this.locationDestName = locationDestName;
            this.warehouseTransportID = warehouseTransportID;
            this.comment = comment;
            this.printerID = printerID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloRelocatePutDownResponse", Namespace="http://Core.Model")]
    public class WarehouseColloRelocatePutDownResponse
    {
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public List<string> WarehouseColloRelocatePutDownResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public List<string> lstPutDownLabels;
        
        public WarehouseColloRelocatePutDownResponse()
        {
        }
        
        public WarehouseColloRelocatePutDownResponse(List<string> WarehouseColloRelocatePutDownResult, List<string> lstPutDownLabels)
        {
            this.WarehouseColloRelocatePutDownResult = WarehouseColloRelocatePutDownResult;
            this.lstPutDownLabels = lstPutDownLabels;
        }
    }
}
