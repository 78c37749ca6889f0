namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="GetFreeLocationForArticleResponse", Namespace="http://Core.Model")]
    public class GetFreeLocationForArticleResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Core.ViewModel.DataService.FreeLocationInfo[] GetFreeLocationForArticleResult;

        public GetFreeLocationForArticleResponse() {
        }
        
        public GetFreeLocationForArticleResponse(Core.ViewModel.DataService.FreeLocationInfo[] GetFreeLocationForArticleResult) {
            this.GetFreeLocationForArticleResult = GetFreeLocationForArticleResult;
        }
    }
}
