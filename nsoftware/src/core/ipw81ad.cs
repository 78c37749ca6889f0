/*
 * Holds a named text value as a part, passing "form-data" to the inherited aw and keeping the
 * value in its own field; a2 returns an empty string and Clone makes a member-wise copy.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	internal class ipw81ad : ipw81ds
	{
		private string fieldValue;

		/*
		 * Public functions
		 */
		public ipw81ad() : this("", "")
		{
    
    
		}

		/*
		 * Public functions
		 */
		public ipw81ad(string name, string value)
		{
    h(name);
    // Stores the value through the public setter, so the constructor and later ap calls write the
    // same field.
    ap(value);
    aw("form-data");
		}

		/*
		 * Protected functions
		 */
		protected internal override string a2()
		{
    return "";
		}

		/*
		 * Public functions
		 */
		public string a()
		{
    return fieldValue;
		}

		/*
		 * Public functions
		 */
		public void ap(string value)
		{
    fieldValue = value;
		}

		/*
		 * Public functions
		 */
		public override object Clone()
		{
    // Shallow copy; the clone gets the same value string as the original.
    return MemberwiseClone();
		}
	}
}
