// Stand-in for the Symbol (Motorola) scanner SDK, Symbol.Barcode: the scan engine that
// ScannerSymbol enables, and the decoded data it hands over. This machine has no Symbol scan
// engine: while a reader is enabled, each line typed on the program's standard input is one
// read of a Code 128 symbol, queued and announced by ReadNotify (on the thread that reads the
// input). A closed or empty standard input gives no reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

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
        /// <summary>The standard input a thread reads; Enable starts one for each new Console.In.</summary>
        private static TextReader _Input;
        /// <summary>The enabled readers, each taking every line read.</summary>
        private static event Action<string> LineRead;

        private readonly Queue<ReaderData> _Reads = new Queue<ReaderData>();

        public bool IsEnabled { get; private set; }

        public event EventHandler ReadNotify;

        public void Enable()
        {
            IsEnabled = true;
            LineRead -= Queue;
            LineRead += Queue;
            if (_Input != Console.In)
            {
                _Input = Console.In;
                new Thread(ReadInput) { IsBackground = true }.Start(_Input);
            }
        }

        public void Disable()
        {
            IsEnabled = false;
            LineRead -= Queue;
            lock (_Reads) _Reads.Clear();
        }

        /// <summary>The oldest read not yet taken, or null.</summary>
        public ReaderData GetNextReaderData()
        {
            lock (_Reads) return _Reads.Count > 0 ? _Reads.Dequeue() : null;
        }

        public void Dispose()
        {
            Disable();
            ReadNotify = null;
        }

        private static void ReadInput(object input)
        {
            string line;
            while ((line = ((TextReader)input).ReadLine()) != null)
            {
                Action<string> lineRead = LineRead;
                if (line.Length > 0 && lineRead != null)
                    lineRead(line);
            }
        }

        private void Queue(string line)
        {
            lock (_Reads) _Reads.Enqueue(new ReaderData { Text = line, Type = DecoderTypes.CODE128 });
            EventHandler readNotify = ReadNotify;
            if (readNotify != null)
                readNotify(this, EventArgs.Empty);
        }
    }
}
