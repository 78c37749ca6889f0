/*
 * Four single-byte fields; ipw81r sizes five of its slots with Marshal.SizeOf of this struct.
 */
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal struct ipw81d
	{
		public byte a;
		public byte b;
		public byte c;
		public byte d;
	}
}
