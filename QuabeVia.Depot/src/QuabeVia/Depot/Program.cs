/*
 * Entry point that passes the start menu form's type to ProgramBase.StartApplication on an MTA
 * thread.
 */
using System;
using Core.Gui.Base;

namespace QuabeVia.Depot
{
    static class Program
    {
        #region Main entry point for the application
        [MTAThread]
        static void Main()
        {
            ProgramBase.StartApplication(typeof(FormStartMenuQuabeVia));
        }
        #endregion
    }
}
