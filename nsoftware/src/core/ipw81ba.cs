/*
 * Base for integer codecs: write or read a long stored as size bytes at an offset.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal abstract class ipw81ba
{
	public abstract void cl( long value, byte[] buffer, int offset, int size );

	public abstract long cm( byte[] buffer, int offset, int size );
}

}
