// Stands in for the decoding part of the Honeywell SDK (HandHeldProducts.Embedded.Decoding): the
// imager that HoneywellScanner (Base.DeviceManager.Honeywell) triggers and reads decoded codes from. This machine has no
// Honeywell imager, so a triggered scan decodes nothing and Decoded never fires.
using System;

namespace HandHeldProducts.Embedded.Decoding
{
    public enum Symbology
    {
        Unknown,
        Ean8,
        Ean13,
        Upca,
        Upce,
        Code39,
        Code93,
        Code128,
        Gs1128,
        Interleaved2of5,
        Codabar,
        Pdf417,
        QrCode,
        DataMatrix,
        Aztec,
    }

    public class DecodedEventArgs : EventArgs
    {
        public string Data { get; internal set; }
        public Symbology Symbology { get; internal set; }
    }

    public class Decoder : IDisposable
    {
        public event EventHandler<DecodedEventArgs> Decoded;

        /// <summary>Whether the scan key triggers the imager.</summary>
        public bool Enabled { get; set; }

        /// <summary>Triggers the imager; there is none here to decode anything.</summary>
        public void StartScan()
        {
        }

        public void StopScan()
        {
        }

        public void Dispose()
        {
            StopScan();
            Enabled = false;
            Decoded = null;
        }
    }
}
