// Stand-in for the Symbol (Motorola) scanner SDK, Symbol.Barcode: the scan engine that
// ScannerSymbol enables, and the decoded data it hands over. This machine has no Symbol scan
// engine, so no read is ever queued and ReadNotify never fires.
using System;
using System.Collections.Generic;

namespace Symbol.Barcode
{
    public enum DecoderTypes { UNKNOWN, EAN8, EAN13, UPCA, UPCE, CODE39, CODE93, CODE128, EAN128, I2OF5, D2OF5, CODABAR, MSI, QRCODE }

    public class ReaderData
    {
        public string Text { get; set; }
        public DecoderTypes Type { get; set; }
    }

    public class Reader : IDisposable
    {
        private readonly Queue<ReaderData> _Reads = new Queue<ReaderData>();

        public bool IsEnabled { get; private set; }

        public event EventHandler ReadNotify;

        public void Enable()
        {
            IsEnabled = true;
        }

        public void Disable()
        {
            IsEnabled = false;
            _Reads.Clear();
        }

        /// <summary>The oldest read not yet taken, or null.</summary>
        public ReaderData GetNextReaderData()
        {
            return _Reads.Count > 0 ? _Reads.Dequeue() : null;
        }

        public void Dispose()
        {
            Disable();
            ReadNotify = null;
        }
    }
}
