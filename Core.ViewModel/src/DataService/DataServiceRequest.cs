using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Core.ViewModel.DataService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloTransportLoadingScan")]
    public class ColloTransportLoadingScanRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int colloid;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string transportnumber;

        public ColloTransportLoadingScanRequest() { }
        public ColloTransportLoadingScanRequest(string sessionID, int colloid, string transportnumber)
        {
            this.sessionID = sessionID;
            this.colloid = colloid;
            this.transportnumber = transportnumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadingScanResponse")]
    public class ColloLoadingScanResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public ColloScan ColloLoadingScanResult;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public List<string> printLabel;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string shipmentInfo;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true, Namespace = "http://Core.Model")]
        public string transportInfo;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true, Namespace = "http://Core.Model")]
        public string differentTransportNumber;

        public ColloLoadingScanResponse() { }
        public ColloLoadingScanResponse(ColloScan ColloLoadingScanResult, List<string> printLabel, string shipmentInfo, string transportInfo, string differentTransportNumber)
        {
            this.ColloLoadingScanResult = ColloLoadingScanResult;
            this.printLabel = printLabel;
            this.shipmentInfo = shipmentInfo;
            this.transportInfo = transportInfo;
            this.differentTransportNumber = differentTransportNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadingScan")]
    public class ColloLoadingScanRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int transportID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string number;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true, Namespace = "http://Core.Model")]
        public ColloScan colloScan;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true, Namespace = "http://Core.Model")]
        public int? printerID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, Namespace = "http://Core.Model")]
        public XColloScanMode mode;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6, IsNullable = true, Namespace = "http://Core.Model")]
        public int? LocationGateID;

        public ColloLoadingScanRequest() { }
        public ColloLoadingScanRequest(string sessionID, int transportID, string number, ColloScan colloScan, int? printerID, XColloScanMode mode, int? LocationGateID)
        {
            this.sessionID = sessionID;
            this.transportID = transportID;
            this.number = number;
            this.colloScan = colloScan;
            this.printerID = printerID;
            this.mode = mode;
            this.LocationGateID = LocationGateID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadingScanTransportComplete")]
    public class ColloLoadingScanTransportCompleteRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int transportID;

        public ColloLoadingScanTransportCompleteRequest() { }
        public ColloLoadingScanTransportCompleteRequest(string sessionID, int transportID)
        {
            this.sessionID = sessionID;
            this.transportID = transportID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloRetrieve")]
    public class ColloRetrieveRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Namespace = "http://Core.Model")]
        public bool checkResolveCollo;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, Namespace = "http://Core.Model")]
        public bool isRequired;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, Namespace = "http://Core.Model")]
        public bool loadStock;

        public ColloRetrieveRequest() { }
        public ColloRetrieveRequest(string sessionID, int? colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.checkResolveCollo = checkResolveCollo;
            this.isRequired = isRequired;
            this.loadStock = loadStock;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateGetInfo")]
    public class ColloConsolidateGetInfoRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        public ColloConsolidateGetInfoRequest() { }
        public ColloConsolidateGetInfoRequest(string sessionID, int? colloID, string colloNumber)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateGetInfoResponse")]
    public class ColloConsolidateGetInfoResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public int? ColloConsolidateGetInfoResult;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public string info;

        public ColloConsolidateGetInfoResponse() { }
        public ColloConsolidateGetInfoResponse(int? ColloConsolidateGetInfoResult, string info)
        {
            this.ColloConsolidateGetInfoResult = ColloConsolidateGetInfoResult;
            this.info = info;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateRelocate")]
    public class ColloConsolidateRelocateRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int sourceColloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string warehouseLocation;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        public ColloConsolidateRelocateRequest() { }
        public ColloConsolidateRelocateRequest(string sessionID, int sourceColloID, string warehouseLocation, string colloNumber)
        {
            this.sessionID = sessionID;
            this.sourceColloID = sourceColloID;
            this.warehouseLocation = warehouseLocation;
            this.colloNumber = colloNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateMasterLookup")]
    public class ColloConsolidateMasterLookupRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public string masterColloNumber;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public BindingList<Collo> colloList;

        public ColloConsolidateMasterLookupRequest() { }
        public ColloConsolidateMasterLookupRequest(string sessionID, string masterColloNumber, BindingList<Collo> colloList)
        {
            this.sessionID = sessionID;
            this.masterColloNumber = masterColloNumber;
            this.colloList = colloList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateLookup")]
    public class ColloConsolidateLookupRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumberToAdd;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public BindingList<Collo> colloList;

        public ColloConsolidateLookupRequest() { }
        public ColloConsolidateLookupRequest(string sessionID, string colloNumberToAdd, BindingList<Collo> colloList)
        {
            this.sessionID = sessionID;
            this.colloNumberToAdd = colloNumberToAdd;
            this.colloList = colloList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidateLookupResponse")]
    public class ColloConsolidateLookupResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public Collo ColloConsolidateLookupResult;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int actual;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Namespace = "http://Core.Model")]
        public int total;

        public ColloConsolidateLookupResponse() { }
        public ColloConsolidateLookupResponse(Collo ColloConsolidateLookupResult, int actual, int total)
        {
            this.ColloConsolidateLookupResult = ColloConsolidateLookupResult;
            this.actual = actual;
            this.total = total;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloConsolidate")]
    public class ColloConsolidateRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public Collo targetCollo;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public BindingList<Collo> colloList;

        public ColloConsolidateRequest() { }
        public ColloConsolidateRequest(string sessionID, Collo targetCollo, BindingList<Collo> colloList)
        {
            this.sessionID = sessionID;
            this.targetCollo = targetCollo;
            this.colloList = colloList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloInsertStatus")]
    public class ColloInsertStatusRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string statusID;

        public ColloInsertStatusRequest() { }
        public ColloInsertStatusRequest(string sessionID, int colloID, string statusID)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.statusID = statusID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloInsertStatusExtended")]
    public class ColloInsertStatusExtendedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true, Namespace = "http://Core.Model")]
        public string statusID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true, Namespace = "http://Core.Model")]
        public int? subStatusID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, IsNullable = true, Namespace = "http://Core.Model")]
        public DateTime? statusDate;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6, IsNullable = true, Namespace = "http://Core.Model")]
        public string statusData;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7, IsNullable = true, Namespace = "http://Core.Model")]
        public string description;

        [System.Xml.Serialization.XmlElementAttribute(Order = 8, IsNullable = true, Namespace = "http://Core.Model")]
        public string multimediaFileName;

        public ColloInsertStatusExtendedRequest() { }
        public ColloInsertStatusExtendedRequest(string sessionID, int? colloID, string colloNumber, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.statusID = statusID;
            this.subStatusID = subStatusID;
            this.statusDate = statusDate;
            this.statusData = statusData;
            this.description = description;
            this.multimediaFileName = multimediaFileName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloDeleteDamageStatus")]
    public class ColloDeleteDamageStatusRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int colloID;
        public ColloDeleteDamageStatusRequest() { }
        public ColloDeleteDamageStatusRequest(string sessionID, int colloID)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloUnloadingScanIWV")]
    public class ColloUnloadingScanIWVRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        public ColloUnloadingScanIWVRequest() { }
        public ColloUnloadingScanIWVRequest(string sessionID, int? colloID, string colloNumber)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloUnloadingScanIWVResponse")]
    public class ColloUnloadingScanIWVResponse
    {
        public ColloUnloadingScanIWVResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadingScanIWV")]
    public class ColloLoadingScanIWVRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? colloID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string colloNumber;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true, Namespace = "http://Core.Model")]
        public string wabNumber;

        public ColloLoadingScanIWVRequest() { }
        public ColloLoadingScanIWVRequest(string sessionID, int? colloID, string colloNumber, string wabNumber)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
            this.colloNumber = colloNumber;
            this.wabNumber = wabNumber;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadDetails")]
    public class ColloLoadDetailsRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Namespace = "http://Core.Model")]
        public int colloID;

        public ColloLoadDetailsRequest() { }
        public ColloLoadDetailsRequest(string sessionID, int colloID)
        {
            this.sessionID = sessionID;
            this.colloID = colloID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloLoadDetailsResponse")]
    public class ColloLoadDetailsResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public Collo ColloLoadDetailsResult;

        public ColloLoadDetailsResponse() { }
        public ColloLoadDetailsResponse(Collo ColloLoadDetailsResult)
        {
            this.ColloLoadDetailsResult = ColloLoadDetailsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://Core.Model", ElementName = "ColloGetListOverStati")]
    public class ColloGetListOverStatiRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true, Namespace = "http://Core.Model")]
        public string sessionID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true, Namespace = "http://Core.Model")]
        public int? shipmentID;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true, Namespace = "http://Core.Model")]
        public string statusList;

        public ColloGetListOverStatiRequest() { }
        public ColloGetListOverStatiRequest(string sessionID, int? shipmentID, string statusList)
        {
            this.sessionID = sessionID;
            this.shipmentID = shipmentID;
            this.statusList = statusList;
        }
    }
}
