namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GetOfflineReprintDataResponse")]
    public class GetOfflineReprintDataResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<Article> GetOfflineReprintDataResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public string articleLabel;
        
        public GetOfflineReprintDataResponse() {
        }
        
        public GetOfflineReprintDataResponse(System.Collections.Generic.List<Article> GetOfflineReprintDataResult, string articleLabel) {
            this.GetOfflineReprintDataResult = GetOfflineReprintDataResult;
            this.articleLabel = articleLabel;
        }
    }
}
