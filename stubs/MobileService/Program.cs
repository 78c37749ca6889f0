// Stands in for the data server of the Core programs: the WCF service behind CoreUrl (/proto and
// /json), the file upload URL and the update web service. Its data lives in memory, loaded from
// MobileService.data.json beside the program.
namespace MobileService
{
    using System;
    using System.IO;
    using System.Threading;

    public static class Program
    {
        /// <summary>
        /// MobileService.exe port [data file]: listens on 127.0.0.1 at the port until it is stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("Usage: MobileService.exe <port> [data file]");
                return 1;
            }

            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var dataFile = args.Length > 1 ? args[1] : Path.Combine(baseDirectory, "MobileService.data.json");
            using (var host = new ServiceHost(port, ServiceData.Load(dataFile), baseDirectory))
            {
                host.Start();
                Console.WriteLine("MobileService: listening on http://127.0.0.1:{0}/ with data from {1}", port, dataFile);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
