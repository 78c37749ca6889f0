using System;
using System.Collections.Generic;
using Symbol.Barcode;

namespace Core.Base
{
    /// <summary>
    /// Reader driver for Symbol (Motorola) devices, and the driver ScannerManager falls back to for
    /// any device it does not recognise.
    /// </summary>
    public class ScannerSymbol : IScanner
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

        private Reader _Reader;

        public ScannerType Type { get { return ScannerType.Symbol; } }

        public List<NumberTypeRegExp> NumberTypeRegExpList { get; set; }

        public ScannerSymbol()
        {
            // No patterns until a caller sets the list; the list is handed as it stands to every
            // scan's event arguments.
            NumberTypeRegExpList = null;
        }

        public void Start()
        {
            // Call End before calling Start again: each call creates and subscribes a new reader.
            _Reader = new Reader();
            _Reader.ReadNotify += new EventHandler(reader_ReadNotify);
            _Reader.Enable();
        }

        public void End()
        {
            if (_Reader != null)
            {
                // A new delegate to the same method and target compares equal, so this removes the
                // handler added in Start.
                _Reader.ReadNotify -= new EventHandler(reader_ReadNotify);
                _Reader.Disable();
                _Reader.Dispose();
                _Reader = null;
            }
        }

        private void reader_ReadNotify(object sender, EventArgs e)
        {
            ReaderData data;
            // One notification may find several reads waiting; the loop takes them all, until
            // GetNextReaderData returns null.
            while ((data = _Reader.GetNextReaderData()) != null)
            {
                // Checked for each read, so reads taken while nobody is subscribed are dropped.
                if (DataReceivedEvent != null)
                    DataReceivedEvent(this, new ScannerDataReceivedEventArgs(GetBarcodeType(data.Type), data.Text, NumberTypeRegExpList));
            }
        }

        /// <summary>
        /// Unlike the Intermec mapping, this one also knows D2OF5 and MSI; anything without a case
        /// comes through as UNKNOWN.
        /// </summary>
        private BarcodeType GetBarcodeType(DecoderTypes type)
        {
            switch (type)
            {
                case DecoderTypes.EAN8:
                    return BarcodeType.EAN8;
                case DecoderTypes.EAN13:
                    return BarcodeType.EAN13;
                case DecoderTypes.UPCA:
                    return BarcodeType.UPCA;
                case DecoderTypes.UPCE:
                    return BarcodeType.UPCE;
                case DecoderTypes.CODE39:
                    return BarcodeType.Code39;
                case DecoderTypes.CODE93:
                    return BarcodeType.Code93;
                case DecoderTypes.CODE128:
                    return BarcodeType.Code128;
                case DecoderTypes.EAN128:
                    return BarcodeType.EAN128;
                case DecoderTypes.I2OF5:
                    return BarcodeType.Code25Interleaved;
                case DecoderTypes.D2OF5:
                    return BarcodeType.Code25;
                case DecoderTypes.CODABAR:
                    return BarcodeType.Codabar;
                case DecoderTypes.MSI:
                    return BarcodeType.MSIPlessey;
                case DecoderTypes.QRCODE:
                    return BarcodeType.QRCode;
                default:
                    return BarcodeType.UNKNOWN;
            }
        }
    }
}
