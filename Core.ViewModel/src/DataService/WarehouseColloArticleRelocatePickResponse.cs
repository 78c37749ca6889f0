namespace Core.ViewModel.DataService 
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WarehouseColloArticleRelocatePickResponse", Namespace="http://Core.Model")]
    public class WarehouseColloArticleRelocatePickResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=0)]
        public Collo WarehouseColloArticleRelocatePickResult;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=1)]
        public System.Nullable<int> inventoryWarehouseTransportID;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Namespace="http://Core.Model", Order=2)]
        public Location locationSrc;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Namespace="http://Core.Model", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> pickingLabels;

        public WarehouseColloArticleRelocatePickResponse() {
        }
        
        public WarehouseColloArticleRelocatePickResponse(Core.ViewModel.DataService.Collo WarehouseColloArticleRelocatePickResult, System.Nullable<int> inventoryWarehouseTransportID, Core.ViewModel.DataService.Location locationSrc, System.Collections.Generic.List<string> pickingLabels)
        {
            this.WarehouseColloArticleRelocatePickResult = WarehouseColloArticleRelocatePickResult;
            this.inventoryWarehouseTransportID = inventoryWarehouseTransportID;
            this.locationSrc = locationSrc;
            this.pickingLabels = pickingLabels;
        }
    }
}
