// Stand-in for Microsoft.WindowsMobile.Configuration.ConfigurationManager, the device provisioning
// of Windows Mobile (the Configuration Service Providers behind a wap-provisioningdoc). Here the
// settings live in memory: each <parm name value> under its <characteristic type> path is stored,
// and each <parm-query name> is answered with the stored value.
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.WindowsMobile.Configuration
{
    public static class ConfigurationManager
    {
        private static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

        /// <summary>
        /// Applies the provisioning document and returns it with its queries answered.
        /// </summary>
        public static XmlDocument ProcessConfiguration(XmlDocument configDoc, bool metadata)
        {
            var result = (XmlDocument)configDoc.Clone();
            lock (Settings)
                Process(result.DocumentElement, "");
            return result;
        }

        private static void Process(XmlElement element, string path)
        {
            foreach (XmlNode node in new List<XmlNode>(ToList(element.ChildNodes)))
            {
                var child = node as XmlElement;
                if (child == null)
                    continue;
                var name = child.GetAttribute(child.Name == "characteristic" || child.Name == "characteristic-query" ? "type" : "name");
                var key = path + "/" + name;
                switch (child.Name)
                {
                    case "characteristic":
                        Process(child, key);
                        break;
                    case "parm":
                        Settings[key] = child.GetAttribute("value");
                        break;
                    case "parm-query":
                        string value;
                        var answer = element.OwnerDocument.CreateElement("parm");
                        answer.SetAttribute("name", name);
                        if (Settings.TryGetValue(key, out value))
                            answer.SetAttribute("value", value);
                        element.ReplaceChild(answer, child);
                        break;
                }
            }
        }

        private static IEnumerable<XmlNode> ToList(XmlNodeList nodes)
        {
            foreach (XmlNode node in nodes)
                yield return node;
        }
    }
}
