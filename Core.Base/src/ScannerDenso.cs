/*
 * Adapts the DNWA.BHTCL Scanner to IScanner. Start creates a Scanner, opens its port and
 * subscribes to OnDone. Each OnDone reads the buffered input and its type character, wraps them
 * with the current NumberTypeRegExpList in ScannerDataReceivedEventArgs, and raises DataReceived.
 * End closes the port and drops the Scanner, so a later Start builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DNWA.BHTCL;

namespace Core.Base
{
    public class ScannerDenso : IScanner
    {
        //***Events***//

        private EventHandler<ScannerDataReceivedEventArgs> DataReceivedEvent;
        
        /// <summary>
        /// Fired when data are received from the scanner
        /// </summary>
        public event EventHandler<ScannerDataReceivedEventArgs> DataReceived
        {
            // Add and remove are synchronized on the instance, so subscribers can be changed from
            // other threads while the delegate is being combined.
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
        
        //***Fields***//

        /// <summary>
        /// The scanner
        /// </summary>
        private Scanner _ScnBar;

        //***Properties***//

        public ScannerType Type { get { return ScannerType.Denso; } }

        public List<NumberTypeRegExp> NumberTypeRegExpList { get; set; }

        //***Constructors***//
        
        public ScannerDenso()
        {
            NumberTypeRegExpList = null;
        }

        //***Methods***//
        
        /// <summary>
        /// Starts the Scanner
        /// </summary>
        public void Start()
        {
            _ScnBar = new Scanner();
            
            if (_ScnBar.PortOpen == false)
                _ScnBar.PortOpen = true;

            // The handler reads the input from _ScnBar, so the field stays set for as long as the
            // port is open.
            _ScnBar.OnDone += new EventHandler(scnBar_OnDone);
        }

        /// <summary>
        /// Ends the Scanner
        /// </summary>
        public void End()
        {
            if (_ScnBar != null)
            {
                if (_ScnBar.PortOpen == true)
                    _ScnBar.PortOpen = false;
                _ScnBar = null;
            }
        }
        
        /// <summary>
        /// Handles the Scanner
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void scnBar_OnDone(object sender, EventArgs e)
        {
            // With no subscribers, this handler does not read the buffered scan.
            if (DataReceivedEvent != null)
                DataReceivedEvent(this, new ScannerDataReceivedEventArgs(GetBarcodeType(_ScnBar.InBufferType), _ScnBar.Input(-1), NumberTypeRegExpList));
        }

        /// <summary>
        /// Returns the type of the scanned code - M:Code39/A:CodaBar/K:Code128/B:EAN13...
        /// </summary>
        /// <returns></returns>
        private BarcodeType GetBarcodeType(char type)
        {
            // Only three type characters are mapped: 'M' is Code39, 'B' is EAN13 and 'K' is
            // Code128. Any other character, including 'A', gives UNKNOWN.
            switch (type)
            {
                case 'M':
                    return BarcodeType.Code39;
                case 'B':
                    return BarcodeType.EAN13;
                case 'K':
                    return BarcodeType.Code128;
                default:
                    return BarcodeType.UNKNOWN;
            }
        }      
    }
}
