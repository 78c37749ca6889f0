/*
 * Wraps an XmlTextWriter that targets a file or stream in a chosen encoding and forwards element,
 * attribute and declaration writes to it. Callers open an element, write its content, close it in
 * order, then flush and close the writer.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace Base.DAL.Xml
{
    public class BaseXmlWriter
    {
        protected XmlTextWriter xw;

        public Formatting Formatting
        {
            set
            {
                xw.Formatting = value;
            }
        }

        public BaseXmlWriter(string filename, Encoding en)
        {
            xw = new XmlTextWriter(filename, en);
        }

        public BaseXmlWriter(Stream stream, Encoding en)
        {
            xw = new XmlTextWriter(stream, en);
        }

        public void WriteStartElement(string elemname)
        {
            xw.WriteStartElement(elemname);
        }

        public void WriteEndElement()
        {
            xw.WriteEndElement();
        }

        public void WriteElementString(string elem, string text)
        {
            // Null or empty text writes nothing, so the element is left out entirely rather than
            // written empty.
            if (text != null && text != "")
            {
                xw.WriteElementString(elem, text);
            }
        }

        public void WriteAttributeString(string Attributename, string value)
        {
            xw.WriteAttributeString(Attributename, value);
        }

        /// <summary>
        /// Empty in this class; a derived class may override it.
        /// </summary>
        public virtual void WriteProgrammVersionComment()
        {
        }

        public void WriteXmlDeclaration(string version, string enc, string standalone)
        {
            XmlDocument document = new XmlDocument();
            XmlDeclaration declaration = document.CreateXmlDeclaration("1.0", enc, "yes");
            // WriteRaw emits the declaration text without state checks, so it must come before any
            // element is started.
            xw.WriteRaw(declaration.OuterXml);
        }

        public void Flush()
        {
            xw.Flush();
        }

        public void close()
        {
            xw.Close();
        }
    }
}
