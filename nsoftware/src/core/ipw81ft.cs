/*
 * Alternative integer codec, chosen by ipw81a2; it passes each write and read to ipw81gf.cj and
 * ipw81gf.cl.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal class ipw81ft : ipw81ba
{
	public override void cl( long value, byte[] buffer, int offset, int size )
	{
		ipw81gf.cj( value, buffer, offset, size );
	}

	public override long cm( byte[] buffer, int offset, int size )
	{
		return ipw81gf.cl( buffer, offset, size );
	}
}

}
