namespace Core.ViewModel.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="StartGoodsReceiptResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StartGoodsReceiptResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Aviso StartGoodsReceiptResult;
        
        public StartGoodsReceiptResponse() {
        }
        
        public StartGoodsReceiptResponse(Aviso StartGoodsReceiptResult) {
            this.StartGoodsReceiptResult = StartGoodsReceiptResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsReceipt", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsReceiptRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public GoodsReceiptTransaction transaction;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int printerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public int numberOfLabels;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int unannouncedArticleWarningReceived;
        
        public WarehouseGoodsReceiptRequest() {
        }
        
        public WarehouseGoodsReceiptRequest(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, int unannouncedArticleWarningReceived) {
            this.sessionID = sessionID;
            this.transaction = transaction;
            this.printerID = printerID;
            this.numberOfLabels = numberOfLabels;
            this.unannouncedArticleWarningReceived = unannouncedArticleWarningReceived;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsReceiptResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsReceiptResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> WarehouseGoodsReceiptResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int unannouncedArticleWarningReceived;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<decimal> quantityToCheck;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string message;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public Collo colloForRelocation;
        
        public WarehouseGoodsReceiptResponse() {
        }
        
        public WarehouseGoodsReceiptResponse(System.Collections.Generic.List<string> WarehouseGoodsReceiptResult, int unannouncedArticleWarningReceived, System.Nullable<decimal> quantityToCheck, string message, Collo colloForRelocation) {
            this.WarehouseGoodsReceiptResult = WarehouseGoodsReceiptResult;
            this.unannouncedArticleWarningReceived = unannouncedArticleWarningReceived;
            this.quantityToCheck = quantityToCheck;
            this.message = message;
            this.colloForRelocation = colloForRelocation;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsReceiptColloConsolidate", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsReceiptColloConsolidateRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<decimal> colloWeight;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public System.Nullable<int> masterColloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public string masterColloNumber;
        
        public GoodsReceiptColloConsolidateRequest() {
        }
        
        public GoodsReceiptColloConsolidateRequest(string sessionID, int avisoID, int colloID, System.Nullable<decimal> colloWeight, System.Nullable<int> masterColloID, string masterColloNumber) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
            this.colloID = colloID;
            this.colloWeight = colloWeight;
            this.masterColloID = masterColloID;
            this.masterColloNumber = masterColloNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsReceiptColloConsolidateResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsReceiptColloConsolidateResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Nullable<int> GoodsReceiptColloConsolidateResult;
        
        public GoodsReceiptColloConsolidateResponse() {
        }
        
        public GoodsReceiptColloConsolidateResponse(System.Nullable<int> GoodsReceiptColloConsolidateResult) {
            this.GoodsReceiptColloConsolidateResult = GoodsReceiptColloConsolidateResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsReceiptColloAnnounced", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsReceiptColloAnnouncedRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public AvisoPosColloAnnounced[] avisoPosLi;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public int dmgSubStatus;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string packageTypeID;
        
        public GoodsReceiptColloAnnouncedRequest() {
        }
        
        public GoodsReceiptColloAnnouncedRequest(string sessionID, int avisoID, AvisoPosColloAnnounced[] avisoPosLi, int dmgSubStatus, string packageTypeID) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
            this.avisoPosLi = avisoPosLi;
            this.dmgSubStatus = dmgSubStatus;
            this.packageTypeID = packageTypeID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GoodsReceiptColloAnnouncedResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsReceiptColloAnnouncedResponse {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int GoodsReceiptColloAnnouncedResult;
        
        public GoodsReceiptColloAnnouncedResponse() {
        }
        
        public GoodsReceiptColloAnnouncedResponse(int GoodsReceiptColloAnnouncedResult) {
            this.GoodsReceiptColloAnnouncedResult = GoodsReceiptColloAnnouncedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsReceiptAndComplete", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsReceiptAndCompleteRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public GoodsReceiptTransaction transaction;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int printerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public int numberOfLabels;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int unannouncedArticleWarningReceived;
        
        public WarehouseGoodsReceiptAndCompleteRequest() {
        }
        
        public WarehouseGoodsReceiptAndCompleteRequest(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, int unannouncedArticleWarningReceived) {
            this.sessionID = sessionID;
            this.transaction = transaction;
            this.printerID = printerID;
            this.numberOfLabels = numberOfLabels;
            this.unannouncedArticleWarningReceived = unannouncedArticleWarningReceived;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsReceiptAndCompleteResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsReceiptAndCompleteResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> WarehouseGoodsReceiptAndCompleteResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int unannouncedArticleWarningReceived;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<decimal> quantityToCheck;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string message;
        
        public WarehouseGoodsReceiptAndCompleteResponse() {
        }
        
        public WarehouseGoodsReceiptAndCompleteResponse(System.Collections.Generic.List<string> WarehouseGoodsReceiptAndCompleteResult, int unannouncedArticleWarningReceived, System.Nullable<decimal> quantityToCheck, string message) {
            this.WarehouseGoodsReceiptAndCompleteResult = WarehouseGoodsReceiptAndCompleteResult;
            this.unannouncedArticleWarningReceived = unannouncedArticleWarningReceived;
            this.quantityToCheck = quantityToCheck;
            this.message = message;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseStockAdjustment", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseStockAdjustmentRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public int colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string articleNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=9)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=10)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=11)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=12)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=13)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=14)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=15)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=16)]
        public string comment;
        
        public WarehouseStockAdjustmentRequest() {
        }
        
        public WarehouseStockAdjustmentRequest(string sessionID, System.Nullable<int> accountingRecordSubTypeID, int warehouseLocationID, int colloID, string colloNumber, int articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment) {
            this.sessionID = sessionID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.warehouseLocationID = warehouseLocationID;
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
            this.comment = comment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseStockAdjustmentResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseStockAdjustmentResponse {
        public WarehouseStockAdjustmentResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsNotFound", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsNotFoundRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public System.Nullable<System.DateTime> fifoDate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=9)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=10)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=11)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=12)]
        public string variantCode4;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=13)]
        public System.Nullable<int> ouOwnerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=14)]
        public decimal quantity;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=15)]
        public string comment;
        
        public WarehouseGoodsNotFoundRequest() {
        }
        
        public WarehouseGoodsNotFoundRequest(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<System.DateTime> fifoDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> ouOwnerID, decimal quantity, string comment) {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.articleID = articleID;
            this.serialNumber = serialNumber;
            this.charge = charge;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.fifoDate = fifoDate;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
            this.ouOwnerID = ouOwnerID;
            this.quantity = quantity;
            this.comment = comment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseGoodsNotFoundResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseGoodsNotFoundResponse {
        public WarehouseGoodsNotFoundResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseColloRelocate", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseColloRelocateRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public System.Nullable<int> locationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string locationDestName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
        public string comment;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public System.Nullable<int> printerID;
        
        public WarehouseColloRelocateRequest() {
        }
        
        public WarehouseColloRelocateRequest(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> locationDestID, string locationDestName, string comment, System.Nullable<int> printerID) {
            this.sessionID = sessionID;
            this.warehouseTransportID = warehouseTransportID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.locationDestID = locationDestID;
            this.locationDestName = locationDestName;
            this.comment = comment;
            this.printerID = printerID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseColloRelocateResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseColloRelocateResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> WarehouseColloRelocateResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> inventoryWarehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public Location locationSrc;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> lstPutDownLabels;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string lorriliaException;
        
        public WarehouseColloRelocateResponse() {
        }
        
        public WarehouseColloRelocateResponse(System.Collections.Generic.List<string> WarehouseColloRelocateResult, System.Nullable<int> inventoryWarehouseTransportID, Location locationSrc, System.Collections.Generic.List<string> lstPutDownLabels, string lorriliaException) {
            this.WarehouseColloRelocateResult = WarehouseColloRelocateResult;
            this.inventoryWarehouseTransportID = inventoryWarehouseTransportID;
            this.locationSrc = locationSrc;
            this.lstPutDownLabels = lstPutDownLabels;
            this.lorriliaException = lorriliaException;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseQAColloRelocate", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseQAColloRelocateRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> warehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> accountingRecordSubTypeID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public System.Nullable<int> locationDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string locationDestName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=7)]
        public System.Nullable<int> colloDestID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public string colloDestNumber;
        
        public WarehouseQAColloRelocateRequest() {
        }
        
        public WarehouseQAColloRelocateRequest(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> locationDestID, string locationDestName, System.Nullable<int> colloDestID, string colloDestNumber) {
            this.sessionID = sessionID;
            this.warehouseTransportID = warehouseTransportID;
            this.accountingRecordSubTypeID = accountingRecordSubTypeID;
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
            this.locationDestID = locationDestID;
            this.locationDestName = locationDestName;
            this.colloDestID = colloDestID;
            this.colloDestNumber = colloDestNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseQAColloRelocateResponse", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseQAColloRelocateResponse {
        public WarehouseQAColloRelocateResponse() {
        }
    }
}
