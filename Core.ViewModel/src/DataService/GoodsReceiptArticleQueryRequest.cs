namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptArticleQuery")]
    public class GoodsReceiptArticleQueryRequest {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=7)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=8)]
        public System.Nullable<int> colloSrcID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=9)]
        public string colloSrcNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=10)]
        public System.Nullable<decimal> quantity;
        
        public GoodsReceiptArticleQueryRequest() {
        }
                
        public GoodsReceiptArticleQueryRequest(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, int avisoID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<decimal> quantity) {
            this.sessionID = sessionID;
            this.include = include;
            this.filterExpression = filterExpression;
            this.filterParams = filterParams;
            this.skip = skip;
            this.top = top;
            this.sortExpression = sortExpression;
            this.avisoID = avisoID;
            this.colloSrcID = colloSrcID;
            this.colloSrcNumber = colloSrcNumber;
            this.quantity = quantity;
        }
    }
}
