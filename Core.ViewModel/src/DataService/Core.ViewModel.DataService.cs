namespace Core.ViewModel.DataService {
    [System.Xml.Serialization.XmlRootAttribute(ElementName="InventoryRecordQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InventoryRecordQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public InventoryRecordQueryRequest() {
        }

        public InventoryRecordQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="InventoryRecordQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InventoryRecordQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.ComponentModel.BindingList<InventoryRecord> InventoryRecordQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public InventoryRecordQueryResponse() {
        }

        public InventoryRecordQueryResponse(System.ComponentModel.BindingList<InventoryRecord> InventoryRecordQueryResult, int numberOfRecords) {
            this.InventoryRecordQueryResult = InventoryRecordQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OrderQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public OrderQueryRequest() {
        }

        public OrderQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OrderQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.ComponentModel.BindingList<Order> OrderQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public OrderQueryResponse() {
        }

        public OrderQueryResponse(System.ComponentModel.BindingList<Order> OrderQueryResult, int numberOfRecords) {
            this.OrderQueryResult = OrderQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="LookupOrgUnit", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LookupOrgUnitRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string name;

        public LookupOrgUnitRequest() {
        }

        public LookupOrgUnitRequest(string sessionID, string name) {
            this.sessionID = sessionID;
            this.name = name;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LookupOrgUnitResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LookupOrgUnitResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<OrgUnit> LookupOrgUnitResult;

        public LookupOrgUnitResponse() {
        }

        public LookupOrgUnitResponse(System.Collections.Generic.List<OrgUnit> LookupOrgUnitResult) {
            this.LookupOrgUnitResult = LookupOrgUnitResult;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="PicklistQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PicklistQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public PicklistQueryRequest() {
        }

        public PicklistQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PicklistQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PicklistQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Picklist> PicklistQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public PicklistQueryResponse() {
        }

        public PicklistQueryResponse(System.Collections.Generic.List<Picklist> PicklistQueryResult, int numberOfRecords) {
            this.PicklistQueryResult = PicklistQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="PrinterQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrinterQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filter;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public PrinterQueryRequest() {
        }

        public PrinterQueryRequest(string sessionID, string include, string filter, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filter = filter;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PrinterQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrinterQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Printer> PrinterQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public PrinterQueryResponse() {
        }

        public PrinterQueryResponse(System.Collections.Generic.List<Printer> PrinterQueryResult, int numberOfRecords) {
            this.PrinterQueryResult = PrinterQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="RelationQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RelationQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public RelationQueryRequest() {
        }

        public RelationQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="RelationQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RelationQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Relation> RelationQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public RelationQueryResponse() {
        }

        public RelationQueryResponse(System.Collections.Generic.List<Relation> RelationQueryResult, int numberOfRecords) {
            this.RelationQueryResult = RelationQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="ResourcePackageTemplateQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResourcePackageTemplateQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public ResourcePackageTemplateQueryRequest() {
        }

        public ResourcePackageTemplateQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ResourcePackageTemplateQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResourcePackageTemplateQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.ComponentModel.BindingList<ResourcePackageTemplate> ResourcePackageTemplateQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;
        
        public ResourcePackageTemplateQueryResponse() {
        }
        
        public ResourcePackageTemplateQueryResponse(System.ComponentModel.BindingList<ResourcePackageTemplate> ResourcePackageTemplateQueryResult, int numberOfRecords) {
            this.ResourcePackageTemplateQueryResult = ResourcePackageTemplateQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ShipmentQueryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filter;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;
        
        public ShipmentQueryRequest() {
        }
        
        public ShipmentQueryRequest(string sessionID, string include, string filter, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filter = filter;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ShipmentQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ShipmentQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.ComponentModel.BindingList<Shipment> ShipmentQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public ShipmentQueryResponse() {
        }

        public ShipmentQueryResponse(System.ComponentModel.BindingList<Shipment> ShipmentQueryResult, int numberOfRecords) {
            this.ShipmentQueryResult = ShipmentQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransportQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public TransportQueryRequest() {
        }

        public TransportQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransportQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Transport> TransportQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public TransportQueryResponse() {
        }

        public TransportQueryResponse(System.Collections.Generic.List<Transport> TransportQueryResult, int numberOfRecords) {
            this.TransportQueryResult = TransportQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportUnitQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransportUnitQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public TransportUnitQueryRequest() {
        }

        public TransportUnitQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransportUnitQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransportUnitQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<TransportUnit> TransportUnitQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public TransportUnitQueryResponse() {
        }

        public TransportUnitQueryResponse(System.Collections.Generic.List<TransportUnit> TransportUnitQueryResult, int numberOfRecords) {
            this.TransportUnitQueryResult = TransportUnitQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="UserQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filter;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public UserQueryRequest() {
        }

        public UserQueryRequest(string sessionID, string include, string filter, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filter = filter;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="UserQueryResponse", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UserQueryResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<User> UserQueryResult;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int numberOfRecords;

        public UserQueryResponse() {
        }

        public UserQueryResponse(System.Collections.Generic.List<User> UserQueryResult, int numberOfRecords) {
            this.UserQueryResult = UserQueryResult;
            this.numberOfRecords = numberOfRecords;
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseTransportQuery", Namespace="http://Core.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarehouseTransportQueryRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public int skip;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=5)]
        public int top;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=6)]
        public string sortExpression;

        public WarehouseTransportQueryRequest() {
        }

        public WarehouseTransportQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
        }
    }
}
