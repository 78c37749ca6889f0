namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderSaveResponse", Namespace="http://Core.Model")]
    public class OrderSaveResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public System.Nullable<int> OrderSaveResult;

        public OrderSaveResponse() {
        }
        
        public OrderSaveResponse(System.Nullable<int> OrderSaveResult) {
            this.OrderSaveResult = OrderSaveResult;
        }
    }
}
