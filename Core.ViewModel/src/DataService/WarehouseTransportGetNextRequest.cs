namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportGetNext", Namespace="http://Core.Model")]
    public class WarehouseTransportGetNextRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string operationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> warehouseTransportTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public int transportUnitID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string direction;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
        public string serialnumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=9)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=10)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=11)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=12)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=13)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=14)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=15)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=16)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=17)]
        public System.Nullable<int> avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=18)]
        public string avisoNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=19)]
        public System.Nullable<int> picklistID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=20)]
        public string picklistNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=21)]
        public System.Nullable<int> orderPosID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=22)]
        public System.Nullable<int> currentLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=23)]
        public string currentLocationName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=24)]
        public System.Nullable<int> warehouseTransportRootID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=25)]
        public System.Nullable<int> previousWarehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=26)]
        public bool getPickedOrdersOnly;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=27)]
        public System.Nullable<int> relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=28)]
        public string locationDestNr;

        public WarehouseTransportGetNextRequest()
        {
        }
        
        public WarehouseTransportGetNextRequest(string sessionID, string operationID, System.Nullable<int> warehouseTransportTypeID, int transportUnitID, string direction, System.Nullable<int> articleID, string articleNumber, string serialnumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> avisoID, string avisoNumber, System.Nullable<int> picklistID, string picklistNumber, System.Nullable<int> orderPosID, System.Nullable<int> currentLocationID, string currentLocationName, System.Nullable<int> warehouseTransportRootID, System.Nullable<int> previousWarehouseTransportID, bool getPickedOrdersOnly, System.Nullable<int> relationID, string locationDestNr)
        {
            this.sessionID = sessionID;
            this.operationID = operationID;
            this.warehouseTransportTypeID = warehouseTransportTypeID;
            this.transportUnitID = transportUnitID;
            this.direction = direction;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.serialnumber = serialnumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.avisoID = avisoID;
            this.avisoNumber = avisoNumber;
            this.picklistID = picklistID;
            this.picklistNumber = picklistNumber;
            this.orderPosID = orderPosID;
            this.currentLocationID = currentLocationID;
            this.currentLocationName = currentLocationName;
            this.warehouseTransportRootID = warehouseTransportRootID;
            this.previousWarehouseTransportID = previousWarehouseTransportID;
            this.getPickedOrdersOnly = getPickedOrdersOnly;
            this.relationID = relationID;
            this.locationDestNr = locationDestNr;
        }
    }
}
