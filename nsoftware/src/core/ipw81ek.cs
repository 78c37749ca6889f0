/*
 * Stores a type value and a mandatory value, both set once by the constructor.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	internal class ipw81ek
	{
		private int type = 0;
		private int mandatory = 0;
		internal ipw81ek(int _Type, int _Mandatory)
		{
			type = _Type;
			mandatory = _Mandatory;
		}
	}
}
