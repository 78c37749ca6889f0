using System;
using System.Xml.Serialization;
using System.Net.Sockets;

namespace Core.ViewModel.DataService
{
    [XmlRoot("ColloConsolidateWithoutShipmentCreateCollo", Namespace="http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class ColloConsolidateWithoutShipmentCreateColloRequest {
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=0)]
    public string sessionID;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=1)]
    public string displaynumber;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=2)]
    public string packageTypeID;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=3)]
    public System.Nullable<int> length;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=4)]
    public System.Nullable<int> width;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=5)]
    public System.Nullable<int> heigth;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=6)]
    public System.Nullable<decimal> netWeigth;
    
    [XmlElement(IsNullable=true, Namespace="http://Core.Model", Order=7)]
    public System.Nullable<decimal> weigth;
    
    public ColloConsolidateWithoutShipmentCreateColloRequest() {
    }
    
    public ColloConsolidateWithoutShipmentCreateColloRequest(string sessionID, string displaynumber, string packageTypeID, System.Nullable<int> length, System.Nullable<int> width, System.Nullable<int> heigth, System.Nullable<decimal> netWeigth, System.Nullable<decimal> weigth) {
        this.sessionID = sessionID;
        this.displaynumber = displaynumber;
        this.packageTypeID = packageTypeID;
        this.length = length;
        this.width = width;
        this.heigth = heigth;
        this.netWeigth = netWeigth;
        this.weigth = weigth;
    }
}
}
