/*
 * Declares five u overloads and one v, each taking strings with ints, bool arrays or bytes.
 */
namespace nsoftware.core
{
	internal interface ipw81ai
	{
		void u(string A_0, int A_1, string A_2);
		void u(string A_0, int A_1, bool[] A_2);
		void u(string A_0, byte[] A_1, bool A_2);
		void v(string A_0, int A_1, string A_2);
		void u(int A_0, string A_1);
		void u(string A_0);
	}
}
