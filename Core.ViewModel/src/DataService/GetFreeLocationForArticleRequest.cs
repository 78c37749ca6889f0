namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetFreeLocationForArticle", Namespace="http://Core.Model")]
    public class GetFreeLocationForArticleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> strategyID;

        public GetFreeLocationForArticleRequest()
        {
        }
        
        public GetFreeLocationForArticleRequest(string sessionID, System.Nullable<int> strategyID)
        {
            this.sessionID = sessionID;
            this.strategyID = strategyID;
        }
    }
}
