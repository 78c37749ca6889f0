/*
 * Implements IMobileServiceClient as a thin proxy over Handler.CallService. Each method packs its
 * arguments into a list of named WcfParameter entries, each carrying a declared type and an In or
 * Out direction, then passes that list with the operation name. Operations that return a value use
 * the generic CallService and return its typed result; void operations use the non-generic
 * overload. Out arguments start as null-valued Out entries in the same list, and after the call
 * each method reads their Value back by name and casts it, so that list is the only state shared
 * with the handler for one call. Every operation sends sessionID as its first entry.
 */
namespace Core.ViewModel.DataService.Wcf
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	
	
	/// <summary>
	/// Wraps calls to the Wcf Mobile Data Service Api.
	/// </summary>
	public partial class ProtoBufServiceClient : IMobileServiceClient
    {
		/// <summary>
		/// Sends three inputs and expects no result. The string passed to CallService is the only
		/// thing naming the operation, so it must match the service operation exactly.
		/// </summary>
		public void AvisoInsertStatus(System.String sessionID, System.Int32 avisoID, Core.ViewModel.DataService.AvisoStatus avisoStatus)
		{
			// Each entry gives its type with typeof, so the declared type is available even when
			// the value is null or boxed.
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("avisoStatus", avisoStatus, typeof(Core.ViewModel.DataService.AvisoStatus), WcfParameterDirection.In)
			};
			
			// The non-generic overload is used because the operation returns nothing; any failure
			// surfaces only as an exception from CallService.
			Handler.CallService("AvisoInsertStatus", parameters);
		}
		
		
		/// <summary>
		/// Returns the Aviso list as the call result, while colloID and colloNumber come back
		/// through Out entries in the parameters list.
		/// </summary>
		public List<Core.ViewModel.DataService.Aviso> AvisoLookup(System.String sessionID, System.String searchString, out Nullable<int> colloID, out System.String colloNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("searchString", searchString, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", null, typeof(Nullable<int>), WcfParameterDirection.Out),
				new WcfParameter("colloNumber", null, typeof(string), WcfParameterDirection.Out)
			};
			
			// The result is captured before the Out entries are read, so the out values are read
			// only after CallService has returned.
			var result = Handler.CallService<List<Core.ViewModel.DataService.Aviso>>("AvisoLookup", parameters);
			// Entries are matched by exact, case-sensitive name, and First throws if no entry has
			// that name, so this string must equal the one used above. Casting to Nullable<int>
			// turns a null Value into null and a boxed 42 into 42.
			colloID = parameters.Where(x => x.Name == "colloID").Select(x => (Nullable<int>)x.Value).First();
			// A string cast of a null Value yields null, so colloNumber is null whenever the entry
			// is left unset.
			colloNumber = parameters.Where(x => x.Name == "colloNumber").Select(x => (string)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// A single request and response. The int shipmentID is boxed into its entry, and the
		/// returned Collo is exactly what CallService yields.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloLookup(System.String sessionID, System.String colloCode, System.Int32 shipmentID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloCode", colloCode, typeof(string), WcfParameterDirection.In),
				new WcfParameter("shipmentID", shipmentID, typeof(int), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloLookup", parameters);
		}
		
		
		/// <summary>
		/// printerID may be null. Boxing a null Nullable&lt;int&gt; gives a plain null, and boxing
		/// a value gives a boxed int, so typeof(Nullable&lt;int&gt;) is the only place the nullable
		/// type is kept.
		/// </summary>
		public Core.ViewModel.DataService.ScanStationGetDataResult ScanStationGetData(System.String sessionID, System.String colloCode, Nullable<int> printerID, out List<System.String> printLabel)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloCode", colloCode, typeof(string), WcfParameterDirection.In),
				new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("printLabel", null, typeof(List<System.String>), WcfParameterDirection.Out)
			};
			
			// If CallService throws, printLabel is never assigned here and the exception
			// propagates to the caller.
			var result = Handler.CallService<Core.ViewModel.DataService.ScanStationGetDataResult>("ScanStationGetData", parameters);
			// If the Value is left null, the caller receives null rather than an empty list.
			printLabel = parameters.Where(x => x.Name == "printLabel").Select(x => (List<System.String>)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// Has the same shape as ScanStationGetData, but sends shipment and collo objects and
		/// returns the int produced by the service.
		/// </summary>
		public System.Int32 ScanStationSave(System.String sessionID, Core.ViewModel.DataService.Shipment shipment, Core.ViewModel.DataService.Collo collo, Nullable<int> printerID, out List<System.String> printLabel)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("shipment", shipment, typeof(Core.ViewModel.DataService.Shipment), WcfParameterDirection.In),
				new WcfParameter("collo", collo, typeof(Core.ViewModel.DataService.Collo), WcfParameterDirection.In),
				new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("printLabel", null, typeof(List<System.String>), WcfParameterDirection.Out)
			};
			
			// CallService<System.Int32> unboxes whatever the handler yields as an int result; the
			// printLabel Out entry is read only after this returns.
			var result = Handler.CallService<System.Int32>("ScanStationSave", parameters);
			printLabel = parameters.Where(x => x.Name == "printLabel").Select(x => (List<System.String>)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// The simplest insert variant sends only the session and returns the Collo produced by the
		/// service.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloInsert(System.String sessionID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloInsert", parameters);
		}
		
		
		/// <summary>
		/// This variant differs from ColloInsert only by the extra shipmentID input.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloInsertWithShipmentID(System.String sessionID, System.Int32 shipmentID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("shipmentID", shipmentID, typeof(int), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloInsertWithShipmentID", parameters);
		}
		
		
		/// <summary>
		/// The caller's Collo is sent as an In entry, and the method returns the Collo that
		/// CallService yields.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloInsertWithData(System.String sessionID, Core.ViewModel.DataService.Collo collo)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("collo", collo, typeof(Core.ViewModel.DataService.Collo), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloInsertWithData", parameters);
		}
		
		
		/// <summary>
		/// Returns the int produced by the service for the saved collo.
		/// </summary>
		public System.Int32 ColloSave(System.String sessionID, Core.ViewModel.DataService.Collo collo)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("collo", collo, typeof(Core.ViewModel.DataService.Collo), WcfParameterDirection.In)
			};
			
			return Handler.CallService<System.Int32>("ColloSave", parameters);
		}
		
		
		/// <summary>
		/// colloID is nullable and sent alongside colloNumber, so either can be supplied. This code
		/// does not check that at least one is set.
		/// </summary>
		public void ColloResolve(System.String sessionID, Nullable<int> colloID, System.String colloNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloResolve", parameters);
		}
		
		
		/// <summary>
		/// numberOfWarehouseLocations is forwarded unchanged; a value of 0 or a negative count is
		/// sent as is, with no bound applied here.
		/// </summary>
		public List<Core.ViewModel.DataService.Location> ColloFreeWarehouseLocationGetList(System.String sessionID, System.Int32 colloID, System.Int32 numberOfWarehouseLocations)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("numberOfWarehouseLocations", numberOfWarehouseLocations, typeof(int), WcfParameterDirection.In)
			};
			
			return Handler.CallService<List<Core.ViewModel.DataService.Location>>("ColloFreeWarehouseLocationGetList", parameters);
		}
		
		
		/// <summary>
		/// The out shipmentInfo sits between the colloScan and mode inputs. The list keeps the same
		/// position, following the signature order.
		/// </summary>
		public Core.ViewModel.DataService.ColloScan ColloScanIndependent(System.String sessionID, System.String number, Core.ViewModel.DataService.ColloScan colloScan, out System.String shipmentInfo, Core.ViewModel.DataService.ColloScanMode mode, System.Boolean isSCN)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("number", number, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloScan", colloScan, typeof(Core.ViewModel.DataService.ColloScan), WcfParameterDirection.In),
				new WcfParameter("shipmentInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("mode", mode, typeof(Core.ViewModel.DataService.ColloScanMode), WcfParameterDirection.In),
				new WcfParameter("isSCN", isSCN, typeof(bool), WcfParameterDirection.In)
			};
			
			// The ColloScan result comes from CallService. The colloScan object passed in is only
			// sent, never read back.
			var result = Handler.CallService<Core.ViewModel.DataService.ColloScan>("ColloScanIndependent", parameters);
			// shipmentInfo is null if the handler leaves the entry unset.
			shipmentInfo = parameters.Where(x => x.Name == "shipmentInfo").Select(x => (string)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// Has the widest signature in this client: seven inputs and four outputs interleaved.
		/// LocationGateID keeps its capitalised name in the entry string.
		/// </summary>
		public Core.ViewModel.DataService.ColloScan ColloUnloadingScan(System.String sessionID, System.Int32 transportID, System.String number, Core.ViewModel.DataService.ColloScan colloScan, Nullable<int> printerID, out List<System.String> printLabel, out System.String shipmentInfo, out System.String transportInfo, out System.String packageTypeInfo, Core.ViewModel.DataService.ColloScanMode mode, Nullable<int> LocationGateID)
		{
			// The entries follow the signature order. When an argument is added or removed, keep
			// the list position, the name string and the read-back name all in step.
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("number", number, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloScan", colloScan, typeof(Core.ViewModel.DataService.ColloScan), WcfParameterDirection.In),
				new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("printLabel", null, typeof(List<System.String>), WcfParameterDirection.Out),
				new WcfParameter("shipmentInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("transportInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("packageTypeInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("mode", mode, typeof(Core.ViewModel.DataService.ColloScanMode), WcfParameterDirection.In),
				new WcfParameter("LocationGateID", LocationGateID, typeof(Nullable<int>), WcfParameterDirection.In)
			};
			
			// All four out values are read only after this call returns.
			var result = Handler.CallService<Core.ViewModel.DataService.ColloScan>("ColloUnloadingScan", parameters);
			// Each out value is fetched by its own Where and First scan over the eleven entries.
			// That makes four linear passes, which is negligible for a list this short.
			printLabel = parameters.Where(x => x.Name == "printLabel").Select(x => (List<System.String>)x.Value).First();
			shipmentInfo = parameters.Where(x => x.Name == "shipmentInfo").Select(x => (string)x.Value).First();
			transportInfo = parameters.Where(x => x.Name == "transportInfo").Select(x => (string)x.Value).First();
			// packageTypeInfo is specific to the unloading scan; ColloLoadingScan has no such
			// output.
			packageTypeInfo = parameters.Where(x => x.Name == "packageTypeInfo").Select(x => (string)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// The string from the service is returned unchanged. statiToFilter is forwarded without
		/// parsing.
		/// </summary>
		public System.String TransportGetCompleteInfo(System.String sessionID, System.Int32 transportID, System.String statiToFilter)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("statiToFilter", statiToFilter, typeof(string), WcfParameterDirection.In)
			};
			
			return Handler.CallService<System.String>("TransportGetCompleteInfo", parameters);
		}
		
		
		/// <summary>
		/// Sends only the session and transportID and expects no result.
		/// </summary>
		public void ColloUnloadingScanTransportComplete(System.String sessionID, System.Int32 transportID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloUnloadingScanTransportComplete", parameters);
		}
		
		
		/// <summary>
		/// The entry names colloid and transportnumber are lower-case, unlike the other methods.
		/// They must stay byte-for-byte as the service expects.
		/// </summary>
		public System.Boolean ColloTransportLoadingScan(System.String sessionID, System.Int32 colloid, System.String transportnumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloid", colloid, typeof(int), WcfParameterDirection.In),
				new WcfParameter("transportnumber", transportnumber, typeof(string), WcfParameterDirection.In)
			};
			
			// CallService<System.Boolean> returns the bool from the service directly.
			return Handler.CallService<System.Boolean>("ColloTransportLoadingScan", parameters);
		}
		
		
		/// <summary>
		/// Mirrors ColloUnloadingScan without packageTypeInfo and adds differentTransportNumber as
		/// the last out value, after the LocationGateID input.
		/// </summary>
		public Core.ViewModel.DataService.ColloScan ColloLoadingScan(System.String sessionID, System.Int32 transportID, System.String number, Core.ViewModel.DataService.ColloScan colloScan, Nullable<int> printerID, out List<System.String> printLabel, out System.String shipmentInfo, out System.String transportInfo, Core.ViewModel.DataService.ColloScanMode mode, Nullable<int> LocationGateID, out System.String differentTransportNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("number", number, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloScan", colloScan, typeof(Core.ViewModel.DataService.ColloScan), WcfParameterDirection.In),
				new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("printLabel", null, typeof(List<System.String>), WcfParameterDirection.Out),
				new WcfParameter("shipmentInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("transportInfo", null, typeof(string), WcfParameterDirection.Out),
				new WcfParameter("mode", mode, typeof(Core.ViewModel.DataService.ColloScanMode), WcfParameterDirection.In),
				new WcfParameter("LocationGateID", LocationGateID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("differentTransportNumber", null, typeof(string), WcfParameterDirection.Out)
			};
			
			// As in the other scan methods, the out values are read only after the result is
			// obtained.
			var result = Handler.CallService<Core.ViewModel.DataService.ColloScan>("ColloLoadingScan", parameters);
			printLabel = parameters.Where(x => x.Name == "printLabel").Select(x => (List<System.String>)x.Value).First();
			shipmentInfo = parameters.Where(x => x.Name == "shipmentInfo").Select(x => (string)x.Value).First();
			transportInfo = parameters.Where(x => x.Name == "transportInfo").Select(x => (string)x.Value).First();
			// differentTransportNumber is null when the entry is left unset.
			differentTransportNumber = parameters.Where(x => x.Name == "differentTransportNumber").Select(x => (string)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// Like ColloUnloadingScanTransportComplete, this sends the same two inputs under a
		/// different operation name.
		/// </summary>
		public void ColloLoadingScanTransportComplete(System.String sessionID, System.Int32 transportID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloLoadingScanTransportComplete", parameters);
		}
		
		
		/// <summary>
		/// The three booleans are boxed as In entries with typeof(bool), and colloID may be null
		/// when only colloNumber is given.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloRetrieve(System.String sessionID, Nullable<int> colloID, System.String colloNumber, System.Boolean checkResolveCollo, System.Boolean isRequired, System.Boolean loadStock)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In),
				new WcfParameter("checkResolveCollo", checkResolveCollo, typeof(bool), WcfParameterDirection.In),
				new WcfParameter("isRequired", isRequired, typeof(bool), WcfParameterDirection.In),
				new WcfParameter("loadStock", loadStock, typeof(bool), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloRetrieve", parameters);
		}
		
		
		/// <summary>
		/// The result type is Nullable&lt;int&gt;, so the service can answer with null as well as a
		/// number.
		/// </summary>
		public Nullable<int> ColloConsolidateGetInfo(System.String sessionID, Nullable<int> colloID, System.String colloNumber, out System.String info)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In),
				new WcfParameter("info", null, typeof(string), WcfParameterDirection.Out)
			};
			
			// The generic argument is Nullable<int> rather than int, so a null result is returned
			// as null instead of failing on unboxing.
			var result = Handler.CallService<Nullable<int>>("ColloConsolidateGetInfo", parameters);
			// info is read back by name and cast to string; an unset entry yields null.
			info = parameters.Where(x => x.Name == "info").Select(x => (string)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// sourceColloID is a plain int here, unlike the nullable colloID in
		/// ColloConsolidateGetInfo, so a source id must always be supplied.
		/// </summary>
		public void ColloConsolidateRelocate(System.String sessionID, System.Int32 sourceColloID, System.String warehouseLocation, System.String colloNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("sourceColloID", sourceColloID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("warehouseLocation", warehouseLocation, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloConsolidateRelocate", parameters);
		}
		
		
		/// <summary>
		/// The whole colloList is sent as one In entry with its generic list type declared.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloConsolidateMasterLookup(System.String sessionID, System.String masterColloNumber, List<Core.ViewModel.DataService.Collo> colloList)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("masterColloNumber", masterColloNumber, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloList", colloList, typeof(List<Core.ViewModel.DataService.Collo>), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloConsolidateMasterLookup", parameters);
		}
		
		
		/// <summary>
		/// Returns a Collo and fills two int outputs, actual and total, from Out entries.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloConsolidateLookup(System.String sessionID, System.String colloNumberToAdd, List<Core.ViewModel.DataService.Collo> colloList, out System.Int32 actual, out System.Int32 total)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloNumberToAdd", colloNumberToAdd, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloList", colloList, typeof(List<Core.ViewModel.DataService.Collo>), WcfParameterDirection.In),
				new WcfParameter("actual", null, typeof(int), WcfParameterDirection.Out),
				new WcfParameter("total", null, typeof(int), WcfParameterDirection.Out)
			};
			
			var result = Handler.CallService<Core.ViewModel.DataService.Collo>("ColloConsolidateLookup", parameters);
			// Unboxing to int requires the entry to hold a boxed int. A null Value here throws
			// NullReferenceException rather than giving 0; for example, actual is 3 only if the
			// entry holds a boxed 3.
			actual = parameters.Where(x => x.Name == "actual").Select(x => (int)x.Value).First();
			// total follows the same rule as actual: it must be a boxed int after the call.
			total = parameters.Where(x => x.Name == "total").Select(x => (int)x.Value).First();
			return result;
		}
		
		
		/// <summary>
		/// The target Collo and the list are both sent as In entries, and the int from the service
		/// is returned.
		/// </summary>
		public System.Int32 ColloConsolidate(System.String sessionID, Core.ViewModel.DataService.Collo targetCollo, List<Core.ViewModel.DataService.Collo> colloList)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("targetCollo", targetCollo, typeof(Core.ViewModel.DataService.Collo), WcfParameterDirection.In),
				new WcfParameter("colloList", colloList, typeof(List<Core.ViewModel.DataService.Collo>), WcfParameterDirection.In)
			};
			
			return Handler.CallService<System.Int32>("ColloConsolidate", parameters);
		}
		
		
		/// <summary>
		/// statusID is a string here, while ColloInsertStatusExtended also carries a nullable int
		/// subStatusID.
		/// </summary>
		public void ColloInsertStatus(System.String sessionID, System.Int32 colloID, System.String statusID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In),
				new WcfParameter("statusID", statusID, typeof(string), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloInsertStatus", parameters);
		}
		
		
		/// <summary>
		/// Nine inputs and no outputs. The nullable colloID, subStatusID and statusDate keep their
		/// Nullable types through their typeof entries even when null.
		/// </summary>
		public void ColloInsertStatusExtended(System.String sessionID, Nullable<int> colloID, System.String colloNumber, System.String statusID, Nullable<int> subStatusID, Nullable<System.DateTime> statusDate, System.String statusData, System.String description, System.String multimediaFileName)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In),
				new WcfParameter("statusID", statusID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("subStatusID", subStatusID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("statusDate", statusDate, typeof(Nullable<System.DateTime>), WcfParameterDirection.In),
				new WcfParameter("statusData", statusData, typeof(string), WcfParameterDirection.In),
				new WcfParameter("description", description, typeof(string), WcfParameterDirection.In),
				new WcfParameter("multimediaFileName", multimediaFileName, typeof(string), WcfParameterDirection.In)
			};
			
			// statusDate is sent as a boxed DateTime, or as null when it has no value.
			Handler.CallService("ColloInsertStatusExtended", parameters);
		}
		
		
		/// <summary>
		/// Sends only the session and a required int colloID.
		/// </summary>
		public void ColloDeleteDamageStatus(System.String sessionID, System.Int32 colloID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloDeleteDamageStatus", parameters);
		}
		
		
		/// <summary>
		/// Either colloID or colloNumber identifies the collo, and both are sent as In entries.
		/// </summary>
		public void ColloUnloadingScanIWV(System.String sessionID, Nullable<int> colloID, System.String colloNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloUnloadingScanIWV", parameters);
		}
		
		
		/// <summary>
		/// Extends the ColloUnloadingScanIWV inputs with wabNumber, sent as a fourth In entry.
		/// </summary>
		public void ColloLoadingScanIWV(System.String sessionID, Nullable<int> colloID, System.String colloNumber, System.String wabNumber)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In),
				new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In),
				new WcfParameter("wabNumber", wabNumber, typeof(string), WcfParameterDirection.In)
			};
			
			Handler.CallService("ColloLoadingScanIWV", parameters);
		}
		
		
		/// <summary>
		/// Returns the Collo for the given colloID; colloID is a plain int here, so an id must
		/// always be given.
		/// </summary>
		public Core.ViewModel.DataService.Collo ColloLoadDetails(System.String sessionID, System.Int32 colloID)
		{
			var parameters = new List<WcfParameter>()
			{
				new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In),
				new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In)
			};
			
			return Handler.CallService<Core.ViewModel.DataService.Collo>("ColloLoadDetails", parameters);
		}
	}
}
