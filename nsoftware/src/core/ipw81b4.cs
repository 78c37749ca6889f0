/*
 * Represents one connection: it keeps its connection id and forwards each socket callback to the
 * owning ipw81ey, passing that id first so the owner can tell connections apart.
 */
using System;
using System.Net.Sockets;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal class ipw81b4 : ipw81eq, ICloneable
{
	private ipw81ey owner = null;
	protected internal String b = null;

	/// <summary>
	/// The owner must not be null, because every callback override uses it without a check.
	/// </summary>
	internal ipw81b4( ipw81ey owner, System.Net.Sockets.Socket socket, Object state, String connectionId ) : base( null, socket, state )
	{
		this.owner = owner;
		b = connectionId;
	}

	public void dd( ipw81n value )
	{
		di( value );
	}

	public String dt()
	{
		return b;
	}

	public String ds()
	{
		return cf();
	}

	public override void c7( int code, String description ) 
	{
		owner.og( b, code, description );
	}

	public override void ai()
	{
		owner.e( b );
	}

	public override void c5( byte[] data, bool flag ) 
	{
		owner.ok( b, data, flag );
	}

	public override void c9( int code, String description )
	{
		owner.oh( b, code, description );
	}

	public override void de( int code, String description )
	{
		owner.oi( b, code, description );
	}

	/// <summary>
	/// Always throws error 702, so a connection can never be copied.
	/// </summary>
	public Object Clone()
	{
		throw new ipw81ex( 702, "Clone is not supported by Connection." );
	}
}

}
