/*
 * Declares three a0 overloads and one a1, each led by an int.
 */
namespace nsoftware.core
{
	internal interface ipw81an
	{
		void a0(int A_0, string A_1);
		void a0(int A_0);
		void a0(int A_0, long A_1, int A_2, byte[] A_3);
		void a1(int A_0);
	}
}
