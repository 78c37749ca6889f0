/*
 * Appends diagnostic lines to a text file under the application data path, one file per device and
 * UTC day, and builds the exception and device-state text that goes into it. Every path ends in
 * the two-argument WriteToLog, which drops unforced messages outside debug mode, takes a shared
 * lock, removes old log files on the first write of a day and writes a uniquely named crash file
 * when writing fails. The exception overloads force their text through. Plain messages and the
 * performance record depend on debug mode unless forced. Callers set the GPS and idle-timer
 * properties, and the performance record reads them back.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.WindowsMobile.Status;
using ApplicationAPI;

namespace Core.Base {
    public class LogManagerBase {

        /// <summary>
        /// Guards directory creation, old-log pruning and the append, so concurrent writers in this
        /// process do not interleave or race on the same day's file.
        /// </summary>
        protected static readonly object LogLockObject = new object();

        public static string LoggingPath {
            get { return ConfigurationBase.ApplicationDataPath; }
        }

        /// <summary>
        /// Appended as-is to the end of the performance record, with no label or separator before
        /// it, so whatever the caller stores here carries its own formatting.
        /// </summary>
        public static string GpsPosition { get; set; }
        public static DateTime LastGPSDate { get; set; }
        public static DateTime? GPSErrDate { get; set; }

        /// <summary>
        /// Written after the LastIdleTimerReset label in the performance record.
        /// </summary>
        public static String LastSystemIdleTimerReset { get; set; }

        public static void WriteToLog(Exception exception) {
            WriteToLog(exception, null);
        }

        /// <summary>
        /// Exception text is written with force set, so it reaches the file even when debug mode is
        /// off; a null exception writes nothing.
        /// </summary>
        public static void WriteToLog(Exception exception, string additionalInfo) {
            if (exception == null) return;
            WriteToLog(BuildExceptionDetails(exception, additionalInfo), true);
        }

        internal static String BuildExceptionDetails(Exception e, string additionalInfo) {
            return BuildExceptionDetails(null, e, additionalInfo);
        }

        /// <summary>
        /// Produces one semicolon-separated line, Exception;type;additionalInfo;message;stack
        /// trace, followed by each inner exception on a new line after InnerException:, built by
        /// recursing with an empty additional-info field. A null subject or additionalInfo becomes
        /// an empty string, so the field count stays the same.
        /// </summary>
        internal static string BuildExceptionDetails(string subject, Exception e, string additionalInfo) {
            var msg = subject ?? "";
            var exceptionType = e.GetType().Name;

            if (additionalInfo == null) {
                additionalInfo = "";
            }

            //ReplicationConnectionException is a wrapper for real exception
            if (e is ReplicationConnectionException && e.InnerException != null) {
                // When the wrapper holds an inner exception, the inner one is reported instead and
                // both type names are joined, for example
                // ReplicationConnectionException:WebException; the wrapper's own message and stack
                // trace are not written.
                e = e.InnerException;
                exceptionType = exceptionType + ":" + e.GetType().Name;
            }

            // A WebException's type field is rebuilt with its Status in parentheses, such as
            // WebException (ConnectFailure); this replaces the string set above, so an unwrapped
            // WebException loses the wrapper prefix.
            if (e is WebException) {
                exceptionType = string.Format("{0} ({1})", e.GetType().Name, ((WebException)e).Status);
            }

            msg += String.Format("Exception;{0};{1};{2};{3}", exceptionType, additionalInfo, e.Message, e.StackTrace);
            // The test compares the exact type, so an exception derived from TimeoutException
            // still has its inner chain written, and one level of the chain is added per recursive
            // call.
            if (e.InnerException != null && e.GetType() != typeof(TimeoutException)) {
                //if exceptions is timeout don't show inner exceptions because this is not a real timeout, but user was moved to another page
                msg += BuildExceptionDetails("\nInnerException:", e.InnerException, "");
            }

            return msg;
        }

        internal static String BuildExceptionDetails(Exception e) {
            return BuildExceptionDetails(null, e);
        }

        /// <summary>
        /// Multi-line variant: the full type name, then Message: and StackTrace: on their own CRLF
        /// lines, then every inner exception under an InnerException: heading, with no
        /// TimeoutException cut-off and no wrapper unwrapping.
        /// </summary>
        internal static string BuildExceptionDetails(string subject, Exception e) {
            var msg = subject ?? "";

            msg += e.GetType() +
                       "\r\nMessage: " + e.Message +
                       "\r\nStackTrace:\r\n" + e.StackTrace;

            if (e.InnerException != null) {
                msg += BuildExceptionDetails("\n\nInnerException:\n", e.InnerException);
            }

            return msg;
        }

        /// <summary>
        /// Plain messages are not forced, so they are written only when
        /// ConfigurationBase.IsDebugMode is true.
        /// </summary>
        public static void WriteToLog(string message) {
            WriteToLog(message, false);
        }

        /// <summary>
        /// Returns before taking the lock when neither force nor debug mode applies. An exception
        /// from directory creation, pruning or the write is caught and turned into a crash file,
        /// and a failure there is swallowed, so write failures do not reach the caller.
        /// </summary>
        public static void WriteToLog(string message, bool force) {
            if (!force && !ConfigurationBase.IsDebugMode) {
                return;
            }
            try {
                lock (LogLockObject) {
                    var logDirObj = new DirectoryInfo(LoggingPath);
                    if (!logDirObj.Exists) {
                        logDirObj.Create();
                        logDirObj.Attributes = FileAttributes.Normal;
                    }

                    var domainName = AppDomain.CurrentDomain.FriendlyName;
                    // Messages are written only when the current AppDomain's friendly name does
                    // not contain DefaultDomain; otherwise the call returns without writing
                    // anything.
                    if (!domainName.Contains("DefaultDomain")) {
                        // The name joins the logical serial number and the UTC date as
                        // Log_<serial>_yyyyMMdd.txt, so a new file starts at UTC midnight even
                        // though each line is stamped with local time.
                        string logPath = Path.Combine(LoggingPath, "Log_" + SystemInfo.LogicalSerialNumber + "_" + DateTime.UtcNow.ToString("yyyyMMdd") + ".txt");
                        var logFile = new FileInfo(logPath);

                        // Stays 0 in the written line when the process id cannot be read.
                        var processId = 0;
                        try {
                            processId = Process.GetCurrentProcess().Id;
                        } catch {
                            //hack, because we need the ProcessId in multiple situations, eg. GC thread
                        }

                        //delete old logs - 4 days back
                        if (!logFile.Exists) {
                            //Only once a day
                            foreach (var file in logDirObj.GetFiles("*Log_*.txt")) {
                                // A file is deleted when its date is at or before the current UTC
                                // time minus four days. The parsed file date is midnight and the
                                // cutoff keeps the time of day, so a file dated four days back is
                                // deleted while one dated three days back is kept.
                                DateTime dayHash = DateTime.UtcNow.AddDays(-4);
                                string fileName = file.FullName.Split('\\').Last();
                                // The date is the third underscore-separated part of the name up
                                // to its first dot, so crash files named
                                // Log_<serial>_yyyyMMdd.<guid>.crash.txt match the pattern and age
                                // out the same way as normal logs.
                                string fileDateString = fileName.Split('_')[2];
                                var fileDate = DateTime.ParseExact(fileDateString.Split('.')[0], "yyyyMMdd", CultureInfo.InvariantCulture);
                                if (dayHash >= fileDate) {
                                    file.Delete();
                                }
                            }
                        }

                        // Appends to today's file, or creates it on the first write of the day;
                        // each line is local time, PID and message separated by semicolons.
                        using (StreamWriter fileWriter = logFile.Exists ? logFile.AppendText() : logFile.CreateText()) {
                            fileWriter.WriteLine(string.Format("{0};PID:{1};{2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), processId, message));
                            fileWriter.Close();
                        }
                    }
                }
            } catch (Exception ex) {
                try {
                    // A fresh GUID in the name gives each failure its own file, holding the
                    // failure message and then the original message, each stamped with local time.
                    string logPath = Path.Combine(LoggingPath, "Log_" + SystemInfo.LogicalSerialNumber + "_" + DateTime.UtcNow.ToString("yyyyMMdd") + "." + Guid.NewGuid().ToString() + ".crash.txt");
                    var logFile = new FileInfo(logPath);

                    using (StreamWriter fileWriter = logFile.Exists ? logFile.AppendText() : logFile.CreateText()) {
                        fileWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";" + ex.Message);
                        fileWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";" + message);
                        fileWriter.Close();
                    }
                }catch {
                }
            }
        }

        /// <summary>
        /// Not forced, so the record is produced only in debug mode.
        /// </summary>
        public static void WritePerformanceLogRecord(string tag) {
            WritePerformanceLogRecord(tag, false);
        }

        /// <summary>
        /// Builds one semicolon-separated SystemState line in three guarded sections: memory,
        /// service point and battery; network and phone state; memory region and GPS, plus the
        /// write itself. A failure in one section is logged, and later sections still append to the
        /// same builder, so a record can be partly filled. The final write sits in the third
        /// section, so a failure there leaves only the exception message. Those messages use the
        /// unforced WriteToLog and appear only in debug mode.
        /// </summary>
        public static void WritePerformanceLogRecord(string tag, bool force) {
            if (!ConfigurationBase.IsDebugMode && !force) {
                return;
            }

            // These two calls are outside every try block, so an exception from them reaches the
            // caller and no record is written.
            var memoryInformation = MemoryInfo.ShowMemory();
            var memoryStatus = MemoryInfo.GetMemoryStatus();

            var callInfo = "";
            var dataInfo = "";
            var spInfo = "";
            var s = new StringBuilder();

            try {
                // Each available technology adds a leading comma, so with only Edge and Umts
                // available this yields ",Edge,Umts", which the check below trims to "Edge,Umts";
                // with none the string stays empty.
                if (SystemState.CellularSystemAvailable1xrtt) {
                    callInfo += ",1xrtt";
                }
                if (SystemState.CellularSystemAvailableEdge) {
                    callInfo += ",Edge";
                }
                if (SystemState.CellularSystemAvailableEvdo) {
                    callInfo += ",Evdo";
                }
                if (SystemState.CellularSystemAvailableEvdv) {
                    callInfo += ",Evdv";
                }
                if (SystemState.CellularSystemAvailableGprs) {
                    callInfo += ",Gprs";
                }
                if (SystemState.CellularSystemAvailableHsdpa) {
                    callInfo += ",Hsdpa";
                }
                if (SystemState.CellularSystemAvailableUmts) {
                    callInfo += ",Umts";
                }
                if (!String.IsNullOrEmpty(callInfo) && callInfo.StartsWith(",")) {
                    callInfo = callInfo.Substring(1);
                }

                // Builds the same list for technologies that are connected rather than only
                // available, trimmed the same way.
                if (SystemState.CellularSystemConnected1xrtt) {
                    dataInfo += ",1xrtt";
                }
                if (SystemState.CellularSystemConnectedEdge) {
                    dataInfo += ",Edge";
                }
                if (SystemState.CellularSystemConnectedEvdo) {
                    dataInfo += ",Evdo";
                }
                if (SystemState.CellularSystemConnectedEvdv) {
                    dataInfo += ",Evdv";
                }
                if (SystemState.CellularSystemConnectedGprs) {
                    dataInfo += ",Gprs";
                }
                if (SystemState.CellularSystemConnectedHsdpa) {
                    dataInfo += ",Hsdpa";
                }
                if (SystemState.CellularSystemConnectedUmts) {
                    dataInfo += ",Umts";
                }
                if (!String.IsNullOrEmpty(dataInfo) && dataInfo.StartsWith(",")) {
                    dataInfo = dataInfo.Substring(1);
                }
            }catch (TypeLoadException ex) {
                // On a Windows CE platform a TypeLoadException here is logged as a short note
                // instead of the full exception text; the lists built so far are kept.
                if(Environment.OSVersion.Platform.ToString().Contains("CE")){
                    WriteToLog("System State Params not available on Windows CE");
                }else {
                    WriteToLog("WritePerformanceLog Exception: " + ex);
                }
            } catch (Exception ex) {
                WriteToLog("WritePerformanceLog Exception: " + ex);
            }

            //get information about the core connection request
            try {
                // ConfigurationBase.JsonCoreUrl has to be an absolute URI; otherwise the Uri
                // constructor throws and this whole section, including the memory and battery
                // values, is skipped.
                var checkCoreUri = new Uri(ConfigurationBase.JsonCoreUrl);
                var coreServicePoint = ServicePointManager.FindServicePoint(checkCoreUri);
                if (coreServicePoint != null) {
                    // Each service point field carries its own leading semicolon, so spInfo can be
                    // inserted after the ServicePointInfo label in the network section without
                    // extra separators.
                    spInfo += ";SPCount:" + coreServicePoint.CurrentConnections;
                    spInfo += ";SPConnName:" + coreServicePoint.ConnectionName;
                    spInfo += ";SPConnLimit:" + coreServicePoint.ConnectionLimit;
                    spInfo += ";SPIdleSince:" + coreServicePoint.IdleSince.ToString("yyyy-MM-dd HH:mm:ss");
                    spInfo += ";SPMaxIdleTime:" + coreServicePoint.MaxIdleTime;
                }

                s.AppendFormat("SystemState:{0}", tag);
                s.Append(";" + SystemInfo.IPAddressList);
                s.Append(";GCTotalMemory:");
                s.Append(GC.GetTotalMemory(false).ToString("N0"));
                s.Append(";MemoryLoad:");
                // The load is turned into a fraction for the P0 format, so a load of 45 becomes
                // 0.45 and prints as 45 percent in the current culture's style.
                s.Append((((decimal)memoryStatus.MemoryLoad) / 100).ToString("P0"));
                s.Append(";TotalVirtual:");
                s.Append(memoryStatus.TotalVirtual.ToString("N0"));
                s.Append(";AvailableVirtual:");
                s.Append(memoryStatus.AvailableVirtual.ToString("N0"));
                s.Append(";TotalRAM:");
                s.Append(memoryStatus.TotalPhysical.ToString("N0"));
                s.Append(";AvailableRAM:");
                s.Append(memoryStatus.AvailablePhysical.ToString("N0"));
                s.Append(";TotalPageFile:");
                s.Append(memoryStatus.TotalPageFile.ToString("N0"));
                s.Append(";AvailablePageFile:");
                s.Append(memoryStatus.AvailablePageFile.ToString("N0"));

                var powerStatus = BatteryInfo.GetSystemPowerStatus();
                s.Append(";ACLineStatus:");
                // With no power status, ACLineStatus, BatteryLife and BackupBatteryLife print
                // Unknown, while the other battery labels are left empty.
                if (powerStatus != null) {
                    s.Append(powerStatus.ACLineStatus);
                } else {
                    s.Append("Unknown");
                }

                s.Append(";BatteryFlag:");
                if (powerStatus != null) {
                    s.Append(powerStatus.BatteryFlag);
                }

                s.Append(";BatteryLife:");
                if (powerStatus != null) {
                    s.AppendFormat("{0:#00}%", powerStatus.BatteryLifePercent);
                } else {
                    s.Append("Unknown");
                }

                s.Append(";BatteryVoltage:"); 
                if(powerStatus != null) {
                    // The voltage is multiplied by 0.001 and shown with three decimals, so a
                    // reading of 3700 prints 3.700v.
                    s.AppendFormat("{0:0.000}v", (float)powerStatus.BatteryVoltage * 0.001);
                }

                s.Append(";BatteryTemperature:");
                if (powerStatus != null) {
                    // The temperature is multiplied by 0.1, so a reading of 250 prints 25.000c.
                    s.AppendFormat("{0:0.000}c", (float)powerStatus.BatteryTemperature * 0.1);
                }

                s.Append(";BatteryCurrent:");
                if (powerStatus != null) {
                    s.AppendFormat("{0:0}ma", powerStatus.BatteryCurrent);
                }

                s.Append(";BackupBatteryFlag:");
                if (powerStatus != null) {
                    s.Append(powerStatus.BackupBatteryFlag);
                }

                s.Append(";BackupBatteryLife:");
                if (powerStatus != null) {
                    s.AppendFormat("{0:#00}%", powerStatus.BackupBatteryLifePercent);
                } else {
                    s.Append("Unknown");
                }

                s.Append(";BackupBatteryVoltage:");
                if(powerStatus != null) {
                    s.AppendFormat("{0:0.000}v", (float)powerStatus.BackupBatteryVoltage * 0.001);
                }
            } catch(Exception ex) {
                WriteToLog("WritePerformanceLog Exception: " + ex);
            }

            //get information about the network state
            try {
                s.Append(";ConnectionsCount:");
                s.Append(SystemState.ConnectionsCount);
                s.Append(";ServicePointInfo:");
                s.Append(spInfo);
                s.Append(";ConnectionsCellularDescriptions:");
                s.Append(SystemState.ConnectionsCellularDescriptions);

                s.Append(";CellularSystemAvailableInfo:");
                s.Append(callInfo);
                s.Append(";CellularSystemConnectedInfo:");
                s.Append(dataInfo);

                s.Append(";PhoneGprsCoverage:");
                s.Append(SystemState.PhoneGprsCoverage);
                s.Append(";PhoneNoService:");
                s.Append(SystemState.PhoneNoService);
                s.Append(";PhoneNoSim:");
                s.Append(SystemState.PhoneNoSim);
                s.Append(";PhoneOperatorName:");
                // The operator name is left empty when no SIM is reported.
                s.Append(SystemState.PhoneNoSim ? "" : SystemState.PhoneOperatorName);
                s.Append(";PhoneRadioPresent:");
                s.Append(SystemState.PhoneRadioPresent);
                s.Append(";PhoneRadioOff:");
                s.Append(SystemState.PhoneRadioOff);
                s.Append(";PhoneSignalStrength:");
                s.Append(SystemState.PhoneSignalStrength);
                s.Append(";PhoneRoaming:");
                s.Append(SystemState.PhoneRoaming);

                s.Append(";WiFiStatePowerOn:");
                s.Append(SystemState.WiFiStatePowerOn);
                s.Append(";WiFiStateConnecting:");
                s.Append(SystemState.WiFiStateConnecting);
                s.Append(";WiFiStateConnected:");
                s.Append(SystemState.WiFiStateConnected);
            }catch (TypeLoadException ex) {
                if (Environment.OSVersion.Platform.ToString().Contains("CE")) {
                    WriteToLog("System State Params not available on Windows CE");
                } else {
                    WriteToLog("WritePerformanceLog Exception: " + ex);
                }
            } catch (Exception ex) {
                WriteToLog("WritePerformanceLog Exception: " + ex);
            }

            //get information about the memory and the gps position
            try {
                s.Append(";MBIAllocationBase:");
                s.Append(memoryInformation.AllocationBase.ToString());
                s.Append(";MBIBaseAddress:");
                s.Append(memoryInformation.BaseAddress.ToString());
                s.Append(";MBIRegionSize:");
                s.Append(memoryInformation.RegionSize.ToString());
                s.Append(GpsPosition);
                s.Append(";LastIdleTimerReset:");
                s.Append(LastSystemIdleTimerReset);

                // The record is written through WriteToLog with the same force value, so a forced
                // record is kept even when debug mode is off.
                WriteToLog(s.ToString(), force);
            } catch (Exception ex) {
                WriteToLog("WritePerformanceLog Exception: " + ex);
            }
        }

	}
}
