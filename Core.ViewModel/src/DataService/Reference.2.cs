namespace Core.ViewModel.DataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseSortingScan", Namespace="http://Core.Model")]
    public partial class WarehouseSortingScanRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4, Namespace="http://Core.Model")]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5, Namespace="http://Core.Model")]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9, Namespace="http://Core.Model")]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10, Namespace="http://Core.Model")]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11, Namespace="http://Core.Model")]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12, Namespace="http://Core.Model")]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13, Namespace="http://Core.Model")]
        public System.Nullable<decimal> quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14, Namespace="http://Core.Model")]
        public System.Nullable<int> orderID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15, Namespace="http://Core.Model")]
        public System.Nullable<int> colloDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16, Namespace="http://Core.Model")]
        public string colloDestNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17, Namespace="http://Core.Model")]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18, Namespace="http://Core.Model")]
        public string comment;
        
        public WarehouseSortingScanRequest() {
        }
        
        public WarehouseSortingScanRequest(string sessionID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<decimal> quantity, System.Nullable<int> orderID, System.Nullable<int> colloDestID, string colloDestNumber, System.Nullable<int> warehouseTransportID, string comment) {
            this.sessionID = sessionID;
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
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
            this.quantity = quantity;
            this.orderID = orderID;
            this.colloDestID = colloDestID;
            this.colloDestNumber = colloDestNumber;
            this.warehouseTransportID = warehouseTransportID;
            this.comment = comment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseSortingScanResponse", Namespace="http://Core.Model")]
    public partial class WarehouseSortingScanResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://Core.Model")]
        public bool WarehouseSortingScanResult;
        
        public WarehouseSortingScanResponse() {
        }
        
        public WarehouseSortingScanResponse(bool WarehouseSortingScanResult) {
            this.WarehouseSortingScanResult = WarehouseSortingScanResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DummyMethodResponse", Namespace="http://Core.Model")]
    public partial class DummyMethodResponse {
        
        public DummyMethodResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DummyMethod", Namespace="http://Core.Model")]
    public partial class DummyMethodRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public DeviceInfoSection b;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public ResourcePackageInstance c;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public ScheduleItem d;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public TransportPackageTypeTraded f;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4, Namespace="http://Core.Model")]
        public OrderPosStatus g;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5, Namespace="http://Core.Model")]
        public ShipmentDeliveryResult h;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public SessionAccessRight i;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7, Namespace="http://Core.Model")]
        public Message j;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8, Namespace="http://Core.Model")]
        public ShipmentPickupResult k;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9, Namespace="http://Core.Model")]
        public DispatchType l;
        
        public DummyMethodRequest() {
        }
        
        public DummyMethodRequest(DeviceInfoSection b, ResourcePackageInstance c, ScheduleItem d, TransportPackageTypeTraded f, OrderPosStatus g, ShipmentDeliveryResult h, SessionAccessRight i, Message j, ShipmentPickupResult k, DispatchType l) {
            this.b = b;
            this.c = c;
            this.d = d;
            this.f = f;
            this.g = g;
            this.h = h;
            this.i = i;
            this.j = j;
            this.k = k;
            this.l = l;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportGetNextResponse", Namespace="http://Core.Model")]
    public partial class WarehouseTransportGetNextResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public WarehouseTransport WarehouseTransportGetNextResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public WarehouseTransport previousWarehouseTransport;
        
        public WarehouseTransportGetNextResponse() {
        }
        
        public WarehouseTransportGetNextResponse(WarehouseTransport WarehouseTransportGetNextResult, WarehouseTransport previousWarehouseTransport) {
            this.WarehouseTransportGetNextResult = WarehouseTransportGetNextResult;
            this.previousWarehouseTransport = previousWarehouseTransport;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportInsertStatus", Namespace="http://Core.Model")]
    public partial class WarehouseTransportInsertStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string statusID;
        
        public WarehouseTransportInsertStatusRequest() {
        }
        
        public WarehouseTransportInsertStatusRequest(string sessionID, int warehouseTransportID, string statusID) {
            this.sessionID = sessionID;
            this.warehouseTransportID = warehouseTransportID;
            this.statusID = statusID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportInsertStatusResponse", Namespace="http://Core.Model")]
    public partial class WarehouseTransportInsertStatusResponse {
        
        public WarehouseTransportInsertStatusResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseSortingGetArticleDestination", Namespace="http://Core.Model")]
    public partial class WarehouseSortingGetArticleDestinationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4, Namespace="http://Core.Model")]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5, Namespace="http://Core.Model")]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8, Namespace="http://Core.Model")]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9, Namespace="http://Core.Model")]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Namespace="http://Core.Model")]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11, Namespace="http://Core.Model")]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12, Namespace="http://Core.Model")]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13, Namespace="http://Core.Model")]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14, Namespace="http://Core.Model")]
        public string variantCode4;
        
        public WarehouseSortingGetArticleDestinationRequest() {
        }
        
        public WarehouseSortingGetArticleDestinationRequest(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<int> warehouseTransportID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4) {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.articleNumber = articleNumber;
            this.serialNumber = serialNumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.warehouseTransportID = warehouseTransportID;
            this.quantity = quantity;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseSortingGetArticleDestinationResponse", Namespace="http://Core.Model")]
    public partial class WarehouseSortingGetArticleDestinationResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public System.ComponentModel.BindingList<Collo> WarehouseSortingGetArticleDestinationResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public Order order;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public System.Nullable<decimal> quantityNeeded;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Nullable<int> remainingArticles;
        
        public WarehouseSortingGetArticleDestinationResponse() {
        }
        
        public WarehouseSortingGetArticleDestinationResponse(System.ComponentModel.BindingList<Collo> WarehouseSortingGetArticleDestinationResult, Order order, System.Nullable<decimal> quantityNeeded, System.Nullable<int> remainingArticles) {
            this.WarehouseSortingGetArticleDestinationResult = WarehouseSortingGetArticleDestinationResult;
            this.order = order;
            this.quantityNeeded = quantityNeeded;
            this.remainingArticles = remainingArticles;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ArticleQuery", Namespace="http://Core.Model")]
    public partial class ArticleQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public ArticleQueryRequest() {
        }
        
        public ArticleQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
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
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ArticleQueryResponse", Namespace="http://Core.Model")]
    public partial class ArticleQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<Article> ArticleQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public ArticleQueryResponse() {
        }
        
        public ArticleQueryResponse(System.Collections.Generic.List<Article> ArticleQueryResult, int numberOfRecords) {
            this.ArticleQueryResult = ArticleQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosQuery", Namespace="http://Core.Model")]
    public partial class AvisoPosQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public AvisoPosQueryRequest() {
        }
        
        public AvisoPosQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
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
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosQueryResponse", Namespace="http://Core.Model")]
    public partial class AvisoPosQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<AvisoPos> AvisoPosQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public AvisoPosQueryResponse() {
        }
        
        public AvisoPosQueryResponse(System.Collections.Generic.List<AvisoPos> AvisoPosQueryResult, int numberOfRecords) {
            this.AvisoPosQueryResult = AvisoPosQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosColloAnnouncedQuery", Namespace="http://Core.Model")]
    public partial class AvisoPosColloAnnouncedQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public AvisoPosColloAnnouncedQueryRequest() {
        }
        
        public AvisoPosColloAnnouncedQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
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
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AvisoPosColloAnnouncedQueryResponse", Namespace="http://Core.Model")]
    public partial class AvisoPosColloAnnouncedQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public AvisoPosColloAnnounced[] AvisoPosColloAnnouncedQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public AvisoPosColloAnnouncedQueryResponse() {
        }
        
        public AvisoPosColloAnnouncedQueryResponse(AvisoPosColloAnnounced[] AvisoPosColloAnnouncedQueryResult, int numberOfRecords) {
            this.AvisoPosColloAnnouncedQueryResult = AvisoPosColloAnnouncedQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloQuery", Namespace="http://Core.Model")]
    public partial class ColloQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public ColloQueryRequest() {
        }
        
        public ColloQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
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
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloQueryResponse", Namespace="http://Core.Model")]
    public partial class ColloQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public System.ComponentModel.BindingList<Collo> ColloQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public ColloQueryResponse() {
        }
        
        public ColloQueryResponse(System.ComponentModel.BindingList<Collo> ColloQueryResult, int numberOfRecords) {
            this.ColloQueryResult = ColloQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloArticleQuery", Namespace="http://Core.Model")]
    public partial class ColloArticleQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, Namespace="http://Core.Model")]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, Namespace="http://Core.Model")]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://Core.Model")]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://Core.Model")]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6, Namespace="http://Core.Model")]
        public string sortExpression;
        
        public ColloArticleQueryRequest() {
        }
        
        public ColloArticleQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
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
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloArticleQueryResponse", Namespace="http://Core.Model")]
    public partial class ColloArticleQueryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0, Namespace="http://Core.Model")]
        public System.Collections.Generic.List<ColloArticle> ColloArticleQueryResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://Core.Model")]
        public int numberOfRecords;
        
        public ColloArticleQueryResponse() {
        }
        
        public ColloArticleQueryResponse(System.Collections.Generic.List<ColloArticle> ColloArticleQueryResult, int numberOfRecords) {
            this.ColloArticleQueryResult = ColloArticleQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
}
