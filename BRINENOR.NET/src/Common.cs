/*
 * Holds process-wide static state and helpers: the active Setting, flags set at start-up, and
 * trace logging. Trace writes each line to ScanLog and then passes it on to subscribers of
 * Tracing. CreateHTMLPage wraps a body in an HTML page with an optional inlined stylesheet.
 */
using System;
using System.Collections.Generic;
using Base.Common;
using Base.Logging;
using BRINENOR.NET.Data;
using System.IO;
using BRINENOR.NET.LI;
using Base.DeviceManager;

namespace BRINENOR.NET
{
    class Common
    {
        public delegate void TraceEventHandler(string text);
        private static event TraceEventHandler traceHandler;
        public static List<Setting> Settings;
        /// <summary>
        /// Active settings; ClientSocket reads LIPort, Unicode and Encoding from it and
        /// CreateHTMLPage reads HTMLDebug, so it must be assigned before those run.
        /// </summary>
        public static Setting Setting;
        
        /// <summary>
        /// blendet den Beenden-Button im LoadApp aus
        /// </summary>
        public static bool hideExitButton = false;

        public static bool permanentScan = false;

        public static bool fastScan = false;

        public static bool isWindowsMobile = true;

        public static string Version = "";

        public static event TraceEventHandler Tracing
        {
            // Synchronized on a static accessor locks on the type, so subscriptions from different
            // threads do not interleave on the shared delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                traceHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                traceHandler -= value;
            }
        }

        public static void Trace(string text)
        {
            try
            {
                // The log line is written before any subscriber runs, so it is kept even when a
                // handler throws; that exception is logged and not passed to the caller.
                ScanLog.info( text);
                traceHandler.Invoke(text);
            }
            catch (Exception e)
            {
                ScanLog.err("Trace", e);
            }
        }

        public static void TraceLI(string text, bool fromLI)
        {
            try
            {
                
                // fromLI true marks text received from the LI side, false marks text sent to it.
                if (fromLI)
                {
                    ScanLog.info("LI (in): " + text);
                }
                else
                {
                    ScanLog.info("LI (out): " + text);
                }
            }
            catch (Exception e)
            {
                ScanLog.err("TraceLI", e);
            }
        }

        public static string CreateHTMLPage(string title, string body)
        {
            string style = string.Empty;
            // A style.css in the application folder, when present, is inlined as a style element;
            // without it the page has no styling.
            if (File.Exists(Path.Combine(LI.Program.AppPath, "style.css")))
            {
                using (StreamReader sr = File.OpenText(Path.Combine(LI.Program.AppPath, "style.css")))
                {
                    style = "<style type=\"text/css\">" + sr.ReadToEnd() + "</style>";
                }
            }
            string html = "<!doctype html><HTML><head><title></title>" + style + "</head><body>" + body + "</body></HTML>";
            // With HTMLDebug on and a platform other than Windows, each page is also saved as
            // yyyyMMddHHmmss.html in the application folder; a second page in the same second
            // overwrites it, and write failures are only logged.
            if (Common.Setting.HTMLDebug && DeviceFactory.gPlatformName != "Windows")
            {
                try
                {
                    using (StreamWriter newTask = File.CreateText(Path.Combine(LI.Program.AppPath, DateTime.Now.ToString("yyyyMMddHHmmss") + ".html")))
                    {
                        newTask.Write(html);
                    }
                }
                catch (IOException exc)
                {
                    ScanLog.err(exc);
                }
                catch (Exception e)
                {
                    ScanLog.err(e);
                }
            }
            return html;
        }
    }
}
