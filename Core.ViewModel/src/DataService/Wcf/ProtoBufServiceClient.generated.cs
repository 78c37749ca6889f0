/*
 * Turns remote warehouse operations into ordinary C# method calls on ProtoBufServiceClient, the
 * IMobileServiceClient implementation. Each method packs its arguments into a list of WcfParameter
 * records, each carrying a name, a value, a declared type and a direction. It then passes the
 * operation name and that list to Handler.CallService. Methods with out or ref arguments also
 * register those slots, and after the call they read each one back from the same list by name and
 * cast it to the declared type. The list therefore holds all the state of one call: it is created
 * per call, filled before CallService, and read only after CallService returns.
 */
#region Generated Code by Mobile WCF Service Consumer

namespace Core.ViewModel.DataService.Wcf
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public partial class ProtoBufServiceClient: IMobileServiceClient
    {
        /// <summary>
        /// Posts one goods receipt transaction and returns the list of strings the service sends
        /// back. It also returns the updated warning counter, an optional quantity to check, a
        /// message and a collo for relocation. The four trailing arguments travel in the same
        /// parameter list as the inputs, so all of them are resolved after a single service call.
        /// </summary>
        public System.Collections.Generic.List<string> WarehouseGoodsReceipt(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out System.Nullable<decimal> quantityToCheck, out string message, out Collo colloForRelocation)
        {
            // A fresh list per call keeps state from leaking between calls. The same list instance
            // is searched for the returned values later, so it must not be replaced between
            // CallService and the read-back.
            List<WcfParameter> parameters = new List<WcfParameter>();
            // The string names are what the read-back below searches for, so each must stay
            // identical to the one used in its Where clause. Renaming only the C# argument has no
            // effect on the call.
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transaction", transaction, typeof(GoodsReceiptTransaction), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("numberOfLabels", numberOfLabels, typeof(int), WcfParameterDirection.In));
            // InOut sends the caller's current value and expects a replacement. For example, a
            // caller passing 0 gets whatever integer sits in this slot once the call finishes.
            parameters.Add(new WcfParameter("unannouncedArticleWarningReceived", unannouncedArticleWarningReceived, typeof(int), WcfParameterDirection.InOut));
            // Out slots start with a null value because C# out arguments have no value on entry.
            // Only the declared type tells the handler what to expect back.
            parameters.Add(new WcfParameter("quantityToCheck", null, typeof(System.Nullable<decimal>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("message", null, typeof(string), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("colloForRelocation", null, typeof(Collo), WcfParameterDirection.Out));
            // The operation name and the type argument together select the remote call and the
            // shape of its result. If CallService throws, control leaves before any out argument
            // is assigned, which C# permits because the method then does not return normally.
            List<string> result = Handler.CallService<List<string>>("WarehouseGoodsReceipt", parameters);
                                                // Reads the counter back by name. First always finds
                                                // it because the slot was added above. If its Value
                                                // is null after the call, the unboxing cast to int
                                                // throws NullReferenceException, and a boxed value
                                                // of another type throws InvalidCastException.
                                                unannouncedArticleWarningReceived = parameters.Where(x => x.Name == "unannouncedArticleWarningReceived").Select(x => (int)x.Value).First();
                    // Casting a null Value to a nullable decimal yields null rather than throwing,
                    // so an absent quantity reaches the caller as null.
                    quantityToCheck = parameters.Where(x => x.Name == "quantityToCheck").Select(x => (System.Nullable<decimal>)x.Value).First();
                    message = parameters.Where(x => x.Name == "message").Select(x => (string)x.Value).First();
                    // Reference-type casts such as this one pass a null Value through unchanged,
                    // so callers must check colloForRelocation before using it.
                    colloForRelocation = parameters.Where(x => x.Name == "colloForRelocation").Select(x => (Collo)x.Value).First();
    return result;
        }
        /// <summary>
        /// Sends the collo with its optional weight and master collo identifiers and returns the
        /// service's nullable integer result unchanged. There are no out arguments, so the
        /// parameter list is not read again after the call.
        /// </summary>
        public System.Nullable<int> GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, System.Nullable<decimal> colloWeight, System.Nullable<int> masterColloID, string masterColloNumber)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In));
            // A null weight stays null in the list, and nothing here substitutes zero for it.
            parameters.Add(new WcfParameter("colloWeight", colloWeight, typeof(System.Nullable<decimal>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("masterColloID", masterColloID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("masterColloNumber", masterColloNumber, typeof(string), WcfParameterDirection.In));
            return Handler.CallService<System.Nullable<int>>("GoodsReceiptColloConsolidate", parameters);
        }
        /// <summary>
        /// Announces collo positions for an aviso in one call, sending the whole list of
        /// AvisoPosColloAnnounced as a single parameter, and returns the integer the service
        /// answers.
        /// </summary>
        public int GoodsReceiptColloAnnounced(string sessionID, int avisoID, List<AvisoPosColloAnnounced> avisoPosLi, int dmgSubStatus, string packageTypeID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In));
            // The list object is added as is, and nothing here checks it for null or emptiness, so
            // an empty or null list reaches CallService unchanged.
            parameters.Add(new WcfParameter("avisoPosLi", avisoPosLi, typeof(List<AvisoPosColloAnnounced>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("dmgSubStatus", dmgSubStatus, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("packageTypeID", packageTypeID, typeof(string), WcfParameterDirection.In));
            return Handler.CallService<int>("GoodsReceiptColloAnnounced", parameters);
        }
        /// <summary>
        /// Follows the same flow as WarehouseGoodsReceipt but uses the operation name
        /// WarehouseGoodsReceiptAndComplete and has no colloForRelocation output, so only three
        /// values are read back after the call.
        /// </summary>
        public List<string> WarehouseGoodsReceiptAndComplete(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out System.Nullable<decimal> quantityToCheck, out string message)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("transaction", transaction, typeof(GoodsReceiptTransaction), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("numberOfLabels", numberOfLabels, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("unannouncedArticleWarningReceived", unannouncedArticleWarningReceived, typeof(int), WcfParameterDirection.InOut));
            parameters.Add(new WcfParameter("quantityToCheck", null, typeof(System.Nullable<decimal>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("message", null, typeof(string), WcfParameterDirection.Out));
            List<string> result = Handler.CallService<List<string>>("WarehouseGoodsReceiptAndComplete", parameters);
                                                // As in WarehouseGoodsReceipt, the caller's counter
                                                // is overwritten with the value found in this slot
                                                // after the call, and the same null-unboxing rule
                                                // applies.
                                                unannouncedArticleWarningReceived = parameters.Where(x => x.Name == "unannouncedArticleWarningReceived").Select(x => (int)x.Value).First();
                    quantityToCheck = parameters.Where(x => x.Name == "quantityToCheck").Select(x => (System.Nullable<decimal>)x.Value).First();
                    message = parameters.Where(x => x.Name == "message").Select(x => (string)x.Value).First();
    return result;
        }
        /// <summary>
        /// Sends a stock adjustment for one location and collo, with article, batch, dates,
        /// quantity, four variant codes and a comment. It returns nothing, so success is signalled
        /// only by CallService returning without an exception.
        /// </summary>
        public void WarehouseStockAdjustment(string sessionID, System.Nullable<int> accountingRecordSubTypeID, int warehouseLocationID, int colloID, string colloNumber, int articleID, string articleNumber, string serialNumber, string charge, System.Nullable<DateTime> bestBeforeDate, System.Nullable<DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // Nullable inputs such as this sub type, and the date pair below, keep their nullable
            // declared type. A null argument is therefore sent as null rather than as a default
            // number or date.
            parameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(System.Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(System.Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("quantity", quantity, typeof(decimal), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
            // The non-generic CallService is used because there is no result to cast, and no slot
            // in this list is read afterwards.
            Handler.CallService("WarehouseStockAdjustment", parameters);
                    }
        /// <summary>
        /// Reports goods that were not found, with the identifying collo, article, batch, dates,
        /// variant codes, owner and quantity. Unlike WarehouseStockAdjustment, the collo and
        /// article IDs here are nullable and a fifoDate is added, while the quantity stays a
        /// required decimal.
        /// </summary>
        public void WarehouseGoodsNotFound(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string serialNumber, string charge, System.Nullable<DateTime> bestBeforeDate, System.Nullable<DateTime> expirationDate, System.Nullable<DateTime> fifoDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> ouOwnerID, decimal quantity, string comment)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("articleID", articleID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(System.Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(System.Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("fifoDate", fifoDate, typeof(System.Nullable<DateTime>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("ouOwnerID", ouOwnerID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("quantity", quantity, typeof(decimal), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
            // Like the other void calls, this returns nothing and reads no parameter back.
            Handler.CallService("WarehouseGoodsNotFound", parameters);
                    }
        /// <summary>
        /// Relocates a collo and returns a list of strings plus four outputs. lstPutDownLabels and
        /// lorriliaException come back through parameters, not through the return value.
        /// </summary>
        public List<string> WarehouseColloRelocate(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> locationDestID, string locationDestName, string comment, System.Nullable<int> printerID, out System.Nullable<int> inventoryWarehouseTransportID, out Location locationSrc, out List<string> lstPutDownLabels, out string lorriliaException)
        {
            // Nine inputs are followed by four Out slots. The read-back below addresses them by
            // name, so their position in the list does not affect which value each output
            // receives.
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloID", colloID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            // Each Out slot here is declared with its own type: a nullable int, a Location, a list
            // of strings and a string. These match the casts applied after the call, so changing
            // one side without the other breaks the read-back.
            parameters.Add(new WcfParameter("inventoryWarehouseTransportID", null, typeof(System.Nullable<int>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("locationSrc", null, typeof(Location), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lstPutDownLabels", null, typeof(List<string>), WcfParameterDirection.Out));
            parameters.Add(new WcfParameter("lorriliaException", null, typeof(string), WcfParameterDirection.Out));
            // The returned list and lstPutDownLabels are separate values. One comes from
            // CallService's return and the other from its parameter slot, so they need not hold
            // the same strings.
            List<string> result = Handler.CallService<List<string>>("WarehouseColloRelocate", parameters);
                                                                                         // The nullable int cast accepts a null Value, so if
                                                                                         // this slot is still null after the call the caller
                                                                                         // receives null.
                                                                                         inventoryWarehouseTransportID = parameters.Where(x => x.Name == "inventoryWarehouseTransportID").Select(x => (System.Nullable<int>)x.Value).First();
                    locationSrc = parameters.Where(x => x.Name == "locationSrc").Select(x => (Location)x.Value).First();
                    // A null Value gives a null list here, not an empty one, so callers iterating
                    // lstPutDownLabels must guard against null.
                    lstPutDownLabels = parameters.Where(x => x.Name == "lstPutDownLabels").Select(x => (List<string>)x.Value).First();
                    // lorriliaException is an ordinary out string, so nothing here throws when it is
                    // set. Callers have to inspect it themselves.
                    lorriliaException = parameters.Where(x => x.Name == "lorriliaException").Select(x => (string)x.Value).First();
    return result;
        }
        /// <summary>
        /// Sends a source collo and a destination location and collo, each identified by both a
        /// nullable ID and a number, and returns nothing. Neither form is checked here, so any mix
        /// of null IDs and numbers reaches CallService unchanged.
        /// </summary>
        public void WarehouseQAColloRelocate(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> locationDestID, string locationDestName, System.Nullable<int> colloDestID, string colloDestNumber)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber, typeof(string), WcfParameterDirection.In));
            Handler.CallService("WarehouseQAColloRelocate", parameters);
                    }
        /// <summary>
        /// Sends a collo number with nullable source and destination location IDs and names and
        /// returns the Collo that CallService yields. A nullable inventory transport ID is read
        /// back from the only Out slot.
        /// </summary>
        public Collo WarehouseColloRelocatePick(string sessionID, System.Nullable<int> warehouseTransportID, System.Nullable<int> accountingRecordSubTypeID, string colloNumber, System.Nullable<int> locationSrcID, string locationSrcName, System.Nullable<int> locationDestID, string locationDestName, string comment, out System.Nullable<int> inventoryWarehouseTransportID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcID", locationSrcID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationSrcName", locationSrcName, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
            // This is the only slot read after the call; the returned Collo itself comes from the
            // CallService result.
            parameters.Add(new WcfParameter("inventoryWarehouseTransportID", null, typeof(System.Nullable<int>), WcfParameterDirection.Out));
            Collo result = Handler.CallService<Collo>("WarehouseColloRelocatePick", parameters);
                                             inventoryWarehouseTransportID = parameters.Where(x => x.Name == "inventoryWarehouseTransportID").Select(x => (System.Nullable<int>)x.Value).First();
                    return result;
        }
        /// <summary>
        /// Sends several colli to one destination in a single call, together with a list of
        /// integers under the name warehouseTransportID. It returns the service's list of strings
        /// plus lstPutDownLabels.
        /// </summary>
        public List<string> WarehouseColloRelocatePutDown(string sessionID, List<Collo> colli, System.Nullable<int> locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, System.Nullable<int> printerID, out List<string> lstPutDownLabels)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("colli", colli, typeof(List<Collo>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("locationDestName", locationDestName, typeof(string), WcfParameterDirection.In));
            // This slot carries a List<int> under the name warehouseTransportID, and its declared
            // type must stay in step with the argument type.
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(List<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("printerID", printerID, typeof(System.Nullable<int>), WcfParameterDirection.In));
            parameters.Add(new WcfParameter("lstPutDownLabels", null, typeof(List<string>), WcfParameterDirection.Out));
            List<string> result = Handler.CallService<List<string>>("WarehouseColloRelocatePutDown", parameters);
                                                                                   // Only lstPutDownLabels is read back, and a null
                                                                                   // Value passes through the cast as a null list.
                                                                                   lstPutDownLabels = parameters.Where(x => x.Name == "lstPutDownLabels").Select(x => (List<string>)x.Value).First();
    return result;
        }
    }
}

#endregion
