namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptGetArticleDestination")]
    public class GoodsReceiptGetArticleDestinationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public System.Nullable<decimal> quantity;
        
        public GoodsReceiptGetArticleDestinationRequest() {
        }
        
        public GoodsReceiptGetArticleDestinationRequest(string sessionID, System.Nullable<int> articleID, int avisoID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<decimal> quantity) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.avisoID = avisoID;
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
            this.quantity = quantity;
        }
    }
}
