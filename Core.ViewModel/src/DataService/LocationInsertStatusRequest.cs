namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LocationInsertStatus", Namespace="http://Core.Model")]
    public class LocationInsertStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=1)]
        public int wmLocationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public LocationStatus wmLocationStatus;

        public LocationInsertStatusRequest()
        {
        }
        
        public LocationInsertStatusRequest(string sessionID, int wmLocationID, LocationStatus wmLocationStatus)
        {
            this.sessionID = sessionID;
            this.wmLocationID = wmLocationID;
            this.wmLocationStatus = wmLocationStatus;
        }
    }
}
