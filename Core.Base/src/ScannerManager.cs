/*
 * Routes scans from a device-specific IScanner to the application's subscribers. The static
 * constructor picks the implementation from SystemInfo.OemInfo. Start and End switch it on or off
 * and attach the single OnDataReceived handler, which forwards each scan, marshalled onto the
 * thread of SafetyControl when one is set. ScannerDataReceivedEventArgs strips control characters
 * and decodes the data into a Barcode. After all subscribers have run, a scan that none of them
 * marked handled plays the error sound. TestScanner injects data through the same path without
 * hardware.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Microsoft.WindowsMobile.Status;
using System.Threading;

namespace Core.Base
{
    #region Helpers
    public class ScannerDataReceivedEventArgs : EventArgs
    {
        public Barcode Barcode { get; private set; }
        public bool Handled { get; set; }

        public ScannerDataReceivedEventArgs(BarcodeType barcodeType, string data, List<NumberTypeRegExp> numberTypeRegExpList)
        {
            Barcode = new Barcode();
            // Control characters are removed anywhere in the string, not only at the end:
            // "A010\r\n" becomes "A010" and "12\t34" becomes "1234". A null data string makes the
            // first Replace throw.
            data = data.Replace("\r", "");
            data = data.Replace("\f", "");
            data = data.Replace("\n", "");
            data = data.Replace("\t", "");
            Barcode.Decode(barcodeType, data, numberTypeRegExpList);
        }
    }

    public class ObjectEventArgs : EventArgs
    {
        public object Object { get; set; }

        public ObjectEventArgs(object o)
        {
            Object = o;
        }
    }
    #endregion Helpers
    
    public static class ScannerManager
    {
        //***Delegates***//

        private class ScannerEventWrapper
        {
            public object Sender { get; set; }
            public ScannerDataReceivedEventArgs Args { get; set; }
        }

        //***Attributes***//

        #region Events

        private static EventHandler<ScannerDataReceivedEventArgs> DataReceivedEvent;

        /// <summary>        
        /// Fired when data are received from the scanner.
        /// Suspend and Resume dynamically (don't use constructor)!!!
        /// </summary>
        public static event EventHandler<ScannerDataReceivedEventArgs> DataReceived
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                DataReceivedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                DataReceivedEvent -= value;
            }
        }

        /// <summary>
        /// Clients can register a form here, to get Synchronized
        /// </summary>
        public static Control SafetyControl { get; set; }

        /// <summary>
        /// Guards Start and End so that repeated calls only log.
        /// </summary>
        private static bool _IsScannerRunning = false;
        /// <summary>
        /// Private Scanner instance
        /// </summary>
        private static IScanner _Scanner = null;

        /// <summary>
        /// Public Config, stored in the scanner
        /// </summary>
        public static List<NumberTypeRegExp> NumberTypeRegExpList
        {
            get
            {
                // Reading returns null and setting is ignored while no scanner exists, so the list
                // must be set after a scanner is chosen.
                if(_Scanner != null)
                    return _Scanner.NumberTypeRegExpList;
                else
                    return null;
            }
            set
            {
                if (_Scanner != null)
                    _Scanner.NumberTypeRegExpList = value;
            }
        }
        #endregion Events
        
        #region Constructors

        /// <summary>
        /// Failures while reading OemInfo or choosing a scanner are swallowed and leave _Scanner
        /// null; Start then fails inside its try and only logs the exception.
        /// </summary>
        static ScannerManager()
        {
            try
            {
                string oemInfo = SystemInfo.OemInfo;
                SetScanner(oemInfo);
            }
            catch 
            {
            }
        }
        #endregion

        //***Methods***//

        public static void SetScanner(string oemInfo)
        {
            try
            {
                // Matching is ordinal on the upper-cased string, and the first hit wins in the
                // listed order. An OEM string with no known marker falls back to the same type as
                // the first branch. Only the reference is replaced; End and _IsScannerRunning act
                // on whichever instance is current.
                oemInfo = oemInfo.ToUpper();

                if (oemInfo.IndexOf("SYMBOL", StringComparison.Ordinal) > -1)
                    _Scanner = new ScannerSymbol();
                else if (oemInfo.IndexOf("INTERMEC", StringComparison.Ordinal) > -1)
                    _Scanner = new ScannerIntermec();
                else if (oemInfo.IndexOf("BHT", StringComparison.Ordinal) > -1)
                    _Scanner = new ScannerDenso();
                else if (oemInfo.IndexOf("OPTICON", StringComparison.Ordinal) > -1)
                    _Scanner = new ScannerOpticon();
                else if (oemInfo.IndexOf("VELRARA", StringComparison.Ordinal) > -1)
                    _Scanner = new ScannerVelrara();
                else
                {
                    _Scanner = new ScannerSymbol();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the Scanner
        /// </summary>
        public static void Start()
        {
            try
            {
                if (_IsScannerRunning == false)
                {
                    LogManagerBase.WriteToLog("Starting Barcodescanner...");
                    _Scanner.Start();

                    // Removing before adding keeps the handler from being attached twice to the
                    // same scanner.
                    _Scanner.DataReceived -= new EventHandler<ScannerDataReceivedEventArgs>(OnDataReceived);
                    _Scanner.DataReceived += new EventHandler<ScannerDataReceivedEventArgs>(OnDataReceived);

                    LogManagerBase.WriteToLog("Barcodescanner started.");
                    // Set only after the scanner started without throwing, so a failed start can
                    // be tried again.
                    _IsScannerRunning = true;
                }
                else
                    LogManagerBase.WriteToLog("Barcodescanner already started!"); ;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Exception starting Barcodescanner: " + ex.Message);
            }
        }

        /// <summary>
        /// Ends the Scanner
        /// </summary>
        public static void End()
        {
            try
            {
                if (_IsScannerRunning == true)
                {
                    LogManagerBase.WriteToLog("Stopping Barcodescanner...");
                    if (_Scanner != null)
                    {
                        // Detached before the scanner ends, so scans raised during shutdown are no
                        // longer forwarded.
                        _Scanner.DataReceived -= new EventHandler<ScannerDataReceivedEventArgs>(OnDataReceived);
                        _Scanner.End();
                    }
                    LogManagerBase.WriteToLog("Barcodescanner stopped.");
                    _IsScannerRunning = false;
                }
                else
                    LogManagerBase.WriteToLog("Barcodescanner already stopped!");
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Exception stopping Barcodescanner: " + ex.Message);
            }
        }

        /// <summary>
        /// Simulates a scanner for debug purposes.
        /// </summary>
        public static void TestScanner()
        {
            TestScanner(BarcodeType.EAN128, "A010");
        }

        /// <summary>
        /// Simulates a scanner for debug purposes.
        /// </summary>
        /// <param name="data">The barcode as string</param>
        public static void TestScanner(string data)
        {
            TestScanner(BarcodeType.UNKNOWN, data);
        }

        /// <summary>
        /// Simulates a scanner for debug purposes.
        /// </summary>
        /// <param name="barcodeType">The encodation of the barcode as BarcodeType</param>
        /// <param name="data">The barcode as string</param>
        public static void TestScanner(BarcodeType barcodeType, string data)
        {
            // Uses a null sender and the manager's NumberTypeRegExpList, which is null while no
            // scanner exists.
            OnDataReceived(null, new ScannerDataReceivedEventArgs(barcodeType, data, NumberTypeRegExpList));
        }

        //***Event-handlers***//

        /// <summary>
        /// Handles the Scanner
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private static void OnDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // With no subscriber, a scan is dropped and no error sound plays.
            if (DataReceivedEvent != null)
            {
                if (SafetyControl != null)   // Safety first
                {
                    ScannerEventWrapper wrapper = new ScannerEventWrapper()
                    {
                        Sender = sender,
                        Args = e
                    };

                    // From a worker thread the scan is posted straight to the control's thread.
                    // From the control's own thread it is first queued to the thread pool, which
                    // then posts it. Either way, handlers run later and asynchronously on the
                    // control's thread, never inside the caller.
                    if (SafetyControl.InvokeRequired)
                    {
                        InvokeEvent(wrapper);
                    }
                    else
                    {
                        // main thread called, so the Scanner event will be called on another thread
                        // only if the main thread is called!
                        ThreadPool.QueueUserWorkItem(new WaitCallback(InvokeEvent), wrapper);
                    }
                }
                else
                    RaiseDataReceived(sender, e);
            }
        }

        /// <summary>
        /// Takes object so it fits WaitCallback; BeginInvoke returns at once without waiting for
        /// the handlers.
        /// </summary>
        private static void InvokeEvent(object state)
        {
            ScannerEventWrapper wrapper = (ScannerEventWrapper)state;
            SafetyControl.BeginInvoke((Action)(() =>
            {
                RaiseDataReceived(wrapper.Sender, wrapper.Args);
            }));
        }

        private static void RaiseDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // Copied to a local so an unsubscribe on another thread between check and call cannot
            // leave a null delegate. The check is repeated because subscribers may have left since
            // OnDataReceived ran.
            EventHandler<ScannerDataReceivedEventArgs> handler = DataReceivedEvent;
            if (handler == null)
                return;
            handler(sender, e);

            // All subscribers share one args instance, so any of them setting Handled suppresses
            // the error sound; if none does, SoundManager.PlayError runs.
            if(e.Handled == false)
                SoundManager.PlayError();
        }
    }
}
