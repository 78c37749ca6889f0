// Stand-in for the Intermec scanner SDK, Intermec.DataCollection: the barcode reader that
// ScannerIntermec reads from. This machine has no Intermec scan engine, so BarcodeRead never
// fires.
using System;

namespace Intermec.DataCollection
{
    public enum Symbology { Unknown, Ean8, Ean13, Upca, Upce, Code39, Code93, Code128, Gs1128, Interleaved2of5, Codabar, QrCode }

    public class BarcodeReadEventArgs : EventArgs
    {
        public string Data { get; set; }
        public Symbology Symbology { get; set; }
    }

    public class BarcodeReader : IDisposable
    {
        public bool ReadEnabled { get; set; }

        public event EventHandler<BarcodeReadEventArgs> BarcodeRead;

        public void Dispose()
        {
            ReadEnabled = false;
            BarcodeRead = null;
        }
    }
}
