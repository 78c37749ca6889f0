/*
 * Holds DataGridExtended appearance settings that XML serialization reads and writes, and copies
 * them onto a grid. Each colour has two properties: a Color that the serializer ignores, and a
 * SerializableColor twin that it writes under the colour's name. Both properties share one stored
 * value through conversion. The nullable settings are written as their own elements and are copied
 * only when set. ApplyStyle runs the base styling first, then the grid-specific part for
 * DataGridExtended only.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace Core.Controls.Styling
{
	/// <summary>
	/// Style for DataGridExtended that round-trips through XML serialization; colours are stored as
	/// SerializableColor elements, the rest as optional elements.
	/// </summary>
	public class StyleDataGrid : Style
	{
		#region Properties

		/// <summary>
		/// Nothing is stored here: the getter converts from BackgroundColorSerializable and the
		/// setter replaces it, so the two properties cannot disagree.
		/// </summary>
		[XmlIgnore]
		public Color BackgroundColor
		{
			get
			{

				return this.BackgroundColorSerializable.ToColor();

			}
			set { this.BackgroundColorSerializable = SerializableColor.FromColor(value); }
		}

		/// <summary>
		/// ElementName keeps the XML element as BackgroundColor instead of the property name
		/// BackgroundColorSerializable.
		/// </summary>
		[XmlElement(ElementName="BackgroundColor")]			
		public SerializableColor BackgroundColorSerializable { get; set; }

		[XmlIgnore]
		public Color GridLineColor
		{
			get
			{

				return this.GridLineColorSerializable.ToColor();

			}
			set { this.GridLineColorSerializable = SerializableColor.FromColor(value); }
		}

		[XmlElement(ElementName="GridLineColor")]
		public SerializableColor GridLineColorSerializable { get; set; }

		/// <summary>
		/// Nullable so a style can leave the grid's own line style alone when the element is
		/// absent.
		/// </summary>
		[XmlElement]
		public System.Windows.Forms.DataGridLineStyle? GridLineStyle { get; set; }

		[XmlIgnore]
		public Color HeaderBackColor
		{
			get
			{

				return this.HeaderBackColorSerializable.ToColor();

			}
			set { this.HeaderBackColorSerializable = SerializableColor.FromColor(value); }
		}

		[XmlElement(ElementName="HeaderBackColor")]
		public SerializableColor HeaderBackColorSerializable { get; set; }

		[XmlIgnore]
		public Color HeaderForeColor
		{
			get
			{

				return this.HeaderForeColorSerializable.ToColor();

			}
			set { this.HeaderForeColorSerializable = SerializableColor.FromColor(value); }
		}

		[XmlElement(ElementName="HeaderForeColor")]			
		public SerializableColor HeaderForeColorSerializable { get; set; }

		[XmlIgnore]
		public Color SelectionBackColor
		{
			get
			{

				return this.SelectionBackColorSerializable.ToColor();

			}
			set { this.SelectionBackColorSerializable = SerializableColor.FromColor(value); }
		}

		[XmlElement(ElementName="SelectionBackColor")]			
		public SerializableColor SelectionBackColorSerializable { get; set; }

		[XmlIgnore]
		public Color SelectionForeColor
		{
			get
			{

				return this.SelectionForeColorSerializable.ToColor();

			}
			set { this.SelectionForeColorSerializable = SerializableColor.FromColor(value); }
		}

		[XmlElement(ElementName="SelectionForeColor")]
		public SerializableColor SelectionForeColorSerializable { get; set; }

		[XmlElement]
		public bool? ColumnHeadersVisible { get; set;}

		[XmlElement]
		public bool? RowHeadersVisible { get; set; }

		/// <summary>
		/// With no element name given, the XML element is named PreveredRowHeight; ApplyStyle feeds
		/// it to the grid's PreferredRowHeight.
		/// </summary>
		[XmlElement]
		public int? PreveredRowHeight { get; set; }

		#endregion

		public override void ApplyStyle(System.Windows.Forms.Control control)
		{
			// The base settings apply to any control, so they run before the type check.
			base.ApplyStyle(control);

			DataGridExtended d = control as DataGridExtended;
			// Any other control type keeps only the base styling.
			if(d == null)
				return;

			// The six colours are copied unconditionally, unlike the nullable settings below.
			d.BackgroundColor = this.BackgroundColor;
			d.GridLineColor = this.GridLineColor;
			d.HeaderBackColor = this.HeaderBackColor;
			d.HeaderForeColor = this.HeaderForeColor;
			d.SelectionBackColor = this.SelectionBackColor;
			d.SelectionForeColor = this.SelectionForeColor;

			// An absent element leaves the grid's current value unchanged; the same holds for each
			// nullable setting that follows.
			if (GridLineStyle.HasValue)
				d.GridLineStyle = this.GridLineStyle.Value;

			if (ColumnHeadersVisible.HasValue)
				d.ColumnHeadersVisible = this.ColumnHeadersVisible.Value;

			if (RowHeadersVisible.HasValue)
				d.RowHeadersVisible = this.RowHeadersVisible.Value;

			if (PreveredRowHeight.HasValue)
				d.PreferredRowHeight = this.PreveredRowHeight.Value;
		}
	}
}
