namespace Core.ViewModel.DataService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloArticleRelocatePutDown", Namespace="http://Core.Model")]
    public class WarehouseColloArticleRelocatePutDownRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7, IsNullable=true)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=8, IsNullable=true)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=9, IsNullable=true)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=10, IsNullable=true)]
        public System.Nullable<int> warehouseLocationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=11, IsNullable=true)]
        public string warehouseLocationDestNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=12, IsNullable=true)]
        public System.Nullable<int> colloDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=13, IsNullable=true)]
        public string colloDestNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=14, IsNullable=true)]
        public string packageTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=15)]
        public int qtyPackageType;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=16, IsNullable=true)]
        public System.Nullable<decimal> weight;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=17, IsNullable=true)]
        public System.Nullable<decimal> volume;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=18, IsNullable=true)]
        public System.Nullable<int> length;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=19, IsNullable=true)]
        public System.Nullable<int> width;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=20, IsNullable=true)]
        public System.Nullable<int> height;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=21)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=22, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=23, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=24, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=25, IsNullable=true)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=26, IsNullable=true)]
        public string comment;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=27, IsNullable=true)]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=28, IsNullable=true)]
        public System.Nullable<int> printerID;

        public WarehouseColloArticleRelocatePutDownRequest()
        {
        }
        
        public WarehouseColloArticleRelocatePutDownRequest(string sessionID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<int> warehouseLocationDestID, string warehouseLocationDestNumber, System.Nullable<int> colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, System.Nullable<decimal> weight, System.Nullable<decimal> volume, System.Nullable<int> length, System.Nullable<int> width, System.Nullable<int> height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, System.Nullable<int> warehouseTransportID, System.Nullable<int> printerID)
        {
            this.sessionID = sessionID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.serialNumber = serialNumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.warehouseLocationDestID = warehouseLocationDestID;
            this.warehouseLocationDestNumber = warehouseLocationDestNumber;
            this.colloDestID = colloDestID;
            this.colloDestNumber = colloDestNumber;
            this.packageTypeID = packageTypeID;
            this.qtyPackageType = qtyPackageType;
            this.weight = weight;
            this.volume = volume;
            this.length = length;
            this.width = width;
            this.height = height;
            this.quantity = quantity;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
            this.comment = comment;
            this.warehouseTransportID = warehouseTransportID;
            this.printerID = printerID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseColloArticleRelocatePutDownResponse", Namespace="http://Core.Model")]
    public class WarehouseColloArticleRelocatePutDownResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int WarehouseColloArticleRelocatePutDownResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("string", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public List<string> labelList;
        
        public WarehouseColloArticleRelocatePutDownResponse()
        {
        }
        
        public WarehouseColloArticleRelocatePutDownResponse(int WarehouseColloArticleRelocatePutDownResult, List<string> labelList)
        {
            this.WarehouseColloArticleRelocatePutDownResult = WarehouseColloArticleRelocatePutDownResult;
            this.labelList = labelList;
        }
    }
}
