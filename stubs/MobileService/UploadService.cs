// Stands in for the file upload URL of the Core programs (DataStoreManager.UploadFileBinary):
// POST UploadUrl?filename=...&directorypath=... with the file as the body; an empty answer means
// the file is kept, any text is the error.
namespace MobileService
{
    using System;
    using System.IO;
    using System.Net;

    public class UploadService
    {
        readonly string folder;

        public UploadService(string folder)
        {
            this.folder = Path.GetFullPath(folder);
        }

        public void Handle(HttpListenerContext context)
        {
            var fileName = context.Request.QueryString["filename"];
            var directoryPath = context.Request.QueryString["directorypath"] ?? "";
            if (string.IsNullOrEmpty(fileName))
            {
                ServiceHost.WriteText(context.Response, 400, "No filename given.");
                return;
            }

            var directory = Path.GetFullPath(Path.Combine(folder, directoryPath.Replace('\\', Path.DirectorySeparatorChar)));
            var path = Path.GetFullPath(Path.Combine(directory, fileName));
            if (!path.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                ServiceHost.WriteText(context.Response, 400, "The path " + directoryPath + " is outside the upload folder.");
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var file = File.Create(path))
                context.Request.InputStream.CopyTo(file);
            Console.WriteLine("MobileService: upload kept in {0}", path);
            ServiceHost.Write(context.Response, 200, "text/plain", new byte[0]);
        }
    }
}
