namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptGetDifferencesByCollo")]
    public class GoodsReceiptGetDifferencesByColloRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int avisoID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=2)]
        public int colloSrcID;
        
        public GoodsReceiptGetDifferencesByColloRequest() {
        }
        
        public GoodsReceiptGetDifferencesByColloRequest(string sessionID, int avisoID, int colloSrcID) {
            this.sessionID = sessionID;
            this.avisoID = avisoID;
            this.colloSrcID = colloSrcID;
        }
    }
}
