/*
 * Holds a file part built from a name plus a file path, a stream, or both, and passes "form-data"
 * to the inherited aw. The path setter also passes a value derived from an ipw81e built on that
 * path to aq, and Clone makes a shallow copy.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{

	internal class ipw81eb : ipw81ds
	{
		/*
		 * Public functions
		 */
		public ipw81eb() : this("", "", (nsoftware.core.j2cs.ipw81n)null)
		{
    
    
		}

		/*
		 * Public functions
		 */
		public ipw81eb(string name, string fileName) : this(name, fileName, (nsoftware.core.j2cs.ipw81n)null)
		{
    
    
		}

		/*
		 * Public functions
		 */
		public ipw81eb(string name, nsoftware.core.j2cs.ipw81n stream) : this(name, "", stream)
		{
    
    
		}

		/*
		 * Public functions
		 */
		public ipw81eb(string name, string fileName, nsoftware.core.j2cs.ipw81n stream)
		{
    // Empty strings and a null stream are skipped, so the inherited values stay as they are for
    // any argument not given.
    bool skip = fileName.Length <= 0;
    if (!skip)
    {
        ap(fileName);
    }
    skip = name.Length <= 0;
    if (!skip)
    {
        h(name);
    }
    skip = stream == null;
    if (!skip)
    {
        db(stream);
    }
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
    // Both getters only forward to inherited members: a returns d() and b returns f().
    return d();
		}

		/*
		 * Public functions
		 */
		public nsoftware.core.j2cs.ipw81n b()
		{
    return f();
		}

		/*
		 * Public functions
		 */
		public void ap(string fileName)
		{
    // The path goes to ay, and the l() value of an ipw81e built on that same path goes to aq.
    ay(fileName);
    nsoftware.core.j2cs.ipw81e file = new nsoftware.core.j2cs.ipw81e(fileName);
    aq(file.l());
		}

		/*
		 * Public functions
		 */
		public void db(nsoftware.core.j2cs.ipw81n stream)
		{
    
    dc(stream);
		}

		/*
		 * Public functions
		 */
		public override object Clone()
		{
    // Shallow copy; a stream set on the original is shared by the clone.
    return MemberwiseClone();
		}
	}
}
