namespace Core.ViewModel.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IMobileService {

        Core.ViewModel.DataService.Collo ColloConsolidateLookupCollo(string sessionID, string colloNumber, out bool master);

        System.Collections.Generic.List<string> WarehouseTransportGoodsPutDown(
                    string sessionID, 
                    System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colli, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    System.Collections.Generic.List<int> warehouseTransportID, 
                    string comment, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> lstOrder, 
                    out System.Collections.Generic.List<string> lstPutDownLabels, 
                    out string lorriliaException, 
                    out string relationCompletedName);

        Core.ViewModel.DataService.Collo WarehouseGoodsPick(
                    string sessionID, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<System.DateTime> fifoDate, 
                    System.Nullable<decimal> quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> locationSrcID, 
                    string locationSrcName, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> numberOfColliToPack, 
                    string packageTypeID, 
                    System.Nullable<int> qtyPackageType, 
                    string packageTypeSerialNumber, 
                    System.Nullable<decimal> netWeight, 
                    System.Nullable<decimal> weight, 
                    System.Nullable<decimal> volume, 
                    System.Nullable<decimal> length, 
                    System.Nullable<decimal> width, 
                    System.Nullable<decimal> height, 
                    System.Nullable<decimal> loadingMetre, 
                    string comment, 
                    System.Nullable<int> transportUnitTypeID, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> lstOrder, 
                    out System.Nullable<int> inventoryWarehouseTransportID, 
                    out Core.ViewModel.DataService.Location locationSrc, 
                    out System.Collections.Generic.List<string> transportLabels, 
                    out System.Collections.Generic.List<string> pickingLabels);

        Core.ViewModel.DataService.Collo WarehousePickOnSight(
                    string sessionID, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<decimal> quantity, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    System.Nullable<int> orderID);

        System.Collections.Generic.List<string> WarehousePickOnSightPutDown(string sessionID, int colloDestID, System.Nullable<int> printerID);

        System.Collections.Generic.List<string> WarehouseGoodsPutDown(
                    string sessionID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    string packageTypeID, 
                    string packageTypeSerialNumber, 
                    System.Nullable<decimal> netWeight, 
                    System.Nullable<decimal> weight, 
                    System.Nullable<decimal> volume, 
                    System.Nullable<decimal> length, 
                    System.Nullable<decimal> width, 
                    System.Nullable<decimal> height, 
                    System.Nullable<decimal> loadingMetre, 
                    System.Nullable<int> locationSrcID, 
                    string locationSrcName, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    System.Nullable<int> warehouseTransportID, 
                    string comment, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> lstOrder, 
                    out System.Collections.Generic.List<string> lstPutDownLabels, 
                    out string lorriliaException, 
                    out string relationCompletedName);

        Core.ViewModel.DataService.Aviso StartGoodsReceipt(string sessionID, Core.ViewModel.DataService.Aviso avisoSelected);

        System.Collections.Generic.List<string> WarehouseGoodsReceipt(
                    string sessionID, 
                    Core.ViewModel.DataService.GoodsReceiptTransaction transaction, 
                    int printerID, 
                    int numberOfLabels, 
                    ref int unannouncedArticleWarningReceived, 
                    out System.Nullable<decimal> quantityToCheck, 
                    out string message, 
                    out Core.ViewModel.DataService.Collo colloForRelocation);

        System.Nullable<int> GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, System.Nullable<decimal> colloWeight, System.Nullable<int> masterColloID, string masterColloNumber);

        int GoodsReceiptColloAnnounced(string sessionID, int avisoID, Core.ViewModel.DataService.AvisoPosColloAnnounced[] avisoPosLi, int dmgSubStatus, string packageTypeID);

        System.Collections.Generic.List<string> WarehouseGoodsReceiptAndComplete(
                    string sessionID, 
                    Core.ViewModel.DataService.GoodsReceiptTransaction transaction, 
                    int printerID, 
                    int numberOfLabels, 
                    ref int unannouncedArticleWarningReceived, 
                    out System.Nullable<decimal> quantityToCheck, 
                    out string message);

        void WarehouseStockAdjustment(
                    string sessionID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    int warehouseLocationID, 
                    int colloID, 
                    string colloNumber, 
                    int articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    string comment);

        void WarehouseGoodsNotFound(
                    string sessionID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<System.DateTime> fifoDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> ouOwnerID, 
                    decimal quantity, 
                    string comment);

        System.Collections.Generic.List<string> WarehouseColloRelocate(
                    string sessionID, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    string comment, 
                    System.Nullable<int> printerID, 
                    out System.Nullable<int> inventoryWarehouseTransportID, 
                    out Core.ViewModel.DataService.Location locationSrc, 
                    out System.Collections.Generic.List<string> lstPutDownLabels, 
                    out string lorriliaException);

        void WarehouseQAColloRelocate(
                    string sessionID, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber);

        Core.ViewModel.DataService.Collo WarehouseColloRelocatePick(
                    string sessionID, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    string colloNumber, 
                    System.Nullable<int> locationSrcID, 
                    string locationSrcName, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    string comment, 
                    out System.Nullable<int> inventoryWarehouseTransportID);

        System.Collections.Generic.List<string> WarehouseColloRelocatePutDown(
                    string sessionID, 
                    System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colli, 
                    System.Nullable<int> locationDestID, 
                    string locationDestName, 
                    System.Collections.Generic.List<int> warehouseTransportID, 
                    string comment, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> lstPutDownLabels);

        int WarehouseColloArticleRelocate(
                    string sessionID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<int> colloArticleSrcID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> warehouseLocationDestID, 
                    string warehouseLocationDestName, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    string packageTypeID, 
                    int qtyPackageType, 
                    System.Nullable<decimal> weight, 
                    System.Nullable<decimal> volume, 
                    System.Nullable<decimal> length, 
                    System.Nullable<decimal> width, 
                    System.Nullable<decimal> height, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    string comment, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> labelList, 
                    out System.Nullable<int> inventoryWarehouseTransportID, 
                    out Core.ViewModel.DataService.Location locationSrc, 
                    out bool sourceCllStillExists);

        void WarehouseColloArticleCorrection(
                    string sessionID, 
                    System.Nullable<int> colloArticleSrcID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> ouOwnerID, 
                    string comment, 
                    System.Nullable<int> alternativeIdentificationID);

        int WarehouseColloArticleRelocatePutDown(
                    string sessionID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<int> warehouseLocationDestID, 
                    string warehouseLocationDestNumber, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    string packageTypeID, 
                    int qtyPackageType, 
                    System.Nullable<decimal> weight, 
                    System.Nullable<decimal> volume, 
                    System.Nullable<int> length, 
                    System.Nullable<int> width, 
                    System.Nullable<int> height, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    string comment, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> labelList);

        Core.ViewModel.DataService.Collo WarehouseColloArticleRelocatePick(
                    string sessionID, 
                    System.Nullable<int> accountingRecordSubTypeID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    string packageTypeID, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    string comment, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> printerID, 
                    out System.Nullable<int> inventoryWarehouseTransportID, 
                    out Core.ViewModel.DataService.Location locationSrc, 
                    out System.Collections.Generic.List<string> pickingLabels);

        System.Collections.Generic.List<string> BuildColloForRestocking(
                    string sessionID, 
                    System.Nullable<int> colloSrcID, 
                    System.Nullable<int> warehouseLocationDestID, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> labelList);

        System.Nullable<int> OrderSave(string sessionID, Core.ViewModel.DataService.Order o);

        Core.ViewModel.DataService.Location LocationRetrieve(string sessionID, System.Nullable<int> locationID, string locationNumber, bool isRequired, bool isInfoLoad);

        Core.ViewModel.DataService.Location LocationRetrieveAndSetStatus(string sessionID, System.Nullable<int> locationID, string locationNumber, bool isRequired, bool isInfoLoad, string statusID);

        void LocationInsertStatus(string sessionID, int wmLocationID, Core.ViewModel.DataService.LocationStatus wmLocationStatus);

        Core.ViewModel.DataService.FreeLocationInfo[] GetFreeLocationForArticle(string sessionID, System.Nullable<int> strategyID);

        void WarehouseTransportSetStart(string sessionID, int warehouseTransportID);

        void WarehouseTransportSetCompleted(string sessionID, string operationID, int warehouseTransportID);

        void WarehouseTransportCancel(string sessionID, int warehouseTransportID);

        Core.ViewModel.DataService.WarehouseTransport WarehouseTransportGetNext(
                    string sessionID, 
                    string operationID, 
                    System.Nullable<int> warehouseTransportTypeID, 
                    int transportUnitID, 
                    string direction, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialnumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> avisoID, 
                    string avisoNumber, 
                    System.Nullable<int> picklistID, 
                    string picklistNumber, 
                    System.Nullable<int> orderPosID, 
                    System.Nullable<int> currentLocationID, 
                    string currentLocationName, 
                    System.Nullable<int> warehouseTransportRootID, 
                    System.Nullable<int> previousWarehouseTransportID, 
                    bool getPickedOrdersOnly, 
                    System.Nullable<int> relationID, 
                    string locationDestNr, 
                    out Core.ViewModel.DataService.WarehouseTransport previousWarehouseTransport);

        void WarehouseTransportInsertStatus(string sessionID, int warehouseTransportID, string statusID);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> WarehouseSortingGetArticleDestination(
                    string sessionID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<int> warehouseTransportID, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    out Core.ViewModel.DataService.Order order, 
                    out System.Nullable<decimal> quantityNeeded, 
                    out System.Nullable<int> remainingArticles);

        bool WarehouseSortingScan(
                    string sessionID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<decimal> quantity, 
                    System.Nullable<int> orderID, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    System.Nullable<int> warehouseTransportID, 
                    string comment);

        void DummyMethod(
                    Core.ViewModel.DataService.DeviceInfoSection b, 
                    Core.ViewModel.DataService.ResourcePackageInstance c, 
                    Core.ViewModel.DataService.ScheduleItem d, 
                    Core.ViewModel.DataService.TransportPackageTypeTraded f, 
                    Core.ViewModel.DataService.OrderPosStatus g, 
                    Core.ViewModel.DataService.ShipmentDeliveryResult h, 
                    Core.ViewModel.DataService.SessionAccessRight i, 
                    Core.ViewModel.DataService.Message j, 
                    Core.ViewModel.DataService.ShipmentPickupResult k, 
                    Core.ViewModel.DataService.DispatchType l);

        System.Collections.Generic.List<Core.ViewModel.DataService.Article> ArticleQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.AvisoPos> AvisoPosQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        Core.ViewModel.DataService.AvisoPosColloAnnounced[] AvisoPosColloAnnouncedQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> ColloQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.ColloArticle> ColloArticleQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.InventoryRecord> InventoryRecordQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Order> OrderQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.OrgUnit> LookupOrgUnit(string sessionID, string name);

        System.Collections.Generic.List<Core.ViewModel.DataService.Picklist> PicklistQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.Printer> PrinterQuery(
                    string sessionID, 
                    string include, 
                    string filter, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.Relation> RelationQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplate> ResourcePackageTemplateQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Shipment> ShipmentQuery(
                    string sessionID, 
                    string include, 
                    string filter, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.Transport> TransportQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.TransportUnit> TransportUnitQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.User> UserQuery(
                    string sessionID, 
                    string include, 
                    string filter, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.WarehouseTransport> WarehouseTransportQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        System.Collections.Generic.List<Core.ViewModel.DataService.Location> LocationQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    out int numberOfRecords);

        Core.ViewModel.DataService.DataCache LoadDataCache(string sessionID, string typesToLoad);

        Core.ViewModel.DataService.OrgUnitDepot[] DepotGetList(string depotName);

        System.Collections.Generic.List<Core.ViewModel.DataService.CarrierService> DeliveryServiceGetList(string sessionID, System.Nullable<int> ouCarrierID);

        System.Collections.Generic.List<Core.ViewModel.DataService.Relation> DeliveryRelationGetList(string sessionID, System.Nullable<int> ouCarrierID, System.Nullable<int> ouDepotID);

        Core.ViewModel.DataService.WarehouseTransport WarehouseAddToStockPickCollo(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> rootWarehouseTransportID, int transportUnitID, string direction, System.Nullable<int> previousWarehouseTransportID);

        Core.ViewModel.DataService.WarehouseTransport WarehouseAddToStock(
                    string sessionID, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    System.Nullable<decimal> quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<int> colloDestID, 
                    string colloDestNumber, 
                    System.Nullable<int> locationDestID, 
                    string locationDestNumber, 
                    System.Nullable<int> warehouseTransportID, 
                    int transportUnitID, 
                    string direction, 
                    System.Nullable<int> rootWarehouseTransportID, 
                    System.Nullable<int> printerID, 
                    out System.Collections.Generic.List<string> printLabels);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.ArticleInventory> ArticleGetInventoryListForArticle(string sessionID, int articleID, out System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colloList);

        Core.ViewModel.DataService.ArticleInventoryDetails[] ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan);

        void AddBarcodeToArticle(string sessionID, System.Nullable<int> articleID, string articleNumber, string code, int numberTypeID, string partyTypeID);

        System.Collections.Generic.List<Core.ViewModel.DataService.Article> ArticleLookup(string sessionID, System.Nullable<int> articleID, string articleNumber, string context, string contextValue);

        void UpdatePickLocationOnArticle(string sessionID, int articleID, System.Nullable<int> locationPickID, System.Nullable<decimal> replenishmentPoint, System.Nullable<decimal> maximumStockOnPickLocation);

        void UpdateSystemArticlePackageTypeOnArticle(string sessionID, Core.ViewModel.DataService.ArticlePackageType sysArticlePackageType);

        Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo[] AvisoPosColloAnnouncedLookup(string sessionID, string searchString);

        void AvisoInsertStatus(string sessionID, int avisoID, Core.ViewModel.DataService.AvisoStatus avisoStatus);

        System.Collections.Generic.List<Core.ViewModel.DataService.Aviso> AvisoLookup(string sessionID, string searchString, out System.Nullable<int> colloID, out string colloNumber);

        Core.ViewModel.DataService.Collo ColloLookup(string sessionID, string colloCode, int shipmentID);

        Core.ViewModel.DataService.ScanStationGetDataResult ScanStationGetData(string sessionID, string colloCode, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel);

        int ScanStationSave(string sessionID, Core.ViewModel.DataService.Shipment shipment, Core.ViewModel.DataService.Collo collo, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel);

        Core.ViewModel.DataService.Collo ColloInsert(string sessionID);

        Core.ViewModel.DataService.Collo ColloInsertWithShipmentID(string sessionID, int shipmentID);

        Core.ViewModel.DataService.Collo ColloInsertWithData(string sessionID, Core.ViewModel.DataService.Collo collo);

        int ColloSave(string sessionID, Core.ViewModel.DataService.Collo collo);

        void ColloResolve(string sessionID, System.Nullable<int> colloID, string colloNumber);

        System.Collections.Generic.List<Core.ViewModel.DataService.Location> ColloFreeWarehouseLocationGetList(string sessionID, int colloID, int numberOfWarehouseLocations);

        Core.ViewModel.DataService.ColloScan ColloScanIndependent(string sessionID, string number, Core.ViewModel.DataService.ColloScan colloScan, Core.ViewModel.DataService.XColloScanMode mode, bool isSCN, out string shipmentInfo);

        Core.ViewModel.DataService.ColloScan ColloUnloadingScan(
                    string sessionID, 
                    int transportID, 
                    string number, 
                    Core.ViewModel.DataService.ColloScan colloScan, 
                    System.Nullable<int> printerID, 
                    Core.ViewModel.DataService.XColloScanMode mode, 
                    System.Nullable<int> LocationGateID, 
                    out System.Collections.Generic.List<string> printLabel, 
                    out string shipmentInfo, 
                    out string transportInfo, 
                    out string packageTypeInfo);

        string TransportGetCompleteInfo(string sessionID, int transportID, string statiToFilter);

        void ColloUnloadingScanTransportComplete(string sessionID, int transportID);

        bool ColloTransportLoadingScan(string sessionID, int colloid, string transportnumber);

        Core.ViewModel.DataService.ColloScan ColloLoadingScan(
                    string sessionID, 
                    int transportID, 
                    string number, 
                    Core.ViewModel.DataService.ColloScan colloScan, 
                    System.Nullable<int> printerID, 
                    Core.ViewModel.DataService.XColloScanMode mode,
                    System.Nullable<int> LocationGateID,
                    out System.Collections.Generic.List<string> printLabel, 
                    out string shipmentInfo, 
                    out string transportInfo,
                    out string differentTransportNumber);

        void ColloLoadingScanTransportComplete(string sessionID, int transportID);

        Core.ViewModel.DataService.Collo ColloRetrieve(string sessionID, System.Nullable<int> colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock);

        System.Nullable<int> ColloConsolidateGetInfo(string sessionID, System.Nullable<int> colloID, string colloNumber, out string info);

        void ColloConsolidateRelocate(string sessionID, int sourceColloID, string warehouseLocation, string colloNumber);

        Core.ViewModel.DataService.Collo ColloConsolidateMasterLookup(string sessionID, string masterColloNumber, System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colloList);

        Core.ViewModel.DataService.Collo ColloConsolidateLookup(
                    string sessionID, 
                    string colloNumberToAdd, 
                    System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colloList, 
                    out int actual, 
                    out int total);

        int ColloConsolidate(string sessionID, Core.ViewModel.DataService.Collo targetCollo, System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> colloList);

        void ColloInsertStatus(string sessionID, int colloID, string statusID);

        void ColloInsertStatusExtended(
                    string sessionID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    string statusID, 
                    System.Nullable<int> subStatusID, 
                    System.Nullable<System.DateTime> statusDate, 
                    string statusData, 
                    string description, 
                    string multimediaFileName);

        void ColloDeleteDamageStatus(string sessionID, int colloID);

        void ColloUnloadingScanIWV(string sessionID, System.Nullable<int> colloID, string colloNumber);

        void ColloLoadingScanIWV(string sessionID, System.Nullable<int> colloID, string colloNumber, string wabNumber);

        Core.ViewModel.DataService.Collo ColloLoadDetails(string sessionID, int colloID);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> ColloGetListOverStati(string sessionID, System.Nullable<int> shipmentID, string statusList);

        System.Collections.Generic.List<Core.ViewModel.DataService.CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList);

        Core.ViewModel.DataService.OrderShortInfo[] OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders);

        Core.ViewModel.DataService.OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, System.Nullable<int> lastID, string searchNumber, out int info);

        System.Collections.Generic.List<Core.ViewModel.DataService.OrderArticleInfo> GoodsIssueLookupOrder(
                    string sessionID, 
                    System.Nullable<int> warehouseLocationID, 
                    string warehouseLocationName, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber);

        string GoodsIssuePacking(
                    string sessionID, 
                    System.Nullable<int> warehouseLocationID, 
                    string warehouseLocationName, 
                    System.Nullable<int> colloSrcID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    int orderID, 
                    decimal quantity, 
                    decimal numberOfCollo, 
                    Core.ViewModel.DataService.Collo colloDest, 
                    System.Nullable<bool> deliveryCarrierCalcAutomatic, 
                    System.Nullable<int> deliveryCarrierID, 
                    System.Nullable<int> deliveryServiceID, 
                    System.Nullable<bool> deliveryRelationCalcAutomatic, 
                    System.Nullable<int> deliveryRelationLeafID);

        System.Collections.Generic.List<string> GoodsIssuePackingBatch(
                    string sessionID, 
                    int orderID, 
                    System.Nullable<int> warehouseLocationID, 
                    string warehouseLocationName, 
                    System.Nullable<bool> deliveryCarrierCalcAutomatic, 
                    System.Nullable<int> deliveryCarrierID, 
                    System.Nullable<int> deliveryServiceID, 
                    System.Nullable<bool> deliveryRelationCalcAutomatic, 
                    System.Nullable<int> deliveryRelationLeafID, 
                    Core.ViewModel.DataService.Collo colloDest, 
                    int printerID);

        System.Collections.Generic.List<string> ShipmentGoodsReceipt(
                    string sessionID, 
                    int locationID, 
                    int shipmentID, 
                    System.Nullable<int> colloID, 
                    ref string colloNumber, 
                    int articleID, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    decimal quantity, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<int> ouOwnerID, 
                    int printerID, 
                    int numberOfArticleLabels);

        bool CheckGRCValid(string sessionID, int avisoID, out System.Collections.Generic.List<string> openDynamicColli);

        System.Collections.Generic.List<Core.ViewModel.DataService.AvisoPos> AvisoPosGetListForArticle(string sessionID, int avisoID, Core.ViewModel.DataService.ColloArticle colloArticle);

        System.Nullable<int> GoodsReceiptGetArticleDestination(
                    string sessionID, 
                    System.Nullable<int> articleID, 
                    int avisoID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<decimal> quantity, 
                    out string destinationZoneName, 
                    out System.Nullable<int> destinationColloID, 
                    out string destinationColloNumber, 
                    out decimal quantityAnnounced, 
                    out decimal quantityDelivered, 
                    out System.Nullable<int> locationPickID, 
                    out string locationPickName, 
                    out System.Nullable<decimal> quantityNeeded);

        Core.ViewModel.DataService.Article GoodsReceiptArticleQuery(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    int skip, 
                    int top, 
                    string sortExpression, 
                    int avisoID, 
                    System.Nullable<int> colloSrcID, 
                    string colloSrcNumber, 
                    System.Nullable<decimal> quantity, 
                    out int numberOfRecords, 
                    out System.Nullable<int> destinationZoneID, 
                    out string destinationZoneName, 
                    out System.Nullable<int> destinationColloID, 
                    out string destinationColloNumber, 
                    out decimal quantityAnnounced, 
                    out decimal quantityDelivered, 
                    out System.Nullable<int> locationPickID, 
                    out string locationPickName, 
                    out System.Nullable<decimal> quantityNeeded);

        Core.ViewModel.DataService.AvisoPosColloAnnounced[] GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID);

        System.Collections.Generic.List<Core.ViewModel.DataService.ArticleBacklog> GoodsReceiptGetArticleBacklogList(
                    string sessionID, 
                    int articleID, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantcode1, 
                    string variantcode2, 
                    string variantcode3, 
                    string variantcode4);

        void InitializeJsonClient(string value);

        void InventoryLocationScan(
                    string sessionID, 
                    string operationID, 
                    System.Nullable<int> warehouseTransportID, 
                    System.Nullable<int> warehouseLocationID, 
                    string warehouseLocationName, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    System.Nullable<int> articleID, 
                    string articleNumber, 
                    string serialNumber, 
                    string charge, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4, 
                    System.Nullable<decimal> quantity,
                    System.Nullable<int> alternativeIdentificationID);

        Core.ViewModel.DataService.OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber);

        System.Collections.Generic.List<Core.ViewModel.DataService.Article> GetOfflineReprintData(
                    string sessionID, 
                    string include, 
                    string filterExpression, 
                    System.Collections.Generic.List<Core.ViewModel.DataService.FilterParameter> filterParams, 
                    out string articleLabel);

        int InventoryCancelRecord(
                    string sessionID, 
                    int inventoryID, 
                    int warehouseTransportID, 
                    System.Nullable<int> inventoryRecordID, 
                    System.Nullable<int> articleID, 
                    System.Nullable<int> colloID);

        Core.ViewModel.DataService.InventoryOriginalStock InventoryGetOriginalStock(
                    string sessionID, 
                    int inventoryID, 
                    int warehouseLocationID, 
                    int articleID, 
                    int colloID, 
                    string charge, 
                    string serialNumber, 
                    System.Nullable<System.DateTime> bestBeforeDate, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4);

        Core.ViewModel.DataService.WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, System.Nullable<int> warehouseLocationID, string warehouseLocationName);

        Core.ViewModel.DataService.AlternativeIdentification[] InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge);

        System.Collections.Generic.List<string> ArticleGetWarehouseLabelData(
                    string sessionID, 
                    int printerID, 
                    System.Collections.Generic.List<int> articleIDList, 
                    string charge, 
                    string serialNumber, 
                    System.Nullable<System.DateTime> expirationDate, 
                    string variantCode1, 
                    string variantCode2, 
                    string variantCode3, 
                    string variantCode4);

        System.Collections.Generic.List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID, int printerID, int avisoID);

        System.Collections.Generic.List<string> ColloGetWarehouseLabelData(string sessionID, int printerID, System.Collections.Generic.List<int> colloIDList);

        System.Collections.Generic.List<string> ColloGetTransportLabelData(string sessionID, int printerID, System.Collections.Generic.List<int> colloIDList);

        string PrinterTestLabelData(string sessionID, int printerID);

        string UserGetPasswordSalt(string username);

        Core.ViewModel.DataService.Session SessionUpdate(string sessionID, Core.ViewModel.DataService.Session newSession);

        Core.ViewModel.DataService.Session UserProofLogin(
                    int clientID, 
                    string languageID, 
                    string sessionID, 
                    string username, 
                    string passwordHash, 
                    string deviceSerialNumber, 
                    bool autoCreateDevice, 
                    bool autoCreateUser, 
                    bool checkPassword, 
                    string version, 
                    string transportNumber, 
                    string relationName, 
                    bool lineHaulEnabled, 
                    string iccid, 
                    string imsi, 
                    string platformManufacturer, 
                    string platformName, 
                    string hardwareSerialNumber, 
                    string phoneOperator, 
                    string phoneNumber, 
                    string gprsAccessPointName, 
                    string romVersion, 
                    string platform, 
                    string product, 
                    out System.Collections.Generic.List<Core.ViewModel.DataService.OrgUnit> orgUnitList, 
                    out Core.ViewModel.DataService.OrgUnit orgUnitSelected, 
                    out Core.ViewModel.DataService.Transport transport, 
                    out Core.ViewModel.DataService.Relation relation);

        System.Collections.Generic.List<Core.ViewModel.DataService.ReplicationSchedule> ReplicationGetScheduleList(string sessionID);

        System.Collections.Generic.List<Core.ViewModel.DataService.Replication> ReplicationGetDataForDevice(string sessionID);

        int ReplicationSendDataToServer(string sessionID, Core.ViewModel.DataService.Replication replication);

        void ReplicationConfirmDataForDevice(string sessionID, int replicationID);

        string ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID);

        Core.ViewModel.DataService.Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber);

        int ShipmentSaveDeliveryFastEntry(string sessionID, Core.ViewModel.DataService.Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription);

        System.Collections.Generic.List<string> ShipmentSaveDeliveryFastEntryPrintLabel(
                    string sessionID, 
                    Core.ViewModel.DataService.Shipment shipment, 
                    bool isDamaged, 
                    int damageSubStatusID, 
                    string damageDescription, 
                    int printerID);

        void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, System.Nullable<int> numberOfColliLORRILIA, string damageDescription, System.Nullable<int> refID);

        Core.ViewModel.DataService.Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName);

        void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID);

        void ShipmentInsertStatusExtended(
                    string sessionID, 
                    int shipmentID, 
                    string statusID, 
                    System.Nullable<int> subStatusID, 
                    System.Nullable<System.DateTime> statusDate, 
                    string statusData, 
                    string description, 
                    string multimediaFileName);

        void ShipmentDeleteDamageStatus(string sessionID, int shipmentID);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Shipment> ShipmentGetListWithoutSDS(string sessionID);

        Core.ViewModel.DataService.Shipment ShipmentLoadDetails(string sessionID, System.Nullable<int> shipmentID, string shipmentNumber);

        Core.ViewModel.DataService.Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber);

        Core.ViewModel.DataService.ShipmentSummary[] GetInfoOverStatiToShipmentSummary(string sessionID, System.Nullable<int> transportID, string stati);

        Core.ViewModel.DataService.Transport TransportCreateFromRelation(
                    string sessionID, 
                    Core.ViewModel.DataService.Transport transport, 
                    System.Nullable<int> relationID, 
                    string relationName, 
                    string relationThirdPartyID, 
                    bool includeResourcePackageInstance);

        Core.ViewModel.DataService.Transport TransportGetByNumber(string sessionID, Core.ViewModel.DataService.Transport transport, bool includeResourcePackageInstance, string mode);

        Core.ViewModel.DataService.Transport TransportPreparation(string sessionID, Core.ViewModel.DataService.Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance);

        void TransportStart(
                    string sessionID, 
                    int transportID, 
                    System.Nullable<decimal> mileageStart, 
                    string licenceNumber1, 
                    string licenceNumber2);

        void TransportEnd(string sessionID, Core.ViewModel.DataService.Transport transport);

        System.Collections.Generic.List<Core.ViewModel.DataService.Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString);

        Core.ViewModel.DataService.TransportPackageTypeTradedInfo[] PackageTypeGetListByTransport(int transportID, string statusID);

        System.Collections.Generic.List<Core.ViewModel.DataService.LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out System.Collections.Generic.List<Core.ViewModel.DataService.LORRILIAOnlineColloInfo> colloList);

        Core.ViewModel.DataService.LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID);

        Core.ViewModel.DataService.Transport TransportLinehaulGetTransport(string sessionID, System.Nullable<int> relationID);

        Core.ViewModel.DataService.Transport TransportLineHaulCreateFromRelation(
                    string sessionID, 
                    System.Nullable<int> relationID, 
                    string relationName, 
                    string colloNumber);

        Core.ViewModel.DataService.Collo TransportLineHaulLoadingScan(
                    string sessionID, 
                    int relationID, 
                    int transportID, 
                    System.Nullable<int> colloID, 
                    string colloNumber, 
                    int ignoreColloLoadingScanDifferenceRelation, 
                    out int colloLoadingScanDifferenceRelationError);

        System.Nullable<int> TransportLineHaulUnloadingScan(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber, int depotID, out string depotName);

        System.Nullable<int> TransportLineHaulLoadingScanStorno(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber);

        void TransportLineHaulStart(string sessionID, Core.ViewModel.DataService.Transport transport);

        void TransportLineHaulEnd(string sessionID, Core.ViewModel.DataService.Transport transport);

        System.ComponentModel.BindingList<Core.ViewModel.DataService.Collo> TransportLineHaulGetColloList(string sessionID, int transportID);

        System.Nullable<int> ColloConsolidateWithoutShipment(string sessionID, int colloID, System.Nullable<int> masterColloID, string masterColloNumber);

        Core.ViewModel.DataService.Collo ColloConsolidateWithoutShipmentCreateCollo(
                    string sessionID, 
                    string displaynumber, 
                    string packageTypeID, 
                    System.Nullable<int> length, 
                    System.Nullable<int> width, 
                    System.Nullable<int> heigth, 
                    System.Nullable<decimal> netWeigth, 
                    System.Nullable<decimal> weigth);
    }
}
