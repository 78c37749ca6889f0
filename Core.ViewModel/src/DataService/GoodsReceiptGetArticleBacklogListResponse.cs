namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptGetArticleBacklogListResponse")]
    public class GoodsReceiptGetArticleBacklogListResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Collections.Generic.List<ArticleBacklog> GoodsReceiptGetArticleBacklogListResult;
        
        public GoodsReceiptGetArticleBacklogListResponse() {
        }
        
        public GoodsReceiptGetArticleBacklogListResponse(System.Collections.Generic.List<ArticleBacklog> GoodsReceiptGetArticleBacklogListResult) {
            this.GoodsReceiptGetArticleBacklogListResult = GoodsReceiptGetArticleBacklogListResult;
        }
    }
}
