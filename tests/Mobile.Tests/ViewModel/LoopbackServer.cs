using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Mobile.Tests.ViewModel
{
    /// <summary>
    /// An HTTP listener on 127.0.0.1 that answers each request with what the test's handler
    /// returns (status code and body) and keeps the last request.
    /// </summary>
    sealed class LoopbackServer : IDisposable
    {
        readonly HttpListener _Listener = new HttpListener();
        readonly Func<string, string, Tuple<int, string>> _Handler;

        public string Url { get; private set; }
        public string LastPath { get; private set; }
        public string LastBody { get; private set; }
        public string LastSoapAction { get; private set; }

        /// <param name="handler">(path, body) to (status code, answer).</param>
        public LoopbackServer(Func<string, string, Tuple<int, string>> handler)
        {
            _Handler = handler;
            // The OS assigns a free loopback port; the probe frees it again for HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            // HttpListener prefixes must end with a slash.
            _Listener.Prefixes.Add(Url + "/");
            _Listener.Start();
            // Background, so a thread blocked in GetContext never keeps the test process alive.
            new Thread(Run) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Requests are served one at a time, and each overwrites the Last* values.
        /// </summary>
        void Run()
        {
            try
            {
                while (_Listener.IsListening)
                {
                    // Dispose closes the listener, which makes this call throw; the catches below
                    // end the loop quietly.
                    var context = _Listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        LastBody = reader.ReadToEnd();
                    // The Last* values are set before the response goes out, so they are in place
                    // when the client call returns.
                    LastPath = context.Request.Url.AbsolutePath;
                    LastSoapAction = context.Request.Headers["SOAPAction"];
                    var answer = _Handler(LastPath, LastBody);
                    var bytes = Encoding.UTF8.GetBytes(answer.Item2);
                    context.Response.StatusCode = answer.Item1;
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        public void Dispose()
        {
            _Listener.Close();
        }
    }
}
