using System;
using Base.Logging;
using Symbol.Barcode;

namespace Base.DeviceManager.Motorola
{
    /// <summary>
    /// The Symbol scan engine of Motorola devices: while enabled, each read the engine queues goes
    /// to the read delegate.
    /// </summary>
    public class MotorolaScanner : IScanner
    {
        private Reader reader = new Reader();
        private OnReadEventHandler onRead;

        public MotorolaScanner()
        {
            // Subscribed once for the object's lifetime; every notification drains the reader's
            // queue.
            reader.ReadNotify += new EventHandler(reader_ReadNotify);
        }

        public OnReadEventHandler OnReadDelegate
        {
            set { onRead = value; }
        }

        public bool Enabled
        {
            get { return reader.IsEnabled; }
            set
            {
                // The reader is switched on or off directly.
                if (value) reader.Enable();
                else reader.Disable();
            }
        }

        public IPhoto PhotoDevice { get; set; }

        public void StartRead()
        {
            // Guarded so that StartRead on a reader that is already enabled does not call Enable
            // again.
            if (!reader.IsEnabled) reader.Enable();
        }

        public void StopRead()
        {
            // Unlike the Honeywell scanner, stopping disables the reader, so Enabled reads false
            // until StartRead or Enabled = true.
            reader.Disable();
        }

        private void reader_ReadNotify(object sender, EventArgs e)
        {
            ReaderData data;
            // One notification can cover several queued reads; the loop runs until
            // GetNextReaderData returns null, so no read waits for a later notification.
            while ((data = reader.GetNextReaderData()) != null)
            {
                ScanLog.info("MotorolaScanner read " + data.Text);
                if (onRead != null) onRead(this, new BarCode(data.Text, GetBarcodeType(data.Type)));
            }
        }

        private static eBarcodeType GetBarcodeType(DecoderTypes type)
        {
            switch (type)
            {
                case DecoderTypes.EAN8: return eBarcodeType.EAN8;
                case DecoderTypes.EAN13: return eBarcodeType.EAN13;
                case DecoderTypes.UPCA:
                // UPC-A and UPC-E both become UPC.
                case DecoderTypes.UPCE: return eBarcodeType.UPC;
                case DecoderTypes.CODE39: return eBarcodeType.CODE39;
                case DecoderTypes.CODE93: return eBarcodeType.CODE93;
                case DecoderTypes.CODE128: return eBarcodeType.Code128;
                case DecoderTypes.EAN128: return eBarcodeType.UCCEAN128;
                case DecoderTypes.I2OF5: return eBarcodeType.INTERLEAVED2OF5;
                // Discrete 2 of 5 is reported as STANDARD25.
                case DecoderTypes.D2OF5: return eBarcodeType.STANDARD25;
                case DecoderTypes.CODABAR: return eBarcodeType.CODABAR;
                case DecoderTypes.MSI: return eBarcodeType.MSIPLESSY;
                case DecoderTypes.QRCODE: return eBarcodeType.QRCODE;
                // Unlisted decoder types give UNKNOWN instead of throwing.
                default: return eBarcodeType.UNKNOWN;
            }
        }

        public void Dispose()
        {
            // Cleared before the reader is released, so nothing reaches the old delegate once
            // disposal has begun.
            onRead = null;
            reader.Dispose();
        }
    }
}
