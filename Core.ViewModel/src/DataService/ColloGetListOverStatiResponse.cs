#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="ColloGetListOverStatiResponse", Namespace="http://Core.Model")]
    public class ColloGetListOverStatiResponse {
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://Core.Model", Order=0, IsNullable=true)]
        public System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> ColloGetListOverStatiResult;

        public ColloGetListOverStatiResponse() {
        }
        
        public ColloGetListOverStatiResponse(System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> ColloGetListOverStatiResult) {
            this.ColloGetListOverStatiResult = ColloGetListOverStatiResult;
        }
    }
}

#pragma warning restore 1591
