using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRINENOR.NET.UI;

namespace BRINENOR.NET.LI
{
    /// <summary>
    /// Main program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The folder of the program, where settings.xml and style.css lie.
        /// </summary>
        public static string AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
