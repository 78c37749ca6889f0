/*
 * Byte buffer that uses the ipw81ft integer codec, which is installed when the base constructor
 * calls the overridden i().
 */
namespace nsoftware.core
{
internal class ipw81a2 : ipw81gb
{
	internal ipw81a2()
	{
	}

	internal ipw81a2( byte[] data, int offset, int length )
		: this()
	{
		v( data, offset, length );
	}

	internal ipw81a2( byte[] data )
		: this( data, 0, data.Length )
	{
	}

	protected internal override ipw81ba i()
	{
		return new ipw81ft();
	}
}

}
