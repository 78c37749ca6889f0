/*
 * Starts the application by passing the start menu form's type, not an instance, to shared
 * startup.
 */
using System;
using Core.Gui.Base;

namespace Valbevia.Tour
{
    internal static class Program
    {
        [MTAThread]
        private static void Main()
        {
            ProgramBase.StartApplication(typeof(FormStartMenuValbevia));
        }
    }
}
