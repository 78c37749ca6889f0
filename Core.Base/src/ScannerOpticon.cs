/*
 * Adapts the Opticon.Bcrctl reader and decoder to IScanner. Start builds a BarcodeReader that
 * outputs decoded text, switches on its power and trigger key, and attaches opticon_DataHandler to
 * a fresh BarcodeDecoder. Each successful read is converted to a string, wrapped with
 * NumberTypeRegExpList in ScannerDataReceivedEventArgs, and raised as DataReceived. End detaches
 * the handler, then powers off and disposes both objects; because it nulls them, a second End does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Opticon.Bcrctl;

namespace Core.Base
{
    public class ScannerOpticon : IScanner
    {
        //***Events***//

        private EventHandler<ScannerDataReceivedEventArgs> DataReceivedEvent;

        /// <summary>
        /// Fired when data are received from the scanner
        /// </summary>
        public event EventHandler<ScannerDataReceivedEventArgs> DataReceived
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

        //***Fields***//

        /// <summary>
        /// The scanner
        /// </summary>
        private BarcodeReader _BarcodeReader;
        private BarcodeDecoder _BarcodeDecoder;

        //***Properties***//

        public ScannerType Type { get { return ScannerType.Opticon; } }

        public List<NumberTypeRegExp> NumberTypeRegExpList { get; set; }

        //***Constructors***//
        
        public ScannerOpticon()
        {
            NumberTypeRegExpList = null;
        }

        //***Methods***//
        
        /// <summary>
        /// Starts the Scanner
        /// </summary>
        public void Start()
        {
            _BarcodeReader = new BarcodeReader();
            _BarcodeReader.OutputMode = BarcodeReader.DataOutput.DecodedBarcodeText;

            if (_BarcodeReader.PowerOn == false)
                _BarcodeReader.PowerOn = true;

            _BarcodeDecoder = new BarcodeDecoder();
            if (_BarcodeReader.TriggerKeyEnabled == false)
                _BarcodeReader.TriggerKeyEnabled = true;

            // The trigger binding is set to Key11 on every start, whatever it was before.
            _BarcodeReader.TriggerKeySetting = BarcodeReader.TriggerKey.Key11;
            // The decoder buffer is cleared before the handler is attached, and the handler is
            // removed first so it is never attached twice.
            _BarcodeDecoder.ClearBuffer();
            _BarcodeDecoder.DataHandler -= new BarcodeDecoder.ScanEventHandler(opticon_DataHandler);
            _BarcodeDecoder.DataHandler += new BarcodeDecoder.ScanEventHandler(opticon_DataHandler);
        }

        /// <summary>
        /// Ends the Scanner
        /// </summary>
        public void End()
        {
            if (_BarcodeDecoder != null)
            {
                // Detached before Dispose, so the decoder is released with no handler from this
                // instance attached.
                _BarcodeDecoder.DataHandler -= new BarcodeDecoder.ScanEventHandler(opticon_DataHandler);
                _BarcodeDecoder.Dispose();
                _BarcodeDecoder = null;
            }

            if (_BarcodeReader != null)
            {
                if (_BarcodeReader.PowerOn == true)
                    _BarcodeReader.PowerOn = false;
                _BarcodeReader.Dispose();
                _BarcodeReader = null;
            }
        }

        /// <summary>
        /// Handles the Scanner
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void opticon_DataHandler(object sender, BarcodeDecoder.ScanEventArgs e)
        {
            if (e.DataLength == 0)
                return; // nothing read

            // When the decoder appends a suffix character, the last byte is dropped: 14 bytes with
            // a suffix yield 13 bytes of barcode text.
            int size;
            if(_BarcodeDecoder.SuffixChar != 0)
                size = (int)e.DataLength - 1;
            else
                size = (int)e.DataLength;

            // Reads with any other status are ignored and raise no event.
            if (e.ReadStatus == BarcodeDecoder.LastReadStatusList.Success)
            {
                UnicodeEncoding ue = new UnicodeEncoding();
                Encoding enc = Encoding.Default;
                // The bytes are read in the system default code page and converted to UTF-16, then
                // decoded into the string with UnicodeEncoding.
                byte[] unicodeBytes = Encoding.Convert(enc, Encoding.Unicode, e.BarcodeData, 0, size);
                string bc = ue.GetString(unicodeBytes, 0, unicodeBytes.Length);

                if (DataReceivedEvent != null)
                    DataReceivedEvent(this, new ScannerDataReceivedEventArgs(GetBarcodeType(e.CodeType), bc, NumberTypeRegExpList));
            }
        }

        /// <summary>
        /// Returns the type of the scanned code
        /// </summary>
        /// <returns></returns>
        private BarcodeType GetBarcodeType(BarcodeDecoder.CodeIdTypes type)
        {
            BarcodeType bt;
            try
            {
                // Codabar is reported as Code39 and GS1-128 as EAN128. Unlisted types, and any
                // exception while switching, give UNKNOWN.
                switch (type)
                {
                    case BarcodeDecoder.CodeIdTypes.Codabar:
                        bt = BarcodeType.Code39;
                        break;
                    case BarcodeDecoder.CodeIdTypes.Code128:
                        bt = BarcodeType.Code128;
                        break;
                    case BarcodeDecoder.CodeIdTypes.Gs1_128:
                        bt = BarcodeType.EAN128;
                        break;
                    case BarcodeDecoder.CodeIdTypes.Interleaved2of5:
                        bt = BarcodeType.Code25Interleaved;
                        break;
                    default:
                        bt = BarcodeType.UNKNOWN;
                        break;
                }
            }
            catch { bt = BarcodeType.UNKNOWN; }
            return bt;
        }        
    }
}
