using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BRINENOR.NET
{
    /// <summary>
    /// Shows a dialog over the whole screen of a Windows CE device: taskbar, SIP button and start
    /// icon hidden (FullScreenFlags). Only called when DeviceFactory.isWinCE.
    /// </summary>
    internal static class FullScreen
    {
        [DllImport("aygshell.dll")]
        private static extern bool SHFullScreen(IntPtr hwndRequester, int dwState);

        public static void StartFullScreen(Form f)
        {
            f.WindowState = FormWindowState.Maximized;
            SHFullScreen(f.Handle, (int)(FullScreenFlags.HideTaskbar | FullScreenFlags.HideSipButton | FullScreenFlags.HideStartIcon));
        }
    }
}
