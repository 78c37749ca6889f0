/*
 * Keeps a queue on disk of inventory records and warehouse transports, one XML file per item, in a
 * folder under the application data path, and holds them there until UploadFiles sends them. The
 * two write methods first check limits on file count, folder size and, for records, path length,
 * then serialize the item into a .rw file named by timestamp. UploadFiles replays the files in
 * name order, which is write order, and deletes each one the server accepts. RemoveArticles
 * deletes queued records for a cancelled article, and GetLocalInventoryRecords merges queued
 * records into the stock and transport lists the caller passes in. In test mode every method does
 * nothing or returns 0 or null.
 */
using System;
using Core.Base;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Core.ViewModel.DataService;
using System.Linq;
using System.Collections.Generic;
using ExceptionUtils = Core.Base.ExceptionUtils;
using LogManagerBase = Core.Base.LogManagerBase;


namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Every member shown is static, so callers use the class without an instance, and all members
    /// share the folder in workingPath.
    /// </summary>
    public class OfflineManager : Core.ViewModel.VMBase
    {
        /// <summary>
        /// Built once when the type is first used, so a later change to
        /// ConfigurationBase.ApplicationDataPath is not picked up by this path.
        /// </summary>
        public static readonly string workingPath = Path.Combine(ConfigurationBase.ApplicationDataPath, "SendingQueue", "OfflineInventory");

        /// <summary>
        /// Get files in the directory
        /// </summary>
        public static int GetFileCount()
        {
            // In test mode this returns 0 even if the folder holds files, which makes the other
            // methods treat the queue as empty.
            if (!Core.Base.ConfigurationBase.IsTestMode)
            {
                DirectoryInfo directory = new DirectoryInfo(workingPath);
                if (!directory.Exists)
                    return 0;

                // Counts every top-level file whatever its name or extension, not only the .rw
                // files written here.
                FileInfo[] files = directory.GetFiles();
                return files.Count();
            }
            return 0;
        }

        /// <summary>
        /// Send offline inventory to server for processing
        /// </summary>
        public static void UploadFiles()
        {
            if (!Core.Base.ConfigurationBase.IsTestMode)
            {
                DirectoryInfo directory = new DirectoryInfo(workingPath);
                if (!directory.Exists)
                    return;
                // Returns before any parsing when the folder is empty.
                if (GetFileCount() == 0)
                    return;

                FileInfo[] files = directory.GetFiles();
                // Each name starts with a fixed-width UTC timestamp, so name order matches write
                // order and the server receives items oldest first.
                IOrderedEnumerable<FileInfo> orderedFiles = files.OrderBy(f => f.Name);

                // One document is reused for all files, and each LoadXml replaces the previous
                // content; a null XmlResolver stops external references from being fetched while
                // loading.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                try
                {
                    foreach (FileInfo file in orderedFiles)
                    {
                        using (StreamReader reader = new StreamReader(file.FullName))
                        {
                            xmlDoc.LoadXml(reader.ReadToEnd());
                            reader.Close();
                        }
                        // The root element name picks the handling; a file with any other root is
                        // left on disk and skipped.
                        if (xmlDoc.DocumentElement.Name.Equals("InventoryRecord"))
                        {
                            //send Data to server
                            Replication replication = new Replication();
                            replication.Device = Session.Current.Device;
                            replication.Direction = "TS";
                            replication.Type = "InventoryRecord";
                            replication.Data = xmlDoc.DocumentElement.OuterXml;

                            LogManagerBase.WriteToLog($"Replication.SendDataToServer: Sending data to server: InventoryRecord, DataLength:{replication.Data.Length}");
                            // The server returns the new replication ID, and a value of zero or
                            // less counts as refused.
                            replication.ID = DataServiceClient.ReplicationSendDataToServer(Session.Current.ID, replication);
                            if (replication.ID <= 0)
                            {
                                // Stopping at the first refused record leaves this file and all
                                // later ones on disk in their order for the next call.
                                break;
                            }
                            LogManagerBase.WriteToLog($"Replication.SendDataToServer: Data sent to server: InventoryRecord;{replication.ID}");
                            // Delete file after succcessful sending
                            file.Delete();
                        }
                        else if (xmlDoc.DocumentElement.Name.Equals("WarehouseTransport"))
                        {
                            // A transport file is completed from its first child element named ID;
                            // if there is none, or its value is 0, the file stays and is read
                            // again on every upload.
                            int warehouseTransportID = 0;
                            for (int i = 0; i < xmlDoc.DocumentElement.ChildNodes.Count; i++)
                            {
                                if (xmlDoc.DocumentElement.ChildNodes[i].Name.Equals("ID"))
                                {
                                    // Non-numeric text makes Convert throw a FormatException,
                                    // which the general handler below logs, ending this whole run.
                                    warehouseTransportID = Convert.ToInt32(xmlDoc.DocumentElement.ChildNodes[i].InnerText);
                                    break;
                                }
                            }
                            if (warehouseTransportID != 0)
                            {
                                // Passes a fixed status string with the transport ID; the sound
                                // and the deletion follow only if this call returns without
                                // throwing.
                                DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "InventoryLocationDone", warehouseTransportID);
                                SoundManager.PlaySuccess();
                                file.Delete();
                            }
                        }
                    }
                }
                catch (TimeoutException ex)
                {
                    // Timeouts are rethrown as ReplicationConnectionException so the caller can
                    // tell a lost connection from other errors; files not yet handled stay queued.
                    throw new ReplicationConnectionException(ex);
                }
                catch (System.Net.WebException ex)
                {
                    // Only WebExceptions that ExceptionUtils classes as connection errors are
                    // rethrown; any other is logged and swallowed, which still ends the run.
                    if (ExceptionUtils.IsConnectionError(ex))
                    {
                        throw new ReplicationConnectionException(ex);
                    }
                    LogManagerBase.WriteToLog(ex);
                }
                catch (Exception ex)
                {
                    // The loop sits inside this try, so any other failure, such as a file that is
                    // not well-formed XML, ends the run after logging, and the files after it wait
                    // for a later call.
                    LogManagerBase.WriteToLog(ex);
                }
            }
        }
        /// <summary>
        /// Write InventoryRecord to File in Data\SendingQueue\OfflineInventory
        /// </summary>
        /// <param name="inventoryRecord">Inventory Record to Send</param>
        public static void WriteInventoryRecordToFile(InventoryRecord inventoryRecord)
        {
            if (!Core.Base.ConfigurationBase.IsTestMode)
            {
                // The folder is created on first write, and its attributes are set only right
                // after creation.
                DirectoryInfo directory = new DirectoryInfo(workingPath);
                if (!directory.Exists)
                {
                    directory.Create();
                    directory.Refresh(); // Mono keeps the "does not exist" it read before Create
                    directory.Attributes = FileAttributes.Normal;
                }

                // These limit checks sit outside the try below, so their IOExceptions reach the
                // caller instead of being logged and swallowed.
                FileInfo[] files = directory.GetFiles();
                if (files != null)
                {
                    //Threshold for memory issues (max. 1 MB (~150 bytes per Record))  
                    if (files.Count() > 990)
                    {
                        LogManagerBase.WriteToLog("WriteToFile: SizeOfFilesInDirectoryExceeded!");
                        throw new IOException("Maximum File Number Exceeded");
                    }
                }

                // Compares the folder size from DataStoreManager with 1,048,576 bytes (1 MiB); a
                // folder exactly at that size still accepts one more file.
                if (DataStoreManager.GetDirectorySize(directory) > 1048576)
                {
                    LogManagerBase.WriteToLog("WriteToFile: SizeOfReplicationDirectoryExceeded!");
                    throw new IOException("Maximum File Size Exceeded, upload to free memory space");
                }

                //filename (e.g. ...\OfflineInventory\2020-05-10T090543-5673843-9171230.rw)
                var fileName = DateTime.UtcNow.ToString("yyyy-MM-ddTHHmmss-fffffff") + (string.IsNullOrEmpty(inventoryRecord.ArticleNumber) ? "-Zero" : "-" + inventoryRecord.ArticleNumber) + ".rw";
                var path = Path.Combine(workingPath, fileName);
                // The article number is the only part of the name that varies in length, so very
                // long article numbers are the ones rejected here.
                if (path.Length > 150)
                {
                    LogManagerBase.WriteToLog("WriteToFile: LengthOfPathNameExceeded!");
                    throw new IOException("Maximum File Path Length Exceeded");
                }

                try
                {
                    // With the declaration left out the file holds only the record element, which
                    // UploadFiles loads and sends as OuterXml.
                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.OmitXmlDeclaration = true;
                    FileInfo file = new FileInfo(path);

                    XmlSerializer ser = new XmlSerializer(inventoryRecord.GetType());
                    // If a file with the same name already exists, the new XML is appended after
                    // its content instead of replacing it.
                    using (var sw = file.Exists ? file.AppendText() : file.CreateText())
                    {
                        using (var writer = System.Xml.XmlWriter.Create(sw.BaseStream, xmlSettings))
                        {
                            ser.Serialize(writer, inventoryRecord);
                            sw.Close();
                        }
                    }
                }
                catch (IOException ex)
                {
                    // Write and serialization failures are only logged, and the method returns
                    // normally whether or not the record was queued.
                    LogManagerBase.WriteToLog(ex);
                }
                catch (Exception ex) 
                {
                    LogManagerBase.WriteToLog(ex);
                }
            }
        }

        /// <summary>
        /// Write WarehouseTransport to File in Data\SendingQueue\OfflineInventory
        /// </summary>
        /// <param name="warehouseTransport">Warehouse Transport to Send</param>
        public static void WriteWarehouseTransportToFile(WarehouseTransport warehouseTransport)
        {
            if (!Core.Base.ConfigurationBase.IsTestMode)
            {
                DirectoryInfo directory = new DirectoryInfo(workingPath);
                if (!directory.Exists)
                {
                    directory.Create();
                    directory.Refresh(); // Mono keeps the "does not exist" it read before Create
                    directory.Attributes = FileAttributes.Normal;
                }

                FileInfo[] files = directory.GetFiles();
                if (files != null)
                {
                    //Threshold for memory issues (max. 1 MB (~150 bytes per Record))  
                    if (files.Count() > 990)
                    {
                        LogManagerBase.WriteToLog("WriteToFile: SizeOfFilesInDirectoryExceeded!");
                        throw new IOException("Maximum File Number Exceeded");
                    }
                }

                if (DataStoreManager.GetDirectorySize(directory) > 1048576)
                {
                    LogManagerBase.WriteToLog("WriteToFile: SizeOfReplicationDirectoryExceeded!");
                    throw new IOException("Maximum File Size Exceeded, upload to free memory space");
                }

                // No article suffix is added, so the name has exactly four dash-separated parts,
                // which the readers use to skip transport files; unlike records, no path-length
                // check is made.
                var fileName = DateTime.UtcNow.ToString("yyyy-MM-ddTHHmmss-fffffff") + ".rw";
                var path = Path.Combine(workingPath, fileName);
                try
                {
                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.OmitXmlDeclaration = true;
                    FileInfo file = new FileInfo(path);

                    // Unlike records, transports are serialized with an explicit default
                    // namespace.
                    XmlSerializer ser = new XmlSerializer(warehouseTransport.GetType(), "http://Core.Model");
                    using (var sw = file.Exists ? file.AppendText() : file.CreateText())
                    {
                        using (var writer = System.Xml.XmlWriter.Create(sw.BaseStream, xmlSettings))
                        {
                            ser.Serialize(writer, warehouseTransport);
                            sw.Close();
                        }
                    }
                }
                catch(IOException ex)
                {
                    LogManagerBase.WriteToLog(ex);
                }
                catch (Exception ex) 
                {
                    LogManagerBase.WriteToLog(ex);
                }
            }
        }

        /// <summary>
        /// Remove articles from offline inventory when canceling in app
        /// </summary>
        /// <param name="inventoryRecordToRemove">Inventory Record to Remove</param>
        /// <param name="filesRemoved">Out Parameter, Number of removed Files</param>
        /// <returns>Quantity of the removed articles</returns>
        public static decimal? RemoveArticles(InventoryRecord inventoryRecordToRemove, out int filesRemoved)
        {
            // Set first so that every early return reports zero removed files.
            filesRemoved = 0;
            if (Core.Base.ConfigurationBase.IsTestMode)
                return null;
            // Null means nothing was examined, while 0 means files were examined and none matched.
            if (GetFileCount() < 1)
            {
                return null;
            }

            if (inventoryRecordToRemove == null)
                return null;

            decimal? invRecordsQtySum = 0;
            // The file-name suffix is only a quick prefilter; the deserialized fields are compared
            // below. Transport files (four dash-separated name parts, see GetLocalInventoryRecords)
            // are skipped, as they hold no InventoryRecord. With an empty article number the
            // suffix is ".rw", which matches every record file.
            // Such a request still removes nothing, because files with an empty article number are
            // skipped and the article comparison fails for all others.
            var allowedFileName = (string.IsNullOrEmpty(inventoryRecordToRemove.ArticleNumber) ? "" : "-" + inventoryRecordToRemove.ArticleNumber) + ".rw";
            DirectoryInfo directory = new DirectoryInfo(workingPath);
            // Uses the empty namespace, matching how WriteInventoryRecordToFile serializes
            // records.
            XmlSerializer ser = new XmlSerializer(typeof(InventoryRecord), "");

            foreach (var file in directory.GetFiles())
            {
                if (file.Name.EndsWith(allowedFileName) && file.Name.Split('-').Length > 4)
                {
                    // Deserialization errors are not caught in this method; they reach the caller
                    // after any earlier deletions have already happened.
                    using (XmlReader reader = new XmlTextReader(file.FullName) { DtdProcessing = DtdProcessing.Prohibit })
                    {
                        var inventoryRecordFromFile = (InventoryRecord)ser.Deserialize(reader);
                        // Queued records with no location or no article number are never removed.
                        if (inventoryRecordFromFile != null && !string.IsNullOrEmpty(inventoryRecordFromFile.WMLocationName) && !string.IsNullOrEmpty(inventoryRecordFromFile.ArticleNumber))
                        {
                            // Location and article are compared case-insensitively, and the
                            // WarehouseTransportID values must be equal, with two nulls counting
                            // as equal.
                            if (string.Equals(inventoryRecordFromFile.WMLocationName, inventoryRecordToRemove.WMLocationName, StringComparison.CurrentCultureIgnoreCase)
                                && string.Equals(inventoryRecordFromFile.ArticleNumber, inventoryRecordToRemove.ArticleNumber, StringComparison.CurrentCultureIgnoreCase)
                                && inventoryRecordFromFile.WarehouseTransportID == inventoryRecordToRemove.WarehouseTransportID)
                            {
                                // A request without a charge removes only files without a charge;
                                // a request with charge A1 removes files whose charge is A1 in any
                                // letter case, and never uncharged files.
                                if (string.IsNullOrEmpty(inventoryRecordToRemove.Charge))
                                {
                                    if (string.IsNullOrEmpty(inventoryRecordFromFile.Charge))
                                    {
                                        invRecordsQtySum = invRecordsQtySum + inventoryRecordFromFile.Quantity;
                                        // The reader is closed before Delete so that the open file
                                        // handle does not block the deletion.
                                        reader.Close();
                                        file.Delete();
                                        // Example: two matching files with quantities 3 and 2 give
                                        // a return value of 5 and filesRemoved 2.
                                        filesRemoved++;

                                        LogManagerBase.WriteToLog("RemoveArticles: Deleted File " + file.FullName + " due to canceling of article " + inventoryRecordFromFile.ArticleNumber + " in location " + inventoryRecordFromFile.WMLocationName + "(Qty.: " + inventoryRecordFromFile.Quantity + " / " + invRecordsQtySum + " tot.)");
                                    }
                                }
                                else
                                {
                                    if (string.Equals(inventoryRecordToRemove.Charge, inventoryRecordFromFile.Charge, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        invRecordsQtySum = invRecordsQtySum + inventoryRecordFromFile.Quantity;
                                        reader.Close();
                                        file.Delete();
                                        filesRemoved++;

                                        LogManagerBase.WriteToLog("RemoveArticles: Deleted File " + file.FullName + " due to canceling of article " + inventoryRecordFromFile.ArticleNumber + " with charge " + inventoryRecordFromFile.Charge + " in location " + inventoryRecordFromFile.WMLocationName + "(Qty.: " + inventoryRecordFromFile.Quantity + " / " + invRecordsQtySum + " tot.)");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the summed quantity of deleted files, or 0 if none matched.
            return invRecordsQtySum;
        }


        /// <summary>
        /// Add the new inserted inventory records to the current originalstock list
        /// </summary>
        /// <param name="originalStock"></param>
        /// <param name="warehouseTransportList"></param>
        public static void GetLocalInventoryRecords(List<InventoryOriginalStock> originalStock, List<WarehouseTransport> warehouseTransportList)
        {
            // no use of offline-inventory when test mode is enabled
            if (Core.Base.ConfigurationBase.IsTestMode)
                return;
            // With no queued files, both lists are left exactly as passed in.
            if (GetFileCount() ==0)
            {
                return;
            }

            DirectoryInfo directory = new DirectoryInfo(workingPath);
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(InventoryRecord), "");
                foreach (var file in directory.GetFiles())
                {
                    var fileNameParts = file.Name.Split('-');
                    // Only files with five or more dash-separated name parts are read, which
                    // selects the record files and skips the four-part transport files.
                    if (fileNameParts.Length > 4)
                    {
                        using (XmlReader reader = new XmlTextReader(file.FullName) { DtdProcessing = DtdProcessing.Prohibit })
                        {
                            var inventoryRecordFromFile = (InventoryRecord)ser.Deserialize(reader);

                            if (inventoryRecordFromFile != null)
                            {
                                // A stock row matches on ten fields; strings are compared
                                // case-insensitively, with two nulls counting as equal, and both
                                // dates through Equals.
                                var invOriginalStockRow =
                                    originalStock.FirstOrDefault(x => String.Equals(x.ArticleNumber, inventoryRecordFromFile.ArticleNumber, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.LocationName, inventoryRecordFromFile.WMLocationName, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.Charge, inventoryRecordFromFile.Charge, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.SerialNumber, inventoryRecordFromFile.SerialNumber, StringComparison.CurrentCultureIgnoreCase) &&
                                        x.BestBeforeDate.Equals(inventoryRecordFromFile.BestBeforeDate) &&
                                        x.ExpirationDate.Equals(inventoryRecordFromFile.ExpirationDate) &&
                                        String.Equals(x.VariantCode1, inventoryRecordFromFile.VariantCode1, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.VariantCode2, inventoryRecordFromFile.VariantCode2, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.VariantCode3, inventoryRecordFromFile.VariantCode3, StringComparison.CurrentCultureIgnoreCase) &&
                                        String.Equals(x.VariantCode4, inventoryRecordFromFile.VariantCode4, StringComparison.CurrentCultureIgnoreCase)
                                    );
                                // A null WarehouseTransportID becomes 0, so such a record attaches
                                // only to a transport whose ID is 0.
                                var warehouseTransport = warehouseTransportList.FirstOrDefault(wt => wt.ID == (inventoryRecordFromFile.WarehouseTransportID ?? 0));
                                // Records whose transport is not in the list are ignored
                                // completely: they are neither counted nor added to stock.
                                if (warehouseTransport != null)
                                {
                                    warehouseTransport.InventoryRecordCount++;

                                    if (invOriginalStockRow != null)
                                    {
                                        // A null QuantityProcessed starts from the record quantity
                                        // instead of adding to null.
                                        invOriginalStockRow.QuantityProcessed = (invOriginalStockRow.QuantityProcessed != null) ? (invOriginalStockRow.QuantityProcessed + inventoryRecordFromFile.Quantity) : inventoryRecordFromFile.Quantity;
                                    }
                                    else
                                    {
                                        // An item with no stock row gets a new row with Quantity 0
                                        // that is flagged as manually added. The row joins the
                                        // list, so later files for the same item add to it: files
                                        // with 3 and 2 of a new article give one row with
                                        // QuantityProcessed 5, and the transport count rises by 2.
                                        invOriginalStockRow = new InventoryOriginalStock
                                        {
                                            ArticleNumber = inventoryRecordFromFile.ArticleNumber,
                                            LocationName = inventoryRecordFromFile.WMLocationName,
                                            Charge = inventoryRecordFromFile.Charge,
                                            SerialNumber = inventoryRecordFromFile.SerialNumber,
                                            BestBeforeDate = inventoryRecordFromFile.BestBeforeDate,
                                            ExpirationDate = inventoryRecordFromFile.ExpirationDate,
                                            VariantCode1 = inventoryRecordFromFile.VariantCode1,
                                            VariantCode2 = inventoryRecordFromFile.VariantCode2,
                                            VariantCode3 = inventoryRecordFromFile.VariantCode3,
                                            VariantCode4 = inventoryRecordFromFile.VariantCode4,
                                            Quantity = 0,
                                            QuantityProcessed = inventoryRecordFromFile.Quantity,
                                            IsManuallyAdded = true
                                        };
                                        originalStock.Add(invOriginalStockRow);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a file that does not deserialize, stops the scan; changes
                // already made to both lists are kept.
                LogManagerBase.WriteToLog(ex);
            }
        }
    }
}
