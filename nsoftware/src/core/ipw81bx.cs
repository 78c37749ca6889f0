/*
 * Holds one record type's name, its ordered field names and their count.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	class ipw81bx
	{
		public string a = "";
		public int b = 0;
		public string[] c = new string[0];

    internal ipw81bx(string name, string[] fields)
		{
			a = name;
			b = fields.Length;
			c = fields;
		}
	}
}
