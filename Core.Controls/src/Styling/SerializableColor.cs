using System.Drawing;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    [XmlRoot]
    public struct SerializableColor
    {
        /// <summary>
        /// The colour as written in the style file: a name like "White" or "#2D2723".
        /// </summary>
        public SerializableColor(Color color)
        {
            this.Value = color.IsEmpty ? null : ColorTranslator.ToHtml(color);
        }

        [XmlAttribute]
        public string Value;

        public static SerializableColor FromColor(Color color)
        {
            return new SerializableColor(color);
        }

        public Color ToColor()
        {
            // A colour the style file leaves out stays empty, so the control falls back to its
            // parent's colour.
            if (!string.IsNullOrEmpty(this.Value))
            {
                return ColorTranslator.FromHtml(this.Value);
            }

            return Color.Empty;
        }
    }
}
