#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentGoodsReceipt", Namespace="http://Core.Model")]
    public class ShipmentGoodsReceiptRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int locationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int shipmentID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7, IsNullable=true)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=8, IsNullable=true)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=9, IsNullable=true)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=10)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=11, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=12, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=13, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=14, IsNullable=true)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=15, IsNullable=true)]
        public System.Nullable<int> ouOwnerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=16)]
        public int printerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=17)]
        public int numberOfArticleLabels;

        public ShipmentGoodsReceiptRequest() {
        }

        public ShipmentGoodsReceiptRequest(string sessionID, int locationID, int shipmentID, System.Nullable<int> colloID, string colloNumber, int articleID, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> ouOwnerID, int printerID, int numberOfArticleLabels) {
            this.sessionID = sessionID;
            this.locationID = locationID;
            this.shipmentID = shipmentID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.serialNumber = serialNumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.quantity = quantity;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
            this.ouOwnerID = ouOwnerID;
            this.printerID = printerID;
            this.numberOfArticleLabels = numberOfArticleLabels;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CheckGRCValid", Namespace="http://Core.Model")]
    public class CheckGRCValidRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        public CheckGRCValidRequest() {
        }
        
        public CheckGRCValidRequest(string sessionID, int avisoID) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosGetListForArticle", Namespace="http://Core.Model")]
    public class AvisoPosGetListForArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public Core.ViewModel.DataService.ColloArticle colloArticle;
        
        public AvisoPosGetListForArticleRequest() {
        }
        
        public AvisoPosGetListForArticleRequest(string sessionID, int avisoID, Core.ViewModel.DataService.ColloArticle colloArticle) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
            this.colloArticle = colloArticle;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosGetListForArticleResponse", Namespace="http://Core.Model")]
    public class AvisoPosGetListForArticleResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public System.Collections.Generic.List<Core.ViewModel.DataService.AvisoPos> AvisoPosGetListForArticleResult;
        
        public AvisoPosGetListForArticleResponse() {
        }
        
        public AvisoPosGetListForArticleResponse(System.Collections.Generic.List<Core.ViewModel.DataService.AvisoPos> AvisoPosGetListForArticleResult) {
            this.AvisoPosGetListForArticleResult = AvisoPosGetListForArticleResult;
        }
    }
}

#pragma warning restore 1591
