namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://Core.Model", ElementName="GoodsReceiptGetDifferencesByColloResponse")]
    public class GoodsReceiptGetDifferencesByColloResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public AvisoPosColloAnnounced[] GoodsReceiptGetDifferencesByColloResult;
        
        public GoodsReceiptGetDifferencesByColloResponse() {
        }
        
        public GoodsReceiptGetDifferencesByColloResponse(AvisoPosColloAnnounced[] GoodsReceiptGetDifferencesByColloResult) {
            this.GoodsReceiptGetDifferencesByColloResult = GoodsReceiptGetDifferencesByColloResult;
        }
    }
}
