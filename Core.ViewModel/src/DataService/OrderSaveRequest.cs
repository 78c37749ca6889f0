namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderSave", Namespace="http://Core.Model")]
    public class OrderSaveRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public Order o;

        public OrderSaveRequest()
        {
        }
        
        public OrderSaveRequest(string sessionID, Order o)
        {
            this.sessionID = sessionID;
            this.o = o;
        }
    }
}
