/*
 * Exposes each warehouse operation of the mobile service as a typed method on the partial
 * JsonServiceClient class. Every method follows the same path. It packs its arguments into a list
 * of named WcfParameter entries and creates a JsonServiceHost typed with the expected result. It
 * then calls CallServiceMethod with the operation name, which gives back that result and a list of
 * named output parameters. Methods with out or ref arguments first reset each one to null, zero or
 * false, and only then, if the output list is non-null and non-empty, pick values out of it by
 * name. No state is shared between calls: each call builds its own lists and its own host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class JsonServiceClient : IMobileServiceClient
    {
        //Operation goods receipt complete
        public List<string> WarehouseGoodsReceiptAndComplete(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message)
        {
            // Sends a goods receipt transaction together with printer and label settings in one
            // service call. It returns the service's list of strings and fills three results from
            // the output parameters. Each value is paired with a literal name string, and that
            // string, not the C# parameter name, is what CallServiceMethod receives, so renaming a
            // C# parameter leaves the sent name unchanged.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            // This initial list is replaced by the out argument of CallServiceMethod below; only
            // the list handed back by that call is read.
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The type argument matches the value CallServiceMethod returns here, a list of
            // strings that becomes this method's result.
            JsonServiceHost<List<string>> scope = new JsonServiceHost<List<string>>();

            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            // The whole GoodsReceiptTransaction object goes in as one parameter value rather than
            // being spread into separate named fields.
            lstWCFParameters.Add(new WcfParameter("transaction", transaction));
            lstWCFParameters.Add(new WcfParameter("printerID", printerID));
            lstWCFParameters.Add(new WcfParameter("numberOfLabels", numberOfLabels));
            // The ref value is sent as it stands on entry, and the same variable later receives
            // the service's answer.
            lstWCFParameters.Add(new WcfParameter("unannouncedArticleWarningReceived", unannouncedArticleWarningReceived));

            // The result is held in a local until the output parameters have been copied into the
            // caller's variables.
            var lsRetVal = scope.CallServiceMethod("WarehouseGoodsReceiptAndComplete", lstWCFParameters, out lstWCFOutParameters);

            // All three results are reset before the list is read, so when the service hands back
            // no output parameters the caller sees 0 and two nulls. The value passed in through
            // ref is not kept in that case: for example, a caller passing 1 gets 0 back.
            unannouncedArticleWarningReceived = 0;
            quantityToCheck = null;
            message = null;
            // A null list and an empty list both skip extraction and leave the defaults set above.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                // Unlike the other lookups, First throws InvalidOperationException when the list
                // is non-empty but has no entry of this name. The unboxing cast also needs a boxed
                // int, so a null value throws rather than giving 0.
                unannouncedArticleWarningReceived = (from x in lstWCFOutParameters where x.Name == "unannouncedArticleWarningReceived" select (int)x.Value).First();
                // The decimal goes through the helper extractDecimalParameter instead of an inline
                // cast, so the handling of an absent or differently typed value is decided there.
                quantityToCheck = extractDecimalParameter(lstWCFOutParameters, "quantityToCheck");
                // FirstOrDefault leaves message null when no entry has this name; a value that is
                // not a string makes the cast throw InvalidCastException.
                message = (from x in lstWCFOutParameters where x.Name == "message" select (string)x.Value).FirstOrDefault();

            }

            // The list from CallServiceMethod is returned as received; this method neither filters
            // nor copies it.
            return lsRetVal;
        }

        //operation goods already documented
        public void WarehouseStockAdjustment(
            string sessionID
            , int? accountingRecordSubTypeID
            , int warehouseLocationID
            , int colloID
            , string colloNumber
            , int articleID
            , string articleNumber
            , string serialNumber
            , string charge
            , DateTime? bestBeforeDate
            , DateTime? expirationDate
            , decimal quantity
            , string variantCode1
            , string variantCode2
            , string variantCode3
            , string variantCode4
            , string comment
            )
        {
            // Sends a stock adjustment request built from all seventeen arguments and returns
            // nothing. Neither the service result nor the output parameters are read afterwards.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The type argument is object because this method returns nothing; the value
            // CallServiceMethod gives back is discarded.
            JsonServiceHost<object> scope = new JsonServiceHost<object>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            // A null accountingRecordSubTypeID is still added as an entry with a null value; it is
            // not left out of the list.
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            // warehouseLocationID and colloID are plain int here, so the caller cannot send null
            // for them, unlike the nullable IDs of the relocation methods.
            lstWCFParameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            lstWCFParameters.Add(new WcfParameter("colloID", colloID));
            // The collo is sent both by ID and by number, and the article likewise below; both
            // values always travel together.
            lstWCFParameters.Add(new WcfParameter("colloNumber", colloNumber));
            lstWCFParameters.Add(new WcfParameter("articleID", articleID));
            lstWCFParameters.Add(new WcfParameter("articleNumber", articleNumber));
            lstWCFParameters.Add(new WcfParameter("serialNumber", serialNumber));
            lstWCFParameters.Add(new WcfParameter("charge", charge));
            lstWCFParameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            lstWCFParameters.Add(new WcfParameter("expirationDate", expirationDate));
            // quantity is a non-nullable decimal, so it is sent on every call, and 0 is sent as 0.
            lstWCFParameters.Add(new WcfParameter("quantity", quantity));
            lstWCFParameters.Add(new WcfParameter("variantCode1", variantCode1));
            lstWCFParameters.Add(new WcfParameter("variantCode2", variantCode2));
            lstWCFParameters.Add(new WcfParameter("variantCode3", variantCode3));
            lstWCFParameters.Add(new WcfParameter("variantCode4", variantCode4));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            // The output list is filled by this call but never examined, so this method reports
            // nothing back to its caller.
            scope.CallServiceMethod("WarehouseStockAdjustment", lstWCFParameters, out lstWCFOutParameters);
        }

        /// <summary>
        /// Sends a goods-not-found report with collo and article identification, batch data, three
        /// dates including a FIFO date, variants, an owner, a quantity and a comment, and returns
        /// nothing. Unlike WarehouseStockAdjustment, it has no accountingRecordSubTypeID or article
        /// number, and it takes the collo and article IDs as nullable, so either can be sent as
        /// null.
        /// </summary>
        public void WarehouseGoodsNotFound(
            string sessionID,
            int? colloID,
            string colloNumber,
            int? articleID,
            string serialNumber,
            string charge,
            DateTime? bestBeforeDate,
            DateTime? expirationDate,
            DateTime? fifoDate,
            string variantCode1,
            string variantCode2,
            string variantCode3,
            string variantCode4,
            int? ouOwnerID,
            decimal quantity,
            string comment)
        {
            // Sixteen named values are built, one per argument and in the order of the signature.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            JsonServiceHost<object> scope = new JsonServiceHost<object>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("colloID", colloID));
            lstWCFParameters.Add(new WcfParameter("colloNumber", colloNumber));
            lstWCFParameters.Add(new WcfParameter("articleID", articleID));
            lstWCFParameters.Add(new WcfParameter("serialNumber", serialNumber));
            lstWCFParameters.Add(new WcfParameter("charge", charge));
            lstWCFParameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            lstWCFParameters.Add(new WcfParameter("expirationDate", expirationDate));
            // fifoDate is sent by this operation only; no other method in this class passes it.
            lstWCFParameters.Add(new WcfParameter("fifoDate", fifoDate));
            lstWCFParameters.Add(new WcfParameter("variantCode1", variantCode1));
            lstWCFParameters.Add(new WcfParameter("variantCode2", variantCode2));
            lstWCFParameters.Add(new WcfParameter("variantCode3", variantCode3));
            lstWCFParameters.Add(new WcfParameter("variantCode4", variantCode4));
            // ouOwnerID is sent here and by WarehouseColloArticleCorrection only, and a null owner
            // goes in as a null entry.
            lstWCFParameters.Add(new WcfParameter("ouOwnerID", ouOwnerID));
            lstWCFParameters.Add(new WcfParameter("quantity", quantity));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            // The result and output parameters are discarded, as in the other methods that return
            // void.
            scope.CallServiceMethod("WarehouseGoodsNotFound", lstWCFParameters, out lstWCFOutParameters);
        }

        //operation collo relocate
        public List<string> WarehouseColloRelocate(string sessionID,
                                                int? warehouseTransportID,
                                                int? accountingRecordSubTypeID,
                                                int? colloID,
                                                string colloNumber,
                                                int? locationDestID,
                                                string locationDestName,
                                                string comment,
                                                int? printerID,
                                                out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> lstPutDownLabels, out string lorriliaException)
        {
            // Sends a collo relocation that names the collo by ID and number and the destination
            // by location ID and name. It returns the service's string list plus four values read
            // from the output parameters.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The returned list and lstPutDownLabels are separate values: one is the result of
            // CallServiceMethod, and the other is looked up by name in the output parameters.
            JsonServiceHost<List<string>> scope = new JsonServiceHost<List<string>>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            lstWCFParameters.Add(new WcfParameter("colloID", colloID));
            lstWCFParameters.Add(new WcfParameter("colloNumber", colloNumber));
            lstWCFParameters.Add(new WcfParameter("locationDestID", locationDestID));
            lstWCFParameters.Add(new WcfParameter("locationDestName", locationDestName));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            // printerID is nullable, and a null is added as an entry with a null value.
            lstWCFParameters.Add(new WcfParameter("printerID", printerID));
            // The result is kept in a local while the four out values are extracted.
            var lsRetVal = scope.CallServiceMethod("WarehouseColloRelocate", lstWCFParameters, out lstWCFOutParameters);

            //extract items out of the output parameters
            inventoryWarehouseTransportID = default(int?);
            // Every out value gets its default before the list is checked. C# requires each out
            // parameter to be assigned on every path, and these defaults are what the caller
            // receives when the service returns no output parameters.
            locationSrc = null;
            lstPutDownLabels = null;
            lorriliaException = null;
            // A null or empty output list skips every lookup, so all four out values stay null.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                // The cast to int? accepts a boxed int or a null, and FirstOrDefault yields null
                // when no entry has this name, so the caller cannot tell a missing value from a
                // null one.
                inventoryWarehouseTransportID = (from x in lstWCFOutParameters where x.Name == "inventoryWarehouseTransportID" select (int?)x.Value).FirstOrDefault();
                // locationSrc is cast directly, so an entry of another runtime type throws
                // InvalidCastException, while an absent entry gives null.
                locationSrc = (from x in lstWCFOutParameters where x.Name == "locationSrc" select (Location)x.Value).FirstOrDefault();
                // If the service sends several entries named lstPutDownLabels, FirstOrDefault
                // takes only the first; the same holds for every lookup here.
                lstPutDownLabels = (from x in lstWCFOutParameters where x.Name == "lstPutDownLabels" select (List<string>)x.Value).FirstOrDefault();
                // The service can report an error text in lorriliaException instead of throwing.
                // Callers should check it for null even when the call returned normally.
                lorriliaException = (from x in lstWCFOutParameters where x.Name == "lorriliaException" select (string)x.Value).FirstOrDefault();

            }
            // The list is returned even when lorriliaException holds a text, so the caller
            // receives both together.
            return lsRetVal;
        }

        /// <summary>
        /// Sends a relocation that names a source collo, a destination location and a destination
        /// collo, each by ID and by number or name, and returns nothing. Every ID is nullable, and
        /// unlike WarehouseColloRelocate, no comment or printer is sent.
        /// </summary>
        public void WarehouseQAColloRelocate(string sessionID,
                                                int? warehouseTransportID,
                                                int? accountingRecordSubTypeID,
                                                int? colloSrcID,
                                                string colloSrcNumber,
                                                int? locationDestID,
                                                string locationDestName,
                                                int? colloDestID,
                                                string colloDestNumber)
        {
            // Nine named values are built, one for each argument.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The type argument is object because the return value of the call is not used.
            JsonServiceHost<object> scope = new JsonServiceHost<object>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            lstWCFParameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            lstWCFParameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            lstWCFParameters.Add(new WcfParameter("locationDestID", locationDestID));
            lstWCFParameters.Add(new WcfParameter("locationDestName", locationDestName));
            lstWCFParameters.Add(new WcfParameter("colloDestID", colloDestID));
            lstWCFParameters.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            // There are no out values, so the output list is received and never read.
            scope.CallServiceMethod("WarehouseQAColloRelocate", lstWCFParameters, out lstWCFOutParameters);
        }

        /// <summary>
        /// Sends a relocation pick request in which the collo is named only by number and both
        /// source and destination locations by ID and name. It returns the Collo given back by the
        /// service, together with an inventory transport ID read from the output parameters.
        /// </summary>
        public Collo WarehouseColloRelocatePick(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, string colloNumber, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, string comment, out int? inventoryWarehouseTransportID)
        {
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The host is typed with Collo, so CallServiceMethod hands back a Collo that is
            // assigned without a cast.
            JsonServiceHost<Collo> scope = new JsonServiceHost<Collo>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            // There is no collo ID parameter; the collo is identified by colloNumber alone.
            lstWCFParameters.Add(new WcfParameter("colloNumber", colloNumber));
            // Source location fields are sent here, while WarehouseColloRelocate sends only a
            // destination.
            lstWCFParameters.Add(new WcfParameter("locationSrcID", locationSrcID));
            lstWCFParameters.Add(new WcfParameter("locationSrcName", locationSrcName));
            lstWCFParameters.Add(new WcfParameter("locationDestID", locationDestID));
            lstWCFParameters.Add(new WcfParameter("locationDestName", locationDestName));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            // The Collo is kept while the single out value is extracted.
            Collo lsRetVal = scope.CallServiceMethod("WarehouseColloRelocatePick", lstWCFParameters, out lstWCFOutParameters);

            //extract items out of the output parameters
            inventoryWarehouseTransportID = default(int?);
            // Without output parameters, inventoryWarehouseTransportID keeps the null set just
            // above.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                // A missing entry and a null value both give null, and a boxed int passes through
                // as its number: a boxed 42 becomes 42.
                inventoryWarehouseTransportID = (from x in lstWCFOutParameters where x.Name == "inventoryWarehouseTransportID" select (int?)x.Value).FirstOrDefault();
            }
            // The Collo is returned as received from CallServiceMethod.
            return lsRetVal;
        }

        /// <summary>
        /// Sends a list of colli with a single destination location, given by ID and name, along
        /// with a list of transport IDs, a comment and a printer. It returns the service's string
        /// list plus label strings read from the output parameters.
        /// </summary>
        public List<string> WarehouseColloRelocatePutDown(string sessionID, List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, int? printerID, out List<string> lstPutDownLabels)
        {
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            JsonServiceHost<List<string>> scope = new JsonServiceHost<List<string>>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            // The whole list of Collo objects goes in as one parameter value.
            lstWCFParameters.Add(new WcfParameter("colli", colli));
            lstWCFParameters.Add(new WcfParameter("locationDestID", locationDestID));
            lstWCFParameters.Add(new WcfParameter("locationDestName", locationDestName));
            // Here warehouseTransportID is a List<int>, not the single nullable ID used by the
            // other relocation methods.
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            lstWCFParameters.Add(new WcfParameter("printerID", printerID));

            // The result is held while lstPutDownLabels is extracted.
            var lsRetVal = scope.CallServiceMethod("WarehouseColloRelocatePutDown", lstWCFParameters, out lstWCFOutParameters);

            //extract items out of the output parameters
            lstPutDownLabels = null;
            // A null or empty output list leaves lstPutDownLabels null.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                // If several entries share this name, the first wins; if there is none, the result
                // is null; a value that is not a List<string> throws InvalidCastException.
                lstPutDownLabels = (from x in lstWCFOutParameters where x.Name == "lstPutDownLabels" select (List<string>)x.Value).FirstOrDefault();
            }
            // The service's list is returned separately from lstPutDownLabels; the two are not
            // merged.
            return lsRetVal;
        }
        //operation collo article relocate
        public int WarehouseColloArticleRelocate(string sessionID
                                                , int? colloSrcID
                                                , string colloSrcNumber
                                                , int? articleID
                                                , string articleNumber
                                                , string serialNumber
                                                , string charge
                                                , DateTime? bestBeforeDate
                                                , DateTime? expirationDate
                                                , int? colloArticleSrcID
                                                , int? accountingRecordSubTypeID
                                                , int? warehouseLocationDestID
                                                , string warehouseLocationDestName
                                                , int? colloDestID
                                                , string colloDestNumber
                                                , string packageTypeID
                                                , int qtyPackageType
                                                , decimal? weight
                                                , decimal? volume
                                                , decimal? length
                                                , decimal? width
                                                , decimal? height
                                                , decimal quantity
                                                , string variantCode1
                                                , string variantCode2
                                                , string variantCode3
                                                , string variantCode4
                                                , string comment
                                                , int? warehouseTransportID
                                                , int? printerID
                                                , out List<string> labelList
                                                , out int? inventoryWarehouseTransportID
                                                , out Location locationSrc
                                                , out bool sourceCllStillExists)
        {

            // Sends an article relocation between colli using thirty named values, with package,
            // weight, volume and dimension data. It returns the service's int and four values read
            // from the output parameters.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The int type argument makes CallServiceMethod return an int, which becomes this
            // method's return value.
            JsonServiceHost<int> scope = new JsonServiceHost<int>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            lstWCFParameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            lstWCFParameters.Add(new WcfParameter("articleID", articleID));
            lstWCFParameters.Add(new WcfParameter("articleNumber", articleNumber));
            lstWCFParameters.Add(new WcfParameter("serialNumber", serialNumber));
            lstWCFParameters.Add(new WcfParameter("charge", charge));
            lstWCFParameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            lstWCFParameters.Add(new WcfParameter("expirationDate", expirationDate));
            // colloArticleSrcID is added after the dates here, while
            // WarehouseColloArticleCorrection adds it second; each value is still paired with its
            // own name.
            lstWCFParameters.Add(new WcfParameter("colloArticleSrcID", colloArticleSrcID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            lstWCFParameters.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID));
            lstWCFParameters.Add(new WcfParameter("warehouseLocationDestName", warehouseLocationDestName));
            lstWCFParameters.Add(new WcfParameter("colloDestID", colloDestID));
            lstWCFParameters.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            // packageTypeID is a string, not a number, and qtyPackageType is a plain int that
            // cannot be sent as null.
            lstWCFParameters.Add(new WcfParameter("packageTypeID", packageTypeID));
            lstWCFParameters.Add(new WcfParameter("qtyPackageType", qtyPackageType));
            lstWCFParameters.Add(new WcfParameter("weight", weight));
            lstWCFParameters.Add(new WcfParameter("volume", volume));
            // length, width and height are decimal? here but int? in
            // WarehouseColloArticleRelocatePutDown, so callers of the two methods pass different
            // types under the same names.
            lstWCFParameters.Add(new WcfParameter("length", length));
            lstWCFParameters.Add(new WcfParameter("width", width));
            lstWCFParameters.Add(new WcfParameter("height", height));
            lstWCFParameters.Add(new WcfParameter("quantity", quantity));
            lstWCFParameters.Add(new WcfParameter("variantCode1", variantCode1));
            lstWCFParameters.Add(new WcfParameter("variantCode2", variantCode2));
            lstWCFParameters.Add(new WcfParameter("variantCode3", variantCode3));
            lstWCFParameters.Add(new WcfParameter("variantCode4", variantCode4));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("printerID", printerID));
            // The int result is kept while the four out values are extracted.
            int lsRetVal = scope.CallServiceMethod("WarehouseColloArticleRelocate", lstWCFParameters, out lstWCFOutParameters);

            //extract items out of the output parameters
            labelList = null;
            // Each out value is defaulted first: null for the label list, the transport ID and the
            // location, and false for the flag.
            inventoryWarehouseTransportID = default(int?);
            locationSrc = null;
            sourceCllStillExists = false;
            // Only a non-null, non-empty output list is searched; otherwise the defaults above are
            // returned.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                labelList = (from x in lstWCFOutParameters where x.Name == "labelList" select (List<string>)x.Value).FirstOrDefault();
                // A missing entry and a null value both leave the transport ID null.
                inventoryWarehouseTransportID = (from x in lstWCFOutParameters where x.Name == "inventoryWarehouseTransportID" select (int?)x.Value).FirstOrDefault();
                locationSrc = (from x in lstWCFOutParameters where x.Name == "locationSrc" select (Location)x.Value).FirstOrDefault();
                // The as-cast turns anything that is not a boxed bool, including null, into false
                // instead of throwing. FirstOrDefault over the resulting bools also gives false
                // when no entry has this name, so a missing, null or mistyped value all read as
                // false.
                sourceCllStillExists = (from x in lstWCFOutParameters where x.Name == "sourceCllStillExists" select x.Value as bool? ?? false).FirstOrDefault();
            }

            // The int from the service is returned unchanged, independently of the out values.
            return lsRetVal;
        }

        //Operation TP collo article correction
        public void WarehouseColloArticleCorrection(string sessionID
                                                    , int? colloArticleSrcID
                                                    , int? accountingRecordSubTypeID
                                                    , int? colloID
                                                    , string colloNumber
                                                    , int? articleID
                                                    , string articleNumber
                                                    , string serialNumber
                                                    , string charge
                                                    , DateTime? bestBeforeDate
                                                    , DateTime? expirationDate
                                                    , decimal quantity
                                                    , string variantCode1
                                                    , string variantCode2
                                                    , string variantCode3
                                                    , string variantCode4
                                                    , int? ouOwnerID
                                                    , string comment
                                                    , int? alternativeIdentificationID)
        {
            // Sends a correction for one collo article, identified by colloArticleSrcID and by
            // collo and article ID and number. It also carries batch data, dates, quantity,
            // variants, owner, comment and an alternative identification ID. Nothing is returned
            // and no output parameters are read.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The type argument is object because this method returns void and drops the result.
            JsonServiceHost<object> scope = new JsonServiceHost<object>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("colloArticleSrcID", colloArticleSrcID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            lstWCFParameters.Add(new WcfParameter("colloID", colloID));
            lstWCFParameters.Add(new WcfParameter("colloNumber", colloNumber));
            lstWCFParameters.Add(new WcfParameter("articleID", articleID));
            lstWCFParameters.Add(new WcfParameter("articleNumber", articleNumber));
            lstWCFParameters.Add(new WcfParameter("serialNumber", serialNumber));
            lstWCFParameters.Add(new WcfParameter("charge", charge));
            lstWCFParameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            lstWCFParameters.Add(new WcfParameter("expirationDate", expirationDate));
            lstWCFParameters.Add(new WcfParameter("quantity", quantity));
            lstWCFParameters.Add(new WcfParameter("variantCode1", variantCode1));
            lstWCFParameters.Add(new WcfParameter("variantCode2", variantCode2));
            lstWCFParameters.Add(new WcfParameter("variantCode3", variantCode3));
            lstWCFParameters.Add(new WcfParameter("variantCode4", variantCode4));
            lstWCFParameters.Add(new WcfParameter("ouOwnerID", ouOwnerID));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            // alternativeIdentificationID is sent by this operation only, and a null goes in as a
            // null entry.
            lstWCFParameters.Add(new WcfParameter("alternativeIdentificationID", alternativeIdentificationID));
            // The output list from this call is never examined.
            scope.CallServiceMethod("WarehouseColloArticleCorrection", lstWCFParameters, out lstWCFOutParameters);
        }

        //operation collo article relocate put down
        public int WarehouseColloArticleRelocatePutDown(string sessionID
                                                        , int? accountingRecordSubTypeID
                                                        , int? colloSrcID
                                                        , string colloSrcNumber
                                                        , int? articleID
                                                        , string articleNumber
                                                        , string serialNumber
                                                        , string charge
                                                        , DateTime? bestBeforeDate
                                                        , DateTime? expirationDate
                                                        , int? warehouseLocationDestID
                                                        , string warehouseLocationDestNumber
                                                        , int? colloDestID
                                                        , string colloDestNumber
                                                        , string packageTypeID
                                                        , int qtyPackageType
                                                        , decimal? weight
                                                        , decimal? volume
                                                        , int? length
                                                        , int? width
                                                        , int? height
                                                        , decimal quantity
                                                        , string variantCode1
                                                        , string variantCode2
                                                        , string variantCode3
                                                        , string variantCode4
                                                        , string comment
                                                        , int? warehouseTransportID
                                                        , int? printerID
                                                        , out List<string> labelList)
        {

            // Sends the same kind of article data as WarehouseColloArticleRelocate, but without
            // colloArticleSrcID, and returns the service's int plus a label list. Twenty-nine
            // named values are built, one per argument that is not an out parameter.
            List<WcfParameter> lstWCFParameters = new List<WcfParameter>();
            List<WcfParameter> lstWCFOutParameters = new List<WcfParameter>();
            // The int type argument makes the call's result directly usable as this method's
            // return value.
            JsonServiceHost<int> scope = new JsonServiceHost<int>();
            lstWCFParameters.Add(new WcfParameter("sessionID", sessionID));
            lstWCFParameters.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            lstWCFParameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            lstWCFParameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            lstWCFParameters.Add(new WcfParameter("articleID", articleID));
            lstWCFParameters.Add(new WcfParameter("articleNumber", articleNumber));
            lstWCFParameters.Add(new WcfParameter("serialNumber", serialNumber));
            lstWCFParameters.Add(new WcfParameter("charge", charge));
            lstWCFParameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            lstWCFParameters.Add(new WcfParameter("expirationDate", expirationDate));
            lstWCFParameters.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID));
            // The destination location is sent under the name warehouseLocationDestNumber, not
            // warehouseLocationDestName as in WarehouseColloArticleRelocate.
            lstWCFParameters.Add(new WcfParameter("warehouseLocationDestNumber", warehouseLocationDestNumber));
            lstWCFParameters.Add(new WcfParameter("colloDestID", colloDestID));
            lstWCFParameters.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            lstWCFParameters.Add(new WcfParameter("packageTypeID", packageTypeID));
            lstWCFParameters.Add(new WcfParameter("qtyPackageType", qtyPackageType));
            lstWCFParameters.Add(new WcfParameter("weight", weight));
            lstWCFParameters.Add(new WcfParameter("volume", volume));
            // The dimensions are int? values in this method, and a null dimension goes in as a
            // null entry.
            lstWCFParameters.Add(new WcfParameter("length", length));
            lstWCFParameters.Add(new WcfParameter("width", width));
            lstWCFParameters.Add(new WcfParameter("height", height));
            lstWCFParameters.Add(new WcfParameter("quantity", quantity));
            lstWCFParameters.Add(new WcfParameter("variantCode1", variantCode1));
            lstWCFParameters.Add(new WcfParameter("variantCode2", variantCode2));
            lstWCFParameters.Add(new WcfParameter("variantCode3", variantCode3));
            lstWCFParameters.Add(new WcfParameter("variantCode4", variantCode4));
            lstWCFParameters.Add(new WcfParameter("comment", comment));
            lstWCFParameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            lstWCFParameters.Add(new WcfParameter("printerID", printerID));
            // The int result is kept while labelList is extracted.
            int lsRetVal = scope.CallServiceMethod("WarehouseColloArticleRelocatePutDown", lstWCFParameters, out lstWCFOutParameters);
            //extract items out of the output parameters
            labelList = null;
            // labelList stays null when the service returns no output parameters or none named
            // labelList.
            if (lstWCFOutParameters != null && lstWCFOutParameters.Count > 0)
            {
                // If duplicates exist, only the first entry named labelList is used; a value that
                // is not a List<string> makes the cast throw.
                labelList = (from x in lstWCFOutParameters where x.Name == "labelList" select (List<string>)x.Value).FirstOrDefault();
            }

            // The int from the service is returned unchanged.
            return lsRetVal;
        }

    }
}
