namespace Core.ViewModel.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGetOriginalStock", Namespace="http://Core.Model")]
    public partial class InventoryGetOriginalStockRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int inventoryID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int colloID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public System.Nullable<System.DateTime> bestBeforeDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public string variantCode4;
        
        public InventoryGetOriginalStockRequest() {
        }
        
        public InventoryGetOriginalStockRequest(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4) {
            this.sessionID = sessionID;
            this.inventoryID = inventoryID;
            this.warehouseLocationID = warehouseLocationID;
            this.articleID = articleID;
            this.colloID = colloID;
            this.charge = charge;
            this.serialNumber = serialNumber;
            this.bestBeforeDate = bestBeforeDate;
            this.expirationDate = expirationDate;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGetOriginalStockResponse", Namespace="http://Core.Model")]
    public partial class InventoryGetOriginalStockResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public InventoryOriginalStock InventoryGetOriginalStockResult;
        
        public InventoryGetOriginalStockResponse() {
        }
        
        public InventoryGetOriginalStockResponse(InventoryOriginalStock InventoryGetOriginalStockResult) {
            this.InventoryGetOriginalStockResult = InventoryGetOriginalStockResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryAddLocation", Namespace="http://Core.Model")]
    public partial class InventoryAddLocationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int inventoryID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public System.Nullable<int> warehouseLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public string warehouseLocationName;
        
        public InventoryAddLocationRequest() {
        }
        
        public InventoryAddLocationRequest(string sessionID, int inventoryID, System.Nullable<int> warehouseLocationID, string warehouseLocationName) {
            this.sessionID = sessionID;
            this.inventoryID = inventoryID;
            this.warehouseLocationID = warehouseLocationID;
            this.warehouseLocationName = warehouseLocationName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryAddLocationResponse", Namespace="http://Core.Model")]
    public partial class InventoryAddLocationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public WarehouseTransport InventoryAddLocationResult;
        
        public InventoryAddLocationResponse() {
        }
        
        public InventoryAddLocationResponse(WarehouseTransport InventoryAddLocationResult) {
            this.InventoryAddLocationResult = InventoryAddLocationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGetAlternativeIdentification", Namespace="http://Core.Model")]
    public partial class InventoryGetAlternativeIdentificationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int articleID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public string charge;
        
        public InventoryGetAlternativeIdentificationRequest() {
        }
        
        public InventoryGetAlternativeIdentificationRequest(string sessionID, int articleID, string charge) {
            this.sessionID = sessionID;
            this.articleID = articleID;
            this.charge = charge;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGetAlternativeIdentificationResponse", Namespace="http://Core.Model")]
    public partial class InventoryGetAlternativeIdentificationResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true)]
        public AlternativeIdentification[] InventoryGetAlternativeIdentificationResult;
        
        public InventoryGetAlternativeIdentificationResponse() {
        }
        
        public InventoryGetAlternativeIdentificationResponse(AlternativeIdentification[] InventoryGetAlternativeIdentificationResult) {
            this.InventoryGetAlternativeIdentificationResult = InventoryGetAlternativeIdentificationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetWarehouseLabelData", Namespace="http://Core.Model")]
    public partial class ArticleGetWarehouseLabelDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int printerID;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public System.Collections.Generic.List<int> articleIDList;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public string charge;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public System.Nullable<System.DateTime> expirationDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public string variantCode1;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public string variantCode2;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public string variantCode3;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public string variantCode4;
        
        public ArticleGetWarehouseLabelDataRequest() {
        }
        
        public ArticleGetWarehouseLabelDataRequest(string sessionID, int printerID, System.Collections.Generic.List<int> articleIDList, string charge, string serialNumber, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4) {
            this.sessionID = sessionID;
            this.printerID = printerID;
            this.articleIDList = articleIDList;
            this.charge = charge;
            this.serialNumber = serialNumber;
            this.expirationDate = expirationDate;
            this.variantCode1 = variantCode1;
            this.variantCode2 = variantCode2;
            this.variantCode3 = variantCode3;
            this.variantCode4 = variantCode4;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ArticleGetWarehouseLabelDataOverAviso", Namespace="http://Core.Model")]
    public partial class ArticleGetWarehouseLabelDataOverAvisoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int printerID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int avisoID;
        
        public ArticleGetWarehouseLabelDataOverAvisoRequest() {
        }
        
        public ArticleGetWarehouseLabelDataOverAvisoRequest(string sessionID, int printerID, int avisoID) {
            this.sessionID = sessionID;
            this.printerID = printerID;
            this.avisoID = avisoID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ColloGetWarehouseLabelData", Namespace="http://Core.Model")]
    public partial class ColloGetWarehouseLabelDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int printerID;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public System.Collections.Generic.List<int> colloIDList;
        
        public ColloGetWarehouseLabelDataRequest() {
        }
        
        public ColloGetWarehouseLabelDataRequest(string sessionID, int printerID, System.Collections.Generic.List<int> colloIDList) {
            this.sessionID = sessionID;
            this.printerID = printerID;
            this.colloIDList = colloIDList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PrinterTestLabelData", Namespace="http://Core.Model")]
    public partial class PrinterTestLabelDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int printerID;
        
        public PrinterTestLabelDataRequest() {
        }
        
        public PrinterTestLabelDataRequest(string sessionID, int printerID) {
            this.sessionID = sessionID;
            this.printerID = printerID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PrinterTestLabelDataResponse", Namespace="http://Core.Model")]
    public partial class PrinterTestLabelDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string PrinterTestLabelDataResult;
        
        public PrinterTestLabelDataResponse() {
        }
        
        public PrinterTestLabelDataResponse(string PrinterTestLabelDataResult) {
            this.PrinterTestLabelDataResult = PrinterTestLabelDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UserGetPasswordSalt", Namespace="http://Core.Model")]
    public partial class UserGetPasswordSaltRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string username;
        
        public UserGetPasswordSaltRequest() {
        }
        
        public UserGetPasswordSaltRequest(string username) {
            this.username = username;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UserGetPasswordSaltResponse", Namespace="http://Core.Model")]
    public partial class UserGetPasswordSaltResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string UserGetPasswordSaltResult;
        
        public UserGetPasswordSaltResponse() {
        }
        
        public UserGetPasswordSaltResponse(string UserGetPasswordSaltResult) {
            this.UserGetPasswordSaltResult = UserGetPasswordSaltResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SessionUpdate", Namespace="http://Core.Model")]
    public partial class SessionUpdateRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public Session newSession;
        
        public SessionUpdateRequest() {
        }
        
        public SessionUpdateRequest(string sessionID, Session newSession) {
            this.sessionID = sessionID;
            this.newSession = newSession;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SessionUpdateResponse", Namespace="http://Core.Model")]
    public partial class SessionUpdateResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public Session SessionUpdateResult;
        
        public SessionUpdateResponse() {
        }
        
        public SessionUpdateResponse(Session SessionUpdateResult) {
            this.SessionUpdateResult = SessionUpdateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UserProofLogin", Namespace="http://Core.Model")]
    public partial class UserProofLoginRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int clientID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public string languageID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public string username;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public string passwordHash;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public string deviceSerialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool autoCreateDevice;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool autoCreateUser;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool checkPassword;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public string version;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public string transportNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public string relationName;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool lineHaulEnabled;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public string iccid;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public string imsi;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public string platformManufacturer;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public string platformName;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public string hardwareSerialNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public string phoneOperator;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public string phoneNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public string gprsAccessPointName;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public string romVersion;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, IsNullable=true)]
        public string platform;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, IsNullable=true)]
        public string product;
        
        public UserProofLoginRequest() {
        }
        
        public UserProofLoginRequest(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product) {
            this.clientID = clientID;
            this.languageID = languageID;
            this.sessionID = sessionID;
            this.username = username;
            this.passwordHash = passwordHash;
            this.deviceSerialNumber = deviceSerialNumber;
            this.autoCreateDevice = autoCreateDevice;
            this.autoCreateUser = autoCreateUser;
            this.checkPassword = checkPassword;
            this.version = version;
            this.transportNumber = transportNumber;
            this.relationName = relationName;
            this.lineHaulEnabled = lineHaulEnabled;
            this.iccid = iccid;
            this.imsi = imsi;
            this.platformManufacturer = platformManufacturer;
            this.platformName = platformName;
            this.hardwareSerialNumber = hardwareSerialNumber;
            this.phoneOperator = phoneOperator;
            this.phoneNumber = phoneNumber;
            this.gprsAccessPointName = gprsAccessPointName;
            this.romVersion = romVersion;
            this.platform = platform;
            this.product = product;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UserProofLoginResponse", Namespace="http://Core.Model")]
    public partial class UserProofLoginResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public Session UserProofLoginResult;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, IsNullable=true)]
        public System.Collections.Generic.List<OrgUnit> orgUnitList;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public OrgUnit orgUnitSelected;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public Transport transport;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public Relation relation;
        
        public UserProofLoginResponse() {
        }
        
        public UserProofLoginResponse(Session UserProofLoginResult, System.Collections.Generic.List<OrgUnit> orgUnitList, OrgUnit orgUnitSelected, Transport transport, Relation relation) {
            this.UserProofLoginResult = UserProofLoginResult;
            this.orgUnitList = orgUnitList;
            this.orgUnitSelected = orgUnitSelected;
            this.transport = transport;
            this.relation = relation;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ReplicationGetScheduleList", Namespace="http://Core.Model")]
    public partial class ReplicationGetScheduleListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public string sessionID;
        
        public ReplicationGetScheduleListRequest() {
        }
        
        public ReplicationGetScheduleListRequest(string sessionID) {
            this.sessionID = sessionID;
        }
    }
}
