/*
 * Declares two ay overloads as an interface, plus a global-namespace class of the same name whose
 * static string-to-int dictionary ao stays null until assigned.
 */
using System.Collections.Generic;

namespace nsoftware.core
{
	internal interface ipw81a
	{
		void ay(int A_0);
		void ay(int A_0, string A_1, byte[] A_2);
	}
}

internal class ipw81a
{
	internal static Dictionary<string, int> ao;
}
