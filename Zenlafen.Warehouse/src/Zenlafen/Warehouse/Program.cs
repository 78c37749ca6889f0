using System;
using System.Windows.Forms;
using Core.Gui.Base;

namespace Zenlafen.Warehouse
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Passes the start menu's type, not an instance, to ProgramBase.
            ProgramBase.StartApplication(typeof(FormStartMenuZenlafenWarehouse));
        }
    }
}
