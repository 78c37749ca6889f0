/*
 * Starts the application by passing the start menu form's type to a shared startup routine.
 */
using System;
using Core.Base;
using Core.Gui.Base;
using Core.Gui.Transportation;

namespace QuabeVia.Tour
{
    internal static class Program
    {
        /// <summary>
        /// Runs the entry thread in a multithreaded COM apartment.
        /// </summary>
        [MTAThread]
        private static void Main()
        {
            ProgramBase.StartApplication(typeof (FormStartMenuQuabeVia));
        }
    }
}
