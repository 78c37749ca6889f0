// Stands in for the data server of the Core programs: the HTTP listener on 127.0.0.1 that hands
// each request to its transport (/proto, /json/<operation>, /upload, /update).
namespace MobileService
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;

    public class ServiceHost : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly ProtoTransport proto;
        readonly JsonTransport json;
        readonly UploadService upload;
        readonly UpdateService update;

        /// <summary>
        /// Uploads are kept in "uploads" and update files are served from "updates", both under the folder given.
        /// </summary>
        public ServiceHost(int port, ServiceData data, string folder)
        {
            var operations = new Operations(data);
            proto = new ProtoTransport(operations);
            json = new JsonTransport(operations);
            upload = new UploadService(Path.Combine(folder, "uploads"));
            update = new UpdateService(data, Path.Combine(folder, "updates"));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(x => Handle(context));
            }
        }

        void Handle(HttpListenerContext context)
        {
            try
            {
                var segments = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/');
                var last = segments[segments.Length - 1];
                var parent = segments.Length > 1 ? segments[segments.Length - 2] : "";

                if (last == "proto")
                    proto.Handle(context);
                else if (parent == "json")
                    json.Handle(context, last);
                else if (last == "upload")
                    upload.Handle(context);
                else if (last == "update" && context.Request.HttpMethod == "POST")
                    update.Handle(context);
                else if (parent == "update" && context.Request.HttpMethod == "GET")
                    update.Download(context, last);
                else
                    WriteText(context.Response, 404, "Not found: " + context.Request.Url.AbsolutePath);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MobileService: {0} {1} failed: {2}", context.Request.HttpMethod, context.Request.Url, ex);
                try
                {
                    WriteText(context.Response, 500, ex.Message);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                context.Response.Close();
            }
        }

        public static void WriteText(HttpListenerResponse response, int statusCode, string text)
        {
            Write(response, statusCode, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        public static void Write(HttpListenerResponse response, int statusCode, string contentType, byte[] body)
        {
            response.StatusCode = statusCode;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
