/*
 * Input-panel style that adds a button background colour and a button text colour. The Color
 * properties are skipped by the XML serializer and convert to and from SerializableColor
 * properties, which hold the serialized values. ApplyStyle applies the base style first, then
 * copies both colours only onto ExtendedInputPanel controls.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    public class StyleExtendedInputPanel : Style
    {
        [XmlIgnore]
        public Color ButtonBackgroundColor { get { return ButtonBackgroundColorSerializable.ToColor(); } set { ButtonBackgroundColorSerializable = SerializableColor.FromColor(value); } }
        [XmlElement(ElementName = "ButtonBackgroundColor")]
        public SerializableColor ButtonBackgroundColorSerializable { get; set; }
        [XmlIgnore]
        public Color ButtonForeColor { get { return ButtonForeColorSerializable.ToColor(); } set { ButtonForeColorSerializable = SerializableColor.FromColor(value); } }
        /// <summary>
        /// The XML element is named "ButtonForeColorColor", so style files must use that exact
        /// name.
        /// </summary>
        [XmlElement(ElementName = "ButtonForeColorColor")]
        public SerializableColor ButtonForeColorSerializable { get; set; }
        public override void ApplyStyle(Control control)
        {
            base.ApplyStyle(control);
            // Other control types receive only the base style.
            var input = control as ExtendedInputPanel;
            if (input == null)
                return;
            input.ButtonBackgroundColor = ButtonBackgroundColor;
            input.ButtonForeColor = ButtonForeColor;
        }
    }
}
