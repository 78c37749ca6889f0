using System;
using System.Collections.Generic;
using Intermec.DataCollection;

namespace Core.Base
{
    /// <summary>
    /// Reader driver for Intermec devices.
    /// </summary>
    public class ScannerIntermec : IScanner
    {
        private EventHandler<ScannerDataReceivedEventArgs> DataReceivedEvent;

        /// <summary>
        /// The accessors are synchronized on the instance, so subscribing and unsubscribing from
        /// different threads cannot lose a handler.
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

        private BarcodeReader _BarcodeReader;

        public ScannerType Type { get { return ScannerType.Intermec; } }

        public List<NumberTypeRegExp> NumberTypeRegExpList { get; set; }

        public ScannerIntermec()
        {
            // No patterns until a caller sets the list; the list is handed as it stands to every
            // scan's event arguments.
            NumberTypeRegExpList = null;
        }

        public void Start()
        {
            // Call End before calling Start again: each call creates and subscribes a new reader.
            _BarcodeReader = new BarcodeReader();
            _BarcodeReader.BarcodeRead += new EventHandler<BarcodeReadEventArgs>(barcodeReader_BarcodeRead);
            _BarcodeReader.ReadEnabled = true;
        }

        public void End()
        {
            if (_BarcodeReader != null)
            {
                // A new delegate to the same method and target compares equal, so this removes the
                // handler added in Start.
                _BarcodeReader.BarcodeRead -= new EventHandler<BarcodeReadEventArgs>(barcodeReader_BarcodeRead);
                _BarcodeReader.ReadEnabled = false;
                _BarcodeReader.Dispose();
                _BarcodeReader = null;
            }
        }

        private void barcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            // Scans read while nobody is subscribed are dropped.
            if (DataReceivedEvent != null)
                DataReceivedEvent(this, new ScannerDataReceivedEventArgs(GetBarcodeType(e.Symbology), e.Data, NumberTypeRegExpList));
        }

        /// <summary>
        /// Symbologies without a case come through as UNKNOWN; Gs1128 is reported as EAN128.
        /// </summary>
        private BarcodeType GetBarcodeType(Symbology symbology)
        {
            switch (symbology)
            {
                case Symbology.Ean8:
                    return BarcodeType.EAN8;
                case Symbology.Ean13:
                    return BarcodeType.EAN13;
                case Symbology.Upca:
                    return BarcodeType.UPCA;
                case Symbology.Upce:
                    return BarcodeType.UPCE;
                case Symbology.Code39:
                    return BarcodeType.Code39;
                case Symbology.Code93:
                    return BarcodeType.Code93;
                case Symbology.Code128:
                    return BarcodeType.Code128;
                case Symbology.Gs1128:
                    return BarcodeType.EAN128;
                case Symbology.Interleaved2of5:
                    return BarcodeType.Code25Interleaved;
                case Symbology.Codabar:
                    return BarcodeType.Codabar;
                case Symbology.QrCode:
                    return BarcodeType.QRCode;
                default:
                    return BarcodeType.UNKNOWN;
            }
        }
    }
}
