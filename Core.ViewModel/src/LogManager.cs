using System;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.IO;

#if MF
using Microsoft.SPOT;
using MfIOHelper;
#endif

#if COMPACT_FRAMEWORK
using System.IO.Compression;
using OpenNETCF.Diagnostics;
#endif

#if NETFX
using System.IO.Compression;
#endif

namespace Core.ViewModel
{
  /// <summary>
  /// Represents a LogManager.
  /// </summary>
  public class LogManager : Core.Base.LogManagerBase
  {
    #region Fields
    private static Thread _LoggingThread;
    private static bool _isLoggingStarted;
    #endregion

    #region Properties

    /// <summary>
    /// Gets a value indicating whether logging is started.
    /// </summary>
    /// <value>
    ///   <c>true</c> if logging is started; otherwise, <c>false</c>.
    /// </value>
    public static bool IsLoggingStarted
    {
      get { return _isLoggingStarted; }
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Starts the logging.
    /// </summary>
    public static void StartPerformanceLogging()
    {
      if (!Core.Base.ConfigurationBase.IsDebugMode)
        return;

      if(!_isLoggingStarted)
      {
        _isLoggingStarted = true;
        WriteToLog("Start performance logging...");
        ThreadStart start = DoPerformanceLogging;
        _LoggingThread = new Thread(start);
        _LoggingThread.IsBackground = true;
        _LoggingThread.Start();
        WriteToLog("Performance logging started!");
      }
      else
      {
        WriteToLog("Performance logging already started!");
      }
    }

    /// <summary>
    /// Stops the logging.
    /// </summary>
    public static void StopPerformanceLogging()
    {
      if (_isLoggingStarted)
      {
        _isLoggingStarted = false;
        WriteToLog("Stopping performance logging...");
        if (_LoggingThread != null)
        {
          _LoggingThread.Abort();
          _LoggingThread.Join(1000);
        }
        WriteToLog("Performance logging stopped!");
      }
      else
      {
        WriteToLog("Performance logging already stopped!");
      }
    }

    private static void DoPerformanceLogging()
    {
      try
      {
        while(true)
        {
          WritePerformanceLogRecord(null, false);
          Thread.Sleep(60000);
        }
      }
      catch (ThreadAbortException)
      {
        WriteToLog("Performance logging thread aborted!");
      }
      catch (Exception ex)
      {
        WriteToLog(ex);
      }
    }

    public static void UploadLogs(DateTime? minDate = null)
    {
      var loggingDirectory = new DirectoryInfo(Core.Base.LogManagerBase.LoggingPath);
      if (!loggingDirectory.Exists)
      {
        loggingDirectory.Create();
        loggingDirectory.Attributes = FileAttributes.Hidden;
      }
         
      var files = loggingDirectory.GetFiles("*.txt*");

      foreach (var file in files)
      {
        try
        {
          if (minDate != null)
          {
            var fileName = file.FullName.Split('\\').Last();
            var fileNameDateTimeString = fileName.Split('_')[2];
            var fileDateTime = DateTime.ParseExact(fileNameDateTimeString.Split('.')[0], "yyyyMMdd", CultureInfo.InvariantCulture);
            
            if (minDate < fileDateTime)
              continue;
          }

          if (file.Name.EndsWith(".txt"))
          {
            string compressFilePath;
            string dataStoreFilePath;

            var nameParams = file.Name.Split('.');
            if (nameParams.Length > 2)
              dataStoreFilePath = file.Name;
            else
              dataStoreFilePath = nameParams[0] + DateTime.Now.ToString("HHmm") + "." + nameParams[1];

            compressFilePath = file.FullName;
            lock (LogLockObject)
            {
              try
              {
                compressFilePath = Compress(file);
                dataStoreFilePath += ".gz";
                file.Delete();
              }
              catch (Exception ex)
              {
                Core.Base.LogManagerBase.WriteToLog(ex);
              }
      
              DataStoreManager.UploadFileBinary(compressFilePath, dataStoreFilePath);
              
              if (file.Exists)
              {
                file.Delete();
              }

              if (compressFilePath.EndsWith(".gz"))
              {
                File.Delete(compressFilePath);
              }
            }
          }
          else if (file.Name.EndsWith(".gz"))
          {
            string dataStoreFilePath;

            var nameParams = file.Name.Split('.');
            if (nameParams.Length > 2)
              dataStoreFilePath = nameParams[0] + DateTime.Now.ToString("HHmm") + "." + nameParams[1] + "." + nameParams[2];
            else
              dataStoreFilePath = file.Name;

            DataStoreManager.UploadFileBinary(file.FullName, dataStoreFilePath);

            file.Delete();
          }
        }
        catch (Exception ex)
        {
          WriteToLog(ex);
        }
      }
    }

    public static string Compress(FileInfo file)
    {
      var outputpath = file.FullName;

      using (var inFile = file.OpenRead())
      {
        if (file.Extension != ".gz")
        {
          outputpath += ".gz";

          using (var outFile = File.Create(outputpath))
          {
            using (var compress = new GZipStream(outFile, CompressionMode.Compress))
            {

              // Copy the source file into the compression stream.
              var buffer = new byte[4096];

              int numRead;
              while ((numRead = inFile.Read(buffer, 0, buffer.Length)) != 0)
                compress.Write(buffer, 0, numRead);
            }
          }
        }
      }

      return outputpath;
    }
    #endregion
  }

}
