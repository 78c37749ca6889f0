namespace Core.ViewModel.DataService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloArticleCorrection", Namespace="http://Core.Model")]
    public class WarehouseColloArticleCorrectionRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> colloArticleSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7, IsNullable=true)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=8, IsNullable=true)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=9, IsNullable=true)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=10, IsNullable=true)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=11)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=12, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=13, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=14, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=15, IsNullable=true)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=16, IsNullable=true)]
        public System.Nullable<int> ouOwnerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=17, IsNullable=true)]
        public string comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=18, IsNullable=true)]
        public System.Nullable<int> alternativeIdentificationID;
        
        public WarehouseColloArticleCorrectionRequest()
        {
        }
        
        public WarehouseColloArticleCorrectionRequest(string sessionID, System.Nullable<int> colloArticleSrcID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> ouOwnerID, string comment, System.Nullable<int> alternativeIdentificationID)
        {
            this.sessionID = sessionID;
            this.colloArticleSrcID = colloArticleSrcID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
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
            this.comment = comment;
            this.alternativeIdentificationID = alternativeIdentificationID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloArticleCorrectionResponse", Namespace="http://Core.Model")]
    public class WarehouseColloArticleCorrectionResponse
    {
        public WarehouseColloArticleCorrectionResponse()
        {
        }
    }
}
