namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptArticleQueryResponse")]
    public class GoodsReceiptArticleQueryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Article GoodsReceiptArticleQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> destinationZoneID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string destinationZoneName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public System.Nullable<int> destinationColloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public string destinationColloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6)]
        public decimal quantityAnnounced;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7)]
        public decimal quantityDelivered;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public System.Nullable<int> locationPickID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=9)]
        public string locationPickName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=10)]
        public System.Nullable<decimal> quantityNeeded;
        
        public GoodsReceiptArticleQueryResponse() {
        }
        
        public GoodsReceiptArticleQueryResponse(Article GoodsReceiptArticleQueryResult, int numberOfRecords, System.Nullable<int> destinationZoneID, string destinationZoneName, System.Nullable<int> destinationColloID, string destinationColloNumber, decimal quantityAnnounced, decimal quantityDelivered, System.Nullable<int> locationPickID, string locationPickName, System.Nullable<decimal> quantityNeeded) {
            this.GoodsReceiptArticleQueryResult = GoodsReceiptArticleQueryResult;
            this.numberOfRecords = numberOfRecords;
            this.destinationZoneID = destinationZoneID;
            this.destinationZoneName = destinationZoneName;
            this.destinationColloID = destinationColloID;
            this.destinationColloNumber = destinationColloNumber;
            this.quantityAnnounced = quantityAnnounced;
            this.quantityDelivered = quantityDelivered;
            this.locationPickID = locationPickID;
            this.locationPickName = locationPickName;
            this.quantityNeeded = quantityNeeded;
        }
    }
}
