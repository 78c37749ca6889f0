// Stand-in for a network label printer (the raw TCP port, 9100 by default, that Printer.Print
// sends its label text to). It listens on 127.0.0.1, keeps each print job it receives (one job
// per connection) and, run as a program, writes each job to the console and to a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LabelPrinter
{
    public class LabelPrinter : IDisposable
    {
        private readonly TcpListener _Listener;
        private readonly List<string> _Jobs = new List<string>();
        private readonly Thread _Thread;

        public event Action<string> JobReceived;

        /// <summary>Listens on 127.0.0.1 at the port (0 picks a free one).</summary>
        public LabelPrinter(int port)
        {
            _Listener = new TcpListener(IPAddress.Loopback, port);
            _Listener.Start();
            _Thread = new Thread(Run) { IsBackground = true };
            _Thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_Listener.LocalEndpoint).Port; }
        }

        /// <summary>The jobs received so far, in order.</summary>
        public List<string> Jobs
        {
            get { lock (_Jobs) return new List<string>(_Jobs); }
        }

        /// <summary>Waits until at least count jobs are in, or the timeout is over.</summary>
        public bool WaitForJobs(int count, int timeoutMilliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            lock (_Jobs)
            {
                while (_Jobs.Count < count)
                {
                    var left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(_Jobs, left))
                        return _Jobs.Count >= count;
                }
                return true;
            }
        }

        private void Run()
        {
            try
            {
                while (true)
                {
                    using (var client = _Listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var data = new MemoryStream())
                    {
                        stream.CopyTo(data);
                        var job = Encoding.UTF8.GetString(data.ToArray());
                        lock (_Jobs)
                        {
                            _Jobs.Add(job);
                            Monitor.PulseAll(_Jobs);
                        }
                        var handler = JobReceived;
                        if (handler != null)
                            handler(job);
                    }
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            _Listener.Stop();
        }

        /// <summary>LabelPrinter [port [file]]: prints until it is stopped.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
            string file = args.Length > 1 ? args[1] : "labels.txt";
            using (var printer = new LabelPrinter(port))
            {
                printer.JobReceived += job =>
                {
                    Console.WriteLine(job);
                    File.AppendAllText(file, job + Environment.NewLine);
                };
                Console.WriteLine("Label printer on 127.0.0.1:" + printer.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
