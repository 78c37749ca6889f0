namespace Core.ViewModel.DataService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloRelocatePick", Namespace="http://Core.Model")]
    public class WarehouseColloRelocatePickRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public System.Nullable<int> locationSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public string locationSrcName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public System.Nullable<int> locationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7, IsNullable=true)]
        public string locationDestName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=8, IsNullable=true)]
        public string comment;
        
        public WarehouseColloRelocatePickRequest()
        {
        }
        
        public WarehouseColloRelocatePickRequest(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, string colloNumber, System.Nullable<int> locationSrcID, string locationSrcName, System.Nullable<int> locationDestID, string locationDestName, string comment)
        {
            this.sessionID = sessionID;
            this.warehouseTransportID = warehouseTransportID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.colloNumber = colloNumber;
            this.locationSrcID = locationSrcID;
            this.locationSrcName = locationSrcName;
            this.locationDestID = locationDestID;
            this.locationDestName = locationDestName;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloRelocatePickResponse", Namespace="http://Core.Model")]
    public class WarehouseColloRelocatePickResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public Collo WarehouseColloRelocatePickResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> inventoryWarehouseTransportID;
        
        public WarehouseColloRelocatePickResponse()
        {
        }
        
        public WarehouseColloRelocatePickResponse(Collo WarehouseColloRelocatePickResult, System.Nullable<int> inventoryWarehouseTransportID)
        {
            this.WarehouseColloRelocatePickResult = WarehouseColloRelocatePickResult;
            this.inventoryWarehouseTransportID = inventoryWarehouseTransportID;
        }
    }
}
