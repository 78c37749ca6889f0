/*
 * Reads settings.xml from the calling assembly's folder into a list of Setting objects and sets
 * the global scan flags along the way. SaveSettings builds the matching XML tree from each
 * Setting's public properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

using Base.DeviceManager;

using BRINENOR.NET.Data;

namespace BRINENOR.NET.DAL
{
    class SettingsDAL
    {
        public static List<Setting> GetSettings()
        {
            var settings = new List<Setting>();

            // CodeBase is a URI, so it goes through Uri.LocalPath before the directory is taken.
            string assemblyPath = Assembly.GetCallingAssembly().GetName().CodeBase;
            string pathfile = Path.Combine(Path.GetDirectoryName(new Uri(assemblyPath).LocalPath), "settings.xml");
            var xDoc = XDocument.Load(pathfile);
            var root = xDoc.Descendants("settings").Select(x=>x);

            // The mere presence of each element anywhere under settings sets its flag, whatever it
            // contains; the flags are only ever set to true here, and fastScan also sets
            // permanentScan.
            foreach (var hideExit in root.Descendants("hideExit"))
            {
                Common.hideExitButton = true;
            }
            foreach (var permanentScan in root.Descendants("permanentScan"))
            {
                Common.permanentScan = true;
            }
            foreach (var fastScan in root.Descendants("fastScan"))
            {
                Common.permanentScan = true;
                Common.fastScan = true;
            }

            // Each child element is matched by local name to a public property of Setting and
            // converted with Convert.ChangeType; unknown names are skipped, and a value that
            // cannot be converted throws out of GetSettings.
            foreach (var setting in root.Descendants("setting"))
            {
                var set = new Setting();
                foreach (var element in setting.Elements())
                {
                    if (element.Value != null)
                    {
                        var prop = set.GetType().GetProperty(element.Name.LocalName.ToString());
                        if (prop != null)
                        {
                            prop.SetValue(set, Convert.ChangeType(element.Value, prop.PropertyType), null);
                        }
                    }
                }
                settings.Add(set);
            }

            return settings;
        }

        public static void SaveSettings(List<Setting> settings)
        {
            string assemblyPath = Assembly.GetCallingAssembly().GetName().CodeBase;
            string pathfile = Path.GetDirectoryName(assemblyPath) + "\\settings.xml";

            var basixml = new XElement("settings");

            foreach (var sett in settings)
            {
                var mainxml = new XElement("setting");
                basixml.Add(mainxml);

                // One child element per public property, named after it and holding the property's
                // value.
                foreach (var info in sett.GetType().GetProperties())
                {
                    mainxml.Add(new XElement(info.Name,info.GetValue(sett, null)));
                }
            }
        }
    }
}
