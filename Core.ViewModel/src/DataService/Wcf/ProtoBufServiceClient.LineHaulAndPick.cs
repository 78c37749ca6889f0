/*
 * Forwards line-haul, collo consolidation, warehouse pick and put-down, and goods-receipt requests
 * to remote operations by name. Each method packs its arguments into a fresh list of named
 * WcfParameter entries, each with a declared type and a direction, and passes that list with an
 * operation name to Handler.CallService. Out-parameters go into the list as entries with a null
 * value; after the call each is found again by name in the same list and cast to the type of its
 * out argument. The methods share only the Handler member of the partial class. No state is kept
 * between calls, and none of them catches exceptions, so any failure in CallService reaches the
 * caller.
 */
using System;
using Core.Base;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Core.Resource;
using ProtoBuf;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {
        /// <summary>
        /// Sends an unloading scan for one transport and relation and returns the
        /// Nullable&lt;int&gt; that the service yields, together with a depot name read from an out
        /// entry. Both colloID and colloNumber are sent exactly as given, null included; the method
        /// checks neither of them, so which one identifies the collo is left to the service.
        /// </summary>
        public Nullable<int> TransportLineHaulUnloadingScan(String sessionID, int relationID, int transportID, Nullable<int> colloID, String colloNumber, int depotID, out String depotName)
        {
            // A new list per call keeps the entries of concurrent or repeated calls apart, because
            // the out entries below are written into and read from this same list.
            List<WcfParameter> parameters = new List<WcfParameter>();

            // Each entry states its type explicitly, so a null value still carries a type. For
            // example, the Nullable<int> of colloID keeps its type here even when the caller
            // passes null.
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("relationID", relationID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("depotID", depotID, typeof(int), WcfParameterDirection.In));

            // The out entry starts as null with type String. Its value is only read back after
            // CallService returns, so any value it holds at that point came from the call.
            parameters.Add(new WcfParameter("depotName", null, typeof(String), WcfParameterDirection.Out));

            // The generic overload returns the operation's value typed as Nullable<int>, so null
            // is a possible result and is passed on unchanged.
            Nullable<int> result = Handler.CallService<Nullable<int>>("TransportLineHaulUnloadingScan", parameters);

            // The lookup goes by the literal name used when the entry was added, so both strings
            // must match exactly. Because that entry is always added above, First never fails for
            // a missing name. Casting to String turns a value that is still null into a null
            // depotName.
            depotName = parameters.Where(x => x.Name == "depotName").Select(x => (String) x.Value).First();

            return result;
        }
        /// <summary>
        /// Sends the same identifying values as the unloading scan except the depot, and has no
        /// out-parameters, so the list holds only five In entries and the service result is the
        /// only thing returned.
        /// </summary>
        public Nullable<int> TransportLineHaulLoadingScanStorno(String sessionID, int relationID, int transportID, Nullable<int> colloID, String colloNumber)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("relationID", relationID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(String), WcfParameterDirection.In));

            
            // The result is returned as received, null included, without any check.
            Nullable<int> result = Handler.CallService<Nullable<int>>("TransportLineHaulLoadingScanStorno", parameters);

            

            return result;
        }
        /// <summary>
        /// Hands the whole Transport object to the service as one typed entry and returns nothing.
        /// The non-generic CallService overload is used because no value is expected back.
        /// </summary>
        public void TransportLineHaulStart(String sessionID, Transport transport)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));

            
            // No value is read back, so the only sign of failure the caller can see is an
            // exception thrown out of CallService.
            Handler.CallService("TransportLineHaulStart", parameters);
        }
        /// <summary>
        /// Same shape as TransportLineHaulStart but sent under the end operation name. The caller
        /// decides the order of start and end, since neither method checks any state of the
        /// transport.
        /// </summary>
        public void TransportLineHaulEnd(String sessionID, Transport transport)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transport", transport, typeof(Transport), WcfParameterDirection.In));

            Handler.CallService("TransportLineHaulEnd", parameters);
        }
        /// <summary>
        /// Asks for the collo list of one transport and returns the list object produced by
        /// CallService directly. This method makes no copy and no null check.
        /// </summary>
        public List<Collo> TransportLineHaulGetColloList(String sessionID, int transportID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transportID", transportID, typeof(int), WcfParameterDirection.In));

            List<Collo> result = Handler.CallService<List<Collo>>("TransportLineHaulGetColloList", parameters);

            return result;
        }
        /// <summary>
        /// Sends a collo id together with a master collo given by id, by number or by both, and
        /// returns the Nullable&lt;int&gt; result unchanged. masterColloID may be null; colloID is
        /// a plain int and always carries a value.
        /// </summary>
        public Nullable<int> ColloConsolidateWithoutShipment(String sessionID, int colloID, Nullable<int> masterColloID, String masterColloNumber)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("masterColloID", masterColloID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("masterColloNumber", masterColloNumber, typeof(String), WcfParameterDirection.In));

            Nullable<int> result = Handler.CallService<Nullable<int>>("ColloConsolidateWithoutShipment", parameters);

            return result;
        }
        /// <summary>
        /// Sends the data for a new collo with a display number, package type, dimensions and
        /// weights, and returns the Collo that the service yields. The entry names heigth,
        /// netWeigth and weigth are sent spelled as they stand, and every dimension and weight may
        /// be null.
        /// </summary>
        public Collo ColloConsolidateWithoutShipmentCreateCollo(String sessionID, String displaynumber, String packageTypeID, Nullable<int> length, Nullable<int> width, Nullable<int> heigth, Nullable<decimal> netWeigth, Nullable<decimal> weigth)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("displaynumber", displaynumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeID", packageTypeID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("length", length, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("width", width, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("heigth", heigth, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("netWeigth", netWeigth, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("weigth", weigth, typeof(Nullable<decimal>), WcfParameterDirection.In));

            // The Collo is returned exactly as CallService produced it; this method does not check
            // whether it is null.
            Collo result = Handler.CallService<Collo>("ColloConsolidateWithoutShipmentCreateCollo", parameters);

            return result;
        }
        /// <summary>
        /// Looks a collo up by its number and also reports, through the master out argument, the
        /// bool that the service wrote into the out entry.
        /// </summary>
        public Collo ColloConsolidateLookupCollo(String sessionID, String colloNumber, out bool master)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(String), WcfParameterDirection.In));

            // The entry is declared as bool but starts with a null value.
            parameters.Add(new WcfParameter("master", null, typeof(bool), WcfParameterDirection.Out));

            Collo result = Handler.CallService<Collo>("ColloConsolidateLookupCollo", parameters);

            // Unboxing with a (bool) cast throws NullReferenceException when the value is still
            // null, so this line succeeds only when the call left a boxed bool in the entry. A
            // Collo result of null does not protect against that exception.
            master = parameters.Where(x => x.Name == "master").Select(x => (bool) x.Value).First();

            return result;
        }
        /// <summary>
        /// Puts down a batch of colli at a destination location for a list of warehouse transport
        /// ids, and optionally prints to printerID. The service's string list is the return value,
        /// and four more results come back through out arguments. The colli and
        /// warehouseTransportID lists go into the entries as the same references the caller passed.
        /// </summary>
        public List<String> WarehouseTransportGoodsPutDown(String sessionID, List<Collo> colli, Nullable<int> locationDestID, String locationDestName, List<int> warehouseTransportID, String comment, Nullable<int> printerID, out List<String> lstOrder, out List<String> lstPutDownLabels, out String lorriliaException, out String relationCompletedName)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colli", colli, typeof(List<Collo>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(List<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In));

            // The four out entries are added after all In entries, each typed for the cast that
            // reads it back below.
            parameters.Add(new WcfParameter("lstOrder", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lstPutDownLabels", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lorriliaException", null, typeof(String), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("relationCompletedName", null, typeof(String), WcfParameterDirection.Out));

            // All four out values are read only after this call returns, so none of them is
            // assigned if CallService throws.
            List<String> result = Handler.CallService<List<String>>("WarehouseTransportGoodsPutDown", parameters);

            // Each lookup uses the name from its Add call above. Reference-type casts let null
            // values pass through, so every out argument may end up null without an exception.
            lstOrder = parameters.Where(x => x.Name == "lstOrder").Select(x => (List<String>) x.Value).First();
            lstPutDownLabels = parameters.Where(x => x.Name == "lstPutDownLabels").Select(x => (List<String>) x.Value).First();
            lorriliaException = parameters.Where(x => x.Name == "lorriliaException").Select(x => (String) x.Value).First();
            relationCompletedName = parameters.Where(x => x.Name == "relationCompletedName").Select(x => (String) x.Value).First();

            return result;
        }
        /// <summary>
        /// Sends one pick, described by article identity, batch and date attributes, four variant
        /// codes, source and destination location and collo, packaging, measurements, transport
        /// unit type and printer. It returns the resulting Collo and fills five out arguments.
        /// Every optional value is sent even when null, so the service receives all thirty-six In
        /// entries on every call.
        /// </summary>
        public Collo WarehouseGoodsPick(String sessionID, Nullable<int> articleID, String articleNumber, String serialNumber, String charge, Nullable<DateTime> bestBeforeDate, Nullable<DateTime> expirationDate, Nullable<DateTime> fifoDate, Nullable<decimal> quantity, String variantCode1, String variantCode2, String variantCode3, String variantCode4, Nullable<int> locationSrcID, String locationSrcName, Nullable<int> locationDestID, String locationDestName, Nullable<int> colloSrcID, String colloSrcNumber, Nullable<int> colloDestID, String colloDestNumber, Nullable<int> warehouseTransportID, Nullable<int> numberOfColliToPack, String packageTypeID, Nullable<int> qtyPackageType, String packageTypeSerialNumber, Nullable<decimal> netWeight, Nullable<decimal> weight, Nullable<decimal> volume, Nullable<decimal> length, Nullable<decimal> width, Nullable<decimal> height, Nullable<decimal> loadingMetre, String comment, Nullable<int> transportUnitTypeID, Nullable<int> printerID, out List<String> lstOrder, out Nullable<int> inventoryWarehouseTransportID, out Location locationSrc, out List<String> transportLabels, out List<String> pickingLabels)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            // The In entries follow the order of the method's parameters. Keeping the two in the
            // same order makes it easier to check an added or renamed parameter against its entry.
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleID", articleID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("charge", charge, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("fifoDate", fifoDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("quantity", quantity, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcID", locationSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcName", locationSrcName, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("numberOfColliToPack", numberOfColliToPack, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeID", packageTypeID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("qtyPackageType", qtyPackageType, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeSerialNumber", packageTypeSerialNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("netWeight", netWeight, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("weight", weight, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("volume", volume, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("length", length, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("width", width, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("height", height, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("loadingMetre", loadingMetre, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transportUnitTypeID", transportUnitTypeID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In));

            // These five out entries are filled only through the list, so their names must stay
            // identical to the names used in the reads after the call.
            parameters.Add(new WcfParameter("lstOrder", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("inventoryWarehouseTransportID", null, typeof(Nullable<int>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("locationSrc", null, typeof(Location), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("transportLabels", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("pickingLabels", null, typeof(List<String>), WcfParameterDirection.Out));

            // If this call throws, none of the out arguments below is assigned, and the exception
            // leaves the method.
            Collo result = Handler.CallService<Collo>("WarehouseGoodsPick", parameters);

            lstOrder = parameters.Where(x => x.Name == "lstOrder").Select(x => (List<String>) x.Value).First();
            // Casting to Nullable<int> lets a value that is still null pass through as null,
            // unlike the bool cast in ColloConsolidateLookupCollo.
            inventoryWarehouseTransportID = parameters.Where(x => x.Name == "inventoryWarehouseTransportID").Select(x => (Nullable<int>) x.Value).First();
            // A (Location) cast of a value of another type throws InvalidCastException, so the
            // entry must hold a Location or null.
            locationSrc = parameters.Where(x => x.Name == "locationSrc").Select(x => (Location) x.Value).First();
            transportLabels = parameters.Where(x => x.Name == "transportLabels").Select(x => (List<String>) x.Value).First();
            pickingLabels = parameters.Where(x => x.Name == "pickingLabels").Select(x => (List<String>) x.Value).First();

            return result;
        }
        /// <summary>
        /// Sends a pick from a source collo into a destination collo, optionally tied to orderID,
        /// and returns the Collo result. Unlike WarehouseGoodsPick it has no location, packaging or
        /// printer entries and no out-parameters.
        /// </summary>
        public Collo WarehousePickOnSight(String sessionID, Nullable<int> articleID, String articleNumber, String serialNumber, String charge, Nullable<DateTime> bestBeforeDate, Nullable<DateTime> expirationDate, String variantCode1, String variantCode2, String variantCode3, String variantCode4, Nullable<decimal> quantity, Nullable<int> colloSrcID, String colloSrcNumber, Nullable<int> colloDestID, String colloDestNumber, Nullable<int> orderID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleID", articleID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("charge", charge, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("quantity", quantity, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber, typeof(String), WcfParameterDirection.In));
            // orderID goes last among the entries, matching its place in the signature.
            parameters.Add(new WcfParameter("orderID", orderID, typeof(Nullable<int>), WcfParameterDirection.In));
            
            // The returned Collo is passed to the caller unchanged.
            Collo result = Handler.CallService<Collo>("WarehousePickOnSight", parameters);

            return result;
        }
        /// <summary>
        /// Finishes a pick-on-sight put-down for one destination collo and returns the service's
        /// string list. colloDestID is a plain int here, while printerID may be null.
        /// </summary>
        public List<String> WarehousePickOnSightPutDown(String sessionID, int colloDestID, Nullable<int> printerID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In));

            // The list is returned as received, without a null check or copy.
            List<String> result = Handler.CallService<List<String>>("WarehousePickOnSightPutDown", parameters);

            return result;
        }
        /// <summary>
        /// Puts down a single collo, identified by id or number, along with its package and
        /// measurement data and its source and destination locations. It returns a string list and
        /// fills the same four out arguments as WarehouseTransportGoodsPutDown, under the same
        /// entry names.
        /// </summary>
        public List<String> WarehouseGoodsPutDown(String sessionID, Nullable<int> colloID, String colloNumber, String packageTypeID, String packageTypeSerialNumber, Nullable<decimal> netWeight, Nullable<decimal> weight, Nullable<decimal> volume, Nullable<decimal> length, Nullable<decimal> width, Nullable<decimal> height, Nullable<decimal> loadingMetre, Nullable<int> locationSrcID, String locationSrcName, Nullable<int> locationDestID, String locationDestName, Nullable<int> warehouseTransportID, String comment, Nullable<int> printerID, out List<String> lstOrder, out List<String> lstPutDownLabels, out String lorriliaException, out String relationCompletedName)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            // Unlike the batch put-down, this method takes one warehouseTransportID as a
            // Nullable<int>, not a list, and sends the collo's measurements with it.
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeID", packageTypeID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeSerialNumber", packageTypeSerialNumber, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("netWeight", netWeight, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("weight", weight, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("volume", volume, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("length", length, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("width", width, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("height", height, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("loadingMetre", loadingMetre, typeof(Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcID", locationSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcName", locationSrcName, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(Nullable<int>), WcfParameterDirection.In));

            // The out entries use exactly the names and types used by the batch put-down, so the
            // read-back code below has the same form as in that method.
            parameters.Add(new WcfParameter("lstOrder", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lstPutDownLabels", null, typeof(List<String>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lorriliaException", null, typeof(String), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("relationCompletedName", null, typeof(String), WcfParameterDirection.Out));

            // The four out arguments are assigned only after this returns, and each of their casts
            // allows null.
            List<String> result = Handler.CallService<List<String>>("WarehouseGoodsPutDown", parameters);

            lstOrder = parameters.Where(x => x.Name == "lstOrder").Select(x => (List<String>) x.Value).First();
            lstPutDownLabels = parameters.Where(x => x.Name == "lstPutDownLabels").Select(x => (List<String>) x.Value).First();
            lorriliaException = parameters.Where(x => x.Name == "lorriliaException").Select(x => (String) x.Value).First();
            relationCompletedName = parameters.Where(x => x.Name == "relationCompletedName").Select(x => (String) x.Value).First();

            return result;
        }
        /// <summary>
        /// Sends the chosen Aviso object with the session and returns the Aviso that the service
        /// yields. The result may be a different object from avisoSelected, so callers should use
        /// the returned value.
        /// </summary>
        public Aviso StartGoodsReceipt(String sessionID, Aviso avisoSelected)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();

            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(String), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("avisoSelected", avisoSelected, typeof(Aviso), WcfParameterDirection.In));

            // No out entries are involved; the returned Aviso is passed back without a check.
            Aviso result = Handler.CallService<Aviso>("StartGoodsReceipt", parameters);

            return result;
        }
    }
}
