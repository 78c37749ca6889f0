namespace Core.ViewModel.DataService {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UpdateSystemArticlePackageTypeOnArticle", Namespace="http://Core.Model")]
    public class UpdateSystemArticlePackageTypeOnArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public ArticlePackageType sysArticlePackageType;
        
        public UpdateSystemArticlePackageTypeOnArticleRequest() {
        }
        
        public UpdateSystemArticlePackageTypeOnArticleRequest(string sessionID, ArticlePackageType sysArticlePackageType) {
            this.sessionID = sessionID;
            this.sysArticlePackageType = sysArticlePackageType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AvisoPosColloAnnouncedLookup", Namespace="http://Core.Model")]
    public class AvisoPosColloAnnouncedLookupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string searchString;
        
        public AvisoPosColloAnnouncedLookupRequest() {
        }
        
        public AvisoPosColloAnnouncedLookupRequest(string sessionID, string searchString) {
            this.sessionID = sessionID;
            this.searchString = searchString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AvisoPosColloAnnouncedLookupResponse", Namespace="http://Core.Model")]
    public class AvisoPosColloAnnouncedLookupResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public AvisoPosColloAnnouncedInfo[] AvisoPosColloAnnouncedLookupResult;
        
        public AvisoPosColloAnnouncedLookupResponse() {
        }
        
        public AvisoPosColloAnnouncedLookupResponse(AvisoPosColloAnnouncedInfo[] AvisoPosColloAnnouncedLookupResult) {
            this.AvisoPosColloAnnouncedLookupResult = AvisoPosColloAnnouncedLookupResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AvisoInsertStatus", Namespace="http://Core.Model")]
    public class AvisoInsertStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public AvisoStatus avisoStatus;
        
        public AvisoInsertStatusRequest() {
        }
        
        public AvisoInsertStatusRequest(string sessionID, int avisoID, AvisoStatus avisoStatus) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
            this.avisoStatus = avisoStatus;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AvisoLookup", Namespace="http://Core.Model")]
    public class AvisoLookupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string searchString;
        
        public AvisoLookupRequest() {
        }
        
        public AvisoLookupRequest(string sessionID, string searchString) {
            this.sessionID = sessionID;
            this.searchString = searchString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AvisoLookupResponse", Namespace="http://Core.Model")]
    public class AvisoLookupResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Aviso> AvisoLookupResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string colloNumber;
        
        public AvisoLookupResponse() {
        }
        
        public AvisoLookupResponse(System.Collections.Generic.List<Aviso> AvisoLookupResult, System.Nullable<int> colloID, string colloNumber) {
            this.AvisoLookupResult = AvisoLookupResult;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloLookup", Namespace="http://Core.Model")]
    public class ColloLookupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string colloCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int shipmentID;
        
        public ColloLookupRequest() {
        }
        
        public ColloLookupRequest(string sessionID, string colloCode, int shipmentID) {
            this.sessionID = sessionID;
            this.colloCode = colloCode;
            this.shipmentID = shipmentID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ScanStationGetData", Namespace="http://Core.Model")]
    public class ScanStationGetDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string colloCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> printerID;
        
        public ScanStationGetDataRequest() {
        }
        
        public ScanStationGetDataRequest(string sessionID, string colloCode, System.Nullable<int> printerID) {
            this.sessionID = sessionID;
            this.colloCode = colloCode;
            this.printerID = printerID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ScanStationGetDataResponse", Namespace="http://Core.Model")]
    public class ScanStationGetDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public ScanStationGetDataResult ScanStationGetDataResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> printLabel;
        
        public ScanStationGetDataResponse() {
        }
        
        public ScanStationGetDataResponse(ScanStationGetDataResult ScanStationGetDataResult, System.Collections.Generic.List<string> printLabel) {
            this.ScanStationGetDataResult = ScanStationGetDataResult;
            this.printLabel = printLabel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ScanStationSave", Namespace="http://Core.Model")]
    public class ScanStationSaveRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Shipment shipment;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public Collo collo;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> printerID;
        
        public ScanStationSaveRequest() {
        }
        
        public ScanStationSaveRequest(string sessionID, Shipment shipment, Collo collo, System.Nullable<int> printerID) {
            this.sessionID = sessionID;
            this.shipment = shipment;
            this.collo = collo;
            this.printerID = printerID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ScanStationSaveResponse", Namespace="http://Core.Model")]
    public class ScanStationSaveResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int ScanStationSaveResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> printLabel;
        
        public ScanStationSaveResponse() {
        }
        
        public ScanStationSaveResponse(int ScanStationSaveResult, System.Collections.Generic.List<string> printLabel) {
            this.ScanStationSaveResult = ScanStationSaveResult;
            this.printLabel = printLabel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloInsertResponse", Namespace="http://Core.Model")]
    public class ColloInsertResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Collo ColloInsertResult;
        
        public ColloInsertResponse() {
        }
        
        public ColloInsertResponse(Collo ColloInsertResult) {
            this.ColloInsertResult = ColloInsertResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloInsertWithShipmentID", Namespace="http://Core.Model")]
    public class ColloInsertWithShipmentIDRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int shipmentID;
        
        public ColloInsertWithShipmentIDRequest() {
        }
        
        public ColloInsertWithShipmentIDRequest(string sessionID, int shipmentID) {
            this.sessionID = sessionID;
            this.shipmentID = shipmentID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloInsertWithData", Namespace="http://Core.Model")]
    public class ColloInsertWithDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Collo collo;
        
        public ColloInsertWithDataRequest() {
        }
        
        public ColloInsertWithDataRequest(string sessionID, Collo collo) {
            this.sessionID = sessionID;
            this.collo = collo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloInsertWithDataResponse", Namespace="http://Core.Model")]
    public class ColloInsertWithDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Collo ColloInsertWithDataResult;
        
        public ColloInsertWithDataResponse() {
        }
        
        public ColloInsertWithDataResponse(Collo ColloInsertWithDataResult) {
            this.ColloInsertWithDataResult = ColloInsertWithDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloSave", Namespace="http://Core.Model")]
    public class ColloSaveRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Collo collo;
        
        public ColloSaveRequest() {
        }
        
        public ColloSaveRequest(string sessionID, Collo collo) {
            this.sessionID = sessionID;
            this.collo = collo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloSaveResponse", Namespace="http://Core.Model")]
    public class ColloSaveResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int ColloSaveResult;
        
        public ColloSaveResponse() {
        }
        
        public ColloSaveResponse(int ColloSaveResult) {
            this.ColloSaveResult = ColloSaveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloResolve", Namespace="http://Core.Model")]
    public class ColloResolveRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string colloNumber;
        
        public ColloResolveRequest() {
        }
        
        public ColloResolveRequest(string sessionID, System.Nullable<int> colloID, string colloNumber) {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloFreeWarehouseLocationGetList", Namespace="http://Core.Model")]
    public class ColloFreeWarehouseLocationGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int numberOfWarehouseLocations;
        
        public ColloFreeWarehouseLocationGetListRequest() {
        }
        
        public ColloFreeWarehouseLocationGetListRequest(string sessionID, int colloID, int numberOfWarehouseLocations) {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.numberOfWarehouseLocations = numberOfWarehouseLocations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloFreeWarehouseLocationGetListResponse", Namespace="http://Core.Model")]
    public class ColloFreeWarehouseLocationGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Location> ColloFreeWarehouseLocationGetListResult;
        
        public ColloFreeWarehouseLocationGetListResponse() {
        }
        
        public ColloFreeWarehouseLocationGetListResponse(System.Collections.Generic.List<Location> ColloFreeWarehouseLocationGetListResult) {
            this.ColloFreeWarehouseLocationGetListResult = ColloFreeWarehouseLocationGetListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloScanIndependent", Namespace="http://Core.Model")]
    public class ColloScanIndependentRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string number;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public ColloScan colloScan;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public XColloScanMode mode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public bool isSCN;
        
        public ColloScanIndependentRequest() {
        }
        
        public ColloScanIndependentRequest(string sessionID, string number, ColloScan colloScan, XColloScanMode mode, bool isSCN) {
            this.sessionID = sessionID;
            this.number = number;
            this.colloScan = colloScan;
            this.mode = mode;
            this.isSCN = isSCN;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloScanIndependentResponse", Namespace="http://Core.Model")]
    public class ColloScanIndependentResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public ColloScan ColloScanIndependentResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string shipmentInfo;
        
        public ColloScanIndependentResponse() {
        }
        
        public ColloScanIndependentResponse(ColloScan ColloScanIndependentResult, string shipmentInfo) {
            this.ColloScanIndependentResult = ColloScanIndependentResult;
            this.shipmentInfo = shipmentInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloUnloadingScan", Namespace="http://Core.Model")]
    public class ColloUnloadingScanRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string number;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public ColloScan colloScan;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public System.Nullable<int> printerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public XColloScanMode mode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public System.Nullable<int> LocationGateID;
        
        public ColloUnloadingScanRequest() {
        }
        
        public ColloUnloadingScanRequest(string sessionID, int transportID, string number, ColloScan colloScan, System.Nullable<int> printerID, XColloScanMode mode, System.Nullable<int> LocationGateID) {
            this.sessionID = sessionID;
            this.transportID = transportID;
            this.number = number;
            this.colloScan = colloScan;
            this.printerID = printerID;
            this.mode = mode;
            this.LocationGateID = LocationGateID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloUnloadingScanResponse", Namespace="http://Core.Model")]
    public class ColloUnloadingScanResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public ColloScan ColloUnloadingScanResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> printLabel;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string shipmentInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string transportInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string packageTypeInfo;
        
        public ColloUnloadingScanResponse() {
        }
        
        public ColloUnloadingScanResponse(ColloScan ColloUnloadingScanResult, System.Collections.Generic.List<string> printLabel, string shipmentInfo, string transportInfo, string packageTypeInfo) {
            this.ColloUnloadingScanResult = ColloUnloadingScanResult;
            this.printLabel = printLabel;
            this.shipmentInfo = shipmentInfo;
            this.transportInfo = transportInfo;
            this.packageTypeInfo = packageTypeInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("TransportGetCompleteInfo", Namespace="http://Core.Model")]
    public class TransportGetCompleteInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string statiToFilter;
        
        public TransportGetCompleteInfoRequest() {
        }
        
        public TransportGetCompleteInfoRequest(string sessionID, int transportID, string statiToFilter) {
            this.sessionID = sessionID;
            this.transportID = transportID;
            this.statiToFilter = statiToFilter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloUnloadingScanTransportComplete", Namespace="http://Core.Model")]
    public class ColloUnloadingScanTransportCompleteRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        public ColloUnloadingScanTransportCompleteRequest() {
        }
        
        public ColloUnloadingScanTransportCompleteRequest(string sessionID, int transportID) {
            this.sessionID = sessionID;
            this.transportID = transportID;
        }
    }
}
