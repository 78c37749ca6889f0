namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LocationRetrieveResponse", Namespace="http://Core.Model")]
    public class LocationRetrieveResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Location LocationRetrieveResult;

        public LocationRetrieveResponse() {
        }
        
        public LocationRetrieveResponse(Location LocationRetrieveResult) {
            this.LocationRetrieveResult = LocationRetrieveResult;
        }
    }
}
