/*
 * Declares five cj overloads and two ck overloads, differing only in parameter lists.
 */
namespace nsoftware.core
{
	internal interface ipw81ac
	{
		void cj(string A_0, int A_1, string A_2);
		void cj(string A_0);
		void cj(int A_0, string A_1);
		void cj(int A_0);
		void cj(int A_0, long A_1, int A_2);
		void ck(int A_0);
		void ck(int A_0, string A_1);
	}
}
