/*
 * Holds a Font's name, size and style as XML attributes so the font can be serialized and rebuilt
 * with ToFont.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    [XmlRoot]
    public struct SerializableFont
    {
        public SerializableFont(Font font)
        {
            this.Size = font.Size;
            this.Name = font.Name;
            this.Style = font.Style;
        }

        [XmlAttribute]
        public float Size;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public FontStyle Style;

        public static SerializableFont FromFont(Font font)
        {
            return new SerializableFont(font);
        }

        public Font ToFont()
        {
            // A default struct has a null Name, so ToFont returns null instead of creating a font.
            if (!string.IsNullOrEmpty(this.Name))
            {
                return new Font(this.Name, this.Size, this.Style);
            }

            return null;
        }
    }
}
