/*
 * Client-side proxies for session, login, replication, shipment and transport operations on a
 * remote service. Each method packs its arguments into a list of named WcfParameter entries, each
 * with a declared type and a direction, then hands that list and an operation name to
 * Handler.CallService and returns the typed result. Out arguments are sent as Out entries with a
 * null value; after the call their values are read back from the same list by name and cast to the
 * declared type. The methods share no state except Handler, and none depends on another having
 * been called first within this class.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {
	  
		/// <summary>
		/// Sends the session id and a whole Session object and returns whatever Session the handler
		/// yields. The literal "SessionUpdate" is the operation name the handler receives; it is a
		/// plain string, so renaming the C# method leaves the call unchanged, and a misspelled
		/// literal is not caught by the compiler.
		/// </summary>
		public Session SessionUpdate(string sessionID, Session newSession)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			// The type is given explicitly with typeof instead of being taken from the value,
			// because a null sessionID has no runtime type to query, and the entry must still say
			// it is a String.
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("newSession", newSession, typeof(Session), WcfParameterDirection.In));


			// The generic argument fixes the result type; the method returns the handler's result
			// without checking it for null.
			Session result = Handler.CallService<Session>
				("SessionUpdate",
				parameterList);
			return result;
		}

		/// <summary>
		/// Takes 28 arguments, of which four are out values; the parameter list below has exactly
		/// one entry per argument, added in signature order, so the out entries sit between
		/// lineHaulEnabled and iccid just as they do in the signature.
		/// </summary>
		public Session UserProofLogin(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, out List<OrgUnit> orgUnitList, out OrgUnit orgUnitSelected, out Transport transport, out Relation relation, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("clientID", clientID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("languageID", languageID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("username", username, typeof(System.String), WcfParameterDirection.In));
			// passwordHash is forwarded exactly as the caller supplies it; no hashing or encoding
			// happens in this method.
			parameterList.Add(new WcfParameter("passwordHash", passwordHash, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("deviceSerialNumber", deviceSerialNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("autoCreateDevice", autoCreateDevice, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("autoCreateUser", autoCreateUser, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("checkPassword", checkPassword, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("version", version, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportNumber", transportNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationName", relationName, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("lineHaulEnabled", lineHaulEnabled, typeof(System.Boolean), WcfParameterDirection.In));
			// Out entries start with a null value and carry only their declared type; they are
			// meaningful only after CallService has run and whatever values it stored have been
			// read back below.
			parameterList.Add(new WcfParameter("orgUnitList", null, typeof(List<OrgUnit>), WcfParameterDirection.Out));
			parameterList.Add(new WcfParameter("orgUnitSelected", null, typeof(OrgUnit), WcfParameterDirection.Out));
			parameterList.Add(new WcfParameter("transport", null, typeof(Transport), WcfParameterDirection.Out));
			parameterList.Add(new WcfParameter("relation", null, typeof(Relation), WcfParameterDirection.Out));
			parameterList.Add(new WcfParameter("iccid", iccid, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("imsi", imsi, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("platformManufacturer", platformManufacturer, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("platformName", platformName, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("hardwareSerialNumber", hardwareSerialNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("phoneOperator", phoneOperator, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("phoneNumber", phoneNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("gprsAccessPointName", gprsAccessPointName, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("romVersion", romVersion, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("platform", platform, typeof(System.String), WcfParameterDirection.In));
			// The device and platform details are all plain strings, so any of them may be null
			// and is still sent with the String type.
			parameterList.Add(new WcfParameter("product", product, typeof(System.String), WcfParameterDirection.In));


			// The call must come before the four read-backs; reading the out entries earlier would
			// return only the null placeholders added above.
			Session result = Handler.CallService<Session>
				("UserProofLogin",
				parameterList);
			// The lookup matches the name exactly, so the string must stay identical to the one
			// used when the entry was added; First cannot fail while that entry is in the list.
			// Casting a null value to a reference type yields null, so an out value the handler
			// leaves unset reaches the caller as null, not as an exception.
			orgUnitList = parameterList.Where(x => x.Name == "orgUnitList").Select(x => (List<OrgUnit>)x.Value).First();
			orgUnitSelected = parameterList.Where(x => x.Name == "orgUnitSelected").Select(x => (OrgUnit)x.Value).First();
			// The same name-based read-back as above, for the transport and relation out values;
			// each name is looked up separately and independently of list order.
			transport = parameterList.Where(x => x.Name == "transport").Select(x => (Transport)x.Value).First();
			relation = parameterList.Where(x => x.Name == "relation").Select(x => (Relation)x.Value).First();
			return result;
		}

		/// <summary>
		/// Sends only the session id and returns the list of replication schedules produced by the
		/// handler.
		/// </summary>
		public List<ReplicationSchedule> ReplicationGetScheduleList(string sessionID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));


			List<ReplicationSchedule> result = Handler.CallService<List<ReplicationSchedule>>
				("ReplicationGetScheduleList",
				parameterList);
			return result;
		}

		/// <summary>
		/// Same single-argument shape as the schedule request, but a different operation name and a
		/// list of Replication objects as the result.
		/// </summary>
		public List<Replication> ReplicationGetDataForDevice(string sessionID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));


			List<Replication> result = Handler.CallService<List<Replication>>
				("ReplicationGetDataForDevice",
				parameterList);
			return result;
		}

		/// <summary>
		/// Sends one Replication object and returns the integer the service produces; the method
		/// passes that number through without interpreting it.
		/// </summary>
		public int ReplicationSendDataToServer(string sessionID, Replication replication)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("replication", replication, typeof(Replication), WcfParameterDirection.In));


			// int and System.Int32 are the same type, so the generic argument matches the declared
			// return type exactly.
			int result = Handler.CallService<System.Int32>
				("ReplicationSendDataToServer",
				parameterList);
			return result;
		}

		/// <summary>
		/// Has no result, so it uses the non-generic CallService; the replicationID is forwarded
		/// unchanged.
		/// </summary>
		public void ReplicationConfirmDataForDevice(string sessionID, int replicationID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("replicationID", replicationID, typeof(System.Int32), WcfParameterDirection.In));


			Handler.CallService
				("ReplicationConfirmDataForDevice",
				parameterList);
		}

		/// <summary>
		/// Returns nothing directly; its only output is the shipmentInfo string, delivered through
		/// an out entry.
		/// </summary>
		public void ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID, out string shipmentInfo)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("colloID", colloID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("carrierID", carrierID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationID", relationID, typeof(System.Int32), WcfParameterDirection.In));
			// A string out entry: the null value is a placeholder, and the String type tells the
			// handler what to expect back.
			parameterList.Add(new WcfParameter("shipmentInfo", null, typeof(System.String), WcfParameterDirection.Out));


			// Uses the non-generic CallService, yet the out entry can still be populated because
			// the same list object is passed in and read afterwards.
			Handler.CallService
				("ChangeDeliveryCarrier",
				parameterList);
			// If the handler leaves this entry null, the cast to string gives a null shipmentInfo
			// rather than throwing.
			shipmentInfo = parameterList.Where(x => x.Name == "shipmentInfo").Select(x => (string)x.Value).First();
		}

		/// <summary>
		/// Looks a shipment up by its number string and returns a Shipment, or whatever null the
		/// handler gives back.
		/// </summary>
		public Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentNumber", shipmentNumber, typeof(System.String), WcfParameterDirection.In));


			Shipment result = Handler.CallService<Shipment>
				("ShipmentLoadDeliveryFastEntryDetails",
				parameterList);
			return result;
		}

		/// <summary>
		/// Sends the shipment together with the damage flag, damage sub-status and description and
		/// returns the service's integer result.
		/// </summary>
		public int ShipmentSaveDeliveryFastEntry(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipment", shipment, typeof(Shipment), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("isDamaged", isDamaged, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("damageSubStatusID", damageSubStatusID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("damageDescription", damageDescription, typeof(System.String), WcfParameterDirection.In));


			int result = Handler.CallService<System.Int32>
				("ShipmentSaveDeliveryFastEntry",
				parameterList);
			return result;
		}

		/// <summary>
		/// Takes the same five leading arguments, in the same order, as
		/// ShipmentSaveDeliveryFastEntry, adds printerID, and returns a list of strings instead of
		/// an int.
		/// </summary>
		public List<string> ShipmentSaveDeliveryFastEntryPrintLabel(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipment", shipment, typeof(Shipment), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("isDamaged", isDamaged, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("damageSubStatusID", damageSubStatusID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("damageDescription", damageDescription, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("printerID", printerID, typeof(System.Int32), WcfParameterDirection.In));


			// The generic argument List of System.String equals the declared List of string, so no
			// conversion happens on return.
			List<string> result = Handler.CallService<List<System.String>>
				("ShipmentSaveDeliveryFastEntryPrintLabel",
				parameterList);
			return result;
		}

		/// <summary>
		/// Two of the arguments are nullable ints; the method forwards them as they are without
		/// substituting defaults.
		/// </summary>
		public void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, int? numberOfColliLORRILIA, string damageDescription, int? refID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentID", shipmentID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("isDamaged", isDamaged, typeof(System.Boolean), WcfParameterDirection.In));
			// Boxing a nullable int gives either null or a boxed int: numberOfColliLORRILIA of 3
			// becomes a boxed 3, while null becomes a null value; in both cases the declared type
			// stays Nullable of Int32.
			parameterList.Add(new WcfParameter("numberOfColliLORRILIA", numberOfColliLORRILIA, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("damageDescription", damageDescription, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("refID", refID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));


			// No result and no out entries, so the list is not read again after this call.
			Handler.CallService
				("ShipmentLoadingScan",
				parameterList);
		}

		/// <summary>
		/// Forwards a reference and a group name as plain strings and returns the Shipment the
		/// handler yields.
		/// </summary>
		public Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("reference", reference, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("groupName", groupName, typeof(System.String), WcfParameterDirection.In));


			Shipment result = Handler.CallService<Shipment>
				("ShipmentGetDataFromFileExchange",
				parameterList);
			return result;
		}

		/// <summary>
		/// statusID is a string here, not an int, and is passed through unchanged.
		/// </summary>
		public void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentID", shipmentID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("statusID", statusID, typeof(System.String), WcfParameterDirection.In));


			Handler.CallService
				("ShipmentInsertStatus",
				parameterList);
		}

		/// <summary>
		/// Extends ShipmentInsertStatus: the first three arguments match it in order, followed by
		/// an optional sub-status, date, data, description and multimedia file name.
		/// </summary>
		public void ShipmentInsertStatusExtended(string sessionID, int shipmentID, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentID", shipmentID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("statusID", statusID, typeof(System.String), WcfParameterDirection.In));
			// A null subStatusID is sent as a null value typed Nullable of Int32, so absence stays
			// distinguishable from zero.
			parameterList.Add(new WcfParameter("subStatusID", subStatusID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			// The same applies to the date: a null statusDate is sent as null, while a set one is
			// boxed as a DateTime value.
			parameterList.Add(new WcfParameter("statusDate", statusDate, typeof(System.Nullable<System.DateTime>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("statusData", statusData, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("description", description, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("multimediaFileName", multimediaFileName, typeof(System.String), WcfParameterDirection.In));


			Handler.CallService
				("ShipmentInsertStatusExtended",
				parameterList);
		}

		/// <summary>
		/// Sends only the session and shipment id; no damage details are needed for this operation.
		/// </summary>
		public void ShipmentDeleteDamageStatus(string sessionID, int shipmentID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentID", shipmentID, typeof(System.Int32), WcfParameterDirection.In));


			Handler.CallService
				("ShipmentDeleteDamageStatus",
				parameterList);
		}

		/// <summary>
		/// Sends only the session id and returns the list of shipments the handler yields.
		/// </summary>
		public List<Shipment> ShipmentGetListWithoutSDS(string sessionID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));


			List<Shipment> result = Handler.CallService<List<Shipment>>
				("ShipmentGetListWithoutSDS",
				parameterList);
			return result;
		}

		/// <summary>
		/// Both the optional shipmentID and the shipmentNumber are always sent; the method does not
		/// choose between them, so when both are given the service receives both.
		/// </summary>
		public Shipment ShipmentLoadDetails(string sessionID, int? shipmentID, string shipmentNumber)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentID", shipmentID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentNumber", shipmentNumber, typeof(System.String), WcfParameterDirection.In));


			Shipment result = Handler.CallService<Shipment>
				("ShipmentLoadDetails",
				parameterList);
			return result;
		}

		/// <summary>
		/// Combines a transport id with a shipment number string to look up a single Shipment.
		/// </summary>
		public Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("shipmentNumber", shipmentNumber, typeof(System.String), WcfParameterDirection.In));


			Shipment result = Handler.CallService<Shipment>
				("ColloUnloadingScanLookupShipment",
				parameterList);
			return result;
		}

		/// <summary>
		/// The transport id is optional and stati is one string; any splitting or parsing of stati
		/// is not done here.
		/// </summary>
		public List<ShipmentSummary> GetInfoOverStatiToShipmentSummary(string sessionID, int? transportID, string stati)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("stati", stati, typeof(System.String), WcfParameterDirection.In));


			List<ShipmentSummary> result = Handler.CallService<List<ShipmentSummary>>
				("GetInfoOverStatiToShipmentSummary",
				parameterList);
			return result;
		}

		/// <summary>
		/// Sends a Transport object along with three ways of naming a relation (optional id, name,
		/// third-party id), all forwarded regardless of which are null, and returns a Transport.
		/// </summary>
		public Transport TransportCreateFromRelation(string sessionID, Transport transport, int? relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationID", relationID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationName", relationName, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationThirdPartyID", relationThirdPartyID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance, typeof(System.Boolean), WcfParameterDirection.In));


			Transport result = Handler.CallService<Transport>
				("TransportCreateFromRelation",
				parameterList);
			return result;
		}

		/// <summary>
		/// mode is an unvalidated string forwarded as is; the returned Transport is a separate
		/// result of the call, while the passed transport is simply one of the inputs.
		/// </summary>
		public Transport TransportGetByNumber(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("mode", mode, typeof(System.String), WcfParameterDirection.In));


			Transport result = Handler.CallService<Transport>
				("TransportGetByNumber",
				parameterList);
			return result;
		}

		/// <summary>
		/// Two boolean switches travel with the transport; their effect is entirely up to the
		/// service.
		/// </summary>
		public Transport TransportPreparation(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("sendDataToDevice", sendDataToDevice, typeof(System.Boolean), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("includeResourcePackageInstance", includeResourcePackageInstance, typeof(System.Boolean), WcfParameterDirection.In));


			Transport result = Handler.CallService<Transport>
				("TransportPreparation",
				parameterList);
			return result;
		}

		/// <summary>
		/// mileageStart is optional: null is sent as a null value typed Nullable of Decimal, a
		/// value such as 1234.5 as a boxed decimal.
		/// </summary>
		public void TransportStart(string sessionID, int transportID, decimal? mileageStart, string licenceNumber1, string licenceNumber2)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("mileageStart", mileageStart, typeof(System.Nullable<System.Decimal>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("licenceNumber1", licenceNumber1, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("licenceNumber2", licenceNumber2, typeof(System.String), WcfParameterDirection.In));


			Handler.CallService
				("TransportStart",
				parameterList);
		}

		/// <summary>
		/// Sends the whole Transport object and expects no result.
		/// </summary>
		public void TransportEnd(string sessionID, Transport transport)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));


			Handler.CallService
				("TransportEnd",
				parameterList);
		}

		/// <summary>
		/// carrierID is a plain int, so it cannot be omitted; mode and searchString are strings and
		/// may be null.
		/// </summary>
		public List<Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("carrierID", carrierID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("mode", mode, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("searchString", searchString, typeof(System.String), WcfParameterDirection.In));


			List<Transport> result = Handler.CallService<List<Transport>>
				("TransportGetListForLoadUnloadScan",
				parameterList);
			return result;
		}

		/// <summary>
		/// Unlike every other method in this file, its parameter list has no sessionID entry; only
		/// the transport id and status string are sent.
		/// </summary>
		public List<TransportPackageTypeTradedInfo> PackageTypeGetListByTransport(int transportID, string statusID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("statusID", statusID, typeof(System.String), WcfParameterDirection.In));


			List<TransportPackageTypeTradedInfo> result = Handler.CallService<List<TransportPackageTypeTradedInfo>>
				("PackageTypeGetListByTransport",
				parameterList);
			return result;
		}

		/// <summary>
		/// Returns shipment info as the result and collo info through an out entry, so one call
		/// produces both lists.
		/// </summary>
		public List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out List<LORRILIAOnlineColloInfo> colloList)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));
			// The out entry for the collo list, declared as List of LORRILIAOnlineColloInfo so the
			// read-back cast below matches.
			parameterList.Add(new WcfParameter("colloList", null, typeof(List<LORRILIAOnlineColloInfo>), WcfParameterDirection.Out));


			List<LORRILIAOnlineShipmentInfo> result = Handler.CallService<List<LORRILIAOnlineShipmentInfo>>
				("LORRILIAOnlineGetList",
				parameterList);
			// Read after the call; a null value here gives the caller a null colloList while the
			// result list is still returned.
			colloList = parameterList.Where(x => x.Name == "colloList").Select(x => (List<LORRILIAOnlineColloInfo>)x.Value).First();
			return result;
		}

		/// <summary>
		/// Looks up one collo by its number within a transport; the argument order in the list
		/// follows the signature, colloNumber before transportID.
		/// </summary>
		public LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("colloNumber", colloNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));


			LORRILIAOnlineColloInfo result = Handler.CallService<LORRILIAOnlineColloInfo>
				("LORRILIAColloLookup",
				parameterList);
			return result;
		}

		/// <summary>
		/// relationID is optional; a null is forwarded as a null value typed Nullable of Int32.
		/// </summary>
		public Transport TransportLinehaulGetTransport(string sessionID, int? relationID)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationID", relationID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));


			Transport result = Handler.CallService<Transport>
				("TransportLinehaulGetTransport",
				parameterList);
			return result;
		}

		/// <summary>
		/// Line-haul variant of creating a transport from a relation: takes a relation id or name
		/// plus a collo number, and unlike TransportCreateFromRelation sends no Transport object.
		/// </summary>
		public Transport TransportLineHaulCreateFromRelation(string sessionID, int? relationID, string relationName, string colloNumber)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationID", relationID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationName", relationName, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("colloNumber", colloNumber, typeof(System.String), WcfParameterDirection.In));


			Transport result = Handler.CallService<Transport>
				("TransportLineHaulCreateFromRelation",
				parameterList);
			return result;
		}

		/// <summary>
		/// The ignore flag is an int, not a bool, and is forwarded as Int32; the out value is also
		/// an int and is read back after the call.
		/// </summary>
		public Collo TransportLineHaulLoadingScan(string sessionID, int relationID, int transportID, int? colloID, string colloNumber, int ignoreColloLoadingScanDifferenceRelation, out int colloLoadingScanDifferenceRelationError)
		{
			List<WcfParameter> parameterList = new List<WcfParameter>();
			parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("relationID", relationID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("transportID", transportID, typeof(System.Int32), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("colloID", colloID, typeof(System.Nullable<System.Int32>), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("colloNumber", colloNumber, typeof(System.String), WcfParameterDirection.In));
			parameterList.Add(new WcfParameter("ignoreColloLoadingScanDifferenceRelation", ignoreColloLoadingScanDifferenceRelation, typeof(System.Int32), WcfParameterDirection.In));
			// The out placeholder is null even though its declared type is a non-nullable Int32;
			// it relies on the handler to store an integer.
			parameterList.Add(new WcfParameter("colloLoadingScanDifferenceRelationError", null, typeof(System.Int32), WcfParameterDirection.Out));


			Collo result = Handler.CallService<Collo>
				("TransportLineHaulLoadingScan",
				parameterList);
			// Unlike the reference-type read-backs elsewhere, this is an unboxing cast: it needs a
			// boxed int in the entry, and a null value left there would throw a
			// NullReferenceException instead of producing zero.
			colloLoadingScanDifferenceRelationError = parameterList.Where(x => x.Name == "colloLoadingScanDifferenceRelationError").Select(x => (int)x.Value).First();
			return result;
		}
	}
}
