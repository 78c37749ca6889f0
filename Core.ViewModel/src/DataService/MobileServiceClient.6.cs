/*
 * Gives callers typed methods for the remote mobile service operations. Each method packs its
 * arguments into a request object for one operation and hands back one member of the reply. Each
 * operation has two methods with the same name. The public one implements IMobileService: it
 * builds the request and reads the response. The private one takes the request type: it fills a
 * fresh CFInvokeInfo with that operation's action pair and wrap flags, then passes it and the
 * request to the base class Invoke. Control runs from the public method to the private overload,
 * into Invoke, and back out through the response wrapper. This file keeps no state between calls
 * and enforces no order of calls.
 */
namespace Core.ViewModel.DataService {
    using System.Collections.Generic;
    
    
    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService {
        
        /// <summary>
        /// Packs the session identifier and printer ID into one request and returns the string
        /// result member of the reply. The compiler picks the request-typed overload here because
        /// the single argument is a PrinterTestLabelDataRequest, not two scalars.
        /// </summary>
        public string PrinterTestLabelData(string sessionID, int printerID) {
            PrinterTestLabelDataRequest wrappedRequest = new PrinterTestLabelDataRequest(sessionID, printerID);
            // This call is where the request leaves this method. The reply wrapper is read only
            // through its result member on the next line.
            PrinterTestLabelDataResponse respWrapper = this.PrinterTestLabelData(wrappedRequest);
            return respWrapper.PrinterTestLabelDataResult;
        }
        
        /// <summary>
        /// This is the request-typed overload for the password salt operation. It is the only
        /// method that knows this operation's wire action names, so the public string overload can
        /// stay a plain argument packer.
        /// </summary>
        private UserGetPasswordSaltResponse UserGetPasswordSalt(UserGetPasswordSaltRequest request) {
            // A new descriptor is built on every call, so concurrent calls never share the Action
            // or the flags set here.
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            // The action string names the operation to the service. The reply action two lines
            // below is this same string with Response appended, so renaming the operation means
            // editing both strings together.
            info.Action = @"http://Core.Model/IMobileService/UserGetPasswordSalt";
            // Both wrap flags are true, which tells Invoke that the request and response objects
            // are wrapper types rather than bare values. Every private overload in this file sets
            // both flags the same way.
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/UserGetPasswordSaltResponse";
            info.ResponseIsWrapped = true;
            // The generic arguments name this operation's request and response pair. The object
            // returned is typed by the second one, which is why the public overload can read a
            // named member from it.
            UserGetPasswordSaltResponse response = base.Invoke<UserGetPasswordSaltRequest, UserGetPasswordSaltResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Example: UserGetPasswordSalt("driver1") wraps "driver1" in a request and sends it
        /// through the overload above. It then returns the reply's UserGetPasswordSaltResult
        /// string. A null username goes into the request as is, because nothing here checks it.
        /// </summary>
        public string UserGetPasswordSalt(string username) {
            UserGetPasswordSaltRequest wrappedRequest = new UserGetPasswordSaltRequest(username);
            // If Invoke ever returned null here, reading the result member on the next line would
            // throw NullReferenceException. No check stands between the two lines.
            UserGetPasswordSaltResponse respWrapper = this.UserGetPasswordSalt(wrappedRequest);
            return respWrapper.UserGetPasswordSaltResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the SessionUpdate action pair. The whole response is returned
        /// unread, so the public overload decides which member matters.
        /// </summary>
        private SessionUpdateResponse SessionUpdate(SessionUpdateRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/SessionUpdate";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/SessionUpdateResponse";
            info.ResponseIsWrapped = true;
            SessionUpdateResponse response = base.Invoke<SessionUpdateRequest, SessionUpdateResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Sends the session identifier together with the replacement Session. It returns the
        /// Session carried by the reply. This method writes nothing back into newSession, so
        /// callers who need the reply's view must use the returned value.
        /// </summary>
        public Session SessionUpdate(string sessionID, Session newSession) {
            SessionUpdateRequest wrappedRequest = new SessionUpdateRequest(sessionID, newSession);
            SessionUpdateResponse respWrapper = this.SessionUpdate(wrappedRequest);
            return respWrapper.SessionUpdateResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the login operation. Its reply wrapper carries four members
        /// besides the result, and the public overload copies them out.
        /// </summary>
        private UserProofLoginResponse UserProofLogin(UserProofLoginRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/UserProofLogin";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/UserProofLoginResponse";
            info.ResponseIsWrapped = true;
            UserProofLoginResponse response = base.Invoke<UserProofLoginRequest, UserProofLoginResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Takes twenty-four inputs by position and four outputs. Many neighbouring parameters
        /// share a type, such as several strings or bools in a row. Swapping two of them still
        /// compiles, so the order must follow the request constructor exactly.
        /// </summary>
        public Session UserProofLogin(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product, out System.Collections.Generic.List<OrgUnit> orgUnitList, out OrgUnit orgUnitSelected, out Transport transport, out Relation relation) {
            // The argument order mirrors the parameter list one to one. For example,
            // autoCreateDevice, autoCreateUser and checkPassword are three adjacent bools, and
            // only their positions decide which is which.
            UserProofLoginRequest wrappedRequest = new UserProofLoginRequest(clientID, languageID, sessionID, username, passwordHash, deviceSerialNumber, autoCreateDevice, autoCreateUser, checkPassword, version, transportNumber, relationName, lineHaulEnabled, iccid, imsi, platformManufacturer, platformName, hardwareSerialNumber, phoneOperator, phoneNumber, gprsAccessPointName, romVersion, platform, product);
            UserProofLoginResponse respWrapper = this.UserProofLogin(wrappedRequest);
            // C# requires every out parameter to be assigned before a normal return, so all four
            // are copied from the reply first. If the private call throws, none of them is written
            // and the exception propagates to the caller.
            orgUnitList = respWrapper.orgUnitList;
            orgUnitSelected = respWrapper.orgUnitSelected;
            transport = respWrapper.transport;
            relation = respWrapper.relation;
            // The Session result is returned after the four out values, and all five come from the
            // same reply object, so the caller gets one consistent set from a single round trip.
            return respWrapper.UserProofLoginResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the schedule list. Only the session identifier travels in
        /// this request.
        /// </summary>
        private ReplicationGetScheduleListResponse ReplicationGetScheduleList(ReplicationGetScheduleListRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ReplicationGetScheduleList";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ReplicationGetScheduleListResponse";
            info.ResponseIsWrapped = true;
            ReplicationGetScheduleListResponse response = base.Invoke<ReplicationGetScheduleListRequest, ReplicationGetScheduleListResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Returns the reply's ReplicationSchedule list exactly as received. An empty or null list
        /// reaches the caller unchanged, since this method neither checks nor copies it.
        /// </summary>
        public System.Collections.Generic.List<ReplicationSchedule> ReplicationGetScheduleList(string sessionID) {
            ReplicationGetScheduleListRequest wrappedRequest = new ReplicationGetScheduleListRequest(sessionID);
            ReplicationGetScheduleListResponse respWrapper = this.ReplicationGetScheduleList(wrappedRequest);
            return respWrapper.ReplicationGetScheduleListResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for pulling device data. The same wrap flags apply even though
        /// the request holds just one value.
        /// </summary>
        private ReplicationGetDataForDeviceResponse ReplicationGetDataForDevice(ReplicationGetDataForDeviceRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ReplicationGetDataForDevice";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ReplicationGetDataForDeviceResponse";
            info.ResponseIsWrapped = true;
            ReplicationGetDataForDeviceResponse response = base.Invoke<ReplicationGetDataForDeviceRequest, ReplicationGetDataForDeviceResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Returns the reply's Replication list for the given session without filtering or copying
        /// it.
        /// </summary>
        public System.Collections.Generic.List<Replication> ReplicationGetDataForDevice(string sessionID) {
            ReplicationGetDataForDeviceRequest wrappedRequest = new ReplicationGetDataForDeviceRequest(sessionID);
            ReplicationGetDataForDeviceResponse respWrapper = this.ReplicationGetDataForDevice(wrappedRequest);
            return respWrapper.ReplicationGetDataForDeviceResult;
        }
        
        /// <summary>
        /// Sets up the upload descriptor. Here the request carries a whole Replication object
        /// alongside the session identifier.
        /// </summary>
        private ReplicationSendDataToServerResponse ReplicationSendDataToServer(ReplicationSendDataToServerRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ReplicationSendDataToServer";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ReplicationSendDataToServerResponse";
            info.ResponseIsWrapped = true;
            ReplicationSendDataToServerResponse response = base.Invoke<ReplicationSendDataToServerRequest, ReplicationSendDataToServerResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Sends one Replication and returns the int result member of the reply. The service
        /// defines what that number means, and this method does not interpret it.
        /// </summary>
        public int ReplicationSendDataToServer(string sessionID, Replication replication) {
            ReplicationSendDataToServerRequest wrappedRequest = new ReplicationSendDataToServerRequest(sessionID, replication);
            ReplicationSendDataToServerResponse respWrapper = this.ReplicationSendDataToServer(wrappedRequest);
            return respWrapper.ReplicationSendDataToServerResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the confirmation call. Its response wrapper is returned, but
        /// the public overload below never reads it.
        /// </summary>
        private ReplicationConfirmDataForDeviceResponse ReplicationConfirmDataForDevice(ReplicationConfirmDataForDeviceRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ReplicationConfirmDataForDevice";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ReplicationConfirmDataForDeviceResponse";
            info.ResponseIsWrapped = true;
            ReplicationConfirmDataForDeviceResponse response = base.Invoke<ReplicationConfirmDataForDeviceRequest, ReplicationConfirmDataForDeviceResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Only an int replication ID goes with the session identifier, not a Replication object.
        /// The method returns nothing.
        /// </summary>
        public void ReplicationConfirmDataForDevice(string sessionID, int replicationID) {
            ReplicationConfirmDataForDeviceRequest wrappedRequest = new ReplicationConfirmDataForDeviceRequest(sessionID, replicationID);
            // The private overload's return value is not used here, so anything the reply carries
            // is dropped.
            this.ReplicationConfirmDataForDevice(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the carrier change. Its reply is read through a member named
        /// shipmentInfo rather than a Result-suffixed member.
        /// </summary>
        private ChangeDeliveryCarrierResponse ChangeDeliveryCarrier(ChangeDeliveryCarrierRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ChangeDeliveryCarrier";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ChangeDeliveryCarrierResponse";
            info.ResponseIsWrapped = true;
            ChangeDeliveryCarrierResponse response = base.Invoke<ChangeDeliveryCarrierRequest, ChangeDeliveryCarrierResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The colloID, carrierID and relationID values are three ints in a row, so transposing
        /// them compiles silently; their positions must match the request constructor.
        /// </summary>
        public string ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID) {
            ChangeDeliveryCarrierRequest wrappedRequest = new ChangeDeliveryCarrierRequest(sessionID, colloID, carrierID, relationID);
            ChangeDeliveryCarrierResponse respWrapper = this.ChangeDeliveryCarrier(wrappedRequest);
            // Unlike most public overloads here, the returned string comes from the reply's
            // shipmentInfo member.
            return respWrapper.shipmentInfo;
        }
        
        /// <summary>
        /// Sets up the descriptor for the fast-entry lookup.
        /// </summary>
        private ShipmentLoadDeliveryFastEntryDetailsResponse ShipmentLoadDeliveryFastEntryDetails(ShipmentLoadDeliveryFastEntryDetailsRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetails";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetailsResponse";
            info.ResponseIsWrapped = true;
            ShipmentLoadDeliveryFastEntryDetailsResponse response = base.Invoke<ShipmentLoadDeliveryFastEntryDetailsRequest, ShipmentLoadDeliveryFastEntryDetailsResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Looks the shipment up by its number string rather than a numeric ID, and returns the
        /// reply's Shipment as is.
        /// </summary>
        public Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber) {
            ShipmentLoadDeliveryFastEntryDetailsRequest wrappedRequest = new ShipmentLoadDeliveryFastEntryDetailsRequest(sessionID, shipmentNumber);
            ShipmentLoadDeliveryFastEntryDetailsResponse respWrapper = this.ShipmentLoadDeliveryFastEntryDetails(wrappedRequest);
            return respWrapper.ShipmentLoadDeliveryFastEntryDetailsResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the fast-entry save. Its request bundles the shipment with
        /// three damage fields.
        /// </summary>
        private ShipmentSaveDeliveryFastEntryResponse ShipmentSaveDeliveryFastEntry(ShipmentSaveDeliveryFastEntryRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntry";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryResponse";
            info.ResponseIsWrapped = true;
            ShipmentSaveDeliveryFastEntryResponse response = base.Invoke<ShipmentSaveDeliveryFastEntryRequest, ShipmentSaveDeliveryFastEntryResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The isDamaged, damageSubStatusID and damageDescription values are forwarded unchanged.
        /// Nothing here ties the sub-status or the description to isDamaged, so a false flag still
        /// sends whatever values were given. The method returns the reply's int result.
        /// </summary>
        public int ShipmentSaveDeliveryFastEntry(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription) {
            ShipmentSaveDeliveryFastEntryRequest wrappedRequest = new ShipmentSaveDeliveryFastEntryRequest(sessionID, shipment, isDamaged, damageSubStatusID, damageDescription);
            ShipmentSaveDeliveryFastEntryResponse respWrapper = this.ShipmentSaveDeliveryFastEntry(wrappedRequest);
            return respWrapper.ShipmentSaveDeliveryFastEntryResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the save-and-print call. Its request holds the fast-entry
        /// save values plus a printer ID.
        /// </summary>
        private ShipmentSaveDeliveryFastEntryPrintLabelResponse ShipmentSaveDeliveryFastEntryPrintLabel(ShipmentSaveDeliveryFastEntryPrintLabelRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabel";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabelResponse";
            info.ResponseIsWrapped = true;
            ShipmentSaveDeliveryFastEntryPrintLabelResponse response = base.Invoke<ShipmentSaveDeliveryFastEntryPrintLabelRequest, ShipmentSaveDeliveryFastEntryPrintLabelResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Takes the same arguments as ShipmentSaveDeliveryFastEntry with printerID appended last.
        /// It returns the reply's List of strings instead of an int.
        /// </summary>
        public System.Collections.Generic.List<string> ShipmentSaveDeliveryFastEntryPrintLabel(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID) {
            ShipmentSaveDeliveryFastEntryPrintLabelRequest wrappedRequest = new ShipmentSaveDeliveryFastEntryPrintLabelRequest(sessionID, shipment, isDamaged, damageSubStatusID, damageDescription, printerID);
            ShipmentSaveDeliveryFastEntryPrintLabelResponse respWrapper = this.ShipmentSaveDeliveryFastEntryPrintLabel(wrappedRequest);
            return respWrapper.ShipmentSaveDeliveryFastEntryPrintLabelResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the loading scan.
        /// </summary>
        private ShipmentLoadingScanResponse ShipmentLoadingScan(ShipmentLoadingScanRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentLoadingScan";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentLoadingScanResponse";
            info.ResponseIsWrapped = true;
            ShipmentLoadingScanResponse response = base.Invoke<ShipmentLoadingScanRequest, ShipmentLoadingScanResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The numberOfColliLORRILIA and refID parameters are nullable ints, so null goes into the
        /// request as null rather than being turned into zero. The reply is not read.
        /// </summary>
        public void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, int? numberOfColliLORRILIA, string damageDescription, int? refID) {
            ShipmentLoadingScanRequest wrappedRequest = new ShipmentLoadingScanRequest(sessionID, shipmentID, isDamaged, numberOfColliLORRILIA, damageDescription, refID);
            this.ShipmentLoadingScan(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the file exchange lookup. Its request holds a reference and a
        /// group name besides the session.
        /// </summary>
        private ShipmentGetDataFromFileExchangeResponse ShipmentGetDataFromFileExchange(ShipmentGetDataFromFileExchangeRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentGetDataFromFileExchange";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentGetDataFromFileExchangeResponse";
            info.ResponseIsWrapped = true;
            ShipmentGetDataFromFileExchangeResponse response = base.Invoke<ShipmentGetDataFromFileExchangeRequest, ShipmentGetDataFromFileExchangeResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The reference and groupName parameters are adjacent strings, so swapping them compiles.
        /// The method returns the Shipment from the reply.
        /// </summary>
        public Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName) {
            ShipmentGetDataFromFileExchangeRequest wrappedRequest = new ShipmentGetDataFromFileExchangeRequest(sessionID, reference, groupName);
            ShipmentGetDataFromFileExchangeResponse respWrapper = this.ShipmentGetDataFromFileExchange(wrappedRequest);
            return respWrapper.ShipmentGetDataFromFileExchangeResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the basic status insert.
        /// </summary>
        private ShipmentInsertStatusResponse ShipmentInsertStatus(ShipmentInsertStatusRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentInsertStatus";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentInsertStatusResponse";
            info.ResponseIsWrapped = true;
            ShipmentInsertStatusResponse response = base.Invoke<ShipmentInsertStatusRequest, ShipmentInsertStatusResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Here statusID is a string while shipmentID is an int. The call returns nothing and
        /// discards the reply.
        /// </summary>
        public void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID) {
            ShipmentInsertStatusRequest wrappedRequest = new ShipmentInsertStatusRequest(sessionID, shipmentID, statusID);
            this.ShipmentInsertStatus(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the extended status insert. Its request carries eight values.
        /// </summary>
        private ShipmentInsertStatusExtendedResponse ShipmentInsertStatusExtended(ShipmentInsertStatusExtendedRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentInsertStatusExtended";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentInsertStatusExtendedResponse";
            info.ResponseIsWrapped = true;
            ShipmentInsertStatusExtendedResponse response = base.Invoke<ShipmentInsertStatusExtendedRequest, ShipmentInsertStatusExtendedResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The subStatusID and statusDate parameters are nullable, so leaving them out sends null
        /// rather than a default. The statusData, description and multimediaFileName values are
        /// three strings in a row, and their order must match the request constructor.
        /// </summary>
        public void ShipmentInsertStatusExtended(string sessionID, int shipmentID, string statusID, int? subStatusID, System.DateTime? statusDate, string statusData, string description, string multimediaFileName) {
            ShipmentInsertStatusExtendedRequest wrappedRequest = new ShipmentInsertStatusExtendedRequest(sessionID, shipmentID, statusID, subStatusID, statusDate, statusData, description, multimediaFileName);
            this.ShipmentInsertStatusExtended(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for deleting the damage status.
        /// </summary>
        private ShipmentDeleteDamageStatusResponse ShipmentDeleteDamageStatus(ShipmentDeleteDamageStatusRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentDeleteDamageStatus";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentDeleteDamageStatusResponse";
            info.ResponseIsWrapped = true;
            ShipmentDeleteDamageStatusResponse response = base.Invoke<ShipmentDeleteDamageStatusRequest, ShipmentDeleteDamageStatusResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Only the session identifier and the shipment ID are sent, and the reply is ignored.
        /// </summary>
        public void ShipmentDeleteDamageStatus(string sessionID, int shipmentID) {
            ShipmentDeleteDamageStatusRequest wrappedRequest = new ShipmentDeleteDamageStatusRequest(sessionID, shipmentID);
            this.ShipmentDeleteDamageStatus(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the shipment list without SDS.
        /// </summary>
        private ShipmentGetListWithoutSDSResponse ShipmentGetListWithoutSDS(ShipmentGetListWithoutSDSRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentGetListWithoutSDS";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentGetListWithoutSDSResponse";
            info.ResponseIsWrapped = true;
            ShipmentGetListWithoutSDSResponse response = base.Invoke<ShipmentGetListWithoutSDSRequest, ShipmentGetListWithoutSDSResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Returns a BindingList of Shipment from the reply instead of the List used by other
        /// operations here. A BindingList raises ListChanged when items are added, removed or
        /// reset.
        /// </summary>
        public System.ComponentModel.BindingList<Shipment> ShipmentGetListWithoutSDS(string sessionID) {
            ShipmentGetListWithoutSDSRequest wrappedRequest = new ShipmentGetListWithoutSDSRequest(sessionID);
            ShipmentGetListWithoutSDSResponse respWrapper = this.ShipmentGetListWithoutSDS(wrappedRequest);
            return respWrapper.ShipmentGetListWithoutSDSResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for loading shipment details.
        /// </summary>
        private ShipmentLoadDetailsResponse ShipmentLoadDetails(ShipmentLoadDetailsRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ShipmentLoadDetails";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ShipmentLoadDetailsResponse";
            info.ResponseIsWrapped = true;
            ShipmentLoadDetailsResponse response = base.Invoke<ShipmentLoadDetailsRequest, ShipmentLoadDetailsResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Both shipmentID, a nullable int, and shipmentNumber go into the request. This method
        /// neither requires one nor chooses between them, so passing null for shipmentID simply
        /// sends null.
        /// </summary>
        public Shipment ShipmentLoadDetails(string sessionID, int? shipmentID, string shipmentNumber) {
            ShipmentLoadDetailsRequest wrappedRequest = new ShipmentLoadDetailsRequest(sessionID, shipmentID, shipmentNumber);
            ShipmentLoadDetailsResponse respWrapper = this.ShipmentLoadDetails(wrappedRequest);
            return respWrapper.ShipmentLoadDetailsResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the unloading scan lookup.
        /// </summary>
        private ColloUnloadingScanLookupShipmentResponse ColloUnloadingScanLookupShipment(ColloUnloadingScanLookupShipmentRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/ColloUnloadingScanLookupShipment";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/ColloUnloadingScanLookupShipmentResponse";
            info.ResponseIsWrapped = true;
            ColloUnloadingScanLookupShipmentResponse response = base.Invoke<ColloUnloadingScanLookupShipmentRequest, ColloUnloadingScanLookupShipmentResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Narrows the lookup with a transportID as well as the shipment number, and returns the
        /// reply's Shipment.
        /// </summary>
        public Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber) {
            ColloUnloadingScanLookupShipmentRequest wrappedRequest = new ColloUnloadingScanLookupShipmentRequest(sessionID, transportID, shipmentNumber);
            ColloUnloadingScanLookupShipmentResponse respWrapper = this.ColloUnloadingScanLookupShipment(wrappedRequest);
            return respWrapper.ColloUnloadingScanLookupShipmentResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the status summary query.
        /// </summary>
        private GetInfoOverStatiToShipmentSummaryResponse GetInfoOverStatiToShipmentSummary(GetInfoOverStatiToShipmentSummaryRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummary";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummaryResponse";
            info.ResponseIsWrapped = true;
            GetInfoOverStatiToShipmentSummaryResponse response = base.Invoke<GetInfoOverStatiToShipmentSummaryRequest, GetInfoOverStatiToShipmentSummaryResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Returns an array of ShipmentSummary rather than a list. The nullable transportID and the
        /// single stati string are forwarded exactly as given.
        /// </summary>
        public Core.ViewModel.DataService.ShipmentSummary[] GetInfoOverStatiToShipmentSummary(string sessionID, int? transportID, string stati) {
            GetInfoOverStatiToShipmentSummaryRequest wrappedRequest = new GetInfoOverStatiToShipmentSummaryRequest(sessionID, transportID, stati);
            GetInfoOverStatiToShipmentSummaryResponse respWrapper = this.GetInfoOverStatiToShipmentSummary(wrappedRequest);
            return respWrapper.GetInfoOverStatiToShipmentSummaryResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for creating a transport from a relation.
        /// </summary>
        private TransportCreateFromRelationResponse TransportCreateFromRelation(TransportCreateFromRelationRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportCreateFromRelation";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportCreateFromRelationResponse";
            info.ResponseIsWrapped = true;
            TransportCreateFromRelationResponse response = base.Invoke<TransportCreateFromRelationRequest, TransportCreateFromRelationResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Sends a Transport object, the relation identifiers and the
        /// includeResourcePackageInstance flag. The identifiers are a nullable int ID plus name and
        /// third-party ID strings. The method returns the reply's Transport and does not update the
        /// transport argument.
        /// </summary>
        public Transport TransportCreateFromRelation(string sessionID, Transport transport, int? relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance) {
            TransportCreateFromRelationRequest wrappedRequest = new TransportCreateFromRelationRequest(sessionID, transport, relationID, relationName, relationThirdPartyID, includeResourcePackageInstance);
            TransportCreateFromRelationResponse respWrapper = this.TransportCreateFromRelation(wrappedRequest);
            return respWrapper.TransportCreateFromRelationResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the lookup by number.
        /// </summary>
        private TransportGetByNumberResponse TransportGetByNumber(TransportGetByNumberRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportGetByNumber";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportGetByNumberResponse";
            info.ResponseIsWrapped = true;
            TransportGetByNumberResponse response = base.Invoke<TransportGetByNumberRequest, TransportGetByNumberResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Takes a whole Transport plus a flag and a mode string, not a bare number. The Transport
        /// returned comes from the reply, so callers should read that value rather than their
        /// argument.
        /// </summary>
        public Transport TransportGetByNumber(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode) {
            TransportGetByNumberRequest wrappedRequest = new TransportGetByNumberRequest(sessionID, transport, includeResourcePackageInstance, mode);
            TransportGetByNumberResponse respWrapper = this.TransportGetByNumber(wrappedRequest);
            return respWrapper.TransportGetByNumberResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for transport preparation.
        /// </summary>
        private TransportPreparationResponse TransportPreparation(TransportPreparationRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportPreparation";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportPreparationResponse";
            info.ResponseIsWrapped = true;
            TransportPreparationResponse response = base.Invoke<TransportPreparationRequest, TransportPreparationResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The sendDataToDevice and includeResourcePackageInstance parameters are adjacent bools,
        /// and only their order decides which is which. The method returns the reply's Transport.
        /// </summary>
        public Transport TransportPreparation(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance) {
            TransportPreparationRequest wrappedRequest = new TransportPreparationRequest(sessionID, transport, sendDataToDevice, includeResourcePackageInstance);
            TransportPreparationResponse respWrapper = this.TransportPreparation(wrappedRequest);
            return respWrapper.TransportPreparationResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the transport start.
        /// </summary>
        private TransportStartResponse TransportStart(TransportStartRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportStart";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportStartResponse";
            info.ResponseIsWrapped = true;
            TransportStartResponse response = base.Invoke<TransportStartRequest, TransportStartResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The nullable decimal mileageStart is passed as is, followed by licenceNumber1 and then
        /// licenceNumber2. The reply is dropped.
        /// </summary>
        public void TransportStart(string sessionID, int transportID, decimal? mileageStart, string licenceNumber1, string licenceNumber2) {
            TransportStartRequest wrappedRequest = new TransportStartRequest(sessionID, transportID, mileageStart, licenceNumber1, licenceNumber2);
            this.TransportStart(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the transport end, built the same way as the start call.
        /// </summary>
        private TransportEndResponse TransportEnd(TransportEndRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportEnd";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportEndResponse";
            info.ResponseIsWrapped = true;
            TransportEndResponse response = base.Invoke<TransportEndRequest, TransportEndResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// Unlike TransportStart, which takes an int ID and separate values, this sends the whole
        /// Transport. Nothing comes back to the caller.
        /// </summary>
        public void TransportEnd(string sessionID, Transport transport) {
            TransportEndRequest wrappedRequest = new TransportEndRequest(sessionID, transport);
            this.TransportEnd(wrappedRequest);
        }
        
        /// <summary>
        /// Sets up the descriptor for the load and unload transport list.
        /// </summary>
        private TransportGetListForLoadUnloadScanResponse TransportGetListForLoadUnloadScan(TransportGetListForLoadUnloadScanRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/TransportGetListForLoadUnloadScan";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/TransportGetListForLoadUnloadScanResponse";
            info.ResponseIsWrapped = true;
            TransportGetListForLoadUnloadScanResponse response = base.Invoke<TransportGetListForLoadUnloadScanRequest, TransportGetListForLoadUnloadScanResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// The carrierID, mode and searchString values are forwarded as given. The reply's List of
        /// Transport is returned without any filtering here.
        /// </summary>
        public System.Collections.Generic.List<Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString) {
            TransportGetListForLoadUnloadScanRequest wrappedRequest = new TransportGetListForLoadUnloadScanRequest(sessionID, carrierID, mode, searchString);
            TransportGetListForLoadUnloadScanResponse respWrapper = this.TransportGetListForLoadUnloadScan(wrappedRequest);
            return respWrapper.TransportGetListForLoadUnloadScanResult;
        }
        
        /// <summary>
        /// Sets up the descriptor for the package type list.
        /// </summary>
        private PackageTypeGetListByTransportResponse PackageTypeGetListByTransport(PackageTypeGetListByTransportRequest request) {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/PackageTypeGetListByTransport";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/PackageTypeGetListByTransportResponse";
            info.ResponseIsWrapped = true;
            PackageTypeGetListByTransportResponse response = base.Invoke<PackageTypeGetListByTransportRequest, PackageTypeGetListByTransportResponse>(info, request);
            return response;
        }
        
        /// <summary>
        /// As with UserGetPasswordSalt, this request carries no session identifier; only
        /// transportID and statusID go out. The method returns an array of
        /// TransportPackageTypeTradedInfo.
        /// </summary>
        public Core.ViewModel.DataService.TransportPackageTypeTradedInfo[] PackageTypeGetListByTransport(int transportID, string statusID) {
            PackageTypeGetListByTransportRequest wrappedRequest = new PackageTypeGetListByTransportRequest(transportID, statusID);
            PackageTypeGetListByTransportResponse respWrapper = this.PackageTypeGetListByTransport(wrappedRequest);
            return respWrapper.PackageTypeGetListByTransportResult;
        }
        
        /// <summary>
        /// Follows the same Invoke pattern as the other private overloads. The Action and
        /// ReplyAction strings must match the contract's LORRILIAOnlineGetList operation.
        /// </summary>
        private LORRILIAOnlineGetListResponse LORRILIAOnlineGetList(LORRILIAOnlineGetListRequest request) {
            // A fresh descriptor is built here too, so this call shares no Action or flag values
            // with the other operations.
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo info = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            info.Action = @"http://Core.Model/IMobileService/LORRILIAOnlineGetList";
            info.RequestIsWrapped = true;
            info.ReplyAction = @"http://Core.Model/IMobileService/LORRILIAOnlineGetListResponse";
            info.ResponseIsWrapped = true;
            // The response is returned whole, leaving the choice of member to read to the caller.
            LORRILIAOnlineGetListResponse response = base.Invoke<LORRILIAOnlineGetListRequest, LORRILIAOnlineGetListResponse>(info, request);
            return response;
        }
    }
}
