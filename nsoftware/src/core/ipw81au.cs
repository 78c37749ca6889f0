/*
 * Default integer codec for ipw81gb buffers; it passes each size-byte write and read straight to
 * ipw81gf helpers.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal class ipw81au : ipw81ba
{
	public override void cl( long value, byte[] buffer, int offset, int size )
	{
		ipw81gf.ck( value, buffer, offset, size );
	}

	public override long cm( byte[] buffer, int offset, int size )
	{
		return ipw81gf.cm( buffer, offset, size );
	}
}

}
