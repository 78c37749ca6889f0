namespace SYRINEX.Depot
{
	using Core.Gui.Base;
	using System;

	/// <summary>
	/// Main program.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[System.MTAThread]
		static void Main()
		{
			// The start menu form is passed by type rather than as an instance.
			ProgramBase.StartApplication(typeof(FormStartMenuSYRINEX));
		}
	}
}
