/*
 * Adds two extra text-box background colors to the base style, held in serializable wrappers in
 * the same way as the base colors.
 */
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;


namespace Core.Controls.Styling
{
    public class StyleTextBox : Style
    {
        [XmlIgnore]
        public Color DisabledBackColor
        {
            get { return this.DisabledBackColorSerializable.ToColor(); }
            set { this.DisabledBackColorSerializable = SerializableColor.FromColor(value); }
        }

        [XmlElement(ElementName = "DisabledBackColor")]
        public SerializableColor DisabledBackColorSerializable { get; set; }

        [XmlIgnore]
        public Color InvalidValueBackColor
        {
            get { return this.InvalidValueBackColorSerializable.ToColor(); }
            set { this.InvalidValueBackColorSerializable = SerializableColor.FromColor(value); }
        }

        [XmlElement(ElementName = "InvalidValueBackColor")]
        public SerializableColor InvalidValueBackColorSerializable { get; set; }

        /// <summary>
        /// The base properties are applied to any control, but the two extra colors are set only on
        /// a TextBoxExtended, so other controls given this style receive just the base settings.
        /// </summary>
        public override void ApplyStyle(Control control)
        {
            base.ApplyStyle(control);

            TextBoxExtended textBoxExtended = control as TextBoxExtended;
            if (textBoxExtended == null)
            {
                return;
            }

            textBoxExtended.DisabledBackColor = this.DisabledBackColor;
            textBoxExtended.InvalidValueBackColor = this.InvalidValueBackColor;
        }
    }
}
