using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    /// <summary>
    /// Holds the styles of the style file (Styles.xml beside the program) and applies them by name.
    /// </summary>
    public static class StyleManager
    {
        public const string StyleFileName = "Styles.xml";

        private static Dictionary<string, Style> _Styles;

        private static Dictionary<string, Style> Styles
        {
            get
            {
                if (_Styles == null)
                {
                    _Styles = new Dictionary<string, Style>();
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StyleFileName);
                    if (File.Exists(path))
                    {
                        var serializer = new XmlSerializer(typeof(List<Style>), new XmlRootAttribute("Styles"));
                        using (var stream = File.OpenRead(path))
                        {
                            foreach (Style style in (List<Style>)serializer.Deserialize(stream))
                            {
                                _Styles[style.Name] = style;
                            }
                        }
                    }
                }
                return _Styles;
            }
        }

        /// <summary>
        /// A name the style file does not hold leaves the control as it is.
        /// </summary>
        public static void ApplyStyle(string styleName, Control control)
        {
            Style style;
            if (!string.IsNullOrEmpty(styleName) && Styles.TryGetValue(styleName, out style))
            {
                style.ApplyStyle(control);
            }
        }
    }
}
