// Stand-in for the Opticon scanner SDK (Opticon.Bcrctl): the reader engine (power, trigger key,
// output mode) and the decoder that hands over decoded scans. This machine has no Opticon
// scan engine, so the decoder's buffer stays empty and DataHandler never fires.
using System;

namespace Opticon.Bcrctl
{
    public class BarcodeReader : IDisposable
    {
        public enum DataOutput { DecodedBarcodeText }

        public enum TriggerKey { Key11 }

        public bool PowerOn { get; set; }
        public DataOutput OutputMode { get; set; }
        public bool TriggerKeyEnabled { get; set; }
        public TriggerKey TriggerKeySetting { get; set; }

        public void Dispose()
        {
            PowerOn = false;
        }
    }

    public class BarcodeDecoder : IDisposable
    {
        public enum LastReadStatusList { Success, Failure }

        public enum CodeIdTypes { Unknown, Codabar, Code128, Gs1_128, Interleaved2of5 }

        public class ScanEventArgs : EventArgs
        {
            public uint DataLength { get; set; }
            public LastReadStatusList ReadStatus { get; set; }
            public byte[] BarcodeData { get; set; }
            public CodeIdTypes CodeType { get; set; }
        }

        public delegate void ScanEventHandler(object sender, ScanEventArgs e);

        public event ScanEventHandler DataHandler;

        public char SuffixChar { get; set; }

        private byte[] _Buffer = new byte[0];

        public void ClearBuffer()
        {
            _Buffer = new byte[0];
        }

        public void Dispose()
        {
            ClearBuffer();
            DataHandler = null;
        }
    }
}
