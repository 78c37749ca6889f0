/*
 * Describes a named visual style that is read from and written to XML and copied onto a Windows
 * Forms control. Each color and font is stored in a serializable wrapper property that carries the
 * XML element. The plain Color and Font properties convert to and from those wrappers, and the
 * serializer ignores them. ApplyStyle sets the size only where a value is given, then sets the
 * colors and the font.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    /// <summary>
    /// The XmlInclude list lets the serializer read and write the listed subclasses wherever a
    /// Style is expected, so a new subclass needs an entry here.
    /// </summary>
    [XmlInclude(typeof(StyleStatusBar))]
    [XmlInclude(typeof(StyleTextBox))]
    [XmlInclude(typeof(StyleRadioButton))]
    [XmlInclude(typeof(StyleDataGrid))]
    [XmlRoot]
    [XmlInclude(typeof(StyleLabel))]
    [XmlInclude(typeof(StyleButton))]
    [XmlInclude(typeof(StyleExtendedInputPanel))]
    public class Style
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Nullable so a style can leave the control's width unchanged; it stays null when no Width
        /// element is given.
        /// </summary>
        [XmlElement]
        public int? Width { get; set; }

        [XmlElement]
        public int? Height { get; set; }

        [XmlIgnore]
        public Color BackColor
        {
            get { return this.BackColorSerializable.ToColor(); }
            set { this.BackColorSerializable = SerializableColor.FromColor(value); }
        }

        [XmlElement(ElementName="BackColor")]
        public SerializableColor BackColorSerializable { get; set; }

        [XmlIgnore]
        public Color ForeColor
        {
            get { return this.ForeColorSerializable.ToColor(); }
            set { this.ForeColorSerializable = SerializableColor.FromColor(value); }
        }

        [XmlElement(ElementName = "ForeColor")]
        public SerializableColor ForeColorSerializable { get; set; }

        [XmlIgnore]
        public Font Font
        {
            get { return this.FontSerializable.ToFont(); }
            set { this.FontSerializable= SerializableFont.FromFont(value); }
        }

        [XmlElement(ElementName = "Font")]
        public SerializableFont FontSerializable { get; set; }

        public virtual void ApplyStyle(Control control)
        {
            if (this.Width != null)
            {
                control.Width = this.Width.Value;
            }

            if (this.Height != null)
            {
                control.Height = this.Height.Value;
            }

            control.BackColor = this.BackColor;
            control.ForeColor = this.ForeColor;

            if (this.Font != null)
            {
                control.Font = this.Font;
            }
        }
    }
}
