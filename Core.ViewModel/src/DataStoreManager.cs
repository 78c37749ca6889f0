/*
 * Runs a background replication loop that moves queued data between the device and a data service.
 * Callers put objects into per-type folders under the sending queue through AddToSendingQueue.
 * Cumulating types append to one XML file that the sender later renames to a timestamped ".rw"
 * file, and each ".rw" file is posted and deleted once the service returns a positive ID. In the
 * same cycle the loop can pull server data, pass it to DataReceived subscribers or to
 * provisioning, and confirm each item. Files in the save directory are uploaded over HTTP, and
 * connection failures lasting over five minutes trigger a staged reset of the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using System.Net;
using System.Threading;
using System.IO;
using System.Xml;
using Core.Base;
using System.Xml.Serialization;
using Microsoft.WindowsMobile.Configuration;
using System.ServiceModel;

namespace Core.ViewModel
{
    /// <summary>
    /// All members are static, so the queue folders, the schedules' timestamps and the thread state
    /// are shared across the process; the two lock objects further down coordinate the replication
    /// thread with callers on other threads.
    /// </summary>
    public class DataStoreManager
    {
        /// <summary>
        /// Raised from GetDataFromServer for each server item that is neither a log request nor
        /// provisioning; data is null when the item's payload is an empty string, and the handler
        /// runs on whichever thread pulled the data.
        /// </summary>
        public delegate void DataReceivedEventHandler(string typeName, XmlElement data);
        /// <summary>
        /// Raised after each file the service accepted, including files sent as an XMLException
        /// report.
        /// </summary>
        public delegate void DataSentEventHandler(DataSentEventArgs e);

        public static event DataReceivedEventHandler DataReceived;
        public static event DataSentEventHandler DataSent;

        /// <summary>
        /// Backing value; the getter maps 0 to 1 so readers never get zero, e.g. setting 0 reads
        /// back as 1, while negative values pass through unchanged.
        /// </summary>
        static int _Multiplicator = 1;
        public static int Multiplicator
        {
            get
            {
                return _Multiplicator == 0 ? 1 : _Multiplicator;
            }
            set
            {
                _Multiplicator = value;
            }
        }

        public static Version Version
        {
            get;
            set;
        }

        static DataStore _DataStore;
        /// <summary>
        /// Created on first read and kept for the life of the process.
        /// </summary>
        public static DataStore DataStore
        {
            get
            {
                return _DataStore == null ? _DataStore = new DataStore() : _DataStore;
            }
        }

        /// <summary>
        /// Set by StartReplication and cleared by StopReplication; the replication loop keeps
        /// running only while it is true.
        /// </summary>
        static bool _isReplicationStarted = false;
        public static bool IsReplicationStarted
        {
            get
            {
                return _isReplicationStarted;
            }
        }
        
        /// <summary>
        /// Pause between replication cycles in seconds; StartReplication sets it to 10 on every
        /// call, even when the loop is already running.
        /// </summary>
        public static int ReplicationInterval
        {
            get;
            set;
        }

        static Thread _ThdReplication = null;
        /// <summary>
        /// Five minutes in milliseconds: connection failures must persist longer than this before
        /// DoReplication starts resetting the connection.
        /// </summary>
        private const int ConnectionResetInterval = 300000;
        /// <summary>
        /// Time of the first connection failure in the current failure streak; null after a cycle
        /// that sent or received data or failed for another reason.
        /// </summary>
        private static DateTime? _connectionErrorStart;
        /// <summary>
        /// Marks that the first reset stage, waiting out the service point idle time, has already
        /// run, so the next reset goes on to the radio.
        /// </summary>
        private static bool _isIdleTimeExpired;
        /// <summary>
        /// The loop polls the server only while this is true; StartReplication and StopReplication
        /// set it to false, so pulling has to be switched on again after each start.
        /// </summary>
        public static bool DataForDeviceEnabled = false;

        /// <summary>
        /// Root of the queue folders; each replication type gets a subfolder named after it.
        /// </summary>
        public static string SendingQueuePath
        {
            get
            {
                return Path.Combine(ConfigurationBase.ApplicationDataPath, "SendingQueue");
            }
        }

        /// <summary>
        /// Counts every file in the queue folder of the given type, including an _append.xml that
        /// has not been renamed yet; when no schedule matches the type it sums the folders of all
        /// schedules instead. Returns 0 when no schedule list is loaded, and folders that do not
        /// exist add nothing.
        /// </summary>
        public static int GetNotReplicatedCount(SystemReplicationTypes replicationType)
        {
            if (DataCacheManager.Current == null || DataCacheManager.Current.ReplicationScheduleList == null)
            {
                LogManagerBase.WriteToLog("SendDataToServer: Replication Schedule List is NULL!");
                return 0;
            }

            // Schedules are matched by the string form of the enum value.
            ReplicationSchedule matchingSchedule = DataCacheManager.Current.ReplicationScheduleList.FirstOrDefault(x => x.ReplicationType == replicationType.ToString());
            int result = 0;

            List<ReplicationSchedule> schedules = new List<ReplicationSchedule>();
            if (matchingSchedule != null)
                schedules.Add(matchingSchedule);
            else
            {
                schedules.AddRange(DataCacheManager.Current.ReplicationScheduleList);
                schedules = schedules.OrderByDescending(x => x.Priority).ToList();
            }

            foreach (ReplicationSchedule schedule in schedules)
            {
                string directoryPath = System.IO.Path.Combine(SendingQueuePath, schedule.ReplicationType);
                DirectoryInfo directory = new DirectoryInfo(directoryPath);

                if (directory.Exists)
                {
                    result += directory.GetFiles().Count();
                }
            }
            return result;
        }

        /// <summary>
        /// A second call while the loop runs only logs, apart from resetting ReplicationInterval
        /// above.
        /// </summary>
        public static void StartReplication()
        {
            ReplicationInterval = 10;
            if (!_isReplicationStarted)
            {
                _isReplicationStarted = true;

                LogManagerBase.WriteToLog("Starting replication...");
                // IsBackground lets the process exit without stopping this loop first.
                _ThdReplication = new Thread(new ThreadStart(DoReplication)) { IsBackground = true };
                DataForDeviceEnabled = false;
                _ThdReplication.Start();
                LogManagerBase.WriteToLog("Replication started!");
            }
            else
                LogManagerBase.WriteToLog("Replication already started!");
        }

        /// <summary>
        /// Each cycle sends due queue data and, when enabled, pulls server data under
        /// ConnectionLockObject, so it never overlaps a SyncReplicationFromServer pull. Connection
        /// exceptions start or continue a failure streak, while a cycle that sent or received
        /// something, or that failed with any other exception, ends the streak. A cycle with no
        /// exception but nothing to do leaves the streak as it was.
        /// </summary>
        private static void DoReplication()
        {
            _connectionErrorStart = null;
            _isIdleTimeExpired = false;
            try
            {
                while (_isReplicationStarted)
                {
                    try
                    {
                        bool hasReplicated;
                        lock (ConnectionLockObject)
                        {
                            // Sending comes first, so queued data leaves before new server data is
                            // pulled in the same cycle; GetDataFromServer applies its own
                            // DataForDevice interval.
                            hasReplicated = SendDataToServer(false);
                            if (DataForDeviceEnabled)
                                hasReplicated |= GetDataFromServer(true);
                        }

                        if (hasReplicated)
                        {
                            _connectionErrorStart = null;
                            _isIdleTimeExpired = false;
                        }
                    }
                    catch (ReplicationConnectionException ex)
                    {
                        LogManagerBase.WriteToLog(ex);
                        // The ?? keeps the earliest failure time, so the five-minute window counts
                        // from the start of the streak rather than from the latest failure.
                        _connectionErrorStart = _connectionErrorStart ?? DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        LogManagerBase.WriteToLog(ex);
                        _connectionErrorStart = null;
                        _isIdleTimeExpired = false;
                    }

                    // Example: failures every 10 s from t=0; once more than 300 s have passed, the
                    // first reset waits out the idle time and the loop retries at once; if that
                    // fails too, the streak is still over 300 s old, so the second call resets the
                    // radio and clears the streak.
                    if (_connectionErrorStart != null && (DateTime.Now.Subtract(_connectionErrorStart.Value).TotalMilliseconds > ConnectionResetInterval))
                    {
                        ResetPhoneConnection();
                        continue;
                    }

                    // Skipped after a reset by the continue above, so the next attempt follows the
                    // reset directly.
                    Thread.Sleep(ReplicationInterval * 1000);
                }
            }
            catch (ThreadAbortException)
            {
                LogManagerBase.WriteToLog("Replication thread aborted!");
            }
        }

        /// <summary>
        /// Works in two stages across successive calls. The first only sleeps one second longer
        /// than ServicePointManager.MaxServicePointIdleTime, after which idle service points are
        /// released; the second resets GPRS and, when no DataStoreTransport is running, Wi-Fi, then
        /// ends the failure streak.
        /// </summary>
        private static void ResetPhoneConnection()
        {
            if (!_isIdleTimeExpired)
            {
                LogManagerBase.WriteToLog("Sleep ServicePointIdleTime");
                LogManagerBase.WritePerformanceLogRecord("SleepIdleTime", false);
                Thread.Sleep(System.Net.ServicePointManager.MaxServicePointIdleTime + 1000);
                LogManagerBase.WriteToLog("ServicePointIdleTime Expired");
                LogManagerBase.WritePerformanceLogRecord("SleepIdleTimeExpired", false);
                _isIdleTimeExpired = true;
            }
            else
            {
                try
                {
                    if (ConfigurationBase.IsGprsEnabled)
                        PhoneRadio.ResetPhone();
                    if (ConfigurationBase.IsWifiEnabled)
                    {
                        if (DataStoreTransport.Transport == null || !DataStoreTransport.Transport.IsStarted)
                            Wifi.ResetWifi();
                    }
                }
                catch (Exception ex)
                {
                    // Reset failures are only logged; the streak is cleared below regardless, so
                    // the next five-minute window starts over.
                    LogManagerBase.WriteToLog(ex);
                }
                _connectionErrorStart = null;
                _isIdleTimeExpired = false;
            }

        }

        /// <summary>
        /// Clears the flag first so the loop would end on its own, then aborts the thread, which
        /// also interrupts a pending sleep, and waits at most one second for it to finish.
        /// DataForDeviceEnabled is only cleared here when a thread object exists.
        /// </summary>
        public static void StopReplication()
        {
            if (_isReplicationStarted)
            {
                _isReplicationStarted = false;
                LogManagerBase.WriteToLog("Stopping replication...");
                if (_ThdReplication != null)
                {
                    DataForDeviceEnabled = false;
                    _ThdReplication.Abort();
                    _ThdReplication.Join(1000);
                }

                LogManagerBase.WriteToLog("Replication stopped!");
            }
            else
                LogManagerBase.WriteToLog("Replication already stopped!");
        }

        /// <summary>
        /// Held for a whole send and pull cycle and by SyncReplicationFromServer, so a pull
        /// requested from another thread never runs in the middle of a loop cycle.
        /// </summary>
        private static readonly object ConnectionLockObject = new object();
        /// <summary>
        /// Guards the queue files: AddToSendingQueue writes under it and SendDataToServer renames
        /// the _append.xml under it, so that file is never moved while a write is in progress.
        /// </summary>
        private static readonly object FileLockObject = new object();

        /// <summary>
        /// Wird benötigt, um nach dem Senden eines Protokoll Files sofort die Liste aktualisiert zu bekommen.
        /// </summary>
        public static void SyncReplicationFromServer()
        {
            // Pulls regardless of the DataForDevice interval and of DataForDeviceEnabled;
            // exceptions go to the caller.
            lock (ConnectionLockObject)
            {
                GetDataFromServer(false);
            }
        }

        /// <summary>
        /// Selects the schedules due now, skipping DataForDevice, which GetDataFromServer handles,
        /// and processes them from highest to lowest Priority. A schedule is due when more seconds
        /// than its Interval have passed since LastReplication, e.g. Interval 60 and last run 75 s
        /// ago; force makes all of them due. Returns true when any schedule had files to send or
        /// upload.
        /// </summary>
        public static bool SendDataToServer(bool force)
        {
            // One timestamp for the whole selection, so every schedule is judged against the same
            // moment.
            DateTime now = DateTime.Now;

            if (DataCacheManager.Current == null || DataCacheManager.Current.ReplicationScheduleList == null)
            {
                LogManagerBase.WriteToLog("SendDataToServer: Replication Schedule List is NULL!");
                return false;
            }

            List<ReplicationSchedule> dueSchedules = DataCacheManager.Current.ReplicationScheduleList.Where(x => x.ReplicationType != SystemReplicationTypes.DataForDevice.ToString() && (force || now.Subtract(x.LastReplication).TotalSeconds > x.Interval)).OrderByDescending(rs => rs.Priority).ToList();

            bool hasReplicated = false;
            try
            {
                foreach (ReplicationSchedule replicationSchedule in dueSchedules)
                {
                    // The send call sits before the ||, so it runs for every schedule even after
                    // an earlier one returned true.
                    if(replicationSchedule.ReplicationType != SystemReplicationTypes.Upload.ToString())
                        hasReplicated = SendDataToServer(replicationSchedule) || hasReplicated;
                    else if (replicationSchedule.ReplicationType == SystemReplicationTypes.Upload.ToString())
                    {
                        // Upload is stamped here because SendUploadDataToServer does not receive
                        // the schedule.
                        replicationSchedule.LastReplication = DateTime.Now; 
                        hasReplicated = SendUploadDataToServer() || hasReplicated;
                    }
                }
            }
            catch (ReplicationConnectionException)
            {
                // On a connection failure every due schedule, including ones not reached yet, is
                // stamped now, so none retries before a full Interval passes; the exception then
                // reaches DoReplication to count toward the failure streak.
                dueSchedules.ForEach(x => x.LastReplication = now);
                throw;
            }
            return hasReplicated;
        }

        /// <summary>
        /// Ships one type's queue: renames a non-empty cumulating file to a new .rw name, then
        /// posts each .rw file in the folder and deletes the ones the service accepts with a
        /// positive ID. Files that were not accepted stay for the next cycle. Returns true when at
        /// least one .rw file was present, whether or not sending succeeded.
        /// </summary>
        public static bool SendDataToServer(ReplicationSchedule replicationSchedule)
        {
            // Stamped before any work, so the schedule counts as run even if sending fails.
            replicationSchedule.LastReplication = DateTime.Now;

            if (replicationSchedule.ReplicationType == SystemReplicationTypes.DeviceInfo.ToString())
            {
                // Einmal pro Zyklus der DeviceInfo checken, ob der GPS daten empfängt.
                // Wenn 300 Sekunden keine Daten da sind Monitor 1500ms aus-einschalten
                if (LogManagerBase.LastGPSDate > DateTime.MinValue)
                {
                    // A LastGPSDate above MinValue means GPS delivered data at least once; the
                    // restart only happens while DeviceInfoManager is running.
                    if ((DateTime.Now.Subtract(LogManagerBase.LastGPSDate).TotalMilliseconds > 300000) && DeviceInfoManager.IsStarted)
                    {
                        LogManagerBase.WriteToLog("Resetting DeviceInfoManager in ReplicationThread");
                        DeviceInfoManager.Stop(false);
                        Thread.Sleep(1500);
                        DeviceInfoManager.Start(false);
                    }
                }

                // GPSErrDate is cleared after the restart, so one error time triggers at most one
                // restart.
                if (LogManagerBase.GPSErrDate != null)
                {
                    if ((DateTime.Now.Subtract(LogManagerBase.GPSErrDate.Value).TotalMilliseconds > 300000))
                    {
                        LogManagerBase.WriteToLog("Resetting DeviceInfoManager in ReplicationThread due to no Data");
                        DeviceInfoManager.Stop(false);
                        Thread.Sleep(1500);
                        DeviceInfoManager.Start(false);
                        LogManagerBase.GPSErrDate = null;
                    }
                }
            }

            // The file AddToSendingQueue appends to for cumulating types.
            string destPath = System.IO.Path.Combine(SendingQueuePath, System.IO.Path.Combine(replicationSchedule.ReplicationType, replicationSchedule.ReplicationType + "_append.xml"));
            FileInfo destFileInfo = new FileInfo(destPath);

            string sendDirPath = System.IO.Path.Combine(SendingQueuePath, replicationSchedule.ReplicationType);
            DirectoryInfo sendDirInfo = new DirectoryInfo(sendDirPath);
            // Created here as well so the GetFiles call below does not fail for a type that never
            // queued anything.
            if(!sendDirInfo.Exists)
            {
                sendDirInfo.Create();
                sendDirInfo.Refresh(); // Mono keeps the "does not exist" it read before Create
                sendDirInfo.Attributes = FileAttributes.Temporary;
            }

            try
            {
                lock (FileLockObject)
                {
                    // Renaming turns the accumulated fragments into a send file and lets the next
                    // AddToSendingQueue start a fresh _append.xml; an empty file is left where it
                    // is.
                    if(destFileInfo.Exists && destFileInfo.Length > 0)
                        destFileInfo.MoveTo(System.IO.Path.Combine(sendDirPath, GetSendFileName()));
                }
            }
            catch (Exception)
            {
                // Logged with both paths, then rethrown out of this method to
                // SendDataToServer(bool) and the loop, so no file of this type is sent in this
                // cycle.
                LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: Exception, MoveToError: {0};{1}", destPath, sendDirPath));
                throw;
            }

            // Only .rw files are sent, so an _append.xml that is still being filled is never
            // picked up directly.
            string[] repFiles = Directory.GetFiles(sendDirPath, "*.rw");
            if(repFiles != null && repFiles.Count() > 0)
                LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: {0}; {1} files available!", replicationSchedule.ReplicationType, repFiles.Count()));

            for (int i = 0; i < repFiles.Length; i++)
            {
                try
                {
                    LogManagerBase.WriteToLog("Replication.SendDataToServer: Preparing data: " + replicationSchedule.ReplicationType);
                    string sendFilePath = repFiles[i];
                    FileInfo replicationFileInfo = new FileInfo(sendFilePath);

                    XmlDocument document = new XmlDocument();
                    try
                    {
                        using (StreamReader reader = new StreamReader(replicationFileInfo.FullName))
                        {
                            // A cumulating file holds several XML fragments without a common root,
                            // so its text is wrapped in an element named by RootElement; other
                            // files are parsed as a whole document.
                            if (replicationSchedule.Cumulate)
                            {
                                XmlElement cumulationElement = document.CreateElement(replicationSchedule.RootElement);
                                LogManagerBase.WritePerformanceLogRecord("Replication", false);
                                cumulationElement.InnerXml = reader.ReadToEnd();
                                document.AppendChild(cumulationElement);
                            }
                            else
                                document.LoadXml(reader.ReadToEnd());
                            reader.Close();
                        }
                    
                        Replication replication = new Replication();
                        // Every send carries the current session's device and its ID.
                        replication.Device = Session.Current.Device;
                        replication.Direction = "TS";
                        // Falls back to the type name when RootElement is null.
                        replication.Type = replicationSchedule.RootElement ?? replicationSchedule.ReplicationType;
                        replication.Data = document.DocumentElement.OuterXml;

                        LogManagerBase.WriteToLog("Replication.SendDataToServer: Sending data to server: " + replicationSchedule.ReplicationType + ", DataLength:" + replication.Data.Length);
                        // A result of 0 or less means the service did not accept the data; the
                        // file is kept and retried in the next cycle.
                        replication.ID = VMBase.DataServiceClient.ReplicationSendDataToServer(Session.Current.ID, replication);

                        if (replication.ID > 0)
                        {
                            LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: Data sent to server: {0};{1}", replicationSchedule.ReplicationType, replication.ID));
                            replicationSchedule.LastReplication = DateTime.Now;

                            // Assigning Temporary replaces all other attributes, read-only
                            // included, before the file is deleted.
                            replicationFileInfo.Attributes = FileAttributes.Temporary;
                            replicationFileInfo.Delete();

                            if (DataSent != null)
                                DataSent(new DataSentEventArgs { Replication = replication });
                        }
                        else
                        {
                            LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: No Replication ID received: {0}!", replicationSchedule.ReplicationType));
                        }
                    }
                    catch (System.Xml.XmlException xmlException)
                    {
                        // A file that cannot be parsed is sent as an XMLException item, the
                        // exception text and the raw content joined by '|', and is deleted once
                        // accepted so it does not stay in the queue.
                        LogManagerBase.WriteToLog(xmlException);

                        Replication replication = new Replication();
                        replication.Device = Session.Current.Device;
                        replication.Direction = "TS";
                        replication.Type = "XMLException";
                        using (StreamReader reader = new StreamReader(replicationFileInfo.FullName))
                        {
                            replication.Data = xmlException + "|" + reader.ReadToEnd();
                        }

                        LogManagerBase.WriteToLog("Replication.SendDataToServer: Sending data to server: " + replicationSchedule.ReplicationType + ", DataLength:" + replication.Data.Length);
                        replication.ID = VMBase.DataServiceClient.ReplicationSendDataToServer(Session.Current.ID, replication);

                        if (replication.ID > 0)
                        {
                            LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: Data sent to server: {0};{1}", replicationSchedule.ReplicationType, replication.ID));

                            replicationFileInfo.Attributes = FileAttributes.Temporary;
                            replicationFileInfo.Delete();

                            if (DataSent != null)
                                DataSent(new DataSentEventArgs { Replication = replication });
                        }
                        else
                        {
                            LogManagerBase.WriteToLog(string.Format("Replication.SendDataToServer: No Replication ID received: {0}!", replicationSchedule.ReplicationType));
                        }
                    }
                }
                catch (CommunicationException ex)
                {
                    // Service faults are logged and the next file is tried.
                    LogManagerBase.WriteToLog(ex);
                }
                catch (TimeoutException te)
                {
                    // Timeouts become ReplicationConnectionException, which leaves the loop over
                    // files and counts toward the failure streak.
                    throw new ReplicationConnectionException(te);
                }
                catch (WebException ex)
                {
                    // Only connection-level web errors count as connection failures; other web
                    // errors are logged and the next file is tried.
                    if (ExceptionUtils.IsConnectionError(ex))
                        throw new ReplicationConnectionException(ex);
                    else
                        LogManagerBase.WriteToLog(ex);
                }
                catch (Exception ex)
                {
                    LogManagerBase.WriteToLog(ex);
                }
            }

            return repFiles.Length > 0;
        }


        /// <summary>
        /// Pulls all pending items for this device, handles each by type and confirms each to the
        /// service right after handling it. With checkInterval it returns false without calling the
        /// service while fewer seconds than the DataForDevice Interval have passed. Returns true
        /// only when the service delivered at least one item; First throws
        /// InvalidOperationException when no DataForDevice schedule exists.
        /// </summary>
        private static bool GetDataFromServer(bool checkInterval)
        {
            ReplicationSchedule replicationSchedule =
                DataCacheManager.Current.ReplicationScheduleList.First(x => x.ReplicationType == SystemReplicationTypes.DataForDevice.ToString());

            if (checkInterval)
            {
                if (DateTime.Now.Subtract(replicationSchedule.LastReplication).TotalSeconds < replicationSchedule.Interval)
                    return false;
            }

            try
            {
                LogManagerBase.WriteToLog("Replication.GetDataFromServer: Getting data from server...");
                List<Replication> replications = VMBase.DataServiceClient.ReplicationGetDataForDevice(Session.Current.ID);

                if (replications != null && replications.Count > 0)
                    LogManagerBase.WriteToLog("Replication.GetDataFromServer: Data from server received!");
                else
                {
                    LogManagerBase.WriteToLog("Replication.GetDataFromServer: No data from server available!");
                    // This return still passes through the finally below, so an empty poll also
                    // restarts the interval.
                    return false;
                }

                foreach (Replication replication in replications)
                {
                    LogManagerBase.WriteToLog(string.Format("Replication.GetDataFromServer: Processing server data:{0}, ReplID:{1}", replication.Type, replication.ID));
                    if (replication.Type == SystemReplicationTypes.LogRequest.ToString())
                    {
                        // Log requests and provisioning items are handled here and never reach
                        // DataReceived.
                        LogManager.UploadLogs();
                    }
                    else if (replication.Type == SystemReplicationTypes.DeviceProvisioning.ToString())
                    {
                        DeviceProvisioning(replication.Data);
                    }
                    else
                    {
                        // Items with null data, or arriving while nobody subscribes, are not
                        // passed on but are still confirmed below.
                        if (replication.Data != null && DataReceived != null)
                        {
                            XmlElement element = null;
                            if (!String.IsNullOrEmpty(replication.Data))
                            {
                                XmlDocument document = new XmlDocument();
                                // A null resolver keeps LoadXml from fetching external DTDs or
                                // entities.
                                document.XmlResolver = null;
                                document.LoadXml(replication.Data);
                                element = document.DocumentElement;
                            }

                            DataReceived(replication.Type, element);
                        }
                    }
                    // Confirmation follows handling, so an exception from a handler ends the loop
                    // before this item is confirmed, and the remaining items of the batch are
                    // skipped.
                    VMBase.DataServiceClient.ReplicationConfirmDataForDevice(Session.Current.ID, replication.ID);
                    LogManagerBase.WriteToLog(string.Format("Replication.GetDataFromServer: Processing server data confirmed;{0};ReplID:{1}", replication.Type, replication.ID));
                }
            }
            catch (TimeoutException te)
            {
                // Timeouts count as connection failures in DoReplication.
                throw new ReplicationConnectionException(te);
            }
            catch (WebException ex)
            {
                if (ExceptionUtils.IsConnectionError(ex))
                    throw new ReplicationConnectionException(ex);
                else
                    throw;
            }
            finally
            {
                // Runs after success, empty polls and failures alike.
                replicationSchedule.LastReplication = DateTime.Now;
            }

            return true;
        }

        /// <summary>
        /// Uploads every file in ConfigurationBase.SaveDirectory and deletes each one that uploads
        /// without an error. Returns true when any file was attempted, even if all of them failed.
        /// </summary>
        public static bool SendUploadDataToServer()
        {
            // While a ShipmentDeliveryResult schedule exists and its queue still holds files,
            // uploads wait and true is returned, so the cycle counts as active.
            if (DataCacheManager.Current.ReplicationScheduleList.Any(rs => rs.ReplicationType == SystemReplicationTypes.ShipmentDeliveryResult.ToString()) && GetNotReplicatedCount(SystemReplicationTypes.ShipmentDeliveryResult) > 0)
                return true;

            DirectoryInfo saveDirectory = new DirectoryInfo(ConfigurationBase.SaveDirectory);
            if(!saveDirectory.Exists)
            {
                saveDirectory.Create();
                saveDirectory.Refresh(); // Mono keeps the "does not exist" it read before Create
                saveDirectory.Attributes = FileAttributes.Temporary;
            }

            int fileCount = 0;
            foreach (FileInfo file in saveDirectory.GetFiles())
            {
                try
                {
                    // Counted before the upload, so failed files also count toward the result.
                    fileCount++;
                    UploadFileBinary(file.FullName, file.Name);
                    file.Delete();
                }
                catch (WebException ex)
                {
                    // A connection-level error stops the remaining uploads; any other failure is
                    // logged and leaves the file for the next cycle.
                    if (ExceptionUtils.IsConnectionError(ex))
                        throw new ReplicationConnectionException(ex);
                    else
                        LogManagerBase.WriteToLog(ex);
                }
                catch (Exception ex)
                {
                    LogManagerBase.WriteToLog(ex);
                }
            }
            return fileCount > 0;
        }

        /// <summary>
        /// Writes item as XML into the queue folder of its type, where SendDataToServer later sends
        /// it. Nothing is written in test mode, when the type has no schedule, when the folder
        /// already holds more than 900 files or when it is larger than the schedule's
        /// MaxBufferSize; each of these drops the item with at most a log line.
        /// </summary>
        public static void AddToSendingQueue(object item, SystemReplicationTypes systemReplicationType)
        {
            string replicationType = systemReplicationType.ToString();

            LogManagerBase.WriteToLog(string.Format("AddToSendingQueue: Adding object to sending queue..."));
            if (!ConfigurationBase.IsTestMode)
            {
                ReplicationSchedule replicationSchedule = DataCacheManager.Current.ReplicationScheduleList.Find(x => x.ReplicationType == replicationType);
                if (replicationSchedule != null)
                {
                    string dirPath = System.IO.Path.Combine(SendingQueuePath, replicationType);
                    DirectoryInfo directory = new DirectoryInfo(dirPath);

                    if (!directory.Exists)
                    {
                        directory.Create();
                        directory.Refresh(); // Mono keeps the "does not exist" it read before Create
                        directory.Attributes = FileAttributes.Temporary;
                    }

                    FileInfo[] transferedFiles = directory.GetFiles();
                    if (transferedFiles != null && transferedFiles.Count() > 900)
                    {
                        LogManagerBase.WriteToLog(string.Format("AddToSendingQueue: More than 900 files are not allowed in a single directory!"));
                        return;
                    }

                    // When MaxBufferSize is null the lifted comparison is false, so no size limit
                    // applies.
                    if (GetDirectorySize(directory) > replicationSchedule.MaxBufferSize && replicationSchedule.MaxBufferSize != null)
                    {
                        LogManagerBase.WriteToLog(string.Format("AddToSendingQueue: SizeOfReplicationDirectoryExceeded!"));
                        return;
                    }

                    // Cumulating types append to one _append.xml that SendDataToServer renames on
                    // its next run; other types get a fresh timestamped .rw file for each item.
                    string fileName = replicationSchedule.Cumulate ? replicationType + "_append.xml" : GetSendFileName();
                    dirPath = System.IO.Path.Combine(dirPath, fileName);

                    try
                    {
                        // No declaration is written, so appended items form a plain run of
                        // fragments that the sender can wrap in one root element.
                        XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
                        FileInfo file = new FileInfo(dirPath);

                        if (item is XmlDocument)
                        {
                            lock (FileLockObject)
                            {
                                // AppendText positions at the end of an existing file, so the
                                // XmlWriter on its BaseStream adds after earlier items.
                                using (StreamWriter streamWriter = (file.Exists ? file.AppendText() : file.CreateText()))
                                {
                                    using (XmlWriter xmlWriter = XmlWriter.Create(streamWriter.BaseStream, settings))
                                    {
                                        ((XmlDocument)item).WriteTo(xmlWriter);
                                        xmlWriter.Flush();
                                        streamWriter.Close();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Serialized with the given default namespace; a new serializer is
                            // built on every call.
                            XmlSerializer xmlSerializer = new XmlSerializer(item.GetType(), "http://Core.Model");
                            lock (FileLockObject)
                            {
                                using (StreamWriter streamWriter = (file.Exists ? file.AppendText() : file.CreateText()))
                                {
                                    using (XmlWriter xmlWriter = XmlWriter.Create(streamWriter.BaseStream, settings))
                                    {
                                        xmlSerializer.Serialize(xmlWriter, item);
                                    }
                                }
                            }
                        }
                        LogManagerBase.WriteToLog(string.Format("AddToSendingQueue: Object added to sending queue:{0}, {1}!", replicationType, dirPath));
                    }
                    catch (IOException ex)
                    {
                        // Write failures are logged and the item is dropped without telling the
                        // caller.
                        LogManagerBase.WriteToLog(ex);
                    }
                    catch (Exception ex)
                    {
                        LogManagerBase.WriteToLog(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Name built from the UTC time down to seven fractional digits, with the time written
        /// without separators and the .rw extension the sender looks for, so names sort in time
        /// order.
        /// </summary>
        private static string GetSendFileName()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHHmmss-fffffff") + ".rw";
        }

        /// <summary>
        /// Adds the lengths of all files in directory and, recursively, in its subfolders. On an
        /// error it logs and returns the total gathered so far, e.g. only the file sizes of a
        /// folder whose subfolder list could not be read.
        /// </summary>
        public static long GetDirectorySize(DirectoryInfo directory)
        {
            long size = 0;
            try
            {
                FileInfo[] files = directory.GetFiles();
                size += files.Sum(fi => fi.Exists ? fi.Length : 0);

                DirectoryInfo[] subDirectories = directory.GetDirectories();
                size += subDirectories.Sum(di => GetDirectorySize(di));
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }

            return size;
        }

        /// <summary>
        /// Posts the file's bytes to ConfigurationBase.UploadUrl. The destination name is split on
        /// '_': its third part becomes filename and the first two, joined by a backslash, become
        /// directorypath, e.g. A_B_C.jpg gives filename=C.jpg and directorypath=A\B. A name with
        /// fewer than three parts throws IndexOutOfRangeException before any request is made.
        /// </summary>
        public static void UploadFileBinary(string localFile, string destinationFileName)
        {
            LogManagerBase.WriteToLog("Replication: Start UploadFileBinary " + destinationFileName + " ...");
            string url = ConfigurationBase.UploadUrl;
            url += "?filename=" + destinationFileName.Split('_')[2] + "&directorypath=" + destinationFileName.Split('_')[0] + "\\" + destinationFileName.Split('_')[1];
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);

            try
            {
                request.Method = "POST";
                request.AllowWriteStreamBuffering = true;
                request.KeepAlive = true;
                request.Credentials = CredentialCache.DefaultCredentials;

                using (Stream stream = request.GetRequestStream())
                {
                    using (FileStream fileStream = new FileStream(localFile, FileMode.Open))
                    {
                        // Copies in 4096-byte chunks until Read returns 0 at the end of the file.
                        byte[] buffer = new byte[4096];
                        int bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                        while (bytesRead > 0)
                        {
                            stream.Write(buffer, 0, bytesRead);
                            bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                        }
                        fileStream.Close();
                    }
                    stream.Close();
                }

                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        string result = reader.ReadToEnd();
                        // An empty body means success; any text is raised as the error message.
                        if (!string.IsNullOrEmpty(result))
                            throw new Exception(result);
                        reader.Close();
                    }

                    response.Close();
                    LogManagerBase.WriteToLog("Replication: UploadFileBinary " + destinationFileName + " succeeded!");
                }

            }
            catch (Exception ex)
            {
                // The request is aborted and the error logged before rethrowing to
                // SendUploadDataToServer, which decides whether it counts as a connection failure.
                if (request != null)
                    request.Abort();

                LogManagerBase.WriteToLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Applies a provisioning XML document through the Windows Mobile ConfigurationManager and
        /// queues the returned result document as a DeviceProvisioning item, which is only written
        /// if that type has a schedule. Failures are logged by message and swallowed, so
        /// GetDataFromServer still confirms the item.
        /// </summary>
        public static void DeviceProvisioning(string data)
        {
            try
            {
                LogManagerBase.WriteToLog("DeviceProvisioning received: " + data);
                XmlDocument xmldoc = new XmlDocument(); // document to be processed
                xmldoc.XmlResolver = null;
                XmlDocument result = new XmlDocument(); // document to have the result of the command execution
                xmldoc.LoadXml(data); // load provisioning document
                result = Microsoft.WindowsMobile.Configuration.ConfigurationManager.ProcessConfiguration(xmldoc, false); // process document

                LogManagerBase.WriteToLog("DeviceProvisioning result: " + result.OuterXml);
                AddToSendingQueue(result, SystemReplicationTypes.DeviceProvisioning);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("DeviceProvisioning Exception: " + ex.Message);
            }
        }

    }
}
