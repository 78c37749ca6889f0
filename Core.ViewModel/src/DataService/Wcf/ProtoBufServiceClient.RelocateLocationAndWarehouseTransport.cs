/*
 * Wraps named service operations for relocating, picking, correcting and restocking stock in
 * collos, saving orders, reading and setting location status, finding free locations, and
 * starting, completing or cancelling warehouse transports. Every method follows one pattern. It
 * builds a fresh List<WcfParameter> with one entry per argument, giving its name, value, declared
 * type and direction. It then hands the operation name and that list to Handler.CallService. Out
 * parameters are added as entries with a null value, and after the call the method reads each one
 * back from the same list by name, so that list is the only channel for those results. Nothing is
 * kept between calls apart from Handler itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Newtonsoft.Json;
using ProtoBuf;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {

        #region WarehouseColloArticleRelocate

        /// <summary>
        /// Sends the relocation arguments as In entries plus four Out entries to the
        /// "WarehouseColloArticleRelocate" operation. It returns the call's int result and, read
        /// back from the list, the label list, the inventory transport ID, the source location and
        /// the still-exists flag. Source and destination can each be named by ID or by number or
        /// name; both forms are passed through and the method does not choose between them. Here
        /// length, width and height are decimal?, so their entries declare typeof(decimal?).
        /// </summary>
        public int WarehouseColloArticleRelocate(
                    string sessionID
            ,   int? colloSrcID
            ,   string colloSrcNumber
            ,   int? articleID
            ,   string articleNumber
            ,   string serialNumber
            ,   string charge
            ,   DateTime? bestBeforeDate
            ,   DateTime? expirationDate
            ,   int? colloArticleSrcID
            ,   int? accountingRecordSubTypeID
            ,   int? warehouseLocationDestID
            ,   string warehouseLocationDestName
            ,   int? colloDestID
            ,   string colloDestNumber
            ,   string packageTypeID
            ,   int qtyPackageType
            ,   decimal? weight
            ,   decimal? volume
            ,   decimal? length
            ,   decimal? width
            ,   decimal? height
            ,   decimal quantity
            ,   string variantCode1
            ,   string variantCode2
            ,   string variantCode3
            ,   string variantCode4
            ,   string comment
            ,   int? warehouseTransportID
            ,   int? printerID
            ,   out List<string> labelList
            ,   out int? inventoryWarehouseTransportID
            ,   out Location locationSrc
            ,   out bool sourceCllStillExists)
        {
            // A new list per call keeps one request's entries apart from another's; the Out values
            // are read back from this very instance, so the reads below only work against it.
            var wcfParameterList = new List<WcfParameter>();
            // Each entry carries its declared type explicitly because a null nullable or reference
            // value boxes to null and has no runtime type left to inspect; for example a null
            // colloSrcID still goes out described as int?.
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcID",             colloSrcID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcNumber",         colloSrcNumber,         typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleID",              articleID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleNumber",          articleNumber,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("serialNumber",           serialNumber,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("charge",                 charge,                 typeof(string),             WcfParameterDirection.In));
            // Nullable dates pass straight through; a null bestBeforeDate or expirationDate is
            // sent as a null value of type DateTime? rather than being replaced with a default
            // date.
            wcfParameterList.Add(new WcfParameter("bestBeforeDate",         bestBeforeDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("expirationDate",         expirationDate,         typeof(DateTime?),          WcfParameterDirection.In));
            // colloArticleSrcID is sent alongside the collo and article fields, so the request can
            // name the source stock either way; nothing here checks that the two descriptions
            // agree.
            wcfParameterList.Add(new WcfParameter("colloArticleSrcID",      colloArticleSrcID,      typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(int?),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID, typeof(int?),              WcfParameterDirection.In));
            // The destination location is sent both as ID and as name; either may be null, and no
            // check in this method requires at least one of them.
            wcfParameterList.Add(new WcfParameter("warehouseLocationDestName", warehouseLocationDestName, typeof(string),        WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestID",            colloDestID,            typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestNumber",        colloDestNumber,        typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("packageTypeID",          packageTypeID,          typeof(string),             WcfParameterDirection.In));
            // qtyPackageType and quantity are non-nullable, so they always carry a value, zero
            // included, while the surrounding measurements may be null.
            wcfParameterList.Add(new WcfParameter("qtyPackageType",         qtyPackageType,         typeof(int),                WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("weight",                 weight,                 typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("volume",                 volume,                 typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("length",                 length,                 typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("width",                  width,                  typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("height",                 height,                 typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("quantity",               quantity,               typeof(decimal),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode1",           variantCode1,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode2",           variantCode2,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode3",           variantCode3,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode4",           variantCode4,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("comment",                comment,                typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID",   warehouseTransportID,   typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("printerID",              printerID,              typeof(int?),               WcfParameterDirection.In));
            // Out entries start with a null value and carry only a name and type; the method
            // relies on the call to fill in their Value, since it reads them back from this list
            // afterwards. Their names must match the strings used in the reads below, or First
            // finds no entry and throws InvalidOperationException.
            wcfParameterList.Add(new WcfParameter("labelList",              null,                   typeof(List<string>),       WcfParameterDirection.Out));
            wcfParameterList.Add(new WcfParameter("inventoryWarehouseTransportID", null,            typeof(int?),               WcfParameterDirection.Out));
            wcfParameterList.Add(new WcfParameter("locationSrc",            null,                   typeof(Location),           WcfParameterDirection.Out));
            wcfParameterList.Add(new WcfParameter("sourceCllStillExists",   null,                   typeof(bool),               WcfParameterDirection.Out));

            // The call must run before the Out entries are read; reading them earlier would return
            // the null placeholders added above.
            var returnValue     = Handler.CallService<int>("WarehouseColloArticleRelocate", wcfParameterList);
            // Where(...).First() picks the entry with this name; since each name is added exactly
            // once above, the result is that entry's Value cast to the out type, and a null Value
            // casts to a null list.
            labelList           = wcfParameterList.Where(x => x.Name == "labelList").Select(x => (List<string>)x.Value).First();
            // Casting a null Value to int? yields null rather than throwing, so an unset transport
            // ID arrives at the caller as null.
            inventoryWarehouseTransportID   = wcfParameterList.Where(x => x.Name == "inventoryWarehouseTransportID").Select(x => (int?)x.Value).First();
            locationSrc         = wcfParameterList.Where(x => x.Name == "locationSrc").Select(x => (Location)x.Value).First();
            // Unlike the other reads, this one unboxes to bool, which is non-nullable: if the
            // Value is still null the cast throws NullReferenceException, so this line needs the
            // call to have set a boolean value.
            sourceCllStillExists = wcfParameterList.Where(x => x.Name == "sourceCllStillExists").Select(x => (bool)x.Value).First();
            // C# requires every out parameter to be assigned before the method returns, so all
            // four reads above must stay ahead of this line even when a caller ignores some of
            // them.
            return returnValue;
        }

        #endregion

        #region WarehouseColloArticleCorrection

        /// <summary>
        /// Sends the correction arguments, all as In entries, to the
        /// "WarehouseColloArticleCorrection" operation and returns nothing, so any failure reaches
        /// the caller only through what Handler.CallService does. The target stock can be named by
        /// colloArticleSrcID or by the collo, article and attribute fields, all passed through
        /// unchanged. Among the methods here, only this one sends ouOwnerID and
        /// alternativeIdentificationID.
        /// </summary>
        public void WarehouseColloArticleCorrection(
                    string sessionID
            ,   int?    colloArticleSrcID
            ,   int?    accountingRecordSubTypeID
            ,   int?    colloID
            ,   string  colloNumber
            ,   int?    articleID
            ,   string  articleNumber
            ,   string  serialNumber
            ,   string  charge
            ,   DateTime? bestBeforeDate
            ,   DateTime? expirationDate
            ,   decimal quantity
            ,   string  variantCode1
            ,   string  variantCode2
            ,   string  variantCode3
            ,   string  variantCode4
            ,   int?    ouOwnerID
            ,   string  comment
            ,   int? alternativeIdentificationID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloArticleSrcID",      colloArticleSrcID,      typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(int?),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloID",                colloID,                typeof(int?),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloNumber",            colloNumber,            typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleID",              articleID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleNumber",          articleNumber,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("serialNumber",           serialNumber,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("charge",                 charge,                 typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("bestBeforeDate",         bestBeforeDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("expirationDate",         expirationDate,         typeof(DateTime?),          WcfParameterDirection.In));
            // quantity is a non-nullable decimal, so a correction always carries an amount; zero
            // is sent as zero rather than left out.
            wcfParameterList.Add(new WcfParameter("quantity",               quantity,               typeof(decimal),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode1",           variantCode1,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode2",           variantCode2,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode3",           variantCode3,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode4",           variantCode4,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("ouOwnerID",              ouOwnerID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("comment",                comment,                typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("alternativeIdentificationID", alternativeIdentificationID, typeof(int?),        WcfParameterDirection.In));

            // The non-generic CallService overload is used because this operation yields no value
            // and the list holds no Out entries to read back.
            Handler.CallService("WarehouseColloArticleCorrection", wcfParameterList);
        }

        #endregion

        #region WarehouseColloArticleRelocatePutDown

        /// <summary>
        /// Works like WarehouseColloArticleRelocate but with a single Out entry, labelList, and
        /// with the destination location passed as warehouseLocationDestNumber; it returns the int
        /// result of "WarehouseColloArticleRelocatePutDown". There is no colloArticleSrcID
        /// argument, so the source is named only by the collo, article and attribute fields.
        /// </summary>
        public int WarehouseColloArticleRelocatePutDown(
                    string sessionID
            ,   int? accountingRecordSubTypeID
            ,   int? colloSrcID
            ,   string colloSrcNumber
            ,   int? articleID
            ,   string articleNumber
            ,   string serialNumber
            ,   string charge
            ,   DateTime? bestBeforeDate
            ,   DateTime? expirationDate
            ,   int? warehouseLocationDestID
            ,   string warehouseLocationDestNumber
            ,   int? colloDestID
            ,   string colloDestNumber
            ,   string packageTypeID
            ,   int qtyPackageType
            ,   decimal? weight
            ,   decimal? volume
            ,   int? length
            ,   int? width
            ,   int? height
            ,   decimal quantity
            ,   string variantCode1
            ,   string variantCode2
            ,   string variantCode3
            ,   string variantCode4
            ,   string comment
            ,   int? warehouseTransportID
            ,   int? printerID
            ,   out List<string> labelList)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(int?),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcID",             colloSrcID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcNumber",         colloSrcNumber,         typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleID",              articleID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleNumber",          articleNumber,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("serialNumber",           serialNumber,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("charge",                 charge,                 typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("bestBeforeDate",         bestBeforeDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("expirationDate",         expirationDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID, typeof(int?),              WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseLocationDestNumber", warehouseLocationDestNumber, typeof(string),    WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestID",            colloDestID,            typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestNumber",        colloDestNumber,        typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("packageTypeID",          packageTypeID,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("qtyPackageType",         qtyPackageType,         typeof(int),                WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("weight",                 weight,                 typeof(decimal?),           WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("volume",                 volume,                 typeof(decimal?),           WcfParameterDirection.In));
            // The dimensions here are int?, so these three entries declare typeof(int?) where
            // WarehouseColloArticleRelocate declares decimal?; each entry's typeof has to follow
            // its own method's parameter type.
            wcfParameterList.Add(new WcfParameter("length",                 length,                 typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("width",                  width,                  typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("height",                 height,                 typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("quantity",               quantity,               typeof(decimal),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode1",           variantCode1,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode2",           variantCode2,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode3",           variantCode3,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode4",           variantCode4,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("comment",                comment,                typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID",   warehouseTransportID,   typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("printerID",              printerID,              typeof(int?),               WcfParameterDirection.In));
            // labelList is the only Out entry in this request, so it is the only value read back
            // after the call.
            wcfParameterList.Add(new WcfParameter("labelList",              null,                   typeof(List<string>),       WcfParameterDirection.Out));

            // The read of labelList on the next line must follow this call, which is expected to
            // replace the null placeholder.
            var returnValue     = Handler.CallService<int>("WarehouseColloArticleRelocatePutDown", wcfParameterList);
            labelList           = wcfParameterList.Where(x => x.Name == "labelList").Select(x => (List<string>)x.Value).First();
            return returnValue;
        }

        #endregion

        #region WarehouseColloArticleRelocatePick

        /// <summary>
        /// Sends the pick arguments to "WarehouseColloArticleRelocatePick" and returns the Collo
        /// the call produces. Three more results are read back from Out entries: the inventory
        /// transport ID, the source location and the picking labels. Unlike the relocate methods,
        /// it takes no destination location, only a destination collo by ID or number, and no
        /// dimension or package-count arguments.
        /// </summary>
        public Collo WarehouseColloArticleRelocatePick(
                    string sessionID
            ,   int? accountingRecordSubTypeID
            ,   int? colloSrcID
            ,   string colloSrcNumber
            ,   int? articleID
            ,   string articleNumber
            ,   string serialNumber
            ,   string charge
            ,   DateTime? bestBeforeDate
            ,   DateTime? expirationDate
            ,   int? colloDestID
            ,   string colloDestNumber
            ,   string packageTypeID
            ,   decimal quantity
            ,   string variantCode1
            ,   string variantCode2
            ,   string variantCode3
            ,   string variantCode4
            ,   string comment
            ,   int? warehouseTransportID
            ,   int? printerID
            ,   out int? inventoryWarehouseTransportID
            ,   out Location locationSrc 
            ,   out List<string> pickingLabels)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID, typeof(int?),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcID",             colloSrcID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcNumber",         colloSrcNumber,         typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleID",              articleID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("articleNumber",          articleNumber,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("serialNumber",           serialNumber,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("charge",                 charge,                 typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("bestBeforeDate",         bestBeforeDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("expirationDate",         expirationDate,         typeof(DateTime?),          WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestID",            colloDestID,            typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloDestNumber",        colloDestNumber,        typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("packageTypeID",          packageTypeID,          typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("quantity",               quantity,               typeof(decimal),            WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode1",           variantCode1,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode2",           variantCode2,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode3",           variantCode3,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("variantCode4",           variantCode4,           typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("comment",                comment,                typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID",   warehouseTransportID,   typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("printerID",              printerID,              typeof(int?),               WcfParameterDirection.In));
            // These three Out placeholders start null; their position in the list does not matter
            // to the reads below, which look each one up by name.
            wcfParameterList.Add(new WcfParameter("inventoryWarehouseTransportID", null,            typeof(int?),               WcfParameterDirection.Out));
            wcfParameterList.Add(new WcfParameter("locationSrc",            null,                   typeof(Location),           WcfParameterDirection.Out));
            wcfParameterList.Add(new WcfParameter("pickingLabels",          null,                   typeof(List<string>),       WcfParameterDirection.Out));

            // The Collo comes through the generic type argument of CallService, while the other
            // three results come from the list, so both the return value and the list are used
            // after this line.
            var returnValue     = Handler.CallService<Collo>("WarehouseColloArticleRelocatePick", wcfParameterList);
            inventoryWarehouseTransportID = wcfParameterList.Where(x => x.Name == "inventoryWarehouseTransportID").Select(x => (int?)x.Value).First();
            locationSrc         = wcfParameterList.Where(x => x.Name == "locationSrc").Select(x => (Location)x.Value).First();
            // A null Value becomes a null pickingLabels list, so a caller has to handle null as
            // well as an empty list.
            pickingLabels       = wcfParameterList.Where(x => x.Name == "pickingLabels").Select(x => (List<string>)x.Value).First();
            return returnValue;
        }

        #endregion

        #region BuildColloForRestocking

        /// <summary>
        /// Sends the source collo, destination location, transport and printer to
        /// "BuildColloForRestocking" and gets two string lists back: one as the return value and
        /// one through the labelList Out entry. All the IDs are int? and are passed through as
        /// given, null included.
        /// </summary>
        public List<string> BuildColloForRestocking(
                    string sessionID
            ,   int? colloSrcID
            ,   int? warehouseLocationDestID
            ,   int? warehouseTransportID
            ,   int? printerID
            ,   out List<string> labelList)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("colloSrcID",             colloSrcID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID, typeof(int?),              WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID",   warehouseTransportID,   typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("printerID",              printerID,              typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("labelList",              null,                   typeof(List<string>),       WcfParameterDirection.Out));

            // The returned List<string> and labelList are separate results: the first comes from
            // the call's return, the second from the Out entry in the list.
            var returnValue     = Handler.CallService<List<string>>("BuildColloForRestocking", wcfParameterList);
            labelList           = wcfParameterList.Where(x => x.Name == "labelList").Select(x => (List<string>)x.Value).First();
            return returnValue;
        }

        #endregion

        #region OrderSave

        /// <summary>
        /// Sends the whole Order object as one entry named "o", together with the session ID, and
        /// returns the int? produced by "OrderSave".
        /// </summary>
        public int? OrderSave(string sessionID, Order o)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            // The Order goes into the list as a single value of type Order; its fields are not
            // added as separate entries, so how it is transmitted is left to Handler.
            wcfParameterList.Add(new WcfParameter("o",                      o,                      typeof(Order),              WcfParameterDirection.In));

            return Handler.CallService<int?>("OrderSave", wcfParameterList);
        }

        #endregion

        #region LocationRetrieve

        /// <summary>
        /// Looks up a location by locationID or locationNumber. Both are passed through, along with
        /// the isRequired and isInfoLoad flags, and the Location from "LocationRetrieve" is
        /// returned unchanged.
        /// </summary>
        public Location LocationRetrieve(
                    string sessionID
            ,   int? locationID
            ,   string locationNumber
            ,   bool isRequired
            ,   bool isInfoLoad)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("locationID",             locationID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("locationNumber",         locationNumber,         typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("isRequired",             isRequired,             typeof(bool),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("isInfoLoad",             isInfoLoad,             typeof(bool),               WcfParameterDirection.In));

            return Handler.CallService<Location>("LocationRetrieve", wcfParameterList);
        }

        #endregion

        #region LocationRetrieveAndSetStatus

        /// <summary>
        /// Takes the same arguments as LocationRetrieve plus a statusID string and sends them to
        /// "LocationRetrieveAndSetStatus"; the Location is returned unchanged, and this method
        /// applies no status itself.
        /// </summary>
        public Location LocationRetrieveAndSetStatus(
                    string sessionID
            ,   int? locationID
            ,   string locationNumber
            ,   bool isRequired
            ,   bool isInfoLoad
            ,   string statusID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("locationID",             locationID,             typeof(int?),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("locationNumber",         locationNumber,         typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("isRequired",             isRequired,             typeof(bool),               WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("isInfoLoad",             isInfoLoad,             typeof(bool),               WcfParameterDirection.In));
            // statusID may be null; it is passed with typeof(string), so a null value still
            // carries its type.
            wcfParameterList.Add(new WcfParameter("statusID",               statusID,               typeof(string),               WcfParameterDirection.In));

            return Handler.CallService<Location>("LocationRetrieveAndSetStatus", wcfParameterList);
        }

        #endregion

        #region LocationInsertStatus

        /// <summary>
        /// Unlike the retrieve methods, this one takes a non-nullable int wmLocationID and a whole
        /// LocationStatus object, sends them to "LocationInsertStatus" and returns nothing.
        /// </summary>
        public void LocationInsertStatus(
                    string sessionID
            ,   int wmLocationID
            ,   LocationStatus wmLocationStatus)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("wmLocationID",           wmLocationID,           typeof(int),                WcfParameterDirection.In));
            // The status travels as one LocationStatus value rather than as separate fields, so
            // any change to that type changes what this request carries.
            wcfParameterList.Add(new WcfParameter("wmLocationStatus",       wmLocationStatus,       typeof(LocationStatus),     WcfParameterDirection.In));

            Handler.CallService("LocationInsertStatus", wcfParameterList);
        }

        #endregion

        #region GetFreeLocationForArticle

        /// <summary>
        /// Sends only the session ID and an optional strategyID to "GetFreeLocationForArticle" and
        /// returns the resulting list of FreeLocationInfo; no article identifier is among the
        /// arguments sent from here.
        /// </summary>
        public List<FreeLocationInfo> GetFreeLocationForArticle(
                    string sessionID
            ,   int? strategyID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID",              sessionID,              typeof(string),             WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("strategyID",             strategyID,             typeof(int?),               WcfParameterDirection.In));

            return Handler.CallService<List<FreeLocationInfo>>("GetFreeLocationForArticle", wcfParameterList);
        }

        #endregion

        #region WarehouseTransportSetStart

        /// <summary>
        /// Sends the session ID and a required int transport ID to "WarehouseTransportSetStart".
        /// The ID is non-nullable here, unlike the int? warehouseTransportID of the relocate and
        /// pick methods, so a caller holding an int? must resolve it before calling.
        /// </summary>
        public void WarehouseTransportSetStart(string sessionID, int warehouseTransportID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int), WcfParameterDirection.In));

            Handler.CallService("WarehouseTransportSetStart", wcfParameterList);
        }
        #endregion

        #region WarehouseTransportSetCompleted

        /// <summary>
        /// Sends the same two values as WarehouseTransportSetStart plus an operationID string to
        /// "WarehouseTransportSetCompleted"; nothing is returned.
        /// </summary>
        public void WarehouseTransportSetCompleted(string sessionID, string operationID, int warehouseTransportID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("operationID", operationID, typeof(string), WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int), WcfParameterDirection.In));

            Handler.CallService("WarehouseTransportSetCompleted", wcfParameterList);
        }
        #endregion

        #region WarehouseTransportCancel

        /// <summary>
        /// Sends the session ID and transport ID to "WarehouseTransportCancel" and returns nothing.
        /// The three transport methods differ only in their operation name and in the extra
        /// operationID sent when completing.
        /// </summary>
        public void WarehouseTransportCancel(string sessionID, int warehouseTransportID)
        {
            var wcfParameterList = new List<WcfParameter>();
            wcfParameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            wcfParameterList.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int), WcfParameterDirection.In));

            Handler.CallService("WarehouseTransportCancel", wcfParameterList);
        }
        #endregion
    }
}
