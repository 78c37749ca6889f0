using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Core.Base
{
    /// <summary>
    /// This class holds information on which command should be executed 
    /// when a particular key is pressed in a specific form/screen 
    /// </summary>
    [Serializable()]
    public class KeyCommandBinding
    {
        /// <summary>
        /// All members serialize as XML attributes, so renaming a property changes the attribute
        /// name and existing files no longer map.
        /// </summary>
        [XmlAttribute]
        public string FormName { get; set; }
        [XmlAttribute]
        public int KeyCode { get; set; }
        [XmlAttribute]
        public string KeySymbol { get; set; }
        [XmlAttribute]
        public string Command { get; set; }
        [XmlAttribute]
        public string CommandInfo { get; set; }
    }
}
