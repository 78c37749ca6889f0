using System;
using Base.Logging;
using HandHeldProducts.Embedded.Decoding;

namespace Base.DeviceManager.Honeywell
{
    /// <summary>
    /// The Dolphin's imager through the Honeywell decoder: enabling lets the scan key trigger it,
    /// and each decoded code goes to the read delegate.
    /// </summary>
    public class HoneywellScanner : IScanner
    {
        /// <summary>
        /// Created with the scanner and released only in Dispose.
        /// </summary>
        private Decoder decoder = new Decoder();
        private OnReadEventHandler onRead;

        public HoneywellScanner()
        {
            // Subscribed once for the object's lifetime; every decode is passed on through onRead.
            decoder.Decoded += new EventHandler<DecodedEventArgs>(decoder_Decoded);
        }

        public OnReadEventHandler OnReadDelegate
        {
            // Assigning replaces any earlier delegate rather than adding to it, and null stops
            // delivery.
            set { onRead = value; }
        }

        public bool Enabled
        {
            get { return decoder.Enabled; }
            set
            {
                decoder.Enabled = value;
                // Disabling also stops any scan begun by StartRead.
                if (!value) decoder.StopScan();
            }
        }

        public IPhoto PhotoDevice { get; set; }

        public void StartRead()
        {
            decoder.StartScan();
        }

        public void StopRead()
        {
            decoder.StopScan();
        }

        private void decoder_Decoded(object sender, DecodedEventArgs e)
        {
            ScanLog.info("HoneywellScanner read " + e.Data);
            // With no delegate set, the read is only logged and then dropped.
            if (onRead != null) onRead(this, new BarCode(e.Data, GetBarcodeType(e.Symbology)));
        }

        private static eBarcodeType GetBarcodeType(Symbology symbology)
        {
            switch (symbology)
            {
                case Symbology.Ean8: return eBarcodeType.EAN8;
                case Symbology.Ean13: return eBarcodeType.EAN13;
                // UPC-A and UPC-E both become UPC, so the caller cannot tell them apart.
                case Symbology.Upca:
                case Symbology.Upce: return eBarcodeType.UPC;
                case Symbology.Code39: return eBarcodeType.CODE39;
                case Symbology.Code93: return eBarcodeType.CODE93;
                case Symbology.Code128: return eBarcodeType.Code128;
                case Symbology.Gs1128: return eBarcodeType.UCCEAN128;
                case Symbology.Interleaved2of5: return eBarcodeType.INTERLEAVED2OF5;
                case Symbology.Codabar: return eBarcodeType.CODABAR;
                case Symbology.Pdf417: return eBarcodeType.PDF417;
                case Symbology.QrCode: return eBarcodeType.QRCODE;
                case Symbology.DataMatrix: return eBarcodeType.DATAMATRIX;
                case Symbology.Aztec: return eBarcodeType.AZTEC;
                // Unlisted symbologies give UNKNOWN instead of throwing.
                default: return eBarcodeType.UNKNOWN;
            }
        }

        public void Dispose()
        {
            // Cleared before the decoder is released, so nothing reaches the old delegate once
            // disposal has begun.
            onRead = null;
            decoder.Dispose();
        }
    }
}
