#pragma warning disable 1591
namespace Core.ViewModel.DataService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService {
        
        public static System.ServiceModel.EndpointAddress EndpointAddress;
        
        public MobileServiceClient() : 
                this(CreateDefaultBinding(), EndpointAddress) {
        }
        
        public MobileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            this.addProtectionRequirements(binding);
        }
        
        private ColloConsolidateLookupColloResponse ColloConsolidateLookupCollo(ColloConsolidateLookupColloRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/ColloConsolidateLookupCollo";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateLookupColloResponse";
            invoke.ResponseIsWrapped = true;
            ColloConsolidateLookupColloResponse result = base.Invoke<ColloConsolidateLookupColloRequest, ColloConsolidateLookupColloResponse>(invoke, request);
            return result;
        }
        
        public Collo ColloConsolidateLookupCollo(string sessionID, string colloNumber, out bool master) {
            ColloConsolidateLookupColloRequest inValue = new ColloConsolidateLookupColloRequest(sessionID, colloNumber);
            ColloConsolidateLookupColloResponse retVal = this.ColloConsolidateLookupCollo(inValue);
            master = retVal.master;
            return retVal.ColloConsolidateLookupColloResult;
        }
        
        private WarehouseTransportGoodsPutDownResponse WarehouseTransportGoodsPutDown(WarehouseTransportGoodsPutDownRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseTransportGoodsPutDown";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportGoodsPutDownResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseTransportGoodsPutDownResponse result = base.Invoke<WarehouseTransportGoodsPutDownRequest, WarehouseTransportGoodsPutDownResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseTransportGoodsPutDown(string sessionID, System.ComponentModel.BindingList<Collo> colli, int? locationDestID, string locationDestName, System.Collections.Generic.List<int> warehouseTransportID, string comment, int? printerID, out System.Collections.Generic.List<string> lstOrder, out System.Collections.Generic.List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName) {
            WarehouseTransportGoodsPutDownRequest inValue = new WarehouseTransportGoodsPutDownRequest(sessionID, colli, locationDestID, locationDestName, warehouseTransportID, comment, printerID);
            WarehouseTransportGoodsPutDownResponse retVal = this.WarehouseTransportGoodsPutDown(inValue);
            lstOrder = retVal.lstOrder;
            lstPutDownLabels = retVal.lstPutDownLabels;
            lorriliaException = retVal.lorriliaException;
            relationCompletedName = retVal.relationCompletedName;
            return retVal.WarehouseTransportGoodsPutDownResult;
        }
        
        private WarehouseGoodsPickResponse WarehouseGoodsPick(WarehouseGoodsPickRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseGoodsPick";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseGoodsPickResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseGoodsPickResponse result = base.Invoke<WarehouseGoodsPickRequest, WarehouseGoodsPickResponse>(invoke, request);
            return result;
        }
        
        public Collo WarehouseGoodsPick(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, System.DateTime? fifoDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? warehouseTransportID, int? numberOfColliToPack, string packageTypeID, int? qtyPackageType, string packageTypeSerialNumber, decimal? netWeight, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal? loadingMetre, string comment, int? transportUnitTypeID, int? printerID, out System.Collections.Generic.List<string> lstOrder, out int? inventoryWarehouseTransportID, out Location locationSrc, out System.Collections.Generic.List<string> transportLabels, out System.Collections.Generic.List<string> pickingLabels) {
            WarehouseGoodsPickRequest inValue = new WarehouseGoodsPickRequest(sessionID, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, fifoDate, quantity, variantCode1, variantCode2, variantCode3, variantCode4, locationSrcID, locationSrcName, locationDestID, locationDestName, colloSrcID, colloSrcNumber, colloDestID, colloDestNumber, warehouseTransportID, numberOfColliToPack, packageTypeID, qtyPackageType, packageTypeSerialNumber, netWeight, weight, volume, length, width, height, loadingMetre, comment, transportUnitTypeID, printerID);
            WarehouseGoodsPickResponse retVal = this.WarehouseGoodsPick(inValue);
            lstOrder = retVal.lstOrder;
            inventoryWarehouseTransportID = retVal.inventoryWarehouseTransportID;
            locationSrc = retVal.locationSrc;
            transportLabels = retVal.transportLabels;
            pickingLabels = retVal.pickingLabels;
            return retVal.WarehouseGoodsPickResult;
        }
        
        private WarehousePickOnSightResponse WarehousePickOnSight(WarehousePickOnSightRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehousePickOnSight";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehousePickOnSightResponse";
            invoke.ResponseIsWrapped = true;
            WarehousePickOnSightResponse result = base.Invoke<WarehousePickOnSightRequest, WarehousePickOnSightResponse>(invoke, request);
            return result;
        }
        
        public Collo WarehousePickOnSight(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? orderID) {
            WarehousePickOnSightRequest inValue = new WarehousePickOnSightRequest(sessionID, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, quantity, colloSrcID, colloSrcNumber, colloDestID, colloDestNumber, orderID);
            WarehousePickOnSightResponse retVal = this.WarehousePickOnSight(inValue);
            return retVal.WarehousePickOnSightResult;
        }
        
        private WarehousePickOnSightPutDownResponse WarehousePickOnSightPutDown(WarehousePickOnSightPutDownRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehousePickOnSightPutDown";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehousePickOnSightPutDownResponse";
            invoke.ResponseIsWrapped = true;
            WarehousePickOnSightPutDownResponse result = base.Invoke<WarehousePickOnSightPutDownRequest, WarehousePickOnSightPutDownResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehousePickOnSightPutDown(string sessionID, int colloDestID, int? printerID) {
            WarehousePickOnSightPutDownRequest inValue = new WarehousePickOnSightPutDownRequest(sessionID, colloDestID, printerID);
            WarehousePickOnSightPutDownResponse retVal = this.WarehousePickOnSightPutDown(inValue);
            return retVal.WarehousePickOnSightPutDownResult;
        }
        
        private WarehouseGoodsPutDownResponse WarehouseGoodsPutDown(WarehouseGoodsPutDownRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseGoodsPutDown";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseGoodsPutDownResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseGoodsPutDownResponse result = base.Invoke<WarehouseGoodsPutDownRequest, WarehouseGoodsPutDownResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseGoodsPutDown(string sessionID, int? colloID, string colloNumber, string packageTypeID, string packageTypeSerialNumber, decimal? netWeight, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal? loadingMetre, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, int? warehouseTransportID, string comment, int? printerID, out System.Collections.Generic.List<string> lstOrder, out System.Collections.Generic.List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName) {
            WarehouseGoodsPutDownRequest inValue = new WarehouseGoodsPutDownRequest(sessionID, colloID, colloNumber, packageTypeID, packageTypeSerialNumber, netWeight, weight, volume, length, width, height, loadingMetre, locationSrcID, locationSrcName, locationDestID, locationDestName, warehouseTransportID, comment, printerID);
            WarehouseGoodsPutDownResponse retVal = this.WarehouseGoodsPutDown(inValue);
            lstOrder = retVal.lstOrder;
            lstPutDownLabels = retVal.lstPutDownLabels;
            lorriliaException = retVal.lorriliaException;
            relationCompletedName = retVal.relationCompletedName;
            return retVal.WarehouseGoodsPutDownResult;
        }
        
        private StartGoodsReceiptResponse StartGoodsReceipt(StartGoodsReceiptRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/StartGoodsReceipt";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/StartGoodsReceiptResponse";
            invoke.ResponseIsWrapped = true;
            StartGoodsReceiptResponse result = base.Invoke<StartGoodsReceiptRequest, StartGoodsReceiptResponse>(invoke, request);
            return result;
        }
        
        public Aviso StartGoodsReceipt(string sessionID, Aviso avisoSelected) {
            StartGoodsReceiptRequest inValue = new StartGoodsReceiptRequest(sessionID, avisoSelected);
            StartGoodsReceiptResponse retVal = this.StartGoodsReceipt(inValue);
            return retVal.StartGoodsReceiptResult;
        }
        
        private WarehouseGoodsReceiptResponse WarehouseGoodsReceipt(WarehouseGoodsReceiptRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseGoodsReceipt";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseGoodsReceiptResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseGoodsReceiptResponse result = base.Invoke<WarehouseGoodsReceiptRequest, WarehouseGoodsReceiptResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseGoodsReceipt(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message, out Collo colloForRelocation) {
            WarehouseGoodsReceiptRequest inValue = new WarehouseGoodsReceiptRequest(sessionID, transaction, printerID, numberOfLabels, unannouncedArticleWarningReceived);
            WarehouseGoodsReceiptResponse retVal = this.WarehouseGoodsReceipt(inValue);
            unannouncedArticleWarningReceived = retVal.unannouncedArticleWarningReceived;
            quantityToCheck = retVal.quantityToCheck;
            message = retVal.message;
            colloForRelocation = retVal.colloForRelocation;
            return retVal.WarehouseGoodsReceiptResult;
        }
        
        private GoodsReceiptColloConsolidateResponse GoodsReceiptColloConsolidate(GoodsReceiptColloConsolidateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/GoodsReceiptColloConsolidate";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptColloConsolidateResponse";
            invoke.ResponseIsWrapped = true;
            GoodsReceiptColloConsolidateResponse result = base.Invoke<GoodsReceiptColloConsolidateRequest, GoodsReceiptColloConsolidateResponse>(invoke, request);
            return result;
        }
        
        public int? GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, decimal? colloWeight, int? masterColloID, string masterColloNumber) {
            GoodsReceiptColloConsolidateRequest inValue = new GoodsReceiptColloConsolidateRequest(sessionID, avisoID, colloID, colloWeight, masterColloID, masterColloNumber);
            GoodsReceiptColloConsolidateResponse retVal = this.GoodsReceiptColloConsolidate(inValue);
            return retVal.GoodsReceiptColloConsolidateResult;
        }
        
        private GoodsReceiptColloAnnouncedResponse GoodsReceiptColloAnnounced(GoodsReceiptColloAnnouncedRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/GoodsReceiptColloAnnounced";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptColloAnnouncedResponse";
            invoke.ResponseIsWrapped = true;
            GoodsReceiptColloAnnouncedResponse result = base.Invoke<GoodsReceiptColloAnnouncedRequest, GoodsReceiptColloAnnouncedResponse>(invoke, request);
            return result;
        }
        
        public int GoodsReceiptColloAnnounced(string sessionID, int avisoID, AvisoPosColloAnnounced[] avisoPosLi, int dmgSubStatus, string packageTypeID) {
            GoodsReceiptColloAnnouncedRequest inValue = new GoodsReceiptColloAnnouncedRequest(sessionID, avisoID, avisoPosLi, dmgSubStatus, packageTypeID);
            GoodsReceiptColloAnnouncedResponse retVal = this.GoodsReceiptColloAnnounced(inValue);
            return retVal.GoodsReceiptColloAnnouncedResult;
        }
        
        private WarehouseGoodsReceiptAndCompleteResponse WarehouseGoodsReceiptAndComplete(WarehouseGoodsReceiptAndCompleteRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseGoodsReceiptAndComplete";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseGoodsReceiptAndCompleteResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseGoodsReceiptAndCompleteResponse result = base.Invoke<WarehouseGoodsReceiptAndCompleteRequest, WarehouseGoodsReceiptAndCompleteResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseGoodsReceiptAndComplete(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message) {
            WarehouseGoodsReceiptAndCompleteRequest inValue = new WarehouseGoodsReceiptAndCompleteRequest(sessionID, transaction, printerID, numberOfLabels, unannouncedArticleWarningReceived);
            WarehouseGoodsReceiptAndCompleteResponse retVal = this.WarehouseGoodsReceiptAndComplete(inValue);
            unannouncedArticleWarningReceived = retVal.unannouncedArticleWarningReceived;
            quantityToCheck = retVal.quantityToCheck;
            message = retVal.message;
            return retVal.WarehouseGoodsReceiptAndCompleteResult;
        }
        
        private WarehouseStockAdjustmentResponse WarehouseStockAdjustment(WarehouseStockAdjustmentRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseStockAdjustment";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseStockAdjustmentResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseStockAdjustmentResponse result = base.Invoke<WarehouseStockAdjustmentRequest, WarehouseStockAdjustmentResponse>(invoke, request);
            return result;
        }
        
        public void WarehouseStockAdjustment(string sessionID, int? accountingRecordSubTypeID, int warehouseLocationID, int colloID, string colloNumber, int articleID, string articleNumber, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment) {
            WarehouseStockAdjustmentRequest inValue = new WarehouseStockAdjustmentRequest(sessionID, accountingRecordSubTypeID, warehouseLocationID, colloID, colloNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, quantity, variantCode1, variantCode2, variantCode3, variantCode4, comment);
            this.WarehouseStockAdjustment(inValue);
        }
        
        private WarehouseGoodsNotFoundResponse WarehouseGoodsNotFound(WarehouseGoodsNotFoundRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseGoodsNotFound";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseGoodsNotFoundResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseGoodsNotFoundResponse result = base.Invoke<WarehouseGoodsNotFoundRequest, WarehouseGoodsNotFoundResponse>(invoke, request);
            return result;
        }
        
        public void WarehouseGoodsNotFound(string sessionID, int? colloID, string colloNumber, int? articleID, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, System.DateTime? fifoDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, decimal quantity, string comment) {
            WarehouseGoodsNotFoundRequest inValue = new WarehouseGoodsNotFoundRequest(sessionID, colloID, colloNumber, articleID, serialNumber, charge, bestBeforeDate, expirationDate, fifoDate, variantCode1, variantCode2, variantCode3, variantCode4, ouOwnerID, quantity, comment);
            this.WarehouseGoodsNotFound(inValue);
        }
        
        private WarehouseColloRelocateResponse WarehouseColloRelocate(WarehouseColloRelocateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseColloRelocate";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloRelocateResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseColloRelocateResponse result = base.Invoke<WarehouseColloRelocateRequest, WarehouseColloRelocateResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? locationDestID, string locationDestName, string comment, int? printerID, out int? inventoryWarehouseTransportID, out Location locationSrc, out System.Collections.Generic.List<string> lstPutDownLabels, out string lorriliaException) {
            WarehouseColloRelocateRequest inValue = new WarehouseColloRelocateRequest(sessionID, warehouseTransportID, accountingRecordSubTypeID, colloID, colloNumber, locationDestID, locationDestName, comment, printerID);
            WarehouseColloRelocateResponse retVal = this.WarehouseColloRelocate(inValue);
            inventoryWarehouseTransportID = retVal.inventoryWarehouseTransportID;
            locationSrc = retVal.locationSrc;
            lstPutDownLabels = retVal.lstPutDownLabels;
            lorriliaException = retVal.lorriliaException;
            return retVal.WarehouseColloRelocateResult;
        }
        
        private WarehouseQAColloRelocateResponse WarehouseQAColloRelocate(WarehouseQAColloRelocateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseQAColloRelocate";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseQAColloRelocateResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseQAColloRelocateResponse result = base.Invoke<WarehouseQAColloRelocateRequest, WarehouseQAColloRelocateResponse>(invoke, request);
            return result;
        }
        
        public void WarehouseQAColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? locationDestID, string locationDestName, int? colloDestID, string colloDestNumber) {
            WarehouseQAColloRelocateRequest inValue = new WarehouseQAColloRelocateRequest(sessionID, warehouseTransportID, accountingRecordSubTypeID, colloSrcID, colloSrcNumber, locationDestID, locationDestName, colloDestID, colloDestNumber);
            this.WarehouseQAColloRelocate(inValue);
        }
        
        private WarehouseColloRelocatePickResponse WarehouseColloRelocatePick(WarehouseColloRelocatePickRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseColloRelocatePick";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloRelocatePickResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseColloRelocatePickResponse result = base.Invoke<WarehouseColloRelocatePickRequest, WarehouseColloRelocatePickResponse>(invoke, request);
            return result;
        }
        
        public Collo WarehouseColloRelocatePick(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, string colloNumber, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, string comment, out int? inventoryWarehouseTransportID) {
            WarehouseColloRelocatePickRequest inValue = new WarehouseColloRelocatePickRequest(sessionID, warehouseTransportID, accountingRecordSubTypeID, colloNumber, locationSrcID, locationSrcName, locationDestID, locationDestName, comment);
            WarehouseColloRelocatePickResponse retVal = this.WarehouseColloRelocatePick(inValue);
            inventoryWarehouseTransportID = retVal.inventoryWarehouseTransportID;
            return retVal.WarehouseColloRelocatePickResult;
        }
        
        private WarehouseColloRelocatePutDownResponse WarehouseColloRelocatePutDown(WarehouseColloRelocatePutDownRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseColloRelocatePutDown";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloRelocatePutDownResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseColloRelocatePutDownResponse result = base.Invoke<WarehouseColloRelocatePutDownRequest, WarehouseColloRelocatePutDownResponse>(invoke, request);
            return result;
        }
        
        public System.Collections.Generic.List<string> WarehouseColloRelocatePutDown(string sessionID, System.ComponentModel.BindingList<Collo> colli, int? locationDestID, string locationDestName, System.Collections.Generic.List<int> warehouseTransportID, string comment, int? printerID, out System.Collections.Generic.List<string> lstPutDownLabels) {
            WarehouseColloRelocatePutDownRequest inValue = new WarehouseColloRelocatePutDownRequest(sessionID, colli, locationDestID, locationDestName, warehouseTransportID, comment, printerID);
            WarehouseColloRelocatePutDownResponse retVal = this.WarehouseColloRelocatePutDown(inValue);
            lstPutDownLabels = retVal.lstPutDownLabels;
            return retVal.WarehouseColloRelocatePutDownResult;
        }
        
        private WarehouseColloArticleRelocateResponse WarehouseColloArticleRelocate(WarehouseColloArticleRelocateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseColloArticleRelocate";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloArticleRelocateResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseColloArticleRelocateResponse result = base.Invoke<WarehouseColloArticleRelocateRequest, WarehouseColloArticleRelocateResponse>(invoke, request);
            return result;
        }
        
        public int WarehouseColloArticleRelocate(string sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? warehouseLocationDestID, string warehouseLocationDestName, int? colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out System.Collections.Generic.List<string> labelList, out int? inventoryWarehouseTransportID, out Location locationSrc, out bool sourceCllStillExists) {
            WarehouseColloArticleRelocateRequest inValue = new WarehouseColloArticleRelocateRequest(sessionID, colloSrcID, colloSrcNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, colloArticleSrcID, accountingRecordSubTypeID, warehouseLocationDestID, warehouseLocationDestName, colloDestID, colloDestNumber, packageTypeID, qtyPackageType, weight, volume, length, width, height, quantity, variantCode1, variantCode2, variantCode3, variantCode4, comment, warehouseTransportID, printerID);
            WarehouseColloArticleRelocateResponse retVal = this.WarehouseColloArticleRelocate(inValue);
            labelList = retVal.labelList;
            inventoryWarehouseTransportID = retVal.inventoryWarehouseTransportID;
            locationSrc = retVal.locationSrc;
            sourceCllStillExists = retVal.sourceCllStillExists;
            return retVal.WarehouseColloArticleRelocateResult;
        }
        
        private WarehouseColloArticleCorrectionResponse WarehouseColloArticleCorrection(WarehouseColloArticleCorrectionRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            invoke.Action = "http://Core.Model/IMobileService/WarehouseColloArticleCorrection";
            invoke.RequestIsWrapped = true;
            invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloArticleCorrectionResponse";
            invoke.ResponseIsWrapped = true;
            WarehouseColloArticleCorrectionResponse result = base.Invoke<WarehouseColloArticleCorrectionRequest, WarehouseColloArticleCorrectionResponse>(invoke, request);
            return result;
        }
        
        public void WarehouseColloArticleCorrection(string sessionID, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, System.DateTime? bestBeforeDate, System.DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, string comment, int? alternativeIdentificationID) {
            WarehouseColloArticleCorrectionRequest inValue = new WarehouseColloArticleCorrectionRequest(sessionID, colloArticleSrcID, accountingRecordSubTypeID, colloID, colloNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, quantity, variantCode1, variantCode2, variantCode3, variantCode4, ouOwnerID, comment, alternativeIdentificationID);
            this.WarehouseColloArticleCorrection(inValue);
        }
    }
}
#pragma warning restore 1591
