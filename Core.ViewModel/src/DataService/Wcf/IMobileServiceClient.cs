/*
 * Declares the WCF service contract the mobile client code uses to reach its server: each method
 * is one remote operation, and the wire name of each is fixed by its OperationContract Name.
 * Nearly every operation takes a sessionID string as its first argument. UserProofLogin returns a
 * Session that later calls refer to through that sessionID. Results come back as return values
 * plus out parameters, which WCF carries in the reply message, while ref parameters travel in both
 * directions. The operations cover login and replication, shipment and transport scanning,
 * warehouse picking, put-down and relocation, goods receipt and issue, inventory, label data and a
 * group of paged queries.
 */
namespace Core.ViewModel.DataService.Wcf
{
    using System;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Dispatcher;

    using Core.ViewModel.DataService;

    /// <summary>
    /// The contract Name is set explicitly, so the WSDL contract name and the default SOAP action
    /// prefix stay the same even if the interface is renamed. No Namespace is given, so the
    /// framework default namespace applies. Client and server must agree on both the name and the
    /// namespace, or requests will not dispatch.
    /// </summary>
    [ServiceContract(Name = "IMobileServiceClient")]
    public interface IMobileServiceClient
    {
        #region Method
        /// <summary>
        /// Takes a plain object. The DataContractSerializer can only send an object parameter whose
        /// runtime type is a known type, so passing an instance of any other type fails during
        /// serialization.
        /// </summary>
        [OperationContract(Name = "Initialize")]
        void Initialize(object o);

        /// <summary>
        /// Returns the label payload as a list of strings for the given printerID, with an avisoID
        /// choosing the source. The two Collo label operations below take a list of collo IDs
        /// instead.
        /// </summary>
        [OperationContract(Name = "ArticleGetWarehouseLabelDataOverAviso")]
        List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID, int printerID, int avisoID);

        /// <summary>
        /// A null colloIDList is sent as a nil element and an empty list as an empty element. The
        /// contract itself rejects neither.
        /// </summary>
        [OperationContract(Name = "ColloGetWarehouseLabelData")]
        List<string> ColloGetWarehouseLabelData(string sessionID, int printerID, List<int> colloIDList);

        /// <summary>
        /// Has exactly the same parameter shape as ColloGetWarehouseLabelData. Only the operation
        /// Name differs, and that name alone decides which server method WCF dispatches to.
        /// </summary>
        [OperationContract(Name = "ColloGetTransportLabelData")]
        List<string> ColloGetTransportLabelData(string sessionID, int printerID, List<int> colloIDList);

        /// <summary>
        /// Returns one string, unlike the list-returning label operations around it.
        /// </summary>
        [OperationContract(Name = "PrinterTestLabelData")]
        string PrinterTestLabelData(string sessionID, int printerID);

        /// <summary>
        /// Takes a username and no sessionID, so it can be called before any session exists.
        /// UserProofLogin, for its part, takes a passwordHash rather than a password.
        /// </summary>
        [OperationContract(Name = "UserGetPasswordSalt")]
        String UserGetPasswordSalt(string username);
        
        /// <summary>
        /// Sends a whole Session and returns one. The result is a newly deserialized object, so
        /// changes made on the server reach the caller only through the returned instance, never
        /// through the one passed in.
        /// </summary>
        [OperationContract(Name = "SessionUpdate")]
        Session SessionUpdate(string sessionID, Session newSession);

        /// <summary>
        /// Has four out parameters (orgUnitList, orgUnitSelected, transport, relation) placed among
        /// the in parameters. WCF builds the request only from the in parameters and the reply from
        /// the Session plus those four outs. Every flag and device descriptor from iccid to product
        /// is a separate message part, so adding, removing or renaming one changes the message and
        /// needs the server contract changed in step.
        /// </summary>
        [OperationContract(Name = "UserProofLogin")]
        Session UserProofLogin(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, out List<OrgUnit> orgUnitList, out OrgUnit orgUnitSelected, out Transport transport, out Relation relation, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product);

        /// <summary>
        /// Returns ReplicationSchedule items. Within this contract, only the sessionID selects
        /// them.
        /// </summary>
        [OperationContract(Name = "ReplicationGetScheduleList")]
        List<ReplicationSchedule> ReplicationGetScheduleList(string sessionID);

        /// <summary>
        /// By signature, the three operations after this one complete a round trip: this one
        /// returns Replication items, ReplicationSendDataToServer uploads one and returns an int,
        /// and ReplicationConfirmDataForDevice takes a replicationID.
        /// </summary>
        [OperationContract(Name = "ReplicationGetDataForDevice")]
        List<Replication> ReplicationGetDataForDevice(string sessionID);

        [OperationContract(Name = "ReplicationSendDataToServer")]
        int ReplicationSendDataToServer(string sessionID, Replication replication);

        /// <summary>
        /// Returns nothing but is not marked IsOneWay. The call therefore still waits for the
        /// reply, and a server fault reaches the caller as an exception.
        /// </summary>
        [OperationContract(Name = "ReplicationConfirmDataForDevice")]
        void ReplicationConfirmDataForDevice(string sessionID, int replicationID);

        /// <summary>
        /// With a void return, shipmentInfo is the only value in the reply. The caller receives it
        /// only once the call completes.
        /// </summary>
        [OperationContract(Name = "ChangeDeliveryCarrier")]
        void ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID, out string shipmentInfo);

        /// <summary>
        /// Looks a shipment up by its number string, with no int ID overload. ShipmentLoadDetails
        /// below accepts either form.
        /// </summary>
        [OperationContract(Name = "ShipmentLoadDeliveryFastEntryDetails")]
        Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber);

        /// <summary>
        /// Carries the damage data as three separate parameters alongside the Shipment rather than
        /// inside it. damageSubStatusID is a plain int, so a value is always sent even when
        /// isDamaged is false.
        /// </summary>
        [OperationContract(Name = "ShipmentSaveDeliveryFastEntry")]
        int ShipmentSaveDeliveryFastEntry(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription);

        /// <summary>
        /// Takes the same inputs as ShipmentSaveDeliveryFastEntry plus a printerID, and returns
        /// label strings where that method returns an int.
        /// </summary>
        [OperationContract(Name = "ShipmentSaveDeliveryFastEntryPrintLabel")]
        List<string> ShipmentSaveDeliveryFastEntryPrintLabel(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID);

        /// <summary>
        /// numberOfColliLORRILIA and refID are int?, so null can be sent. A null crosses the wire
        /// as a nil element and is distinct from zero.
        /// </summary>
        [OperationContract(Name = "ShipmentLoadingScan")]
        void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, int? numberOfColliLORRILIA, string damageDescription, int? refID);

        /// <summary>
        /// Looks up by a reference string and a groupName, with no numeric IDs, and returns a
        /// single Shipment.
        /// </summary>
        [OperationContract(Name = "ShipmentGetDataFromFileExchange")]
        Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName);
        
        [OperationContract(Name = "ShipmentInsertStatus")]
        void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID);

        /// <summary>
        /// Extends ShipmentInsertStatus with nullable sub-status, date and text fields. DateTime?
        /// values are serialized together with their DateTimeKind, so a UTC time and a local time
        /// for the same instant produce different text on the wire.
        /// </summary>
        [OperationContract(Name = "ShipmentInsertStatusExtended")]
        void ShipmentInsertStatusExtended(string sessionID, int shipmentID, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName);

        /// <summary>
        /// Takes only the shipmentID. ColloDeleteDamageStatus is the collo-level counterpart with
        /// the same shape.
        /// </summary>
        [OperationContract(Name = "ShipmentDeleteDamageStatus")]
        void ShipmentDeleteDamageStatus(string sessionID, int shipmentID);

        [OperationContract(Name = "ShipmentGetListWithoutSDS")]
        List<Shipment> ShipmentGetListWithoutSDS(string sessionID);

        /// <summary>
        /// Accepts both an int? shipmentID and a string shipmentNumber, and both are optional at
        /// the contract level. The contract alone does not require that either one be given.
        /// Several operations below share this ID-or-number pairing.
        /// </summary>
        [OperationContract(Name = "ShipmentLoadDetails")]
        Shipment ShipmentLoadDetails(string sessionID, int? shipmentID, string shipmentNumber);

        /// <summary>
        /// Unlike ShipmentLoadDetails, requires a transportID alongside the shipment number, and
        /// the transportID cannot be null.
        /// </summary>
        [OperationContract(Name = "ColloUnloadingScanLookupShipment")]
        Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber);

        /// <summary>
        /// The status filter is a single string named stati, not a list. Any way of listing several
        /// statuses inside it is a convention outside this contract. TransportGetCompleteInfo and
        /// ColloGetListOverStati take statuses the same way.
        /// </summary>
        [OperationContract(Name = "GetInfoOverStatiToShipmentSummary")]
        List<ShipmentSummary> GetInfoOverStatiToShipmentSummary(string sessionID, int? transportID, string stati);

        /// <summary>
        /// Sends a Transport and returns one. The server works on a deserialized copy, so its
        /// changes reach the caller only through the returned Transport. relationID is nullable
        /// while relationName and relationThirdPartyID are strings, giving three optional ways to
        /// name the relation.
        /// </summary>
        [OperationContract(Name = "TransportCreateFromRelation")]
        Transport TransportCreateFromRelation(string sessionID, Transport transport, int? relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance);

        /// <summary>
        /// mode is a free string, so its allowed values are not enforced by the contract.
        /// </summary>
        [OperationContract(Name = "TransportGetByNumber")]
        Transport TransportGetByNumber(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode);

        /// <summary>
        /// Has the same send-and-return Transport shape as the two operations above, with two extra
        /// bool flags.
        /// </summary>
        [OperationContract(Name = "TransportPreparation")]
        Transport TransportPreparation(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance);

        /// <summary>
        /// mileageStart is decimal?, so a start can be sent without a mileage. The two licence
        /// numbers are separate strings.
        /// </summary>
        [OperationContract(Name = "TransportStart")]
        void TransportStart(string sessionID, int transportID, decimal? mileageStart, string licenceNumber1, string licenceNumber2);

        /// <summary>
        /// Unlike TransportStart, sends the whole Transport rather than an ID and separate fields.
        /// </summary>
        [OperationContract(Name = "TransportEnd")]
        void TransportEnd(string sessionID, Transport transport);

        /// <summary>
        /// carrierID is a non-nullable int, so a value is always sent. searchString and mode are
        /// free strings.
        /// </summary>
        [OperationContract(Name = "TransportGetListForLoadUnloadScan")]
        List<Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString);

        /// <summary>
        /// Like DepotGetList, Initialize, UserGetPasswordSalt and InitializeJsonClient, takes no
        /// sessionID. It is the only one of these that takes entity IDs.
        /// </summary>
        [OperationContract(Name = "PackageTypeGetListByTransport")]
        List<TransportPackageTypeTradedInfo> PackageTypeGetListByTransport(int transportID, string statusID);

        /// <summary>
        /// Returns the shipment list as the result and the collo list through the colloList out
        /// parameter, so both arrive in the same reply.
        /// </summary>
        [OperationContract(Name = "LORRILIAOnlineGetList")]
        List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out List<LORRILIAOnlineColloInfo> colloList);

        /// <summary>
        /// Takes the colloNumber before the transportID, the reverse of the argument order used by
        /// LORRILIAOnlineGetList. Because callers bind by position, they must follow this order.
        /// </summary>
        [OperationContract(Name = "LORRILIAColloLookup")]
        LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID);

        /// <summary>
        /// relationID is int?, so the call can be made with no relation at all.
        /// </summary>
        [OperationContract(Name = "TransportLinehaulGetTransport")]
        Transport TransportLinehaulGetTransport(string sessionID, int? relationID);

        /// <summary>
        /// The colloNumber here is a plain string. The other line-haul operations below take a
        /// colloID and colloNumber pair instead.
        /// </summary>
        [OperationContract(Name = "TransportLineHaulCreateFromRelation")]
        Transport TransportLineHaulCreateFromRelation(string sessionID, int? relationID, string relationName, string colloNumber);

        /// <summary>
        /// ignoreColloLoadingScanDifferenceRelation goes in as an int and
        /// colloLoadingScanDifferenceRelationError comes back as an Int32 out. Both sit outside the
        /// returned Collo, so the caller reads the error from the out value rather than from the
        /// result.
        /// </summary>
        [OperationContract(Name = "TransportLineHaulLoadingScan")]
        Collo TransportLineHaulLoadingScan(string sessionID, int relationID, int transportID, int? colloID, string colloNumber, int ignoreColloLoadingScanDifferenceRelation, out Int32 colloLoadingScanDifferenceRelationError);

        /// <summary>
        /// The int? result can be null. depotName comes back separately through its out parameter
        /// in the same reply.
        /// </summary>
        [OperationContract(Name = "TransportLineHaulUnloadingScan")]
        int? TransportLineHaulUnloadingScan(string sessionID, int relationID, int transportID, int? colloID, string colloNumber, int depotID, out string depotName);

        /// <summary>
        /// Has the same identifying parameters as TransportLineHaulLoadingScan but no flag or out
        /// values. Its int? result can be null.
        /// </summary>
        [OperationContract(Name = "TransportLineHaulLoadingScanStorno")]
        int? TransportLineHaulLoadingScanStorno(string sessionID, int relationID, int transportID, int? colloID, string colloNumber);

        /// <summary>
        /// Start and end both send the whole Transport. TransportStart, by contrast, sends only an
        /// ID and separate fields.
        /// </summary>
        [OperationContract(Name = "TransportLineHaulStart")]
        void TransportLineHaulStart(string sessionID, Transport transport);

        [OperationContract(Name = "TransportLineHaulEnd")]
        void TransportLineHaulEnd(string sessionID, Transport transport);

         /// <summary>
         /// Returns the Collo list for a transport. The only selector is the transportID.
         /// </summary>
         [OperationContract(Name = "TransportLineHaulGetColloList")]
        List<Collo> TransportLineHaulGetColloList(string sessionID, int transportID);

        /// <summary>
        /// Identifies the target master collo by either an int? ID or a number string. The int?
        /// result may be null.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateWithoutShipment")]
        int? ColloConsolidateWithoutShipment(string sessionID, int colloID, int? masterColloID, string masterColloNumber);

        /// <summary>
        /// Dimensions are int? while the weights are decimal?. Parameter names such as heigth and
        /// netWeigth are the element names on the wire, so renaming them breaks the match with the
        /// server unless a MessageParameter attribute keeps the old name.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateWithoutShipmentCreateCollo")]
        Collo ColloConsolidateWithoutShipmentCreateCollo(string sessionID, string displaynumber, string packageTypeID, int? length, int? width, int? heigth, decimal? netWeigth, decimal? weigth);

        /// <summary>
        /// master is an out bool, telling the caller something about the returned Collo without a
        /// second call.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateLookupCollo")]
        Collo ColloConsolidateLookupCollo(string sessionID, string colloNumber, out bool master);

        /// <summary>
        /// Sends a list of Collo objects together with a parallel List&lt;int&gt; of warehouse
        /// transport IDs. The reply carries the result list plus four out values, including a
        /// lorriliaException string that arrives as data rather than as a fault.
        /// </summary>
        [OperationContract(Name = "WarehouseTransportGoodsPutDown")]
        List<string> WarehouseTransportGoodsPutDown(String sessionID, List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, int? printerID, out List<string> lstOrder, out List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName);

        /// <summary>
        /// Identifies the article by ID or number plus nullable lot and variant attributes, gives
        /// source and destination as both locations and collos, and returns a Collo with five out
        /// values. Every nullable argument may be sent as nil, so the contract does not say which
        /// combinations are sufficient.
        /// </summary>
        [OperationContract(Name = "WarehouseGoodsPick")]
         Collo WarehouseGoodsPick(String sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, DateTime? fifoDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? warehouseTransportID, int? numberOfColliToPack, string packageTypeID, int? qtyPackageType, string packageTypeSerialNumber, decimal? netWeight, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal? loadingMetre, string comment, int? transportUnitTypeID, int? printerID, out List<string> lstOrder, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> transportLabels, out List<string> pickingLabels);

        /// <summary>
        /// A shorter pick form with no location parameters. It identifies source and destination
        /// only by collo and an optional orderID.
        /// </summary>
        [OperationContract(Name = "WarehousePickOnSight")]
        Collo WarehousePickOnSight(String sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? orderID);

        /// <summary>
        /// colloDestID is a required int here, while printerID may be null.
        /// </summary>
        [OperationContract(Name = "WarehousePickOnSightPutDown")]
        List<string> WarehousePickOnSightPutDown(string sessionID, int colloDestID, int? printerID);

        /// <summary>
        /// Uses the same out parameters as WarehouseTransportGoodsPutDown but handles a single
        /// collo identified by ID or number.
        /// </summary>
        [OperationContract(Name = "WarehouseGoodsPutDown")]
        List<string> WarehouseGoodsPutDown(String sessionID, int? colloID, string colloNumber, string packageTypeID, string packageTypeSerialNumber, decimal? netWeight, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal? loadingMetre, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, int? warehouseTransportID, string comment, int? printerID, out List<string> lstOrder, out List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName);

        /// <summary>
        /// Sends the selected Aviso and returns an Aviso. The returned object is a fresh
        /// deserialized copy, not the instance passed in.
        /// </summary>
        [OperationContract(Name = "StartGoodsReceipt")]
        Aviso StartGoodsReceipt(String sessionID, Aviso avisoSelected);

        /// <summary>
        /// unannouncedArticleWarningReceived is ref, so WCF sends the caller's value and then
        /// overwrites the variable with the value in the reply. C# requires the variable to be
        /// assigned before the call.
        /// </summary>
        [OperationContract(Name = "WarehouseGoodsReceipt")]
        List<String> WarehouseGoodsReceipt(String sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref Int32 unannouncedArticleWarningReceived, out decimal? quantityToCheck, out String message, out Collo colloForRelocation);

        /// <summary>
        /// Same shape as ColloConsolidateWithoutShipment, plus an avisoID and a nullable
        /// colloWeight.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptColloConsolidate")]
        int? GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, decimal? colloWeight, int? masterColloID, string masterColloNumber);

        /// <summary>
        /// dmgSubStatus is a non-nullable int and is always sent. The announced positions travel as
        /// a list of AvisoPosColloAnnounced objects.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptColloAnnounced")]
        int GoodsReceiptColloAnnounced(string sessionID, int avisoID, List<AvisoPosColloAnnounced> avisoPosLi, int dmgSubStatus, string packageTypeID);

        /// <summary>
        /// Matches WarehouseGoodsReceipt, including the ref warning counter, but has no
        /// colloForRelocation out value.
        /// </summary>
        [OperationContract(Name = "WarehouseGoodsReceiptAndComplete")]
        List<String> WarehouseGoodsReceiptAndComplete(String sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref Int32 unannouncedArticleWarningReceived, out decimal? quantityToCheck, out String message);

        /// <summary>
        /// colloID, articleID and quantity are non-nullable here, so zero rather than null is what
        /// goes out when the caller has no value.
        /// </summary>
        [OperationContract(Name = "WarehouseStockAdjustment")]
        void WarehouseStockAdjustment(String sessionID, int? accountingRecordSubTypeID, int warehouseLocationID, int colloID, string colloNumber, int articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment);

        /// <summary>
        /// quantity is a required decimal, while ouOwnerID and the lot attributes may all be null.
        /// </summary>
        [OperationContract(Name = "WarehouseGoodsNotFound")]
        void WarehouseGoodsNotFound(string sessionID, int? colloID, string colloNumber, int? articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, DateTime? fifoDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, decimal quantity, string comment);

        /// <summary>
        /// Returns label strings and also reports the source Location, a nullable inventory
        /// transport ID and a lorriliaException string through out parameters.
        /// </summary>
        [OperationContract(Name = "WarehouseColloRelocate")]
        List<string> WarehouseColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? locationDestID, string locationDestName, string comment, int? printerID, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> lstPutDownLabels, out string lorriliaException);

        /// <summary>
        /// Returns nothing. Source and destination are each given as an ID-or-number pair.
        /// </summary>
        [OperationContract(Name = "WarehouseQAColloRelocate")]
        void WarehouseQAColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? locationDestID, string locationDestName, int? colloDestID, string colloDestNumber);

        /// <summary>
        /// This pick half of a relocation returns the Collo and an inventory transport ID.
        /// WarehouseColloRelocatePutDown completes it using a list of Collo objects.
        /// </summary>
        [OperationContract(Name = "WarehouseColloRelocatePick")]
        Collo WarehouseColloRelocatePick(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, string colloNumber, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, string comment, out int? inventoryWarehouseTransportID);

        /// <summary>
        /// The colli list and the warehouseTransportID list are separate parameters. The contract
        /// does not tie their lengths or order together.
        /// </summary>
        [OperationContract(Name = "WarehouseColloRelocatePutDown")]
        List<string> WarehouseColloRelocatePutDown(string sessionID, List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, int? printerID, out List<string> lstPutDownLabels);

        /// <summary>
        /// length, width and height are decimal? here but int? in
        /// WarehouseColloArticleRelocatePutDown, so code shared between the two must convert.
        /// sourceCllStillExists comes back as an out bool.
        /// </summary>
        [OperationContract(Name = "WarehouseColloArticleRelocate")]
        int WarehouseColloArticleRelocate(String sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? warehouseLocationDestID, string warehouseLocationDestName, int? colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out List<string> labelList, out int? inventoryWarehouseTransportID, out Location locationSrc, out bool sourceCllStillExists);

        /// <summary>
        /// Identifies the stock record by colloArticleSrcID or by collo and article fields, and
        /// adds an optional alternativeIdentificationID.
        /// </summary>
        [OperationContract(Name = "WarehouseColloArticleCorrection")]
        void WarehouseColloArticleCorrection(string sessionID, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, string comment, int? alternativeIdentificationID);

        /// <summary>
        /// Returns an int plus the labelList out. warehouseLocationDestNumber is the string
        /// counterpart of warehouseLocationDestID.
        /// </summary>
        [OperationContract(Name = "WarehouseColloArticleRelocatePutDown")]
        int WarehouseColloArticleRelocatePutDown(string sessionID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? warehouseLocationDestID, string warehouseLocationDestNumber, int? colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, decimal? weight, decimal? volume, int? length, int? width, int? height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out List<string> labelList);

        /// <summary>
        /// This pick step returns the Collo and reports picking labels, the source Location and an
        /// inventory transport ID through out parameters.
        /// </summary>
        [OperationContract(Name = "WarehouseColloArticleRelocatePick")]
        Collo WarehouseColloArticleRelocatePick(string sessionID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? colloDestID, string colloDestNumber, string packageTypeID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> pickingLabels);

        /// <summary>
        /// Returns two string lists: one as the result and one through labelList.
        /// </summary>
        [OperationContract(Name = "BuildColloForRestocking")]
        List<String> BuildColloForRestocking(String sessionID, int? colloSrcID, int? warehouseLocationDestID, int? warehouseTransportID, int? printerID, out List<string> labelList);

        /// <summary>
        /// Sends the whole Order and returns an int? that may be null. The parameter name o is part
        /// of the message.
        /// </summary>
        [OperationContract(Name = "OrderSave")]
        int? OrderSave(String sessionID, Order o);

        /// <summary>
        /// isRequired and isInfoLoad are plain bools sent with every call. The location is named by
        /// an int? ID or by its number.
        /// </summary>
        [OperationContract(Name = "LocationRetrieve")]
        Location LocationRetrieve(String sessionID, int? locationID, string locationNumber, bool isRequired, bool isInfoLoad);

        /// <summary>
        /// Adds a statusID string to the LocationRetrieve parameters.
        /// </summary>
        [OperationContract(Name = "LocationRetrieveAndSetStatus")]
        Location LocationRetrieveAndSetStatus(string sessionID, int? locationID, string locationNumber, bool isRequired, bool isInfoLoad, string statusID);
                
        /// <summary>
        /// Sends the status as a LocationStatus object rather than a status ID string.
        /// </summary>
        [OperationContract(Name = "LocationInsertStatus")]
        void LocationInsertStatus(string sessionID, int wmLocationID, LocationStatus wmLocationStatus);

        /// <summary>
        /// strategyID is nullable, so the list can be requested without a strategy.
        /// </summary>
        [OperationContract(Name = "GetFreeLocationForArticle")]
        List<FreeLocationInfo> GetFreeLocationForArticle(string sessionID, int? strategyID);

        /// <summary>
        /// Start, completion and cancel each take a required warehouseTransportID. Only
        /// SetCompleted also takes an operationID.
        /// </summary>
        [OperationContract(Name = "WarehouseTransportSetStart")]
        void WarehouseTransportSetStart(String sessionID, int warehouseTransportID);

        [OperationContract(Name = "WarehouseTransportSetCompleted")]
        void WarehouseTransportSetCompleted(string sessionID, string operationID, int warehouseTransportID);

        [OperationContract(Name = "WarehouseTransportCancel")]
        void WarehouseTransportCancel(String sessionID, int warehouseTransportID);

        /// <summary>
        /// Every selector except transportUnitID and getPickedOrdersOnly is nullable or a string
        /// that may be null. The transport that came before the returned one arrives through the
        /// previousWarehouseTransport out parameter in the same reply.
        /// </summary>
        [OperationContract(Name = "WarehouseTransportGetNext")]
        WarehouseTransport WarehouseTransportGetNext(string sessionID, string operationID, int? warehouseTransportTypeID, int transportUnitID, string direction, int? articleID, string articleNumber, string serialnumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloID, string colloNumber, int? avisoID, string avisoNumber, int? picklistID, string picklistNumber, int? orderPosID, int? currentLocationID, string currentLocationName, int? warehouseTransportRootID, int? previousWarehouseTransportID, bool getPickedOrdersOnly, int? relationID, string locationDestNr,  out WarehouseTransport previousWarehouseTransport);

        /// <summary>
        /// statusID is a string, as it is in the other InsertStatus operations that take a plain
        /// ID.
        /// </summary>
        [OperationContract(Name = "WarehouseTransportInsertStatus")]
        void WarehouseTransportInsertStatus(string sessionID, int warehouseTransportID, string statusID);

        /// <summary>
        /// Returns candidate destination Collo objects and also reports the Order, the needed
        /// quantity and the remaining article count through out parameters.
        /// </summary>
        [OperationContract(Name = "WarehouseSortingGetArticleDestination")]
        List<Collo> WarehouseSortingGetArticleDestination(string sessionID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? warehouseTransportID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, out Order order, out decimal? quantityNeeded, out int? remainingArticles);

        /// <summary>
        /// Returns only a bool. Any detail beyond success has to be fetched with another call.
        /// </summary>
        [OperationContract(Name = "WarehouseSortingScan")]
        bool WarehouseSortingScan(string sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? orderID, int? colloDestID, string colloDestNumber, int? warehouseTransportID, String comment);
        #endregion

        #region Dummy method
        /// <summary>
        /// Its parameters make these ten types part of the contract. That puts them into the
        /// service metadata and the serializer's known set even though no other operation here has
        /// them in its signature.
        /// </summary>
        [OperationContract(Name = "DummyMethod")]
        void DummyMethod(DeviceInfoSection b, ResourcePackageInstance c, ScheduleItem d, TransportPackageTypeTraded f, OrderPosStatus g, ShipmentDeliveryResult h, SessionAccessRight i, Message j, ShipmentPickupResult k, DispatchType l);
        #endregion

        #region QueryServices
        /// <summary>
        /// All paged queries share this shape: an include string, a filter expression with a
        /// FilterParameter list, skip and top as Int32 values, a sort expression, and the
        /// numberOfRecords out. The total count returns alongside the page in the same reply.
        /// </summary>
        [OperationContract(Name = "ArticleQuery")]
        List<Article> ArticleQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        /// <summary>
        /// A space before skip in this parameter list changes nothing. The message part order and
        /// names match ArticleQuery.
        /// </summary>
        [OperationContract(Name = "AvisoPosQuery")]
        List<AvisoPos> AvisoPosQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams ,Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "AvisoPosColloAnnouncedQuery")]
        List<AvisoPosColloAnnounced> AvisoPosColloAnnouncedQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "ColloQuery")]
        List<Collo> ColloQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "ColloArticleQuery")]
        List<ColloArticle> ColloArticleQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "InventoryRecordQuery")]
        List<InventoryRecord> InventoryRecordQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "OrderQuery")]
        List<Order> OrderQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        /// <summary>
        /// The method is named LookupOrgUnit, but its wire name is OrgUnitLookupByName. Searching
        /// the contract for the C# name will not find the name the server sees.
        /// </summary>
        [OperationContract(Name = "OrgUnitLookupByName")]
        List<OrgUnit> LookupOrgUnit(string sessionID, string name);

        [OperationContract(Name = "PicklistQuery")]
        List<Picklist> PicklistQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        /// <summary>
        /// The third parameter here is named filter, not filterExpression. Parameter names are
        /// message element names, so each spelling must match the server side exactly.
        /// ShipmentQuery and UserQuery use the same spelling.
        /// </summary>
        [OperationContract(Name = "PrinterQuery")]
        List<Printer> PrinterQuery(String sessionID, String include, string filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "RelationQuery")]
        List<Relation> RelationQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "ResourcePackageTemplateQuery")]
        List<ResourcePackageTemplate> ResourcePackageTemplateQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "ShipmentQuery")]
        List<Shipment> ShipmentQuery(String sessionID, String include, string filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "TransportQuery")]
        List<Transport> TransportQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        [OperationContract(Name = "TransportUnitQuery")]
        List<TransportUnit> TransportUnitQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords); 

        [OperationContract(Name = "UserQuery")]
        List<User> UserQuery(String sessionID, String include, String filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);

        /// <summary>
        /// Same query shape as ArticleQuery, returning WarehouseTransport records.
        /// </summary>
        [OperationContract(Name = "WarehouseTransportQuery")]
        List<WarehouseTransport> WarehouseTransportQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, out Int32 numberOfRecords);
               
        /// <summary>
        /// Written with the C# aliases string and int. These are the same types as String and
        /// Int32, so the message matches the other queries.
        /// </summary>
        [OperationContract(Name = "LocationQuery")]
        List<Location> LocationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords);
        #endregion

        // DataCache
        [OperationContract(Name = "LoadDataCache")]
        DataCache LoadDataCache(string sessionID, string typesToLoad);

        /// <summary>
        /// Takes only a depot name and no sessionID.
        /// </summary>
        [OperationContract(Name = "DepotGetList")]
        List<OrgUnitDepot> DepotGetList(string depotName);

        /// <summary>
        /// ouCarrierID is int?, so the list can be requested for no specific carrier.
        /// </summary>
        [OperationContract(Name = "DeliveryServiceGetList")]
        List<CarrierService> DeliveryServiceGetList(string sessionID, int? ouCarrierID);

        /// <summary>
        /// Both the carrier and the depot filters are nullable.
        /// </summary>
        [OperationContract(Name = "DeliveryRelationGetList")]
        List<Relation> DeliveryRelationGetList(string sessionID, int? ouCarrierID, int? ouDepotID);

        /// <summary>
        /// transportUnitID and direction are required, while the collo and the previous transport
        /// IDs are optional.
        /// </summary>
        [OperationContract(Name = "WarehouseAddToStockPickCollo")]
        WarehouseTransport WarehouseAddToStockPickCollo(String sessionID, int? colloID, string colloNumber, int? rootWarehouseTransportID, int transportUnitID, string direction, int? previousWarehouseTransportID);

        /// <summary>
        /// Combines article, collo and location identification with warehouse transport context,
        /// and returns a WarehouseTransport plus the printLabels out.
        /// </summary>
        [OperationContract(Name = "WarehouseAddToStock")]
        WarehouseTransport WarehouseAddToStock(String sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? locationDestID, string locationDestNumber, int? warehouseTransportID, int transportUnitID, string direction, int? rootWarehouseTransportID, int? printerID, out List<string> printLabels);

        /// <summary>
        /// Returns inventory rows as the result and the matching Collo list through colloList.
        /// </summary>
        [OperationContract(Name = "ArticleGetInventoryListForArticle")]
        List<ArticleInventory> ArticleGetInventoryListForArticle(string sessionID, int articleID, out List<Collo> colloList);

        /// <summary>
        /// articleID is required here, unlike most lookups in this contract. substractPickingPlan
        /// is a bool sent with every call.
        /// </summary>
        [OperationContract(Name = "ArticleGetInventoryDetailsList")]
        List<ArticleInventoryDetails> ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan);

        /// <summary>
        /// numberTypeID is an int and partyTypeID a string, and both are always sent.
        /// </summary>
        [OperationContract(Name = "AddBarcodeToArticle")]
        void AddBarcodeToArticle(string sessionID, int? articleID, string articleNumber, string code, int numberTypeID, string partyTypeID);

        /// <summary>
        /// context and contextValue are free strings passed beside the optional article ID and
        /// number.
        /// </summary>
        [OperationContract(Name = "ArticleLookup")]
        List<Article> ArticleLookup(string sessionID, int? articleID, string articleNumber, string context, string contextValue);

        /// <summary>
        /// articleID is required, while the pick location and both stock thresholds are nullable.
        /// </summary>
        [OperationContract(Name = "UpdatePickLocationOnArticle")]
        void UpdatePickLocationOnArticle(String sessionID, Int32 articleID, Int32? locationPickID, decimal? replenishmentPoint, decimal? maximumStockOnPickLocation);

        /// <summary>
        /// Sends an entire ArticlePackageType object.
        /// </summary>
        [OperationContract(Name = "UpdateSystemArticlePackageTypeOnArticle")]
        void UpdateSystemArticlePackageTypeOnArticle(String sessionID, ArticlePackageType sysArticlePackageType);

        [OperationContract(Name = "AvisoPosColloAnnouncedLookup")]
        List<AvisoPosColloAnnouncedInfo> AvisoPosColloAnnouncedLookup(String sessionID, String searchString);

        /// <summary>
        /// Like LocationInsertStatus, sends the status as an object rather than an ID string.
        /// </summary>
        [OperationContract(Name = "AvisoInsertStatus")]
        void AvisoInsertStatus(String sessionID, int avisoID, AvisoStatus avisoStatus);

        /// <summary>
        /// Returns a list of Aviso records, and a matching collo ID and number come back through
        /// out parameters.
        /// </summary>
        [OperationContract(Name = "AvisoLookup")]
        List<Aviso> AvisoLookup(String sessionID, string searchString, out int? colloID, out string colloNumber);

        [OperationContract(Name = "ColloLookup")]
        Collo ColloLookup(String sessionID, string colloCode, int shipmentID);

        /// <summary>
        /// printerID is optional. Print label strings return through printLabel next to the result
        /// object.
        /// </summary>
        [OperationContract(Name = "ScanStationGetData")]
        ScanStationGetDataResult ScanStationGetData(string sessionID, string colloCode, int? printerID, out List<string> printLabel);

        /// <summary>
        /// Sends both the Shipment and the Collo, and returns an int plus printLabel.
        /// </summary>
        [OperationContract(Name = "ScanStationSave")]
        int ScanStationSave(string sessionID, Shipment shipment, Collo collo, int? printerID, out List<string> printLabel);

        /// <summary>
        /// The three insert variants differ only in what they send: nothing, a shipmentID, or a
        /// full Collo. Each returns the Collo as the server produced it.
        /// </summary>
        [OperationContract(Name = "ColloInsert")]
        Collo ColloInsert(String sessionID);
        
        [OperationContract(Name = "ColloInsertWithShipmentID")]
        Collo ColloInsertWithShipmentID(String sessionID, int shipmentID);

        [OperationContract(Name = "ColloInsertWithData")]
        Collo ColloInsertWithData(String sessionID, Collo collo);

        /// <summary>
        /// Returns an int, not the saved Collo. The caller's instance is not updated by the call.
        /// </summary>
        [OperationContract(Name = "ColloSave")]
        int ColloSave(String sessionID, Collo collo);

        [OperationContract(Name = "ColloResolve")]
        void ColloResolve(string sessionID, int? colloID, string colloNumber);

        /// <summary>
        /// numberOfWarehouseLocations is an int the caller chooses, and the contract sets no limit
        /// on it.
        /// </summary>
        [OperationContract(Name = "ColloFreeWarehouseLocationGetList")]
        List<Location> ColloFreeWarehouseLocationGetList(string sessionID, int colloID, int numberOfWarehouseLocations);

        /// <summary>
        /// ColloScanMode is sent by name. A value that is not a defined member of the enum cannot
        /// be serialized, so casting an arbitrary int to it fails at send time.
        /// </summary>
        [OperationContract(Name = "ColloScanIndependent")]
        ColloScan ColloScanIndependent(string sessionID, string number, ColloScan colloScan, out string shipmentInfo, ColloScanMode mode, bool isSCN);

        /// <summary>
        /// The reply carries the ColloScan result plus four out values. LocationGateID is nullable
        /// and, like every parameter name, appears in the message as written.
        /// </summary>
        [OperationContract(Name = "ColloUnloadingScan")]
        ColloScan ColloUnloadingScan(string sessionID, int transportID, string number, ColloScan colloScan, int? printerID, out List<string> printLabel, out string shipmentInfo, out string transportInfo, out string packageTypeInfo, ColloScanMode mode, int? LocationGateID);

        [OperationContract(Name = "TransportGetCompleteInfo")]
        string TransportGetCompleteInfo(string sessionID, int transportID, string statiToFilter);

        [OperationContract(Name = "ColloUnloadingScanTransportComplete")]
        void ColloUnloadingScanTransportComplete(string sessionID, int transportID);

        /// <summary>
        /// colloid and transportnumber are lower-case names, and those spellings are what go on the
        /// wire.
        /// </summary>
        [OperationContract(Name = "ColloTransportLoadingScan")]
        Boolean ColloTransportLoadingScan(string sessionID, int colloid, string transportnumber);

        /// <summary>
        /// Mirrors ColloUnloadingScan but has no packageTypeInfo and adds differentTransportNumber
        /// among its out values.
        /// </summary>
        [OperationContract(Name = "ColloLoadingScan")]
        ColloScan ColloLoadingScan(string sessionID, int transportID, string number, ColloScan colloScan, int? printerID, out List<string> printLabel, out string shipmentInfo, out string transportInfo, ColloScanMode mode, int? LocationGateID, out string differentTransportNumber);

        [OperationContract(Name = "ColloLoadingScanTransportComplete")]
        void ColloLoadingScanTransportComplete(string sessionID, int transportID);

        /// <summary>
        /// Three bool flags are sent on every call. The collo is named by an ID or by a number.
        /// </summary>
        [OperationContract(Name = "ColloRetrieve")]
        Collo ColloRetrieve(String sessionID, int? colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock);

        /// <summary>
        /// The Int32? result may be null. A text description arrives separately through info.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateGetInfo")]
        Int32? ColloConsolidateGetInfo(String sessionID, Int32? colloID, String colloNumber, out String info);

        [OperationContract(Name = "ColloConsolidateRelocate")]
        void ColloConsolidateRelocate(String sessionID, Int32 sourceColloID, String warehouseLocation, string colloNumber);

        /// <summary>
        /// The whole colloList is serialized on every call, so the message grows with the number of
        /// collos passed.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateMasterLookup")]
        Collo ColloConsolidateMasterLookup(String sessionID, String masterColloNumber, List<Collo> colloList);

        /// <summary>
        /// actual and total return as two Int32 out values next to the Collo found.
        /// </summary>
        [OperationContract(Name = "ColloConsolidateLookup")]
        Collo ColloConsolidateLookup(String sessionID, String colloNumberToAdd, List<Collo> colloList, out Int32 actual, out Int32 total);

        /// <summary>
        /// Sends the target Collo and the full list in one message and returns an Int32.
        /// </summary>
        [OperationContract(Name = "ColloConsolidate")]
        Int32 ColloConsolidate(String sessionID, Collo targetCollo, List<Collo> colloList);

        [OperationContract(Name = "ColloInsertStatus")]
        void ColloInsertStatus(String sessionID, int colloID, string statusID);

        /// <summary>
        /// The nullable extended form of ColloInsertStatus. Here the collo can be named by number
        /// and the ID may be null.
        /// </summary>
        [OperationContract(Name = "ColloInsertStatusExtended")]
        void ColloInsertStatusExtended(string sessionID, int? colloID, string colloNumber, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName);

        [OperationContract(Name = "ColloDeleteDamageStatus")]
        void ColloDeleteDamageStatus(string sessionID, int colloID);

        /// <summary>
        /// The unloading and loading variants share the ID-or-number pair. Loading adds a wabNumber
        /// string.
        /// </summary>
        [OperationContract(Name = "ColloUnloadingScanIWV")]
        void ColloUnloadingScanIWV(string sessionID, int? colloID, string colloNumber);

        [OperationContract(Name = "ColloLoadingScanIWV")]
        void ColloLoadingScanIWV(string sessionID, int? colloID, string colloNumber, string wabNumber);

        /// <summary>
        /// colloID is required here, unlike ColloRetrieve.
        /// </summary>
        [OperationContract(Name = "ColloLoadDetails")]
        Collo ColloLoadDetails(string sessionID, int colloID);

        /// <summary>
        /// shipmentID is nullable. The status list is passed as one string.
        /// </summary>
        [OperationContract(Name = "ColloGetListOverStati")]
        List<Collo> ColloGetListOverStati(string sessionID, int? shipmentID, string statusList);

        [OperationContract(Name = "CarrierOpenTransportGetList")]
        List<CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList);

        /// <summary>
        /// showAllOrders is sent on every call together with two free search strings.
        /// </summary>
        [OperationContract(Name = "OrderPackingGetList")]
        List<OrderShortInfo> OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders);

        /// <summary>
        /// lastID is nullable, so the first call can be made without one. info returns as an int
        /// out.
        /// </summary>
        [OperationContract(Name = "GoodsIssuePackingGetNextOrderArticleInfo")]
        OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, int? lastID, string searchNumber, out int info);

        [OperationContract(Name = "GoodsIssueLookupOrder")]
        List<OrderArticleInfo> GoodsIssueLookupOrder(string sessionID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber);

        /// <summary>
        /// The quantity and numberOfCollo parameters are both decimal. The delivery carrier and
        /// relation choices travel as bool? flags paired with nullable IDs.
        /// </summary>
        [OperationContract(Name = "GoodsIssuePacking")]
        string GoodsIssuePacking(string sessionID, int? warehouseLocationID, string warehouseLocationName, int? colloSrcID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int orderID, decimal quantity, decimal numberOfCollo, Collo colloDest, bool? deliveryCarrierCalcAutomatic, int? deliveryCarrierID, int? deliveryServiceID, bool? deliveryRelationCalcAutomatic, int? deliveryRelationLeafID);

        /// <summary>
        /// Sends the destination Collo and a required printerID, and returns label strings.
        /// </summary>
        [OperationContract(Name = "GoodsIssuePackingBatch")]
        List<string> GoodsIssuePackingBatch(string sessionID, int orderID, int? warehouseLocationID, string warehouseLocationName, bool? deliveryCarrierCalcAutomatic, int? deliveryCarrierID, int? deliveryServiceID, bool? deliveryRelationCalcAutomatic, int? deliveryRelationLeafID, Collo colloDest, int printerID);

        /// <summary>
        /// colloNumber is ref, so the caller's string is sent and then replaced by the value in the
        /// reply.
        /// </summary>
        [OperationContract(Name = "ShipmentGoodsReceipt")]
        List<string> ShipmentGoodsReceipt(string sessionID, int locationID, int shipmentID, int? colloID, ref string colloNumber, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, int printerID, int numberOfArticleLabels);

        /// <summary>
        /// Returns a Boolean and lists open collos through openDynamicColli.
        /// </summary>
        [OperationContract(Name = "CheckGRCValid")]
        Boolean CheckGRCValid(string sessionID, int avisoID, out List<string> openDynamicColli);
        
        /// <summary>
        /// Sends a ColloArticle object to pick out the matching positions.
        /// </summary>
        [OperationContract(Name = "AvisoPosGetListForArticle")]
        List<AvisoPos> AvisoPosGetListForArticle(string sessionID, int avisoID, ColloArticle colloArticle);

        /// <summary>
        /// Returns nothing directly. All nine results, from destinationZoneID to quantityNeeded,
        /// arrive as out parameters in the reply.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptGetArticleDestination")]
        void GoodsReceiptGetArticleDestination(string sessionID, int? articleID, int avisoID, int? colloSrcID, string colloSrcNumber, decimal? quantity, out int? destinationZoneID, out string destinationZoneName, out int? destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out int? locationPickID, out string locationPickName, out decimal? quantityNeeded);

        /// <summary>
        /// Joins the query parameters with the destination fields of
        /// GoodsReceiptGetArticleDestination, returning one Article plus ten out values including
        /// numberOfRecords.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptArticleQuery")]
        Article GoodsReceiptArticleQuery(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, String sortExpression, int avisoID, int? colloSrcID, string colloSrcNumber, decimal? quantity, out Int32 numberOfRecords, out int? destinationZoneID, out string destinationZoneName, out int? destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out int? locationPickID, out string locationPickName, out decimal? quantityNeeded);

        /// <summary>
        /// Both avisoID and colloSrcID are required ints.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptGetDifferencesByCollo")]
        List<AvisoPosColloAnnounced> GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID);

        /// <summary>
        /// articleID is required. The lot and variant attributes may be null.
        /// </summary>
        [OperationContract(Name = "GoodsReceiptGetArticleBacklogList")]
        List<ArticleBacklog> GoodsReceiptGetArticleBacklogList(string sessionID, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantcode1, string variantcode2, string variantcode3, string variantcode4);

        //Inventory
        [OperationContract(Name = "InitializeJsonClient")]
        void InitializeJsonClient(string value);

        /// <summary>
        /// quantity and alternativeIdentificationID are nullable, and the call returns nothing.
        /// </summary>
        [OperationContract(Name = "InventoryLocationScan")]
        void InventoryLocationScan(string sessionID, string operationID, Int32? warehouseTransportID, int? warehouseLocationID, String warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? alternativeIdentificationID);

        /// <summary>
        /// Selects the data by a handoutNumber string alone.
        /// </summary>
        [OperationContract(Name = "OfflineInventoryGetData")]
        OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber);

        /// <summary>
        /// Accepts filter parameters like the queries but has no skip, top or sort. articleLabel
        /// comes back through out.
        /// </summary>
        [OperationContract(Name = "GetOfflineReprintData")]
        List<Article> GetOfflineReprintData(String sessionID, String include, String filterExpression, List<FilterParameter> filterParams, out string articleLabel);

        /// <summary>
        /// inventoryID and warehouseTransportID are required, while the record, article and collo
        /// IDs are optional.
        /// </summary>
        [OperationContract(Name = "InventoryCancelRecord")]
        int InventoryCancelRecord(string sessionID, int inventoryID, int warehouseTransportID, int? inventoryRecordID, int? articleID, int? colloID);

        /// <summary>
        /// Every identifying field is required except the dates, which are DateTime? and may be
        /// sent as nil.
        /// </summary>
        [OperationContract(Name = "InventoryGetOriginalStock")]
        InventoryOriginalStock InventoryGetOriginalStock(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, DateTime? bestBeforeDate, DateTime? expirationDate, String variantCode1, String variantCode2, String variantCode3, String variantCode4);

        /// <summary>
        /// The location is named by ID or by name and may be null in either form.
        /// </summary>
        [OperationContract(Name = "InventoryAddLocation")]
        WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, int? warehouseLocationID, string warehouseLocationName);

        /// <summary>
        /// Takes a required articleID and a charge string.
        /// </summary>
        [OperationContract(Name = "InventoryGetAlternativeIdentification")]
        List<AlternativeIdentification> InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge);

        /// <summary>
        /// The charge, serial, date and variant values are single values sent once for the whole
        /// articleIDList, not one set per article.
        /// </summary>
        [OperationContract(Name = "ArticleGetWarehouseLabelData")]
        List<string> ArticleGetWarehouseLabelData(string sessionID, int printerID, List<int> articleIDList, string charge, string serialNumber, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4);
    }
}
