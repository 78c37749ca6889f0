/*
 * Wraps service operations for line-haul loading, collo consolidation, warehouse picking and
 * put-down, and goods receipt as typed methods on the JSON client. Each method packs its arguments
 * into a fresh list of named WcfParameter entries, creates a JsonServiceHost typed to the method's
 * return type, and hands the operation name and that list to CallServiceMethod, which gives back
 * the typed result plus a list of named output values. Methods with out or ref parameters first
 * set them to defaults and then, only when the output list is non-null and non-empty, fill each
 * one from the first output entry whose Name matches. No state is kept between calls, since every
 * call builds its own host and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;


namespace Core.ViewModel.DataService.Wcf
{
	public partial class JsonServiceClient : IMobileServiceClient
	{
		/// <summary>
		/// Sends colloID and colloNumber together, where colloID may be null, and returns the
		/// nullable Int32 from the reply unchanged; the output list is not read.
		/// </summary>
		public Int32? TransportLineHaulLoadingScanStorno( String sessionID, Int32 relationID, Int32 transportID, Int32? colloID, String colloNumber)
		{
			// The string given to each WcfParameter is the name the service receives, and the C#
			// parameter names play no part, so every key must stay in step with the remote
			// operation's parameter names.
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			// The host's type argument sets the type the reply is returned as; here it is a
			// nullable Int32, so the result handed back may be null.
			JsonServiceHost<Int32?> Host = new JsonServiceHost<Int32?>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("relationID", relationID));
			parametersIn.Add(new WcfParameter("transportID", transportID));
			parametersIn.Add(new WcfParameter("colloID", colloID));
			parametersIn.Add(new WcfParameter("colloNumber", colloNumber));

			// The first argument is the remote operation name; a typo here produces no compile
			// error and reaches the service as a different operation name.
			Int32? result = Host.CallServiceMethod("TransportLineHaulLoadingScanStorno", parametersIn, out parametersOut); 

			return result;
		}

		/// <summary>
		/// Sends the whole Transport object with the session. The host is typed to object, and both
		/// the result and the output list are discarded, so nothing from the reply reaches the
		/// caller.
		/// </summary>
		public void TransportLineHaulStart( String sessionID, Transport transport)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<object> Host = new JsonServiceHost<object>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("transport", transport));

			Host.CallServiceMethod("TransportLineHaulStart", parametersIn, out parametersOut); 
		}

		/// <summary>
		/// Same request shape as TransportLineHaulStart, sent under a different operation name.
		/// </summary>
		public void TransportLineHaulEnd( String sessionID, Transport transport)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<object> Host = new JsonServiceHost<object>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("transport", transport));

			Host.CallServiceMethod("TransportLineHaulEnd", parametersIn, out parametersOut); 
		}

		/// <summary>
		/// Returns the reply's Collo list as it arrives, with no checks here, so a null or empty
		/// list reaches the caller unchanged.
		/// </summary>
		public List<Collo> TransportLineHaulGetColloList( String sessionID, Int32 transportID)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<List<Collo>> Host = new JsonServiceHost<List<Collo>>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("transportID", transportID));

			List<Collo> result = Host.CallServiceMethod("TransportLineHaulGetColloList", parametersIn, out parametersOut); 

			return result;
		}

		/// <summary>
		/// The master collo can be given by ID, by number or by both. The nullable arguments are
		/// always added to the list, so an unset one goes out as null rather than being left out.
		/// </summary>
		public Int32? ColloConsolidateWithoutShipment( String sessionID, Int32 colloID, Int32? masterColloID, String masterColloNumber)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Int32?> Host = new JsonServiceHost<Int32?>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("colloID", colloID));
			parametersIn.Add(new WcfParameter("masterColloID", masterColloID));
			parametersIn.Add(new WcfParameter("masterColloNumber", masterColloNumber));

			Int32? result = Host.CallServiceMethod("ColloConsolidateWithoutShipment", parametersIn, out parametersOut); 

			return result;
		}

		/// <summary>
		/// Asks the service to create a collo from a display number, a package type and optional
		/// measurements, and returns the Collo from the reply.
		/// </summary>
		public Collo ColloConsolidateWithoutShipmentCreateCollo( String sessionID, String displaynumber, String packageTypeID, Int32? length, Int32? width, Int32? heigth, Decimal? netWeigth, Decimal? weigth)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Collo> Host = new JsonServiceHost<Collo>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("displaynumber", displaynumber));
			parametersIn.Add(new WcfParameter("packageTypeID", packageTypeID));
			parametersIn.Add(new WcfParameter("length", length));
			parametersIn.Add(new WcfParameter("width", width));
			// The keys heigth, netWeigth and weigth are sent exactly as written, so correcting
			// their spelling here would change the names the service receives.
			parametersIn.Add(new WcfParameter("heigth", heigth));
			parametersIn.Add(new WcfParameter("netWeigth", netWeigth));
			parametersIn.Add(new WcfParameter("weigth", weigth));

			Collo result = Host.CallServiceMethod("ColloConsolidateWithoutShipmentCreateCollo", parametersIn, out parametersOut); 

			return result;
		}

		/// <summary>
		/// Looks up a collo by its number and also reports, through master, a flag taken from the
		/// reply's outputs.
		/// </summary>
		public Collo ColloConsolidateLookupCollo( String sessionID, String colloNumber, out Boolean master)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Collo> Host = new JsonServiceHost<Collo>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("colloNumber", colloNumber));

			Collo result = Host.CallServiceMethod("ColloConsolidateLookupCollo", parametersIn, out parametersOut); 
			// master has to be assigned on every path because it is an out parameter. The value
			// false stands whenever the reply carries no outputs.
			master = false;

			if( (parametersOut != null) && (parametersOut.Count > 0) )
			{
				// The as-cast yields null when the master entry is missing or holds something
				// other than a bool, and GetValueOrDefault then turns that into false. For
				// example, an entry master = true sets master to true, while a reply with only
				// other entries leaves it false.
				master = ( from output in parametersOut
							   where output.Name == "master"
							   select output.Value as bool? ).FirstOrDefault().GetValueOrDefault(false);
			}
			return result;
		}

		/// <summary>
		/// Puts down a list of colli against a list of warehouse transport IDs and returns the
		/// reply's string list. Four further results come back as named outputs.
		/// </summary>
		public List<string> WarehouseTransportGoodsPutDown(string sessionID, List<Collo> colli, Int32? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, Int32? printerID, out List<string> lstOrder, out List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<List<string>> Host = new JsonServiceHost<List<string>>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("colli", colli));
			parametersIn.Add(new WcfParameter("locationDestID", locationDestID));
			parametersIn.Add(new WcfParameter("locationDestName", locationDestName));
			parametersIn.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
			parametersIn.Add(new WcfParameter("comment", comment));
			parametersIn.Add(new WcfParameter("printerID", printerID));

			List<string> result = Host.CallServiceMethod("WarehouseTransportGoodsPutDown", parametersIn, out parametersOut);
			// All four outs start as null, so they are assigned even when the reply has no
			// outputs, and any single one stays null if its entry is absent.
			lstOrder = null;
			lstPutDownLabels = null;
			lorriliaException = null;
			relationCompletedName = null;

			if( (parametersOut != null) && (parametersOut.Count > 0) )
			{
				// Each lookup takes the first entry with a matching Name, and FirstOrDefault gives
				// null when none matches. An entry whose value is of another type makes the
				// explicit cast throw InvalidCastException.
				lstOrder = (from output in parametersOut
						   where output.Name == "lstOrder"
						   select (List<string>)output.Value).FirstOrDefault();

				lstPutDownLabels = (from output in parametersOut
						   where output.Name == "lstPutDownLabels"
						   select (List<string>)output.Value).FirstOrDefault();

				// lorriliaException arrives as an ordinary string output, not as a thrown
				// exception. This method does not act on it and only passes it back to the caller.
				lorriliaException = (from output in parametersOut
						   where output.Name == "lorriliaException"
						   select (string)output.Value).FirstOrDefault();

				relationCompletedName = (from output in parametersOut
						   where output.Name == "relationCompletedName"
						   select (string)output.Value).FirstOrDefault();
			}
			return result;
		}

		/// <summary>
		/// Sends every pick field as its own named parameter, nulls included, so all 36 keys go out
		/// on every call whichever ones the caller filled. The Collo from the reply is returned,
		/// and five more results are read from the outputs.
		/// </summary>
		public Collo WarehouseGoodsPick(string sessionID
			, Int32? articleID
			, string articleNumber
			, string serialNumber
			, string charge
			, DateTime? bestBeforeDate
			, DateTime? expirationDate
			, DateTime? fifoDate
			, Decimal? quantity
			, string variantCode1
			, string variantCode2
			, string variantCode3
			, string variantCode4
			, Int32? locationSrcID
			, string locationSrcName
			, Int32? locationDestID
			, string locationDestName
			, Int32? colloSrcID
			, string colloSrcNumber
			, Int32? colloDestID
			, string colloDestNumber
			, Int32? warehouseTransportID
			, Int32? numberOfColliToPack
			, string packageTypeID
			, Int32? qtyPackageType
			, string packageTypeSerialNumber
			, Decimal? netWeight
			, Decimal? weight
			, Decimal? volume
			, Decimal? length
			, Decimal? width
			, Decimal? height
			, Decimal? loadingMetre
			, string comment
			, Int32? transportUnitTypeID
			, Int32? printerID
			, out List<string> lstOrder
			, out Int32? inventoryWarehouseTransportID
			, out Location locationSrc
			, out List<string> transportLabels
			, out List<string> pickingLabels)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Collo> Host = new JsonServiceHost<Collo>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("articleID", articleID));
			parametersIn.Add(new WcfParameter("articleNumber", articleNumber));
			parametersIn.Add(new WcfParameter("serialNumber", serialNumber));
			parametersIn.Add(new WcfParameter("charge", charge));
			parametersIn.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
			parametersIn.Add(new WcfParameter("expirationDate", expirationDate));
			parametersIn.Add(new WcfParameter("fifoDate", fifoDate));
			parametersIn.Add(new WcfParameter("quantity", quantity));
			parametersIn.Add(new WcfParameter("variantCode1", variantCode1));
			parametersIn.Add(new WcfParameter("variantCode2", variantCode2));
			parametersIn.Add(new WcfParameter("variantCode3", variantCode3));
			parametersIn.Add(new WcfParameter("variantCode4", variantCode4));
			parametersIn.Add(new WcfParameter("locationSrcID", locationSrcID));
			parametersIn.Add(new WcfParameter("locationSrcName", locationSrcName));
			parametersIn.Add(new WcfParameter("locationDestID", locationDestID));
			parametersIn.Add(new WcfParameter("locationDestName", locationDestName));
			parametersIn.Add(new WcfParameter("colloSrcID", colloSrcID));
			parametersIn.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
			parametersIn.Add(new WcfParameter("colloDestID", colloDestID));
			parametersIn.Add(new WcfParameter("colloDestNumber", colloDestNumber));
			parametersIn.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
			parametersIn.Add(new WcfParameter("numberOfColliToPack", numberOfColliToPack));
			parametersIn.Add(new WcfParameter("packageTypeID", packageTypeID));
			parametersIn.Add(new WcfParameter("qtyPackageType", qtyPackageType));
			parametersIn.Add(new WcfParameter("packageTypeSerialNumber", packageTypeSerialNumber));
			parametersIn.Add(new WcfParameter("netWeight", netWeight));
			parametersIn.Add(new WcfParameter("weight", weight));
			parametersIn.Add(new WcfParameter("volume", volume));
			parametersIn.Add(new WcfParameter("length", length));
			parametersIn.Add(new WcfParameter("width", width));
			parametersIn.Add(new WcfParameter("height", height));
			parametersIn.Add(new WcfParameter("loadingMetre", loadingMetre));
			parametersIn.Add(new WcfParameter("comment", comment));
			parametersIn.Add(new WcfParameter("transportUnitTypeID", transportUnitTypeID));
			parametersIn.Add(new WcfParameter("printerID", printerID));

			Collo result = Host.CallServiceMethod("WarehouseGoodsPick", parametersIn, out parametersOut);
			// The five outs are set to null before the reply is read, and they stay null when the
			// output list is null or empty.
			lstOrder = null;
			inventoryWarehouseTransportID = null;
			locationSrc = null;
			transportLabels = null;
			pickingLabels = null;

			if( (parametersOut != null) && (parametersOut.Count > 0) )
			{
				lstOrder = (from output in parametersOut
						   where output.Name == "lstOrder"
						   select (List<string>)output.Value).FirstOrDefault();

				// The cast to Int32? lets both a boxed int and a null value through. When no entry
				// has this name, FirstOrDefault over the nullable sequence yields null.
				inventoryWarehouseTransportID = (from output in parametersOut
						   where output.Name == "inventoryWarehouseTransportID"
						   select (Int32?)output.Value).FirstOrDefault();

				// The reply's value under this name must already be a Location, because the cast
				// does no conversion.
				locationSrc = (from output in parametersOut
						   where output.Name == "locationSrc"
						   select (Location)output.Value).FirstOrDefault();

				transportLabels = (from output in parametersOut
						   where output.Name == "transportLabels"
						   select (List<string>)output.Value).FirstOrDefault();

				pickingLabels = (from output in parametersOut
						   where output.Name == "pickingLabels"
						   select (List<string>)output.Value).FirstOrDefault();
			}
			return result;
		}

		/// <summary>
		/// Picks by article data and source or destination collo, with no location, packaging or
		/// printer fields, and returns the Collo from the reply. Outputs from the service are not
		/// read.
		/// </summary>
		public Collo WarehousePickOnSight(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? orderID)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Collo> Host = new JsonServiceHost<Collo>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("articleID", articleID));
			parametersIn.Add(new WcfParameter("articleNumber", articleNumber));
			parametersIn.Add(new WcfParameter("serialNumber", serialNumber));
			parametersIn.Add(new WcfParameter("charge", charge));
			parametersIn.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
			parametersIn.Add(new WcfParameter("expirationDate", expirationDate));
			parametersIn.Add(new WcfParameter("variantCode1", variantCode1));
			parametersIn.Add(new WcfParameter("variantCode2", variantCode2));
			parametersIn.Add(new WcfParameter("variantCode3", variantCode3));
			parametersIn.Add(new WcfParameter("variantCode4", variantCode4));
			parametersIn.Add(new WcfParameter("quantity", quantity));
			parametersIn.Add(new WcfParameter("colloSrcID", colloSrcID));
			parametersIn.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
			parametersIn.Add(new WcfParameter("colloDestID", colloDestID));
			parametersIn.Add(new WcfParameter("colloDestNumber", colloDestNumber));
			// orderID is sent even when it is null, like every other optional argument here.
			parametersIn.Add(new WcfParameter("orderID", orderID));

			Collo result = Host.CallServiceMethod("WarehousePickOnSight", parametersIn, out parametersOut);

			return result;
		}

		/// <summary>
		/// Takes a non-nullable colloDestID, unlike the nullable collo IDs elsewhere, and returns
		/// the reply's string list without reading any outputs.
		/// </summary>
		public List<string> WarehousePickOnSightPutDown(string sessionID, Int32 colloDestID, Int32? printerID)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<List<string>> Host = new JsonServiceHost<List<string>>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("colloDestID", colloDestID));
			parametersIn.Add(new WcfParameter("printerID", printerID));

			List<string> result = Host.CallServiceMethod("WarehousePickOnSightPutDown", parametersIn, out parametersOut);

			return result;
		}

		/// <summary>
		/// Puts down a single collo, given by ID or number, with its package data and measurements
		/// between source and destination locations. It reads the same four named outputs as
		/// WarehouseTransportGoodsPutDown, with the same defaults and lookups.
		/// </summary>
		public List<string> WarehouseGoodsPutDown(string sessionID, Int32? colloID, string colloNumber, string packageTypeID, string packageTypeSerialNumber, Decimal? netWeight, Decimal? weight, Decimal? volume, Decimal? length, Decimal? width, Decimal? height, Decimal? loadingMetre, Int32? locationSrcID, string locationSrcName, Int32? locationDestID, string locationDestName, Int32? warehouseTransportID, string comment, Int32? printerID, out List<string> lstOrder, out List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<List<string>> Host = new JsonServiceHost<List<string>>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("colloID", colloID));
			parametersIn.Add(new WcfParameter("colloNumber", colloNumber));
			parametersIn.Add(new WcfParameter("packageTypeID", packageTypeID));
			parametersIn.Add(new WcfParameter("packageTypeSerialNumber", packageTypeSerialNumber));
			parametersIn.Add(new WcfParameter("netWeight", netWeight));
			parametersIn.Add(new WcfParameter("weight", weight));
			parametersIn.Add(new WcfParameter("volume", volume));
			parametersIn.Add(new WcfParameter("length", length));
			parametersIn.Add(new WcfParameter("width", width));
			parametersIn.Add(new WcfParameter("height", height));
			parametersIn.Add(new WcfParameter("loadingMetre", loadingMetre));
			parametersIn.Add(new WcfParameter("locationSrcID", locationSrcID));
			parametersIn.Add(new WcfParameter("locationSrcName", locationSrcName));
			parametersIn.Add(new WcfParameter("locationDestID", locationDestID));
			parametersIn.Add(new WcfParameter("locationDestName", locationDestName));
			parametersIn.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
			parametersIn.Add(new WcfParameter("comment", comment));
			parametersIn.Add(new WcfParameter("printerID", printerID));

			List<string> result = Host.CallServiceMethod("WarehouseGoodsPutDown", parametersIn, out parametersOut);
			// As in WarehouseTransportGoodsPutDown, these null defaults are what the caller sees
			// when the reply has no outputs.
			lstOrder = null;
			lstPutDownLabels = null;
			lorriliaException = null;
			relationCompletedName = null;

			if( (parametersOut != null) && (parametersOut.Count > 0) )
			{
				lstOrder = (from output in parametersOut
						   where output.Name == "lstOrder"
						   select (List<string>)output.Value).FirstOrDefault();

				lstPutDownLabels = (from output in parametersOut
						   where output.Name == "lstPutDownLabels"
						   select (List<string>)output.Value).FirstOrDefault();

				lorriliaException = (from output in parametersOut
						   where output.Name == "lorriliaException"
						   select (string)output.Value).FirstOrDefault();

				relationCompletedName = (from output in parametersOut
						   where output.Name == "relationCompletedName"
						   select (string)output.Value).FirstOrDefault();
			}
			return result;
		}

		/// <summary>
		/// Sends the selected Aviso and returns the Aviso held in the reply. avisoSelected itself
		/// is not changed by this method, so callers need the returned object to see the service's
		/// view.
		/// </summary>
		public Aviso StartGoodsReceipt(string sessionID, Aviso avisoSelected)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Aviso> Host = new JsonServiceHost<Aviso>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("avisoSelected", avisoSelected));

			Aviso result = Host.CallServiceMethod("StartGoodsReceipt", parametersIn, out parametersOut);

			return result;
		}

		/// <summary>
		/// Books one goods-receipt transaction and returns the reply's string list.
		/// unannouncedArticleWarningReceived is sent with its current value and then overwritten
		/// from the reply; three more results come back as outputs.
		/// </summary>
		public List<string> WarehouseGoodsReceipt(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message, out Collo colloForRelocation)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<List<string>> Host = new JsonServiceHost<List<string>>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("transaction", transaction));
			parametersIn.Add(new WcfParameter("printerID", printerID));
			parametersIn.Add(new WcfParameter("numberOfLabels", numberOfLabels));
			parametersIn.Add(new WcfParameter("unannouncedArticleWarningReceived", unannouncedArticleWarningReceived));

			List<string> result = Host.CallServiceMethod("WarehouseGoodsReceipt", parametersIn, out parametersOut);
			// The value is reset to 0 before the reply is read, so with a null or empty output
			// list the caller gets 0 back rather than what it passed in. For example, passing 1
			// and receiving no outputs returns 0.
			unannouncedArticleWarningReceived = 0;
			quantityToCheck = null;
			message = null;
			colloForRelocation = null;

			if( (parametersOut != null) && (parametersOut.Count > 0) )
			{
				// Unlike the other lookups, this one uses First and an int unboxing cast. Once any
				// outputs exist, an entry with this name and a non-null int value is required: a
				// missing entry makes First throw InvalidOperationException, and a null value
				// makes the unboxing throw NullReferenceException.
				unannouncedArticleWarningReceived = (from output in parametersOut
						   where output.Name == "unannouncedArticleWarningReceived"
						   select (int)output.Value).First();

				// The decimal is read by passing the output list and name to
				// extractDecimalParameter instead of using an inline cast like the neighbouring
				// lookups.
				quantityToCheck = extractDecimalParameter(parametersOut, "quantityToCheck");

				message = (from output in parametersOut
						   where output.Name == "message"
						   select (string)output.Value).FirstOrDefault();

				// colloForRelocation stays null unless the reply holds a Collo under this name.
				colloForRelocation = (from output in parametersOut
						   where output.Name == "colloForRelocation"
						   select (Collo)output.Value).FirstOrDefault();
			}
			return result;
		}

		/// <summary>
		/// Same shape as ColloConsolidateWithoutShipment, but tied to an aviso and carrying the
		/// collo weight. The nullable Int32 from the reply is returned as it comes.
		/// </summary>
		public Int32? GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, decimal? colloWeight, int? masterColloID, string masterColloNumber)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Int32?> Host = new JsonServiceHost<Int32?>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("avisoID", avisoID));
			parametersIn.Add(new WcfParameter("colloID", colloID));
			parametersIn.Add(new WcfParameter("colloWeight", colloWeight));
			parametersIn.Add(new WcfParameter("masterColloID", masterColloID));
			parametersIn.Add(new WcfParameter("masterColloNumber", masterColloNumber));

			Int32? result = Host.CallServiceMethod("GoodsReceiptColloConsolidate", parametersIn, out parametersOut);

			return result;
		}

		/// <summary>
		/// The host is typed to non-nullable Int32, so the result is a plain int. The
		/// AvisoPosColloAnnounced list goes out whole as one parameter, alongside dmgSubStatus and
		/// packageTypeID.
		/// </summary>
		public Int32 GoodsReceiptColloAnnounced(string sessionID, int avisoID, List<AvisoPosColloAnnounced> avisoPosLi, int dmgSubStatus, string packageTypeID)
		{
			List<WcfParameter> parametersIn = new List<WcfParameter>();
			List<WcfParameter> parametersOut = new List<WcfParameter>();
			JsonServiceHost<Int32> Host = new JsonServiceHost<Int32>();

			parametersIn.Add(new WcfParameter("sessionID", sessionID));
			parametersIn.Add(new WcfParameter("avisoID", avisoID));
			parametersIn.Add(new WcfParameter("avisoPosLi", avisoPosLi));
			parametersIn.Add(new WcfParameter("dmgSubStatus", dmgSubStatus));
			parametersIn.Add(new WcfParameter("packageTypeID", packageTypeID));

			Int32 result = Host.CallServiceMethod("GoodsReceiptColloAnnounced", parametersIn, out parametersOut);

			return result;
		}
	}
}
