/*
 * Declares JsonServiceClient as an IMobileServiceClient made of thin wrappers, each forwarding one
 * remote operation through a JsonServiceHost. Every method follows the same steps. It creates a
 * fresh host typed on the result it expects, packs each non-out argument into a WcfParameter keyed
 * by a literal name, calls CallServiceMethod with the operation name as a literal string, and
 * returns the typed result. Methods with out parameters first give each one a default. They then
 * look values up by Name, but only when the host hands back a non-null, non-empty out list. No
 * state is kept between calls, since each method builds its own host and lists.
 */
namespace Core.ViewModel.DataService.Wcf {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.Base;
    
    
    public partial class JsonServiceClient : IMobileServiceClient {
        
        /// <summary>
        /// Sends every non-out argument, in signature order, and returns the Session the host
        /// produces. The four out values (orgUnitList, orgUnitSelected, transport, relation) are
        /// never sent, even though they sit in the middle of the signature. They are only read back
        /// from the host's out list after the call.
        /// </summary>
        public Session UserProofLogin(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, out List<OrgUnit> orgUnitList, out OrgUnit orgUnitSelected, out Transport transport, out Relation relation, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product) {
            // Each call builds its own parameter list, out list and host, so two calls on the same
            // client share none of these objects.
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            // The generic argument is the type CallServiceMethod hands back as result, so changing
            // this method's return type means changing it here as well.
            var host = new JsonServiceHost<Session>();

            // The first WcfParameter argument is a literal key, not the C# parameter name.
            // Renaming a method parameter leaves what is sent unchanged, while editing a literal
            // changes the key the host receives.
            serviceParams.Add(new WcfParameter("clientID", clientID));
            serviceParams.Add(new WcfParameter("languageID", languageID));
            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("username", username));
            serviceParams.Add(new WcfParameter("passwordHash", passwordHash));
            serviceParams.Add(new WcfParameter("deviceSerialNumber", deviceSerialNumber));
            // The bool flags are added as plain values; nothing here checks them or makes them
            // depend on each other.
            serviceParams.Add(new WcfParameter("autoCreateDevice", autoCreateDevice));
            serviceParams.Add(new WcfParameter("autoCreateUser", autoCreateUser));
            serviceParams.Add(new WcfParameter("checkPassword", checkPassword));
            serviceParams.Add(new WcfParameter("version", version));
            serviceParams.Add(new WcfParameter("transportNumber", transportNumber));
            serviceParams.Add(new WcfParameter("relationName", relationName));
            serviceParams.Add(new WcfParameter("lineHaulEnabled", lineHaulEnabled));
            serviceParams.Add(new WcfParameter("iccid", iccid));
            serviceParams.Add(new WcfParameter("imsi", imsi));
            serviceParams.Add(new WcfParameter("platformManufacturer", platformManufacturer));
            serviceParams.Add(new WcfParameter("platformName", platformName));
            serviceParams.Add(new WcfParameter("hardwareSerialNumber", hardwareSerialNumber));
            serviceParams.Add(new WcfParameter("phoneOperator", phoneOperator));
            serviceParams.Add(new WcfParameter("phoneNumber", phoneNumber));
            serviceParams.Add(new WcfParameter("gprsAccessPointName", gprsAccessPointName));
            serviceParams.Add(new WcfParameter("romVersion", romVersion));
            serviceParams.Add(new WcfParameter("platform", platform));
            serviceParams.Add(new WcfParameter("product", product));


            // The operation is chosen only by this literal name. serviceOut receives whatever list
            // the host assigns to the out argument, replacing the one created above.
            var result = host.CallServiceMethod("UserProofLogin", serviceParams, out serviceOut);

            // C# requires out parameters to be assigned on every path, so all four start as null.
            // They stay null when the host returns a null or empty out list, or when no entry
            // carries the matching name.
            orgUnitList = null;
            orgUnitSelected = null;
            transport = null;
            relation = null;
            // The null and Count guard lets a call with no out values keep the defaults instead of
            // running the lookups below.
            if (serviceOut != null && serviceOut.Count > 0) {
                // Takes the first entry whose Name equals the key under exact, case-sensitive
                // string comparison, so with duplicate names the earliest one wins. Cast throws
                // InvalidCastException if that entry's Value is not a List<OrgUnit>, while a null
                // Value comes through as null.
                orgUnitList = serviceOut.Where(x => x.Name == "orgUnitList").Select(x => x.Value).Cast<List<OrgUnit>>().FirstOrDefault();
                orgUnitSelected = serviceOut.Where(x => x.Name == "orgUnitSelected").Select(x => x.Value).Cast<OrgUnit>().FirstOrDefault();
                // Each of the four lookups is independent, so any subset may be found. For
                // example, an out list holding only "transport" and "relation" leaves orgUnitList
                // and orgUnitSelected null.
                transport = serviceOut.Where(x => x.Name == "transport").Select(x => x.Value).Cast<Transport>().FirstOrDefault();
                relation = serviceOut.Where(x => x.Name == "relation").Select(x => x.Value).Cast<Relation>().FirstOrDefault();
            }
            // The Session is returned as the host gave it, whether or not any out value was found.
            return result;
        }
        
        /// <summary>
        /// Sends only the session id and returns the host's list as is. No null check is applied,
        /// so a null from the host reaches the caller unchanged.
        /// </summary>
        public List<ReplicationSchedule> ReplicationGetScheduleList(string sessionID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<ReplicationSchedule>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));


            var result = host.CallServiceMethod("ReplicationGetScheduleList", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Same single-argument shape as ReplicationGetScheduleList, but the host is typed on
        /// List&lt;Replication&gt;.
        /// </summary>
        public List<Replication> ReplicationGetDataForDevice(string sessionID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<Replication>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));


            var result = host.CallServiceMethod("ReplicationGetDataForDevice", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// The whole Replication object goes in as one parameter, and how it is encoded is left to
        /// WcfParameter and the host. The int result is returned unchanged.
        /// </summary>
        public int ReplicationSendDataToServer(string sessionID, Replication replication) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<int>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("replication", replication));


            var result = host.CallServiceMethod("ReplicationSendDataToServer", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// A void operation still needs a host type, so object is used. The return value of
        /// CallServiceMethod is discarded and any out list is not read.
        /// </summary>
        public void ReplicationConfirmDataForDevice(string sessionID, int replicationID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("replicationID", replicationID));


            host.CallServiceMethod("ReplicationConfirmDataForDevice", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// Returns nothing directly; the only value handed back to the caller is shipmentInfo, read
        /// from the host's out list after the call.
        /// </summary>
        public void ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID, out string shipmentInfo) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("colloID", colloID));
            serviceParams.Add(new WcfParameter("carrierID", carrierID));
            serviceParams.Add(new WcfParameter("relationID", relationID));


            host.CallServiceMethod("ChangeDeliveryCarrier", serviceParams, out serviceOut);

            // Defaults to null so the out parameter is assigned even when the host supplies no out
            // values.
            shipmentInfo = null;
            if (serviceOut != null && serviceOut.Count > 0) {
                // Cast<string> keeps a null Value as null and throws if the Value is some other
                // type. Without a "shipmentInfo" entry, FirstOrDefault yields null.
                shipmentInfo = serviceOut.Where(x => x.Name == "shipmentInfo").Select(x => x.Value).Cast<string>().FirstOrDefault();
            }
        }
        
        /// <summary>
        /// Passes the shipment number as a string key and returns the host's Shipment, possibly
        /// null, without inspecting it.
        /// </summary>
        public Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Shipment>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentNumber", shipmentNumber));


            var result = host.CallServiceMethod("ShipmentLoadDeliveryFastEntryDetails", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Takes the same five inputs as ShipmentSaveDeliveryFastEntryPrintLabel minus printerID.
        /// This variant returns an int, the other a list of strings.
        /// </summary>
        public int ShipmentSaveDeliveryFastEntry(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<int>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            // The Shipment object is passed whole; this method does not read or change any of its
            // members before sending.
            serviceParams.Add(new WcfParameter("shipment", shipment));
            serviceParams.Add(new WcfParameter("isDamaged", isDamaged));
            serviceParams.Add(new WcfParameter("damageSubStatusID", damageSubStatusID));
            serviceParams.Add(new WcfParameter("damageDescription", damageDescription));


            var result = host.CallServiceMethod("ShipmentSaveDeliveryFastEntry", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Adds printerID as the last parameter after the same five sent by
        /// ShipmentSaveDeliveryFastEntry, and types the host on List&lt;string&gt;.
        /// </summary>
        public List<string> ShipmentSaveDeliveryFastEntryPrintLabel(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<string>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipment", shipment));
            serviceParams.Add(new WcfParameter("isDamaged", isDamaged));
            serviceParams.Add(new WcfParameter("damageSubStatusID", damageSubStatusID));
            serviceParams.Add(new WcfParameter("damageDescription", damageDescription));
            serviceParams.Add(new WcfParameter("printerID", printerID));


            var result = host.CallServiceMethod("ShipmentSaveDeliveryFastEntryPrintLabel", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// numberOfColliLORRILIA and refID are nullable. A null is added to the parameter list as it is,
        /// rather than being replaced with 0.
        /// </summary>
        public void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, Nullable<int> numberOfColliLORRILIA, string damageDescription, Nullable<int> refID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            // Typed on object because the operation result is not used; the call below is made
            // only for its effect.
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentID", shipmentID));
            serviceParams.Add(new WcfParameter("isDamaged", isDamaged));
            serviceParams.Add(new WcfParameter("numberOfColliLORRILIA", numberOfColliLORRILIA));
            serviceParams.Add(new WcfParameter("damageDescription", damageDescription));
            serviceParams.Add(new WcfParameter("refID", refID));


            host.CallServiceMethod("ShipmentLoadingScan", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// Looks a shipment up by two strings, reference and groupName, which go through as given,
        /// including null.
        /// </summary>
        public Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Shipment>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("reference", reference));
            serviceParams.Add(new WcfParameter("groupName", groupName));


            var result = host.CallServiceMethod("ShipmentGetDataFromFileExchange", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Sends only the three required values. ShipmentInsertStatusExtended below adds
        /// sub-status, date and free-text fields to the same operation family.
        /// </summary>
        public void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentID", shipmentID));
            serviceParams.Add(new WcfParameter("statusID", statusID));


            host.CallServiceMethod("ShipmentInsertStatus", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// statusID is a string while subStatusID is a nullable int. statusDate is a nullable
        /// DateTime, so a caller can leave it unset with null rather than supplying some
        /// placeholder date.
        /// </summary>
        public void ShipmentInsertStatusExtended(string sessionID, int shipmentID, string statusID, Nullable<int> subStatusID, Nullable<DateTime> statusDate, string statusData, string description, string multimediaFileName) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentID", shipmentID));
            serviceParams.Add(new WcfParameter("statusID", statusID));
            serviceParams.Add(new WcfParameter("subStatusID", subStatusID));
            serviceParams.Add(new WcfParameter("statusDate", statusDate));
            serviceParams.Add(new WcfParameter("statusData", statusData));
            serviceParams.Add(new WcfParameter("description", description));
            serviceParams.Add(new WcfParameter("multimediaFileName", multimediaFileName));


            host.CallServiceMethod("ShipmentInsertStatusExtended", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// Identifies the shipment only by its int id; there is no number-based variant here.
        /// </summary>
        public void ShipmentDeleteDamageStatus(string sessionID, int shipmentID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentID", shipmentID));


            host.CallServiceMethod("ShipmentDeleteDamageStatus", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// Same single-argument shape as the replication lookups, typed on List&lt;Shipment&gt;.
        /// </summary>
        public List<Shipment> ShipmentGetListWithoutSDS(string sessionID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<Shipment>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));


            var result = host.CallServiceMethod("ShipmentGetListWithoutSDS", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Both identifiers are sent on every call, whichever is null. The client does not choose
        /// between shipmentID and shipmentNumber or require either one.
        /// </summary>
        public Shipment ShipmentLoadDetails(string sessionID, Nullable<int> shipmentID, string shipmentNumber) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Shipment>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("shipmentID", shipmentID));
            serviceParams.Add(new WcfParameter("shipmentNumber", shipmentNumber));


            var result = host.CallServiceMethod("ShipmentLoadDetails", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// transportID is a required int here, unlike GetInfoOverStatiToShipmentSummary below,
        /// where it is nullable.
        /// </summary>
        public Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Shipment>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("shipmentNumber", shipmentNumber));


            var result = host.CallServiceMethod("ColloUnloadingScanLookupShipment", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// stati is passed as one string value, not as a list, and transportID may be null.
        /// </summary>
        public List<ShipmentSummary> GetInfoOverStatiToShipmentSummary(string sessionID, Nullable<int> transportID, string stati) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<ShipmentSummary>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("stati", stati));


            var result = host.CallServiceMethod("GetInfoOverStatiToShipmentSummary", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// This method does not write into the transport argument; the Transport it returns is the
        /// host's result, so callers must use the return value to see anything the host produced.
        /// </summary>
        public Transport TransportCreateFromRelation(string sessionID, Transport transport, Nullable<int> relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Transport>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transport", transport));
            serviceParams.Add(new WcfParameter("relationID", relationID));
            serviceParams.Add(new WcfParameter("relationName", relationName));
            serviceParams.Add(new WcfParameter("relationThirdPartyID", relationThirdPartyID));
            serviceParams.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance));


            var result = host.CallServiceMethod("TransportCreateFromRelation", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// mode is a free string handed through unchanged; nothing in this method checks it against
        /// a fixed set.
        /// </summary>
        public Transport TransportGetByNumber(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Transport>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transport", transport));
            serviceParams.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance));
            serviceParams.Add(new WcfParameter("mode", mode));


            var result = host.CallServiceMethod("TransportGetByNumber", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// sendDataToDevice and includeResourcePackageInstance are sent as two separate flags
        /// alongside the Transport, in that order.
        /// </summary>
        public Transport TransportPreparation(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Transport>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transport", transport));
            serviceParams.Add(new WcfParameter("sendDataToDevice", sendDataToDevice));
            serviceParams.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance));


            var result = host.CallServiceMethod("TransportPreparation", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// mileageStart is a nullable decimal, so a start without a mileage reading can be sent as
        /// null. Both licence numbers are plain strings and may be null too.
        /// </summary>
        public void TransportStart(string sessionID, int transportID, Nullable<decimal> mileageStart, string licenceNumber1, string licenceNumber2) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("mileageStart", mileageStart));
            serviceParams.Add(new WcfParameter("licenceNumber1", licenceNumber1));
            serviceParams.Add(new WcfParameter("licenceNumber2", licenceNumber2));


            host.CallServiceMethod("TransportStart", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// Sends the whole Transport object, whereas TransportStart above sends only its int id
        /// plus the start data.
        /// </summary>
        public void TransportEnd(string sessionID, Transport transport) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<object>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transport", transport));


            host.CallServiceMethod("TransportEnd", serviceParams, out serviceOut);

        }
        
        /// <summary>
        /// carrierID is required while mode and searchString are free strings sent as given,
        /// including empty or null.
        /// </summary>
        public List<Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<Transport>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("carrierID", carrierID));
            serviceParams.Add(new WcfParameter("mode", mode));
            serviceParams.Add(new WcfParameter("searchString", searchString));


            var result = host.CallServiceMethod("TransportGetListForLoadUnloadScan", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// The only method in this class that sends no sessionID; just transportID and statusID go
        /// to the host.
        /// </summary>
        public List<TransportPackageTypeTradedInfo> PackageTypeGetListByTransport(int transportID, string statusID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<TransportPackageTypeTradedInfo>>();

            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("statusID", statusID));


            var result = host.CallServiceMethod("PackageTypeGetListByTransport", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// One call yields two lists: shipment entries as the return value and collo entries
        /// through colloList, read from the out list.
        /// </summary>
        public List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out List<LORRILIAOnlineColloInfo> colloList) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<List<LORRILIAOnlineShipmentInfo>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("transportID", transportID));


            var result = host.CallServiceMethod("LORRILIAOnlineGetList", serviceParams, out serviceOut);

            // Defaults to null so the out list parameter is assigned even when the host gives no
            // out values.
            colloList = null;
            if (serviceOut != null && serviceOut.Count > 0) {
                // Cast throws if the "colloList" entry holds anything other than a
                // List<LORRILIAOnlineColloInfo>; a missing entry leaves colloList null.
                colloList = serviceOut.Where(x => x.Name == "colloList").Select(x => x.Value).Cast<List<LORRILIAOnlineColloInfo>>().FirstOrDefault();
            }
            return result;
        }
        
        /// <summary>
        /// colloNumber comes before transportID, both in the signature and in the parameter list,
        /// unlike most methods here, where transportID follows sessionID.
        /// </summary>
        public LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<LORRILIAOnlineColloInfo>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("colloNumber", colloNumber));
            serviceParams.Add(new WcfParameter("transportID", transportID));


            var result = host.CallServiceMethod("LORRILIAColloLookup", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// relationID is nullable, and a null is added to the parameter list as is.
        /// </summary>
        public Transport TransportLinehaulGetTransport(string sessionID, Nullable<int> relationID) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Transport>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("relationID", relationID));


            var result = host.CallServiceMethod("TransportLinehaulGetTransport", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// Sends the nullable relationID together with relationName and colloNumber; the client
        /// does not check which of them is set.
        /// </summary>
        public Transport TransportLineHaulCreateFromRelation(string sessionID, Nullable<int> relationID, string relationName, string colloNumber) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Transport>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("relationID", relationID));
            serviceParams.Add(new WcfParameter("relationName", relationName));
            serviceParams.Add(new WcfParameter("colloNumber", colloNumber));


            var result = host.CallServiceMethod("TransportLineHaulCreateFromRelation", serviceParams, out serviceOut);

            return result;
        }
        
        /// <summary>
        /// ignoreColloLoadingScanDifferenceRelation is an int, not a bool, and is passed through
        /// unchanged. The matching error value comes back through the out int.
        /// </summary>
        public Collo TransportLineHaulLoadingScan(string sessionID, int relationID, int transportID, Nullable<int> colloID, string colloNumber, int ignoreColloLoadingScanDifferenceRelation, out int colloLoadingScanDifferenceRelationError) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Collo>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("relationID", relationID));
            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("colloID", colloID));
            serviceParams.Add(new WcfParameter("colloNumber", colloNumber));
            serviceParams.Add(new WcfParameter("ignoreColloLoadingScanDifferenceRelation", ignoreColloLoadingScanDifferenceRelation));


            var result = host.CallServiceMethod("TransportLineHaulLoadingScan", serviceParams, out serviceOut);

            // Starts at 0 so the out int is assigned when the host returns a null or empty out
            // list.
            colloLoadingScanDifferenceRelationError = 0;
            if (serviceOut != null && serviceOut.Count > 0) {
                // Unlike the other out lookups, this one uses First. An out list that is non-empty
                // but lacks this name throws InvalidOperationException instead of keeping 0; for
                // example, a list holding only a "depotName" entry throws here. Cast<int> unboxes,
                // so a null Value or one boxed as another numeric type also throws.
                colloLoadingScanDifferenceRelationError = serviceOut.Where(x => x.Name == "colloLoadingScanDifferenceRelationError").Select(x => x.Value).Cast<int>().First();
            }
            return result;
        }
        
        /// <summary>
        /// The host is typed on Nullable&lt;int&gt;, so the returned value may be null. depotName
        /// comes back separately through the out list.
        /// </summary>
        public Nullable<int> TransportLineHaulUnloadingScan(string sessionID, int relationID, int transportID, Nullable<int> colloID, string colloNumber, int depotID, out string depotName) {
            var serviceParams = new List<WcfParameter>();
            var serviceOut = new List<WcfParameter>();
            var host = new JsonServiceHost<Nullable<int>>();

            serviceParams.Add(new WcfParameter("sessionID", sessionID));
            serviceParams.Add(new WcfParameter("relationID", relationID));
            serviceParams.Add(new WcfParameter("transportID", transportID));
            serviceParams.Add(new WcfParameter("colloID", colloID));
            serviceParams.Add(new WcfParameter("colloNumber", colloNumber));
            serviceParams.Add(new WcfParameter("depotID", depotID));


            var result = host.CallServiceMethod("TransportLineHaulUnloadingScan", serviceParams, out serviceOut);

            // Defaults to null so depotName is assigned even when the host returns no out values.
            depotName = null;
            if (serviceOut != null && serviceOut.Count > 0) {
                // Uses FirstOrDefault, so a missing "depotName" entry leaves null instead of
                // throwing, while a non-string Value throws InvalidCastException.
                depotName = serviceOut.Where(x => x.Name == "depotName").Select(x => x.Value).Cast<string>().FirstOrDefault();
            }
            // The nullable result is returned as the host gave it, regardless of whether depotName
            // was found.
            return result;
        }
    }
}
