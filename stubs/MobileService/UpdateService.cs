// Stands in for the update web service of the Core programs (Core.Base.UpdateWebService.UpdateManager,
// a SOAP 1.1 service at UpdateUrl with the one method GetUpdateInfo) and for the download of the
// update file it names, served from the folder "updates".
namespace MobileService
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml;

    public class UpdateService
    {
        const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        const string UpdateNamespace = "http://UpdateWebService.cyleto.at/";

        readonly ServiceData data;
        readonly string folder;

        public UpdateService(ServiceData data, string folder)
        {
            this.data = data;
            this.folder = folder;
        }

        /// <summary>
        /// GetUpdateInfo(name, platform, arch, majorVersion, minVersion, build): the newest package of
        /// that name above the installed version, or IsAvailable false without a version.
        /// </summary>
        public void Handle(HttpListenerContext context)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(context.Request.InputStream);
            var nsmanager = new XmlNamespaceManager(document.NameTable);
            nsmanager.AddNamespace("soap", EnvelopeNamespace);
            nsmanager.AddNamespace("u", UpdateNamespace);
            var call = document.SelectSingleNode("/soap:Envelope/soap:Body/u:GetUpdateInfo", nsmanager);
            if (call == null)
            {
                ServiceHost.WriteText(context.Response, 400, "GetUpdateInfo expected.");
                return;
            }

            Func<string, string> value = name => call.SelectSingleNode("u:" + name, nsmanager)?.InnerText;
            var applicationName = value("name");
            var installed = new Version(XmlConvert.ToInt32(value("majorVersion")), XmlConvert.ToInt32(value("minVersion")), XmlConvert.ToInt32(value("build")));
            UpdatePackage package;
            lock (data)
                package = data.Updates
                    .Where(u => u.Name == applicationName && new Version(u.Version) > installed)
                    .OrderByDescending(u => new Version(u.Version))
                    .FirstOrDefault();
            Console.WriteLine("MobileService: GetUpdateInfo {0} {1}: {2}", applicationName, installed, package == null ? "none" : package.Version);

            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("soap", "Envelope", EnvelopeNamespace);
                    writer.WriteStartElement("soap", "Body", EnvelopeNamespace);
                    writer.WriteStartElement("GetUpdateInfoResponse", UpdateNamespace);
                    writer.WriteStartElement("GetUpdateInfoResult", UpdateNamespace);
                    if (package != null)
                    {
                        var url = context.Request.Url;
                        writer.WriteElementString("Url", UpdateNamespace, url.Scheme + "://" + url.Authority + url.AbsolutePath.TrimEnd('/') + "/" + package.File);
                    }
                    writer.WriteElementString("IsAvailable", UpdateNamespace, package != null ? "true" : "false");
                    if (package != null)
                        writer.WriteElementString("NewVersion", UpdateNamespace, package.Version);
                    writer.WriteElementString("UpdateType", UpdateNamespace, package != null && package.UpdateType != null ? package.UpdateType : "Full");
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                ServiceHost.Write(context.Response, 200, "text/xml; charset=utf-8", stream.ToArray());
            }
        }

        /// <summary>
        /// The update file the Url of GetUpdateInfo names.
        /// </summary>
        public void Download(HttpListenerContext context, string fileName)
        {
            var path = Path.Combine(folder, Path.GetFileName(fileName));
            if (!File.Exists(path))
            {
                ServiceHost.WriteText(context.Response, 404, "No update file " + fileName + ".");
                return;
            }
            ServiceHost.Write(context.Response, 200, "application/octet-stream", File.ReadAllBytes(path));
        }
    }
}
