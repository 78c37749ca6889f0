using System;
using System.Security.Cryptography;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
// Keyed hash (HMAC) over a 64-byte block.
internal class ipw81ff
{
	/// <summary>
	/// The key must already be a 64-byte block from b(); shorter keys would throw on indexing.
	/// </summary>
	internal static byte[] c( HashAlgorithm hash, byte[] key, byte[] data )
	{
		// Note, k1 and k2 are 64 bytes, since MD5 has 512 bits of input.
		byte[] innerPad = new byte[64];

		// XOR k with ipad, append text, apply H.
		for( int i=0; i<64; i++ ) innerPad[i] = (byte)(key[i] ^ 0x36);
		byte[] outerPad = new byte[64];

		// XOR k with opad.
		for( int i=0; i<64; i++ ) outerPad[i] = (byte)(key[i] ^ 0x5c);

		// Append input to k1.
		byte[] inner = new byte[64 + data.Length];
		j2cs.ipw81l.a( innerPad, 0, inner, 0, 64 );
		j2cs.ipw81l.a( data, 0, inner, 64, data.Length );
		byte[] innerHash = hash.ComputeHash( inner );

		// Append hash result to k2. Apply H
		byte[] outer = new byte[64 + innerHash.Length];
		j2cs.ipw81l.a( outerPad, 0, outer, 0, 64 );
		j2cs.ipw81l.a( innerHash, 0, outer, 64, innerHash.Length );
		return hash.ComputeHash( outer );
	}

	/// <summary>
	/// Keys longer than 64 bytes are hashed first; shorter keys are zero-padded to 64. For example,
	/// a 20-byte key fills bytes 0-19 and leaves 44 zero bytes.
	/// </summary>
	internal static byte[] b( HashAlgorithm hash, byte[] key )
	{
		if ( key.Length > 64 )
		{
			key = hash.ComputeHash( key );
		}
		byte[] block = new byte[64];
		j2cs.ipw81l.a( key, 0, block, 0, Math.Min(64,key.Length) );

		return block;
	}
}

internal class ipw81er : ipw81ff
{
	internal byte[] aej;
	internal HashAlgorithm b;

	internal ipw81er( byte[] key )
	{
		try
		{
			// Any failure to create MD5 is rethrown as the library's own exception type.
			b = HashAlgorithm.Create( "MD5" );
		}
		catch ( Exception ex )
		{
			throw new ipw81ex( ex );
		}
		aej = ipw81ff.b( b, key );
	}

	public byte[] a( byte[] data )
	{
		return ipw81ff.c( b, aej, data );
	}
}

}
