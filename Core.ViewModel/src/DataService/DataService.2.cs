namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using Core.Model;
    using Core.Model.Basket;
    using Core.Model.BookingScanner;
    using Core.Model.BookingScannerports;
    using Core.Model.Container;
    using Core.Model.Container.Port;
    using Core.Model.LoadCarrier;
    using Core.Model.MergePort;
    using Core.Model.OrgUnit;
    using Core.Model.OrgUnit.Port;
    using Core.Model.ReceiveCarrierPort;
    using Core.Model.Scanning;
    using Core.Model.Stock;
    using Core.Model.Truck.Port;
    using Core.Model.WarehouseTransport.Port;
    using Core.ViewModel.DataService.OrgUnit;
    using Core.ViewModel.DataService.OrgUnit.Port;
    using Core.Model.Article;
    using Core.Model.Article.Port;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseTransportQueryResponse", Namespace="http://Core.Model")]
    public class WarehouseTransportQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<WarehouseTransport> WarehouseTransportQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        public WarehouseTransportQueryResponse() {
        }
        
        public WarehouseTransportQueryResponse(System.Collections.Generic.List<WarehouseTransport> WarehouseTransportQueryResult, int numberOfRecords) {
            this.WarehouseTransportQueryResult = WarehouseTransportQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("LocationQuery", Namespace="http://Core.Model")]
    public class LocationQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public LocationQueryRequest() {
        }
        
        public LocationQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("LocationQueryResponse", Namespace="http://Core.Model")]
    public class LocationQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<Location> LocationQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public LocationQueryResponse() {
        }
        
        public LocationQueryResponse(System.Collections.Generic.List<Location> LocationQueryResult, int numberOfRecords) {
            this.LocationQueryResult = LocationQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("LoadDataCache", Namespace="http://Core.Model")]
    public class LoadDataCacheRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public string typesToLoad;
        
        public LoadDataCacheRequest() {
        }
        
        public LoadDataCacheRequest(string sessionID, string typesToLoad) {
            this.sessionID = sessionID;
            this.typesToLoad = typesToLoad;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("LoadDataCacheResponse", Namespace="http://Core.Model")]
    public class LoadDataCacheResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public DataCache LoadDataCacheResult;
        
        public LoadDataCacheResponse() {
        }
        
        public LoadDataCacheResponse(DataCache LoadDataCacheResult) {
            this.LoadDataCacheResult = LoadDataCacheResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DepotGetList", Namespace="http://Core.Model")]
    public class DepotGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string depotName;
        
        public DepotGetListRequest() {
        }
        
        public DepotGetListRequest(string depotName) {
            this.depotName = depotName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DepotGetListResponse", Namespace="http://Core.Model")]
    public class DepotGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public OrgUnitDepot[] DepotGetListResult;
        
        public DepotGetListResponse() {
        }
        
        public DepotGetListResponse(OrgUnitDepot[] DepotGetListResult) {
            this.DepotGetListResult = DepotGetListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryServiceGetList", Namespace="http://Core.Model")]
    public class DeliveryServiceGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> ouCarrierID;
        
        public DeliveryServiceGetListRequest() {
        }
        
        public DeliveryServiceGetListRequest(string sessionID, System.Nullable<int> ouCarrierID) {
            this.sessionID = sessionID;
            this.ouCarrierID = ouCarrierID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryServiceGetListResponse", Namespace="http://Core.Model")]
    public class DeliveryServiceGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<CarrierService> DeliveryServiceGetListResult;
        
        public DeliveryServiceGetListResponse() {
        }
        
        public DeliveryServiceGetListResponse(System.Collections.Generic.List<CarrierService> DeliveryServiceGetListResult) {
            this.DeliveryServiceGetListResult = DeliveryServiceGetListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryRelationGetList", Namespace="http://Core.Model")]
    public class DeliveryRelationGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> ouCarrierID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> ouDepotID;
        
        public DeliveryRelationGetListRequest() {
        }
        
        public DeliveryRelationGetListRequest(string sessionID, System.Nullable<int> ouCarrierID, System.Nullable<int> ouDepotID) {
            this.sessionID = sessionID;
            this.ouCarrierID = ouCarrierID;
            this.ouDepotID = ouDepotID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryRelationGetListResponse", Namespace="http://Core.Model")]
    public class DeliveryRelationGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<Relation> DeliveryRelationGetListResult;
        
        public DeliveryRelationGetListResponse() {
        }
        
        public DeliveryRelationGetListResponse(System.Collections.Generic.List<Relation> DeliveryRelationGetListResult) {
            this.DeliveryRelationGetListResult = DeliveryRelationGetListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseAddToStockPickCollo", Namespace="http://Core.Model")]
    public class WarehouseAddToStockPickColloRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> rootWarehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int transportUnitID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true, Namespace="http://Core.Model")]
        public string direction;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> previousWarehouseTransportID;
        
        public WarehouseAddToStockPickColloRequest() {
        }
        
        public WarehouseAddToStockPickColloRequest(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> rootWarehouseTransportID, int transportUnitID, string direction, System.Nullable<int> previousWarehouseTransportID) {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.rootWarehouseTransportID = rootWarehouseTransportID;
            this.transportUnitID = transportUnitID;
            this.direction = direction;
            this.previousWarehouseTransportID = previousWarehouseTransportID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseAddToStockPickColloResponse", Namespace="http://Core.Model")]
    public class WarehouseAddToStockPickColloResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public WarehouseTransport WarehouseAddToStockPickColloResult;
        
        public WarehouseAddToStockPickColloResponse() {
        }
        
        public WarehouseAddToStockPickColloResponse(WarehouseTransport WarehouseAddToStockPickColloResult) {
            this.WarehouseAddToStockPickColloResult = WarehouseAddToStockPickColloResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseAddToStock", Namespace="http://Core.Model")]
    public class WarehouseAddToStockRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true, Namespace="http://Core.Model")]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<decimal> quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true, Namespace="http://Core.Model")]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true, Namespace="http://Core.Model")]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true, Namespace="http://Core.Model")]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true, Namespace="http://Core.Model")]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true, Namespace="http://Core.Model")]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> colloDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true, Namespace="http://Core.Model")]
        public string colloDestNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> locationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true, Namespace="http://Core.Model")]
        public string locationDestNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Namespace="http://Core.Model")]
        public int transportUnitID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true, Namespace="http://Core.Model")]
        public string direction;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> rootWarehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> printerID;
        
        public WarehouseAddToStockRequest() {
        }
        
        public WarehouseAddToStockRequest(string sessionID, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<decimal> quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> colloDestID, string colloDestNumber, System.Nullable<int> locationDestID, string locationDestNumber, System.Nullable<int> warehouseTransportID, int transportUnitID, string direction, System.Nullable<int> rootWarehouseTransportID, System.Nullable<int> printerID) {
            this.sessionID = sessionID;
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
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
            this.colloDestID = colloDestID;
            this.colloDestNumber = colloDestNumber;
            this.locationDestID = locationDestID;
            this.locationDestNumber = locationDestNumber;
            this.warehouseTransportID = warehouseTransportID;
            this.transportUnitID = transportUnitID;
            this.direction = direction;
            this.rootWarehouseTransportID = rootWarehouseTransportID;
            this.printerID = printerID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("WarehouseAddToStockResponse", Namespace="http://Core.Model")]
    public class WarehouseAddToStockResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public WarehouseTransport WarehouseAddToStockResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> printLabels;
        
        public WarehouseAddToStockResponse() {
        }
        
        public WarehouseAddToStockResponse(WarehouseTransport WarehouseAddToStockResult, System.Collections.Generic.List<string> printLabels) {
            this.WarehouseAddToStockResult = WarehouseAddToStockResult;
            this.printLabels = printLabels;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetInventoryListForArticle", Namespace="http://Core.Model")]
    public class ArticleGetInventoryListForArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int articleID;
        
        public ArticleGetInventoryListForArticleRequest() {
        }
        
        public ArticleGetInventoryListForArticleRequest(string sessionID, int articleID) {
            this.sessionID = sessionID;
            this.articleID = articleID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetInventoryListForArticleResponse", Namespace="http://Core.Model")]
    public class ArticleGetInventoryListForArticleResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.ComponentModel.BindingList<ArticleInventory> ArticleGetInventoryListForArticleResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.ComponentModel.BindingList<Collo> colloList;
        
        public ArticleGetInventoryListForArticleResponse() {
        }
        
        public ArticleGetInventoryListForArticleResponse(System.ComponentModel.BindingList<ArticleInventory> ArticleGetInventoryListForArticleResult, System.ComponentModel.BindingList<Collo> colloList) {
            this.ArticleGetInventoryListForArticleResult = ArticleGetInventoryListForArticleResult;
            this.colloList = colloList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetInventoryDetailsList", Namespace="http://Core.Model")]
    public class ArticleGetInventoryDetailsListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="http://Core.Model")]
        public bool substractPickingPlan;
        
        public ArticleGetInventoryDetailsListRequest() {
        }
        
        public ArticleGetInventoryDetailsListRequest(string sessionID, int articleID, bool substractPickingPlan) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.substractPickingPlan = substractPickingPlan;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetInventoryDetailsListResponse", Namespace="http://Core.Model")]
    public class ArticleGetInventoryDetailsListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public ArticleInventoryDetails[] ArticleGetInventoryDetailsListResult;
        
        public ArticleGetInventoryDetailsListResponse() {
        }
        
        public ArticleGetInventoryDetailsListResponse(ArticleInventoryDetails[] ArticleGetInventoryDetailsListResult) {
            this.ArticleGetInventoryDetailsListResult = ArticleGetInventoryDetailsListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddBarcodeToArticle", Namespace="http://Core.Model")]
    public class AddBarcodeToArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public string code;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int numberTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true, Namespace="http://Core.Model")]
        public string partyTypeID;
        
        public AddBarcodeToArticleRequest() {
        }
        
        public AddBarcodeToArticleRequest(string sessionID, System.Nullable<int> articleID, string articleNumber, string code, int numberTypeID, string partyTypeID) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.code = code;
            this.numberTypeID = numberTypeID;
            this.partyTypeID = partyTypeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddBarcodeToArticleResponse", Namespace="http://Core.Model")]
    public class AddBarcodeToArticleResponse {
        
        public AddBarcodeToArticleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleLookup", Namespace="http://Core.Model")]
    public class ArticleLookupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public string context;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true, Namespace="http://Core.Model")]
        public string contextValue;
        
        public ArticleLookupRequest() {
        }
        
        public ArticleLookupRequest(string sessionID, System.Nullable<int> articleID, string articleNumber, string context, string contextValue) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.context = context;
            this.contextValue = contextValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleLookupResponse", Namespace="http://Core.Model")]
    public class ArticleLookupResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<Article> ArticleLookupResult;
        
        public ArticleLookupResponse() {
        }
        
        public ArticleLookupResponse(System.Collections.Generic.List<Article> ArticleLookupResult) {
            this.ArticleLookupResult = ArticleLookupResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UpdatePickLocationOnArticle", Namespace="http://Core.Model")]
    public class UpdatePickLocationOnArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<int> locationPickID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<decimal> replenishmentPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true, Namespace="http://Core.Model")]
        public System.Nullable<decimal> maximumStockOnPickLocation;
        
        public UpdatePickLocationOnArticleRequest() {
        }
        
        public UpdatePickLocationOnArticleRequest(string sessionID, int articleID, System.Nullable<int> locationPickID, System.Nullable<decimal> replenishmentPoint, System.Nullable<decimal> maximumStockOnPickLocation) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.locationPickID = locationPickID;
            this.replenishmentPoint = replenishmentPoint;
            this.maximumStockOnPickLocation = maximumStockOnPickLocation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UpdatePickLocationOnArticleResponse", Namespace="http://Core.Model")]
    public class UpdatePickLocationOnArticleResponse {
        
        public UpdatePickLocationOnArticleResponse() {
        }
    }
}
