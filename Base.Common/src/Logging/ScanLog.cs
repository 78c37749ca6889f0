using System;
using log4net;

namespace Base.Logging
{
    /// <summary>
    /// The program-wide log of the Base line, written through log4net.
    /// </summary>
    public static class ScanLog
    {
        private static ILog _log = LogManager.GetLogger("Base");

        /// <summary>
        /// Names the logger after the program that writes it.
        /// </summary>
        public static void Init(string applicationName)
        {
            _log = LogManager.GetLogger(applicationName);
        }

        public static void info(string message)
        {
            _log.Info(message);
        }

        public static void warn(string message)
        {
            _log.Warn(message);
        }

        public static void warn(string message, Exception ex)
        {
            _log.Warn(message, ex);
        }

        public static void err(string message)
        {
            _log.Error(message);
        }

        public static void err(Exception ex)
        {
            _log.Error(ex.Message, ex);
        }

        public static void err(string message, Exception ex)
        {
            _log.Error(message, ex);
        }
    }
}
