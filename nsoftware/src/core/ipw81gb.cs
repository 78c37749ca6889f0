/*
 * Growable byte buffer for building and parsing packets. A single cursor, aem, serves both
 * appending and reading, while aek counts the valid bytes and a may be longer. Integers go through
 * the codec ael, which the constructor takes from the virtual i(), so subclasses change the
 * encoding by overriding it.
 */
using System;

using nsoftware.core.j2cs;

namespace nsoftware.core
{

internal class ipw81gb
{
	protected internal byte[] a = ipw81cx.b;
	protected internal int @aek = 0;
	protected internal ipw81ba ael = null;
	protected internal int aem = 0;

	internal ipw81gb()
	{
		ael = i();
	}

	internal ipw81gb( byte[] data, int offset, int length )
		: this()
	{
		v( data, offset, length );
	}

	internal ipw81gb( byte[] data )
		: this( data, 0, data.Length )
	{
	}

	protected internal virtual ipw81ba i()
	{
		return new ipw81au();
	}

	/// <summary>
	/// Replaces the storage without copying it and without resetting aem, so reads continue from
	/// the old cursor position.
	/// </summary>
	public void aa( byte[] data )
	{
		a = data;
		@aek = data.Length;
	}

	public void v( byte[] data, int offset, int length )
	{
		if ( offset == 0 && length == data.Length )
		{
			aa( data );
		}
		else
		{
			aa( ipw81gf.cv( data, offset, length ) );
		}
	}

	/// <summary>
	/// x and y overwrite 2 or 4 bytes at a fixed offset without moving aem or changing aek or the
	/// array size.
	/// </summary>
	public void x( int offset, long value )
	{
		ael.cl( value, a, offset, 2 );
	}

	public void y( int offset, long value )
	{
		ael.cl( value, a, offset, 4 );
	}

	public byte[] i( int offset, int length )
	{
		return ipw81gf.cv( a, offset, length );
	}

	public virtual int dj()
	{
		return @aek;
	}

	/// <summary>
	/// Returns the array itself when all of it is used, so the caller then shares the storage.
	/// </summary>
	public virtual byte[] d()
	{
		if ( @aek == a.Length )
		{
			return a;
		}
		else
		{
			return ipw81gf.cv( a, 0, @aek );
		}
	}

	/// <summary>
	/// Grows a to exactly aem + needed bytes when it is too short, copying only the first aem
	/// bytes: length 10, aem 8 and needed 4 give a 12-byte array.
	/// </summary>
	protected internal void q( int needed )
	{
		int shortfall;
		shortfall = aem + needed - a.Length;

		if ( shortfall > 0 )
		{
			byte[] grown = new byte[a.Length + shortfall];
			j2cs.ipw81l.a( a, 0, grown, 0, aem );
			a = grown;
		}
	}

	public void z( byte[] data )
	{
		u( data, 0, data.Length );
	}

	public void u( byte[] data, int offset, int length )
	{
		q( length );
		j2cs.ipw81l.a( data, offset, a, aem, length );
		aem += length;
		@aek += length;
	}

	public void ad( String text )
	{
		byte[] bytes;
		bytes = ipw81gf.at( text );

		int length;
		length = 0;

		// Writes the encoded text up to its first zero byte, and adds a terminating zero when the
		// text had none, so "ab" is written as 'a', 'b', 0.
		while ( length < bytes.Length && bytes[length] != 0 )
		{
			length++;
		}
		u( bytes, 0, length );

		if ( length == bytes.Length )
		{
			l( 0 );
		}
	}

	public void ac( bool value )
	{
		s( value ? ((byte)1) : ((byte)0) );
	}

	public void l( int value )
	{
		s( (byte)value );
	}

	public void s( byte value )
	{
		q( 1 );
		a[aem++] = value;
		@aek++;
	}

	public void n( int value )
	{
		j( value, 2 );
	}

	public void o( int value )
	{
		j( value, 4 );
	}

	public void ab( long value )
	{
		j( value, 8 );
	}

	private void j( long value, int size )
	{
		q( size );
		ael.cl( value, a, aem, size );
		aem += size;
		@aek += size;
	}

	public virtual void dk( byte[] data )
	{
		t( data, 0, data.Length );
	}

	/// <summary>
	/// Writes a 4-byte length and then the bytes; dl() reads this layout back.
	/// </summary>
	public void t( byte[] data, int offset, int length )
	{
		q( length + 4 );
		o( length );
		u( data, offset, length );
	}

	protected internal void m( int needed )
	{
		if ( aem + needed > @aek )
		{
			throw new ipw81ex( 0, "Packet too short." );
		}
	}

	/// <summary>
	/// Copies at most the remaining bytes and returns how many it copied, which is 0 at the end,
	/// without throwing.
	/// </summary>
	public int w( byte[] buffer, int offset, int length )
	{
		length = Math.Min( @aek - aem, length );
		j2cs.ipw81l.a( a, aem, buffer, offset, length );
		aem += length;

		return length;
	}

	public byte[] r( int length )
	{
		m( length );
		byte[] result = new byte[length];
		w( result, 0, length );

		return result;
	}

	public String f()
	{
		int end;

		end = 0;
		end = aem;

		// Scans from aem to the next zero byte; aem then moves past that zero.
		while ( end < @aek && a[end] != 0 )
		{
			end++;
		}

		if ( end > @aek )
		{
			String message;

			message = "Could not find null terminator for string.";
			throw new ipw81ex( 0, message );
		}

		String result;
		result = ipw81gf.cp( a, aem, end - aem );
		aem = end + 1;

		return result;
	}

	public bool g()
	{
		return e() != 0;
	}

	public byte e()
	{
		m( 1 );

		return a[aem++];
	}

	public long p( int size )
	{
		m( size );
		long value = ael.cm( a, aem, size );
		aem += size;

		return value;
	}

	public short b()
	{
		return (short)p( 2 );
	}

	public int h()
	{
		return (int)p( 4 );
	}

	public String c()
	{
		return ipw81gf.ca( dl() );
	}

	public virtual byte[] dl()
	{
		return r( h() );
	}
}

}
