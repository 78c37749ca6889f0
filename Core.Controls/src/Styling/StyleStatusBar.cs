using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace Core.Controls.Styling
{
    /// <summary>
    /// Class to manipulate the status field of an application
    /// </summary>
    public class StyleStatusBar : Style
    {
        #region Properties

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        /// <value>The color of the border.</value>
        [XmlIgnore]
        public Color BorderColor
        {
            get
            {
                // The colour is stored only in its serializable form, so reading the colour before
                // any value is assigned depends on that struct's default.
                return this.BorderColorSerializable.ToColor();
            }
            set
            {
                BorderColorSerializable = SerializableColor.FromColor(value);
            }
        }

        /// <summary>
        /// Gets or sets the serializable border color.
        /// </summary>
        [XmlElement(ElementName = "BorderColor")]
        public SerializableColor BorderColorSerializable { get; set; }
        #endregion

        #region IStyle Members

        public override void ApplyStyle(Control control)
        {
            base.ApplyStyle(control);
            var statusfield = control as StatusBarExtended;

            // Controls that are not StatusBarExtended receive only the base style.
            if (statusfield == null)
            {
                return;
            }

            statusfield.BorderColor = this.BorderColor;
        }

        #endregion
    }
}
