namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Core.Base;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService {
        
        public int ScanStationSave(string sessionID, Shipment shipment, Collo collo, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel) {
            ScanStationSaveRequest inValue = new ScanStationSaveRequest(sessionID, shipment, collo, printerID);
            ScanStationSaveResponse retVal = this.ScanStationSave(inValue);
            printLabel = retVal.printLabel;
            return retVal.ScanStationSaveResult;
        }

        private ColloInsertResponse ColloInsert(ColloInsertRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloInsert";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloInsertResponse";
            activityData.ResponseIsWrapped = true;

            ColloInsertResponse retVal = base.Invoke<ColloInsertRequest, ColloInsertResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloInsert(string sessionID) {
            ColloInsertRequest inValue = new ColloInsertRequest(sessionID);
            ColloInsertResponse retVal = this.ColloInsert(inValue);
            return retVal.ColloInsertResult;
        }

        private ColloInsertWithShipmentIDResponse ColloInsertWithShipmentID(ColloInsertWithShipmentIDRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloInsertWithShipmentID";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloInsertWithShipmentIDResponse";
            activityData.ResponseIsWrapped = true;

            ColloInsertWithShipmentIDResponse retVal = base.Invoke<ColloInsertWithShipmentIDRequest, ColloInsertWithShipmentIDResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloInsertWithShipmentID(string sessionID, int shipmentID) {
            ColloInsertWithShipmentIDRequest inValue = new ColloInsertWithShipmentIDRequest(sessionID, shipmentID);
            ColloInsertWithShipmentIDResponse retVal = this.ColloInsertWithShipmentID(inValue);
            return retVal.ColloInsertWithShipmentIDResult;
        }

        private ColloInsertWithDataResponse ColloInsertWithData(ColloInsertWithDataRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloInsertWithData";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloInsertWithDataResponse";
            activityData.ResponseIsWrapped = true;

            ColloInsertWithDataResponse retVal = base.Invoke<ColloInsertWithDataRequest, ColloInsertWithDataResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloInsertWithData(string sessionID, Collo collo) {
            ColloInsertWithDataRequest inValue = new ColloInsertWithDataRequest(sessionID, collo);
            ColloInsertWithDataResponse retVal = this.ColloInsertWithData(inValue);
            return retVal.ColloInsertWithDataResult;
        }

        private ColloSaveResponse ColloSave(ColloSaveRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloSave";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloSaveResponse";
            activityData.ResponseIsWrapped = true;

            ColloSaveResponse retVal = base.Invoke<ColloSaveRequest, ColloSaveResponse>(activityData, request);
            return retVal;

        }

        public int ColloSave(string sessionID, Collo collo) {
            ColloSaveRequest inValue = new ColloSaveRequest(sessionID, collo);
            ColloSaveResponse retVal = this.ColloSave(inValue);
            return retVal.ColloSaveResult;
        }

        private ColloResolveResponse ColloResolve(ColloResolveRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloResolve";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloResolveResponse";
            activityData.ResponseIsWrapped = true;

            ColloResolveResponse retVal = base.Invoke<ColloResolveRequest, ColloResolveResponse>(activityData, request);
            return retVal;

        }

        public void ColloResolve(string sessionID, System.Nullable<int> colloID, string colloNumber) {
            ColloResolveRequest inValue = new ColloResolveRequest(sessionID, colloID, colloNumber);
            ColloResolveResponse retVal = this.ColloResolve(inValue);
        }

        private ColloFreeWarehouseLocationGetListResponse ColloFreeWarehouseLocationGetList(ColloFreeWarehouseLocationGetListRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetList";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetListResponse";
            activityData.ResponseIsWrapped = true;

            ColloFreeWarehouseLocationGetListResponse retVal = base.Invoke<ColloFreeWarehouseLocationGetListRequest, ColloFreeWarehouseLocationGetListResponse>(activityData, request);
            return retVal;

        }

        public System.Collections.Generic.List<Location> ColloFreeWarehouseLocationGetList(string sessionID, int colloID, int numberOfWarehouseLocations) {
            ColloFreeWarehouseLocationGetListRequest inValue = new ColloFreeWarehouseLocationGetListRequest(sessionID, colloID, numberOfWarehouseLocations);
            ColloFreeWarehouseLocationGetListResponse retVal = this.ColloFreeWarehouseLocationGetList(inValue);
            return retVal.ColloFreeWarehouseLocationGetListResult;
        }

        private ColloScanIndependentResponse ColloScanIndependent(ColloScanIndependentRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloScanIndependent";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloScanIndependentResponse";
            activityData.ResponseIsWrapped = true;

            ColloScanIndependentResponse retVal = base.Invoke<ColloScanIndependentRequest, ColloScanIndependentResponse>(activityData, request);
            return retVal;

        }

        public ColloScan ColloScanIndependent(string sessionID, string number, ColloScan colloScan, XColloScanMode mode, bool isSCN, out string shipmentInfo) {
            ColloScanIndependentRequest inValue = new ColloScanIndependentRequest(sessionID, number, colloScan, mode, isSCN);
            ColloScanIndependentResponse retVal = this.ColloScanIndependent(inValue);
            shipmentInfo = retVal.shipmentInfo;
            return retVal.ColloScanIndependentResult;
        }

        private ColloUnloadingScanResponse ColloUnloadingScan(ColloUnloadingScanRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloUnloadingScan";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloUnloadingScanResponse";
            activityData.ResponseIsWrapped = true;

            ColloUnloadingScanResponse retVal = base.Invoke<ColloUnloadingScanRequest, ColloUnloadingScanResponse>(activityData, request);
            return retVal;

        }

        public ColloScan ColloUnloadingScan(string sessionID, int transportID, string number, ColloScan colloScan, System.Nullable<int> printerID, XColloScanMode mode, System.Nullable<int> LocationGateID, out System.Collections.Generic.List<string> printLabel, out string shipmentInfo, out string transportInfo, out string packageTypeInfo) {
            ColloUnloadingScanRequest inValue = new ColloUnloadingScanRequest(sessionID, transportID, number, colloScan, printerID, mode, LocationGateID);
            ColloUnloadingScanResponse retVal = this.ColloUnloadingScan(inValue);
            printLabel = retVal.printLabel;
            shipmentInfo = retVal.shipmentInfo;
            transportInfo = retVal.transportInfo;
            packageTypeInfo = retVal.packageTypeInfo;
            return retVal.ColloUnloadingScanResult;
        }

        private TransportGetCompleteInfoResponse TransportGetCompleteInfo(TransportGetCompleteInfoRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/TransportGetCompleteInfo";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/TransportGetCompleteInfoResponse";
            activityData.ResponseIsWrapped = true;

            TransportGetCompleteInfoResponse retVal = base.Invoke<TransportGetCompleteInfoRequest, TransportGetCompleteInfoResponse>(activityData, request);
            return retVal;

        }

        public string TransportGetCompleteInfo(string sessionID, int transportID, string statiToFilter) {
            TransportGetCompleteInfoRequest inValue = new TransportGetCompleteInfoRequest(sessionID, transportID, statiToFilter);
            TransportGetCompleteInfoResponse retVal = this.TransportGetCompleteInfo(inValue);
            return retVal.TransportGetCompleteInfoResult;
        }

        private ColloUnloadingScanTransportCompleteResponse ColloUnloadingScanTransportComplete(ColloUnloadingScanTransportCompleteRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloUnloadingScanTransportComplete";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloUnloadingScanTransportCompleteResponse";
            activityData.ResponseIsWrapped = true;

            ColloUnloadingScanTransportCompleteResponse retVal = base.Invoke<ColloUnloadingScanTransportCompleteRequest, ColloUnloadingScanTransportCompleteResponse>(activityData, request);
            return retVal;

        }

        public void ColloUnloadingScanTransportComplete(string sessionID, int transportID) {
            ColloUnloadingScanTransportCompleteRequest inValue = new ColloUnloadingScanTransportCompleteRequest(sessionID, transportID);
            ColloUnloadingScanTransportCompleteResponse retVal = this.ColloUnloadingScanTransportComplete(inValue);
        }

        private ColloTransportLoadingScanResponse ColloTransportLoadingScan(ColloTransportLoadingScanRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloTransportLoadingScan";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloTransportLoadingScanResponse";
            activityData.ResponseIsWrapped = true;

            ColloTransportLoadingScanResponse retVal = base.Invoke<ColloTransportLoadingScanRequest, ColloTransportLoadingScanResponse>(activityData, request);
            return retVal;

        }

        public bool ColloTransportLoadingScan(string sessionID, int colloid, string transportnumber) {
            ColloTransportLoadingScanRequest inValue = new ColloTransportLoadingScanRequest(sessionID, colloid, transportnumber);
            ColloTransportLoadingScanResponse retVal = this.ColloTransportLoadingScan(inValue);
            return retVal.ColloTransportLoadingScanResult;
        }

        private ColloLoadingScanResponse ColloLoadingScan(ColloLoadingScanRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloLoadingScan";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloLoadingScanResponse";
            activityData.ResponseIsWrapped = true;

            ColloLoadingScanResponse retVal = base.Invoke<ColloLoadingScanRequest, ColloLoadingScanResponse>(activityData, request);
            return retVal;

        }

        public ColloScan ColloLoadingScan(string sessionID, int transportID, string number, ColloScan colloScan, System.Nullable<int> printerID, XColloScanMode mode, System.Nullable<int> LocationGateID, out System.Collections.Generic.List<string> printLabel, out string shipmentInfo, out string transportInfo, out string differentTransportNumber) {
            ColloLoadingScanRequest inValue = new ColloLoadingScanRequest(sessionID, transportID, number, colloScan, printerID, mode, LocationGateID);
            ColloLoadingScanResponse retVal = this.ColloLoadingScan(inValue);
            printLabel = retVal.printLabel;
            shipmentInfo = retVal.shipmentInfo;
            transportInfo = retVal.transportInfo;
            differentTransportNumber = retVal.differentTransportNumber;
            return retVal.ColloLoadingScanResult;
        }

        private ColloLoadingScanTransportCompleteResponse ColloLoadingScanTransportComplete(ColloLoadingScanTransportCompleteRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloLoadingScanTransportComplete";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloLoadingScanTransportCompleteResponse";
            activityData.ResponseIsWrapped = true;

            ColloLoadingScanTransportCompleteResponse retVal = base.Invoke<ColloLoadingScanTransportCompleteRequest, ColloLoadingScanTransportCompleteResponse>(activityData, request);
            return retVal;

        }

        public void ColloLoadingScanTransportComplete(string sessionID, int transportID) {
            ColloLoadingScanTransportCompleteRequest inValue = new ColloLoadingScanTransportCompleteRequest(sessionID, transportID);
            ColloLoadingScanTransportCompleteResponse retVal = this.ColloLoadingScanTransportComplete(inValue);
        }

        private ColloRetrieveResponse ColloRetrieve(ColloRetrieveRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloRetrieve";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloRetrieveResponse";
            activityData.ResponseIsWrapped = true;

            ColloRetrieveResponse retVal = base.Invoke<ColloRetrieveRequest, ColloRetrieveResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloRetrieve(string sessionID, System.Nullable<int> colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock) {
            ColloRetrieveRequest inValue = new ColloRetrieveRequest(sessionID, colloID, colloNumber, checkResolveCollo, isRequired, loadStock);
            ColloRetrieveResponse retVal = this.ColloRetrieve(inValue);
            return retVal.ColloRetrieveResult;
        }

        private ColloConsolidateGetInfoResponse ColloConsolidateGetInfo(ColloConsolidateGetInfoRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloConsolidateGetInfo";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateGetInfoResponse";
            activityData.ResponseIsWrapped = true;

            ColloConsolidateGetInfoResponse retVal = base.Invoke<ColloConsolidateGetInfoRequest, ColloConsolidateGetInfoResponse>(activityData, request);
            return retVal;

        }

        public System.Nullable<int> ColloConsolidateGetInfo(string sessionID, System.Nullable<int> colloID, string colloNumber, out string info) {
            ColloConsolidateGetInfoRequest inValue = new ColloConsolidateGetInfoRequest(sessionID, colloID, colloNumber);
            ColloConsolidateGetInfoResponse retVal = this.ColloConsolidateGetInfo(inValue);
            info = retVal.info;
            return retVal.ColloConsolidateGetInfoResult;
        }

        private ColloConsolidateRelocateResponse ColloConsolidateRelocate(ColloConsolidateRelocateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloConsolidateRelocate";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateRelocateResponse";
            activityData.ResponseIsWrapped = true;

            ColloConsolidateRelocateResponse retVal = base.Invoke<ColloConsolidateRelocateRequest, ColloConsolidateRelocateResponse>(activityData, request);
            return retVal;

        }

        public void ColloConsolidateRelocate(string sessionID, int sourceColloID, string warehouseLocation, string colloNumber) {
            ColloConsolidateRelocateRequest inValue = new ColloConsolidateRelocateRequest(sessionID, sourceColloID, warehouseLocation, colloNumber);
            ColloConsolidateRelocateResponse retVal = this.ColloConsolidateRelocate(inValue);
        }

        private ColloConsolidateMasterLookupResponse ColloConsolidateMasterLookup(ColloConsolidateMasterLookupRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloConsolidateMasterLookup";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateMasterLookupResponse";
            activityData.ResponseIsWrapped = true;

            ColloConsolidateMasterLookupResponse retVal = base.Invoke<ColloConsolidateMasterLookupRequest, ColloConsolidateMasterLookupResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloConsolidateMasterLookup(string sessionID, string masterColloNumber, System.ComponentModel.BindingList<Collo> colloList) {
            ColloConsolidateMasterLookupRequest inValue = new ColloConsolidateMasterLookupRequest(sessionID, masterColloNumber, colloList);
            ColloConsolidateMasterLookupResponse retVal = this.ColloConsolidateMasterLookup(inValue);
            return retVal.ColloConsolidateMasterLookupResult;
        }

        private ColloConsolidateLookupResponse ColloConsolidateLookup(ColloConsolidateLookupRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloConsolidateLookup";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateLookupResponse";
            activityData.ResponseIsWrapped = true;

            ColloConsolidateLookupResponse retVal = base.Invoke<ColloConsolidateLookupRequest, ColloConsolidateLookupResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloConsolidateLookup(string sessionID, string colloNumberToAdd, System.ComponentModel.BindingList<Collo> colloList, out int actual, out int total) {
            ColloConsolidateLookupRequest inValue = new ColloConsolidateLookupRequest(sessionID, colloNumberToAdd, colloList);
            ColloConsolidateLookupResponse retVal = this.ColloConsolidateLookup(inValue);
            actual = retVal.actual;
            total = retVal.total;
            return retVal.ColloConsolidateLookupResult;
        }

        private ColloConsolidateResponse ColloConsolidate(ColloConsolidateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloConsolidate";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateResponse";
            activityData.ResponseIsWrapped = true;

            ColloConsolidateResponse retVal = base.Invoke<ColloConsolidateRequest, ColloConsolidateResponse>(activityData, request);
            return retVal;

        }

        public int ColloConsolidate(string sessionID, Collo targetCollo, System.ComponentModel.BindingList<Collo> colloList) {
            ColloConsolidateRequest inValue = new ColloConsolidateRequest(sessionID, targetCollo, colloList);
            ColloConsolidateResponse retVal = this.ColloConsolidate(inValue);
            return retVal.ColloConsolidateResult;
        }

        private ColloInsertStatusResponse ColloInsertStatus(ColloInsertStatusRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloInsertStatus";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloInsertStatusResponse";
            activityData.ResponseIsWrapped = true;

            ColloInsertStatusResponse retVal = base.Invoke<ColloInsertStatusRequest, ColloInsertStatusResponse>(activityData, request);
            return retVal;

        }

        public void ColloInsertStatus(string sessionID, int colloID, string statusID) {
            ColloInsertStatusRequest inValue = new ColloInsertStatusRequest(sessionID, colloID, statusID);
            ColloInsertStatusResponse retVal = this.ColloInsertStatus(inValue);
        }

        private ColloInsertStatusExtendedResponse ColloInsertStatusExtended(ColloInsertStatusExtendedRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloInsertStatusExtended";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloInsertStatusExtendedResponse";
            activityData.ResponseIsWrapped = true;

            ColloInsertStatusExtendedResponse retVal = base.Invoke<ColloInsertStatusExtendedRequest, ColloInsertStatusExtendedResponse>(activityData, request);
            return retVal;

        }

        public void ColloInsertStatusExtended(string sessionID, System.Nullable<int> colloID, string colloNumber, string statusID, System.Nullable<int> subStatusID, System.Nullable<System.DateTime> statusDate, string statusData, string description, string multimediaFileName) {
            ColloInsertStatusExtendedRequest inValue = new ColloInsertStatusExtendedRequest(sessionID, colloID, colloNumber, statusID, subStatusID, statusDate, statusData, description, multimediaFileName);
            ColloInsertStatusExtendedResponse retVal = this.ColloInsertStatusExtended(inValue);
        }

        private ColloDeleteDamageStatusResponse ColloDeleteDamageStatus(ColloDeleteDamageStatusRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloDeleteDamageStatus";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloDeleteDamageStatusResponse";
            activityData.ResponseIsWrapped = true;

            ColloDeleteDamageStatusResponse retVal = base.Invoke<ColloDeleteDamageStatusRequest, ColloDeleteDamageStatusResponse>(activityData, request);
            return retVal;

        }

        public void ColloDeleteDamageStatus(string sessionID, int colloID) {
            ColloDeleteDamageStatusRequest inValue = new ColloDeleteDamageStatusRequest(sessionID, colloID);
            ColloDeleteDamageStatusResponse retVal = this.ColloDeleteDamageStatus(inValue);
        }

        private ColloUnloadingScanIWVResponse ColloUnloadingScanIWV(ColloUnloadingScanIWVRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloUnloadingScanIWV";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloUnloadingScanIWVResponse";
            activityData.ResponseIsWrapped = true;

            ColloUnloadingScanIWVResponse retVal = base.Invoke<ColloUnloadingScanIWVRequest, ColloUnloadingScanIWVResponse>(activityData, request);
            return retVal;

        }

        public void ColloUnloadingScanIWV(string sessionID, System.Nullable<int> colloID, string colloNumber) {
            ColloUnloadingScanIWVRequest inValue = new ColloUnloadingScanIWVRequest(sessionID, colloID, colloNumber);
            ColloUnloadingScanIWVResponse retVal = this.ColloUnloadingScanIWV(inValue);
        }

        private ColloLoadingScanIWVResponse ColloLoadingScanIWV(ColloLoadingScanIWVRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloLoadingScanIWV";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloLoadingScanIWVResponse";
            activityData.ResponseIsWrapped = true;

            ColloLoadingScanIWVResponse retVal = base.Invoke<ColloLoadingScanIWVRequest, ColloLoadingScanIWVResponse>(activityData, request);
            return retVal;

        }

        public void ColloLoadingScanIWV(string sessionID, System.Nullable<int> colloID, string colloNumber, string wabNumber) {
            ColloLoadingScanIWVRequest inValue = new ColloLoadingScanIWVRequest(sessionID, colloID, colloNumber, wabNumber);
            ColloLoadingScanIWVResponse retVal = this.ColloLoadingScanIWV(inValue);
        }

        private ColloLoadDetailsResponse ColloLoadDetails(ColloLoadDetailsRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloLoadDetails";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloLoadDetailsResponse";
            activityData.ResponseIsWrapped = true;

            ColloLoadDetailsResponse retVal = base.Invoke<ColloLoadDetailsRequest, ColloLoadDetailsResponse>(activityData, request);
            return retVal;

        }

        public Collo ColloLoadDetails(string sessionID, int colloID) {
            ColloLoadDetailsRequest inValue = new ColloLoadDetailsRequest(sessionID, colloID);
            ColloLoadDetailsResponse retVal = this.ColloLoadDetails(inValue);
            return retVal.ColloLoadDetailsResult;
        }

        private ColloGetListOverStatiResponse ColloGetListOverStati(ColloGetListOverStatiRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/ColloGetListOverStati";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/ColloGetListOverStatiResponse";
            activityData.ResponseIsWrapped = true;

            ColloGetListOverStatiResponse retVal = base.Invoke<ColloGetListOverStatiRequest, ColloGetListOverStatiResponse>(activityData, request);
            return retVal;

        }

        public System.ComponentModel.BindingList<Collo> ColloGetListOverStati(string sessionID, System.Nullable<int> shipmentID, string statusList) {
            ColloGetListOverStatiRequest inValue = new ColloGetListOverStatiRequest(sessionID, shipmentID, statusList);
            ColloGetListOverStatiResponse retVal = this.ColloGetListOverStati(inValue);
            return retVal.ColloGetListOverStatiResult;
        }

        private CarrierOpenTransportGetListResponse CarrierOpenTransportGetList(CarrierOpenTransportGetListRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/CarrierOpenTransportGetList";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/CarrierOpenTransportGetListResponse";
            activityData.ResponseIsWrapped = true;

            CarrierOpenTransportGetListResponse retVal = base.Invoke<CarrierOpenTransportGetListRequest, CarrierOpenTransportGetListResponse>(activityData, request);
            return retVal;

        }

        public System.Collections.Generic.List<CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList) {
            CarrierOpenTransportGetListRequest inValue = new CarrierOpenTransportGetListRequest(sessionID, statusList);
            CarrierOpenTransportGetListResponse retVal = this.CarrierOpenTransportGetList(inValue);
            return retVal.CarrierOpenTransportGetListResult;
        }

        private OrderPackingGetListResponse OrderPackingGetList(OrderPackingGetListRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/OrderPackingGetList";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/OrderPackingGetListResponse";
            activityData.ResponseIsWrapped = true;

            OrderPackingGetListResponse retVal = base.Invoke<OrderPackingGetListRequest, OrderPackingGetListResponse>(activityData, request);
            return retVal;

        }

        public OrderShortInfo[] OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders) {
            OrderPackingGetListRequest inValue = new OrderPackingGetListRequest(sessionID, warehouseLocationName, searchString, showAllOrders);
            OrderPackingGetListResponse retVal = this.OrderPackingGetList(inValue);
            return retVal.OrderPackingGetListResult;
        }

        private GoodsIssuePackingGetNextOrderArticleInfoResponse GoodsIssuePackingGetNextOrderArticleInfo(GoodsIssuePackingGetNextOrderArticleInfoRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo activityData = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            activityData.Action = "http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfo";
            activityData.RequestIsWrapped = true;
            activityData.ReplyAction = "http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfoResponse";
            activityData.ResponseIsWrapped = true;

            GoodsIssuePackingGetNextOrderArticleInfoResponse retVal = base.Invoke<GoodsIssuePackingGetNextOrderArticleInfoRequest, GoodsIssuePackingGetNextOrderArticleInfoResponse>(activityData, request);
            return retVal;

        }

        public OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, System.Nullable<int> lastID, string searchNumber, out int info) {
            GoodsIssuePackingGetNextOrderArticleInfoRequest inValue = new GoodsIssuePackingGetNextOrderArticleInfoRequest(sessionID, orderID, lastID, searchNumber);
            GoodsIssuePackingGetNextOrderArticleInfoResponse retVal = this.GoodsIssuePackingGetNextOrderArticleInfo(inValue);
            info = retVal.info;
            return retVal.GoodsIssuePackingGetNextOrderArticleInfoResult;
        }
    }
}
