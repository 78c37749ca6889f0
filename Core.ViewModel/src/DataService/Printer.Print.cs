namespace Core.ViewModel.DataService {
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Text;

    public partial class Printer {
        /// <summary>The raw port of network label printers.</summary>
        public const int DefaultPort = 9100;

        /// <summary>
        /// Sends the labels (printer language text, e.g. ZPL) to the printer at its address, over
        /// TCP. With sort the whole set is sent numberOfCopies times in order; without it each
        /// label is sent numberOfCopies times in a row. A failed connection is tried again up to
        /// connectAttempts times.
        /// </summary>
        public void Print(List<string> labels, int connectAttempts, int numberOfCopies, bool sort) {
            if (string.IsNullOrEmpty(IPAddress))
                throw new PrinterNotConfiguredException(Core.Resource.SystemMessage.Error_NoPrinterSelected);

            var data = new StringBuilder();
            if (sort) {
                for (int copy = 0; copy < numberOfCopies; copy++)
                    foreach (var label in labels)
                        data.Append(label);
            } else {
                foreach (var label in labels)
                    for (int copy = 0; copy < numberOfCopies; copy++)
                        data.Append(label);
            }
            var bytes = Encoding.UTF8.GetBytes(data.ToString());

            for (int attempt = 1; ; attempt++) {
                try {
                    using (var client = new TcpClient()) {
                        client.SendTimeout = 10000;
                        client.Connect(IPAddress, Port ?? DefaultPort);
                        using (var stream = client.GetStream())
                            stream.Write(bytes, 0, bytes.Length);
                    }
                    return;
                } catch (SocketException ex) {
                    if (attempt >= connectAttempts)
                        throw new Exception(Core.Resource.SystemMessage.Error_PrinterConnectFailure, ex);
                }
            }
        }
    }
}
