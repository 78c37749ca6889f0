namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="LocationRetrieveAndSetStatus", Namespace="http://Core.Model")]
    public class LocationRetrieveAndSetStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public string sessionID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> locationID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public string locationNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=3)]
        public bool isRequired;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://Core.Model", Order=4)]
        public bool isInfoLoad;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=5)]
        public string statusID;

        public LocationRetrieveAndSetStatusRequest()
        {
        }
        
        public LocationRetrieveAndSetStatusRequest(string sessionID, System.Nullable<int> locationID, string locationNumber, bool isRequired, bool isInfoLoad, string statusID)
        {
            this.sessionID = sessionID;
            this.locationID = locationID;
            this.locationNumber = locationNumber;
            this.isRequired = isRequired;
            this.isInfoLoad = isInfoLoad;
            this.statusID = statusID;
        }
    }
}
