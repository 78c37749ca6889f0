/*
 * Builds DNS MX queries for a domain and parses the replies. o() writes the query and hands it to
 * ie(); when ipw81c3's d is positive, it then waits until nj() sees the reply with the awaited id
 * or a deadline passes. cq() decodes each reply, reports every MX record through nj() to the
 * owning ipw81c4, and keeps the lowest-preference host in mailServer. pendingId holds the awaited
 * id, and 0 means none.
 */
using System;
using System.Net.Sockets;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal class ipw81c9 : ipw81fg
{
	private String mailServer = "";
	private String lastDomain = "";

	protected internal int c = 1;
	private int pendingId = 0;
	private String status = "";

	private ipw81c4 owner = null;

	public ipw81c9( Object parent, Object state ) : base( parent, state )
	{
		// Results reach a caller only when the parent is an ipw81c4; otherwise nj() and de()
		// report nothing.
		if ( parent is ipw81c4 )
		{
			owner = (ipw81c4)parent;
		}

		try
		{
			cn(53);
		}
		catch ( ipw81ex )
		{
		}
	}

	public void o( String domain )
	{
		j2cs.ipw81s.c( w );
		try
		{
			// A null or empty domain sends nothing: it clears the result, status and pendingId
			// instead. bc() uses this path.
			if ( domain == null || domain.Length == 0 )
			{

				mailServer = "";
				status = "";
				pendingId = 0;
				try
				{
					i5( false );
				}
				catch ( ipw81ex )
				{
				}

				return;
			}

			if ( pendingId != 0 )
			{
				throw new ipw81ex( 530, "Busy performing current action." );
			}
			// pendingId is set only when d is positive, and c still holds the id written into this
			// query. With d zero, the wait loop below is skipped and o() returns right after
			// sending.
			if ( ((ipw81c3)this).d > 0 )
				pendingId = c;
		}
		finally
		{
			j2cs.ipw81s.b( w );
		}

		mailServer = "";
		status = "";

		lastDomain = domain;

		byte[] domainBytes = ipw81gf.at( domain );
		// Only the text after the last '@' is queried, so a mail address works too; with no '@',
		// start is 0.
		int start = domain.LastIndexOf( '@' ) + 1;
		int labelLength;
		int dot;
		byte[] query = new byte[13 + domain.Length - start + 5];

		int pos = 0;
		query[pos++] = (byte)(c >> 8);
		query[pos++] = (byte)(c & 0xff);	// RequestId.
		query[pos++] = 0x01;				// Standard request
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x01;				// 1 question
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x00;

		do
		{
			dot = domain.IndexOf( '.', start );
			if ( dot == -1 )
			{
				labelLength = domain.Length - start;
			}
			else
			{
				labelLength = dot - start;
			}
			query[pos++] = (byte)labelLength;
			j2cs.ipw81l.a( domainBytes, start, query, pos, labelLength );
			pos += labelLength;
			start = dot + 1;
		}
		while ( dot != -1 );
		query[pos++] = 0x00;
		query[pos++] = 0x00;
		query[pos++] = 0x0F;	// MX. PTR Would be 0x0C.
		query[pos++] = 0x00;
		query[pos++] = 0x01;	// IN.

		// Ids cycle from 1 to 32767 and skip 0, which means nothing is pending: 32767 becomes
		// 32768, masks to 0, then becomes 1.
		c++;
		c &= 0x7fff;
		if ( c == 0 )
			c++;

		try
		{
			long whenStarted = j2cs.ipw81l.b();

			if ( !ek() )
			{
				i5( true );
			}
			ie( query );

			j2cs.ipw81s.c( w );
			try
			{
				while ( ek() && pendingId != 0 )
				{
					// The deadline is whenStarted plus d times g; at or past it, error 201 is
					// thrown.
					int timeLeft = (int)(whenStarted + ((ipw81c3)this).d * g - j2cs.ipw81l.b());
					if ( timeLeft <= 0 )
					{
						throw new ipw81ex( 201, "Timeout." );
					}
					a7( timeLeft );
				}
			}
			finally
			{
				j2cs.ipw81s.b( w );
			}
		}
		finally
		{
			// pendingId is cleared on every exit, timeouts and errors included, so the next call
			// is not refused with 530.
			j2cs.ipw81s.c( w );
			try
			{
				pendingId = 0;
			}
			finally
			{
				j2cs.ipw81s.b( w );
			}
		}
	}

	internal override void bc()
	{
		o( null );
	}

	public int d3()
	{
		return d9();
	}

	public void cn( int port )
	{
		cx( port );
	}

	public String d4()
	{
		return eh();
	}

	public void k( String value )
	{
		n( value );
	}

	public bool d0()
	{
		return pendingId == 0;
	}

	public String d2()
	{
		return mailServer;
	}

	public int d1()
	{
		j2cs.ipw81s.c( w );
		try
		{
			return c;
		}
		finally
		{
			j2cs.ipw81s.b( w );
		}
	}

	public void cm( int requestId )
	{
		j2cs.ipw81s.c( w );
		try
		{
			if ( requestId < 1 || requestId > 0x7fff )
			{
				throw new ipw81ex( 202, "RequestId out of range." );
			}

			c = requestId;
		}
		finally
		{
			j2cs.ipw81s.b( w );
		}
	}

	public String ds()
	{
		return status;
	}

	/// <summary>
	/// Appends the name at offset to name, with labels joined by '.', and returns the offset just
	/// past the name in place, or past the first pointer if one was followed. Example: 4 m a i l 3
	/// c o m 0 at 12 gives "mail.com" and returns 22; pointer C0 0C at 40 gives the same name and
	/// returns 42. Any overrun returns packet.Length.
	/// </summary>
	private int nf( byte[] packet, int offset, ipw81d name )
	{
		if ( offset >= packet.Length )
		{
			return packet.Length;
		}

		int resumeAt = 0;
		int jumps = 0;

		while ( packet[offset] != 0 )
		{
			// A byte with either top bit set marks a pointer to the 14 low bits of the two-byte
			// field. jumps is capped at the packet length so that looping pointers end.
			if ( (packet[offset] & 0xc0) > 0 )
			{
				if ( offset + 2 > packet.Length || ++jumps > packet.Length )
				{
					return packet.Length;
				}

				if ( resumeAt == 0 )
				{
					resumeAt = offset + 2;
				}

				offset = (ipw81gf.cs( packet, offset, 2 ) & 0x3fff);
			}
			else
			{
				if ( offset + 1 + packet[offset] > packet.Length )
				{
					return packet.Length;
				}

				if ( name.b() > 0 )
				{
					name.j('.');
				}

				name.k( ipw81gf.co( packet, offset + 1, packet[offset] ) );
				offset += packet[offset] + 1;
			}

			if ( offset >= packet.Length )
			{
				return packet.Length;
			}
		}

		return resumeAt > 0 ? resumeAt : offset + 1;
	}

	public override void cq( byte[] packet, String host, int port )
	{
		ipw81d domain = new ipw81d();

		if ( packet.Length < 12 )
		{
		}
		else
		{
			int requestId = ipw81gf.cs( packet, 0, 2 );
			// rcode is the low 4 bits of byte 3. A nonzero code is reported with its text, and
			// nothing more is parsed.
			int rcode = packet[3] & 0x0f;

			int offset = 12;

			bool flag = false;
			if ( rcode != 0 )
			{
				switch ( rcode )
				{
					case 1:
					{
						status = "Format error";
						break;
					}
					case 2:
					{
						status = "Server failure";
						break;
					}
					case 3:
					{
						status = "Name error";	// No name found.
						break;
					}
					case 4:
					{
						status = "Not implemented";
						break;
					}
					case 5:
					{
						status = "Refused";
						break;
					}
					default:
					{
						status = "Unknown Error";
						break;
					}
				}

				nf( packet, offset, domain );
				nj( requestId, domain.a(), "", 0, 0, rcode, status, flag );
			}
			else
			{
				int questionCount = ipw81gf.cs( packet, 4, 2 );
				int answerCount = ipw81gf.cs( packet, 6, 2 );

				if ( answerCount == 0 )
				{
					status = "No mail servers were found.";
					nj( requestId, domain.a(), "", 0, 0, 100, status, flag );
				}
				else
				{
					for ( int i = 0; i < questionCount; ++i )
					{
						// Skip questions
						offset = nf( packet, offset, domain ) + 4;
					}

					String best = "";
					int bestPreference = 65535;
					bool found = false;
					for ( int j = 0; j < answerCount; ++j )
					{
						ipw81d name = new ipw81d();
						offset = nf( packet, offset, name );
						// Ten fixed bytes follow each answer name: type, class, TTL (4 bytes) and
						// data length. A record running past the end stops the loop.
						if ( offset + 10 > packet.Length )
						{
							break;
						}
						int type = ipw81gf.cs( packet, offset, 2 );
						offset += 2;
						int rrClass = ipw81gf.cs( packet, offset, 2 );
						offset += 2;
						int ttl = ipw81gf.cs( packet, offset, 4 );
						offset += 4;
						int dataLength = ipw81gf.cs( packet, offset, 2 );
						offset += 2;
						if ( offset + dataLength > packet.Length )
						{
							break;
						}
						// Every IN-class MX record is reported, but mailServer keeps only the
						// lowest preference, the first one on ties; for preferences 20, 10, 10 it
						// keeps the second record.
						if ( type == 15 && rrClass == 1 && dataLength >= 2 )
						{
							int preference = ipw81gf.cs( packet, offset, 2 );

							name = new ipw81d();
							nf( packet, offset + 2, name );

							if ( preference < bestPreference )
							{
								bestPreference = preference;
								best = name.a();
							}
							found = true;
							nj( requestId, domain.a(), name.a(), preference, ttl, rcode, "OK", flag );
						}

						// Stepping by dataLength also skips records of other types.
						offset += dataLength;
					}

					mailServer = best;
					if ( !found )
					{
						status = "No mail servers were found.";
						nj( requestId, domain.a(), "", 0, 0, 100, status, flag );
					}
					else
					{
						status = "OK";
					}
				}
			}
		}
	}

	/// <summary>
	/// pendingId is cleared only for the awaited id; replies with other ids are still forwarded to
	/// the owner.
	/// </summary>
	public virtual void nj( int requestId, String domain, String mailServer, int preference, int ttl, int statusCode, String description, bool flag )
	{
		if ( requestId == pendingId )
		{
			pendingId = 0;
			ipw81d2.f( w );
		}

		if ( owner != null )
		{
			owner.bj( requestId, domain, mailServer, preference, ttl, statusCode, description, flag );
		}
	}

	public override void de( int code, String description )
	{
		pendingId = 0;
		if ( owner != null )
		{
			owner.bj( code, description );
		}
	}


}

}
