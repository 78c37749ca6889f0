namespace Core.ViewModel.DataService {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetInfoOverStatiToShipmentSummaryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInfoOverStatiToShipmentSummaryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public ShipmentSummary[] GetInfoOverStatiToShipmentSummaryResult;
        
        public GetInfoOverStatiToShipmentSummaryResponse() {
        }
        
        public GetInfoOverStatiToShipmentSummaryResponse(ShipmentSummary[] GetInfoOverStatiToShipmentSummaryResult) {
            this.GetInfoOverStatiToShipmentSummaryResult = GetInfoOverStatiToShipmentSummaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportCreateFromRelation", Namespace="http://Core.Model")]
    public partial class TransportCreateFromRelationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Transport transport;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<int> relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string relationName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string relationThirdPartyID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public bool includeResourcePackageInstance;
        
        public TransportCreateFromRelationRequest() {
        }
        
        public TransportCreateFromRelationRequest(string sessionID, Transport transport, System.Nullable<int> relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance) {
            this.sessionID = sessionID;
            this.transport = transport;
            this.relationID = relationID;
            this.relationName = relationName;
            this.relationThirdPartyID = relationThirdPartyID;
            this.includeResourcePackageInstance = includeResourcePackageInstance;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportCreateFromRelationResponse", Namespace="http://Core.Model")]
    public partial class TransportCreateFromRelationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Transport TransportCreateFromRelationResult;
        
        public TransportCreateFromRelationResponse() {
        }
        
        public TransportCreateFromRelationResponse(Transport TransportCreateFromRelationResult) {
            this.TransportCreateFromRelationResult = TransportCreateFromRelationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportGetByNumber", Namespace="http://Core.Model")]
    public partial class TransportGetByNumberRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Transport transport;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public bool includeResourcePackageInstance;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string mode;
        
        public TransportGetByNumberRequest() {
        }
        
        public TransportGetByNumberRequest(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode) {
            this.sessionID = sessionID;
            this.transport = transport;
            this.includeResourcePackageInstance = includeResourcePackageInstance;
            this.mode = mode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportGetByNumberResponse", Namespace="http://Core.Model")]
    public partial class TransportGetByNumberResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Transport TransportGetByNumberResult;
        
        public TransportGetByNumberResponse() {
        }
        
        public TransportGetByNumberResponse(Transport TransportGetByNumberResult) {
            this.TransportGetByNumberResult = TransportGetByNumberResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportPreparation", Namespace="http://Core.Model")]
    public partial class TransportPreparationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Transport transport;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public bool sendDataToDevice;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public bool includeResourcePackageInstance;
        
        public TransportPreparationRequest() {
        }
        
        public TransportPreparationRequest(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance) {
            this.sessionID = sessionID;
            this.transport = transport;
            this.sendDataToDevice = sendDataToDevice;
            this.includeResourcePackageInstance = includeResourcePackageInstance;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportPreparationResponse", Namespace="http://Core.Model")]
    public partial class TransportPreparationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Transport TransportPreparationResult;
        
        public TransportPreparationResponse() {
        }
        
        public TransportPreparationResponse(Transport TransportPreparationResult) {
            this.TransportPreparationResult = TransportPreparationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportStart", Namespace="http://Core.Model")]
    public partial class TransportStartRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public System.Nullable<decimal> mileageStart;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string licenceNumber1;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string licenceNumber2;
        
        public TransportStartRequest() {
        }
        
        public TransportStartRequest(string sessionID, int transportID, System.Nullable<decimal> mileageStart, string licenceNumber1, string licenceNumber2) {
            this.sessionID = sessionID;
            this.transportID = transportID;
            this.mileageStart = mileageStart;
            this.licenceNumber1 = licenceNumber1;
            this.licenceNumber2 = licenceNumber2;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportStartResponse", Namespace="http://Core.Model")]
    public partial class TransportStartResponse {
        
        public TransportStartResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportEnd", Namespace="http://Core.Model")]
    public partial class TransportEndRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Transport transport;
        
        public TransportEndRequest() {
        }
        
        public TransportEndRequest(string sessionID, Transport transport) {
            this.sessionID = sessionID;
            this.transport = transport;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportEndResponse", Namespace="http://Core.Model")]
    public partial class TransportEndResponse {
        
        public TransportEndResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportGetListForLoadUnloadScan", Namespace="http://Core.Model")]
    public partial class TransportGetListForLoadUnloadScanRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int carrierID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string mode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string searchString;
        
        public TransportGetListForLoadUnloadScanRequest() {
        }
        
        public TransportGetListForLoadUnloadScanRequest(string sessionID, int carrierID, string mode, string searchString) {
            this.sessionID = sessionID;
            this.carrierID = carrierID;
            this.mode = mode;
            this.searchString = searchString;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportGetListForLoadUnloadScanResponse", Namespace="http://Core.Model")]
    public partial class TransportGetListForLoadUnloadScanResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Transport> TransportGetListForLoadUnloadScanResult;
        
        public TransportGetListForLoadUnloadScanResponse() {
        }
        
        public TransportGetListForLoadUnloadScanResponse(System.Collections.Generic.List<Transport> TransportGetListForLoadUnloadScanResult) {
            this.TransportGetListForLoadUnloadScanResult = TransportGetListForLoadUnloadScanResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PackageTypeGetListByTransport", Namespace="http://Core.Model")]
    public partial class PackageTypeGetListByTransportRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string statusID;
        
        public PackageTypeGetListByTransportRequest() {
        }
        
        public PackageTypeGetListByTransportRequest(int transportID, string statusID) {
            this.transportID = transportID;
            this.statusID = statusID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PackageTypeGetListByTransportResponse", Namespace="http://Core.Model")]
    public partial class PackageTypeGetListByTransportResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public TransportPackageTypeTradedInfo[] PackageTypeGetListByTransportResult;
        
        public PackageTypeGetListByTransportResponse() {
        }
        
        public PackageTypeGetListByTransportResponse(TransportPackageTypeTradedInfo[] PackageTypeGetListByTransportResult) {
            this.PackageTypeGetListByTransportResult = PackageTypeGetListByTransportResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LORRILIAOnlineGetList", Namespace="http://Core.Model")]
    public partial class LORRILIAOnlineGetListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int transportID;
        
        public LORRILIAOnlineGetListRequest() {
        }
        
        public LORRILIAOnlineGetListRequest(string sessionID, int transportID) {
            this.sessionID = sessionID;
            this.transportID = transportID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LORRILIAOnlineGetListResponse", Namespace="http://Core.Model")]
    public partial class LORRILIAOnlineGetListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetListResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Collections.Generic.List<LORRILIAOnlineColloInfo> colloList;
        
        public LORRILIAOnlineGetListResponse() {
        }
        
        public LORRILIAOnlineGetListResponse(System.Collections.Generic.List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetListResult, System.Collections.Generic.List<LORRILIAOnlineColloInfo> colloList) {
            this.LORRILIAOnlineGetListResult = LORRILIAOnlineGetListResult;
            this.colloList = colloList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LORRILIAColloLookup", Namespace="http://Core.Model")]
    public partial class LORRILIAColloLookupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int transportID;
        
        public LORRILIAColloLookupRequest() {
        }
        
        public LORRILIAColloLookupRequest(string sessionID, string colloNumber, int transportID) {
            this.sessionID = sessionID;
            this.colloNumber = colloNumber;
            this.transportID = transportID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LORRILIAColloLookupResponse", Namespace="http://Core.Model")]
    public partial class LORRILIAColloLookupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public LORRILIAOnlineColloInfo LORRILIAColloLookupResult;
        
        public LORRILIAColloLookupResponse() {
        }
        
        public LORRILIAColloLookupResponse(LORRILIAOnlineColloInfo LORRILIAColloLookupResult) {
            this.LORRILIAColloLookupResult = LORRILIAColloLookupResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLinehaulGetTransport", Namespace="http://Core.Model")]
    public partial class TransportLinehaulGetTransportRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> relationID;
        
        public TransportLinehaulGetTransportRequest() {
        }
        
        public TransportLinehaulGetTransportRequest(string sessionID, System.Nullable<int> relationID) {
            this.sessionID = sessionID;
            this.relationID = relationID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLinehaulGetTransportResponse", Namespace="http://Core.Model")]
    public partial class TransportLinehaulGetTransportResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Transport TransportLinehaulGetTransportResult;
        
        public TransportLinehaulGetTransportResponse() {
        }
        
        public TransportLinehaulGetTransportResponse(Transport TransportLinehaulGetTransportResult) {
            this.TransportLinehaulGetTransportResult = TransportLinehaulGetTransportResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulCreateFromRelation", Namespace="http://Core.Model")]
    public partial class TransportLineHaulCreateFromRelationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string relationName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public string colloNumber;
        
        public TransportLineHaulCreateFromRelationRequest() {
        }
        
        public TransportLineHaulCreateFromRelationRequest(string sessionID, System.Nullable<int> relationID, string relationName, string colloNumber) {
            this.sessionID = sessionID;
            this.relationID = relationID;
            this.relationName = relationName;
            this.colloNumber = colloNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulCreateFromRelationResponse", Namespace="http://Core.Model")]
    public partial class TransportLineHaulCreateFromRelationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Transport TransportLineHaulCreateFromRelationResult;
        
        public TransportLineHaulCreateFromRelationResponse() {
        }
        
        public TransportLineHaulCreateFromRelationResponse(Transport TransportLineHaulCreateFromRelationResult) {
            this.TransportLineHaulCreateFromRelationResult = TransportLineHaulCreateFromRelationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulLoadingScan", Namespace="http://Core.Model")]
    public partial class TransportLineHaulLoadingScanRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int ignoreColloLoadingScanDifferenceRelation;
        
        public TransportLineHaulLoadingScanRequest() {
        }
        
        public TransportLineHaulLoadingScanRequest(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber, int ignoreColloLoadingScanDifferenceRelation) {
            this.sessionID = sessionID;
            this.relationID = relationID;
            this.transportID = transportID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.ignoreColloLoadingScanDifferenceRelation = ignoreColloLoadingScanDifferenceRelation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulLoadingScanResponse", Namespace="http://Core.Model")]
    public partial class TransportLineHaulLoadingScanResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Collo TransportLineHaulLoadingScanResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int colloLoadingScanDifferenceRelationError;
        
        public TransportLineHaulLoadingScanResponse() {
        }
        
        public TransportLineHaulLoadingScanResponse(Collo TransportLineHaulLoadingScanResult, int colloLoadingScanDifferenceRelationError) {
            this.TransportLineHaulLoadingScanResult = TransportLineHaulLoadingScanResult;
            this.colloLoadingScanDifferenceRelationError = colloLoadingScanDifferenceRelationError;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulUnloadingScan", Namespace="http://Core.Model")]
    public partial class TransportLineHaulUnloadingScanRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int depotID;
        
        public TransportLineHaulUnloadingScanRequest() {
        }
        
        public TransportLineHaulUnloadingScanRequest(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber, int depotID) {
            this.sessionID = sessionID;
            this.relationID = relationID;
            this.transportID = transportID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.depotID = depotID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulUnloadingScanResponse", Namespace="http://Core.Model")]
    public partial class TransportLineHaulUnloadingScanResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Nullable<int> TransportLineHaulUnloadingScanResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string depotName;
        
        public TransportLineHaulUnloadingScanResponse() {
        }
        
        public TransportLineHaulUnloadingScanResponse(System.Nullable<int> TransportLineHaulUnloadingScanResult, string depotName) {
            this.TransportLineHaulUnloadingScanResult = TransportLineHaulUnloadingScanResult;
            this.depotName = depotName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulLoadingScanStorno", Namespace="http://Core.Model")]
    public partial class TransportLineHaulLoadingScanStornoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int relationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int transportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Nullable<int> colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=4)]
        public string colloNumber;
        
        public TransportLineHaulLoadingScanStornoRequest() {
        }
        
        public TransportLineHaulLoadingScanStornoRequest(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber) {
            this.sessionID = sessionID;
            this.relationID = relationID;
            this.transportID = transportID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulLoadingScanStornoResponse", Namespace="http://Core.Model")]
    public partial class TransportLineHaulLoadingScanStornoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Nullable<int> TransportLineHaulLoadingScanStornoResult;
        
        public TransportLineHaulLoadingScanStornoResponse() {
        }
        
        public TransportLineHaulLoadingScanStornoResponse(System.Nullable<int> TransportLineHaulLoadingScanStornoResult) {
            this.TransportLineHaulLoadingScanStornoResult = TransportLineHaulLoadingScanStornoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulStart", Namespace="http://Core.Model")]
    public partial class TransportLineHaulStartRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Transport transport;
        
        public TransportLineHaulStartRequest() {
        }
        
        public TransportLineHaulStartRequest(string sessionID, Transport transport) {
            this.sessionID = sessionID;
            this.transport = transport;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportLineHaulStartResponse", Namespace="http://Core.Model")]
    public partial class TransportLineHaulStartResponse {
        
        public TransportLineHaulStartResponse() {
        }
    }
}
