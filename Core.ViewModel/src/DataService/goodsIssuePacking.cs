#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderPackingGetList", Namespace="http://Core.Model")]
    public class OrderPackingGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public string warehouseLocationName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public string searchString;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public bool showAllOrders;
        
        public OrderPackingGetListRequest() {
        }

        public OrderPackingGetListRequest(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders) {
            this.sessionID = sessionID;
            this.warehouseLocationName = warehouseLocationName;
            this.searchString = searchString;
            this.showAllOrders = showAllOrders;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderPackingGetListResponse", Namespace="http://Core.Model")]
    public class OrderPackingGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public OrderShortInfo[] OrderPackingGetListResult;
        
        public OrderPackingGetListResponse() {
        }
        
        public OrderPackingGetListResponse(OrderShortInfo[] OrderPackingGetListResult) {
            this.OrderPackingGetListResult = OrderPackingGetListResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssuePackingGetNextOrderArticleInfo", Namespace="http://Core.Model")]
    public class GoodsIssuePackingGetNextOrderArticleInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int orderID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> lastID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public string searchNumber;
        
        public GoodsIssuePackingGetNextOrderArticleInfoRequest() {
        }

        public GoodsIssuePackingGetNextOrderArticleInfoRequest(string sessionID, int orderID, System.Nullable<int> lastID, string searchNumber) {
            this.sessionID = sessionID;
            this.orderID = orderID;
            this.lastID = lastID;
            this.searchNumber = searchNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssuePackingGetNextOrderArticleInfoResponse", Namespace="http://Core.Model")]
    public class GoodsIssuePackingGetNextOrderArticleInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfoResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int info;
        
        public GoodsIssuePackingGetNextOrderArticleInfoResponse() {
        }

        public GoodsIssuePackingGetNextOrderArticleInfoResponse(OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfoResult, int info) {
            this.GoodsIssuePackingGetNextOrderArticleInfoResult = GoodsIssuePackingGetNextOrderArticleInfoResult;
            this.info = info;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssueLookupOrder", Namespace="http://Core.Model")]
    public class GoodsIssueLookupOrderRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public string warehouseLocationName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public string articleNumber;
        
        public GoodsIssueLookupOrderRequest() {
        }
        
        public GoodsIssueLookupOrderRequest(string sessionID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber) {
            this.sessionID = sessionID;
            this.warehouseLocationID = warehouseLocationID;
            this.warehouseLocationName = warehouseLocationName;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssueLookupOrderResponse", Namespace="http://Core.Model")]
    public class GoodsIssueLookupOrderResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public System.Collections.Generic.List<Core.ViewModel.DataService.OrderArticleInfo> GoodsIssueLookupOrderResult;
        
        public GoodsIssueLookupOrderResponse() {
        }
        
        public GoodsIssueLookupOrderResponse(System.Collections.Generic.List<Core.ViewModel.DataService.OrderArticleInfo> GoodsIssueLookupOrderResult) {
            this.GoodsIssueLookupOrderResult = GoodsIssueLookupOrderResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssuePacking", Namespace="http://Core.Model")]
    public class GoodsIssuePackingRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public System.Nullable<int> warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public string warehouseLocationName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public System.Nullable<int> colloSrcID;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=11, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=12, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=13, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=14, IsNullable=true)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=15)]
        public int orderID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=16)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=17)]
        public decimal numberOfCollo;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=18, IsNullable=true)]
        public Core.ViewModel.DataService.Collo colloDest;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=19, IsNullable=true)]
        public System.Nullable<bool> deliveryCarrierCalcAutomatic;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=20, IsNullable=true)]
        public System.Nullable<int> deliveryCarrierID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=21, IsNullable=true)]
        public System.Nullable<int> deliveryServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=22, IsNullable=true)]
        public System.Nullable<bool> deliveryRelationCalcAutomatic;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=23, IsNullable=true)]
        public System.Nullable<int> deliveryRelationLeafID;

        public GoodsIssuePackingRequest() {
        }

        public GoodsIssuePackingRequest(string sessionID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<int> colloSrcID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int orderID, decimal quantity, decimal numberOfCollo, Core.ViewModel.DataService.Collo colloDest, System.Nullable<bool> deliveryCarrierCalcAutomatic, System.Nullable<int> deliveryCarrierID, System.Nullable<int> deliveryServiceID, System.Nullable<bool> deliveryRelationCalcAutomatic, System.Nullable<int> deliveryRelationLeafID) {
            this.sessionID = sessionID;
            this.warehouseLocationID = warehouseLocationID;
            this.warehouseLocationName = warehouseLocationName;
            this.colloSrcID = colloSrcID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.serialNumber = serialNumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
            this.orderID = orderID;
            this.quantity = quantity;
            this.numberOfCollo = numberOfCollo;
            this.colloDest = colloDest;
            this.deliveryCarrierCalcAutomatic = deliveryCarrierCalcAutomatic;
            this.deliveryCarrierID = deliveryCarrierID;
            this.deliveryServiceID = deliveryServiceID;
            this.deliveryRelationCalcAutomatic = deliveryRelationCalcAutomatic;
            this.deliveryRelationLeafID = deliveryRelationLeafID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssuePackingResponse", Namespace="http://Core.Model")]
    public class GoodsIssuePackingResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string GoodsIssuePackingResult;
        
        public GoodsIssuePackingResponse() {
        }
        
        public GoodsIssuePackingResponse(string GoodsIssuePackingResult) {
            this.GoodsIssuePackingResult = GoodsIssuePackingResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsIssuePackingBatch", Namespace="http://Core.Model")]
    public class GoodsIssuePackingBatchRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int orderID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2, IsNullable=true)]
        public System.Nullable<int> warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3, IsNullable=true)]
        public string warehouseLocationName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4, IsNullable=true)]
        public System.Nullable<bool> deliveryCarrierCalcAutomatic;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5, IsNullable=true)]
        public System.Nullable<int> deliveryCarrierID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=6, IsNullable=true)]
        public System.Nullable<int> deliveryServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7, IsNullable=true)]
        public System.Nullable<bool> deliveryRelationCalcAutomatic;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=8, IsNullable=true)]
        public System.Nullable<int> deliveryRelationLeafID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=9, IsNullable=true)]
        public Core.ViewModel.DataService.Collo colloDest;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=10)]
        public int printerID;
        
        public GoodsIssuePackingBatchRequest() {
        }

        public GoodsIssuePackingBatchRequest(string sessionID, int orderID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<bool> deliveryCarrierCalcAutomatic, System.Nullable<int> deliveryCarrierID, System.Nullable<int> deliveryServiceID, System.Nullable<bool> deliveryRelationCalcAutomatic, System.Nullable<int> deliveryRelationLeafID, Core.ViewModel.DataService.Collo colloDest, int printerID) {
            this.sessionID = sessionID;
            this.orderID = orderID;
            this.warehouseLocationID = warehouseLocationID;
            this.warehouseLocationName = warehouseLocationName;
            this.deliveryCarrierCalcAutomatic = deliveryCarrierCalcAutomatic;
            this.deliveryCarrierID = deliveryCarrierID;
            this.deliveryServiceID = deliveryServiceID;
            this.deliveryRelationCalcAutomatic = deliveryRelationCalcAutomatic;
            this.deliveryRelationLeafID = deliveryRelationLeafID;
            this.colloDest = colloDest;
            this.printerID = printerID;
        }
    }
}

#pragma warning restore 1591
