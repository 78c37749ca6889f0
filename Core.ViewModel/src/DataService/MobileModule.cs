using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Core.ViewModel.DataService {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloConsolidateLookupColloResponse", Namespace="http://Core.Model")]
    public class ColloConsolidateLookupColloResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Collo ColloConsolidateLookupColloResult;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public bool master;
        
        public ColloConsolidateLookupColloResponse() {
        }
        
        public ColloConsolidateLookupColloResponse(Collo ColloConsolidateLookupColloResult, bool master) {
            this.ColloConsolidateLookupColloResult = ColloConsolidateLookupColloResult;
            this.master = master;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloConsolidateLookupCollo", Namespace="http://Core.Model")]
    public class ColloConsolidateLookupColloRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1, IsNullable=true)]
        public string colloNumber;
        
        public ColloConsolidateLookupColloRequest() {
        }
        
        public ColloConsolidateLookupColloRequest(string sessionID, string colloNumber) {
            this.sessionID = sessionID;
            this.colloNumber = colloNumber;
        }
    }
}
