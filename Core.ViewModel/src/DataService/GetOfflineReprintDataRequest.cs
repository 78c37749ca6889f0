namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GetOfflineReprintData")]
    public class GetOfflineReprintDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string include;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string filterExpression;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        public System.Collections.Generic.List<FilterParameter> filterParams;
        
        public GetOfflineReprintDataRequest() {
        }
        
        public GetOfflineReprintDataRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
        }
    }
}
