/*
 * Drains the thread's message queue, discarding pending keyboard and mouse messages and
 * dispatching everything else, so input queued before the call is lost. On one manufacturer and
 * platform combination read from SystemInfo, one further message number is also dropped.
 */
using System;
using System.Runtime.InteropServices;

namespace Core.Controls
{
    public sealed class InputEvents
    {
        const int WM_KEYFIRST = 0x0100;
        const int WM_KEYLAST = 0x0108;

        const int WM_MOUSEFIRST = 0x0200;
        const int WM_MOUSELAST = 0x0209;

        const int PM_NOREMOVE = 0;
        const int PM_REMOVE = 1;

        [StructLayout(LayoutKind.Sequential)]
        internal struct MSG
        {
            public IntPtr hwnd;
            public int Msg;
            public IntPtr wParam;
            public IntPtr lParam;
            public int time;
            public int pt_x;
            public int pt_y;
        };

        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool PeekMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

        [DllImport("coredll.dll", EntryPoint = "GetMessageW", SetLastError = true)]
        static extern bool GetMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool TranslateMessage(out MSG lpMsg);

        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool DispatchMessage(ref MSG lpMsg);

        public static bool SuppressKeyMouseEvents()
        {
            MSG msg;
            // PeekMessage with PM_NOREMOVE only tests whether a message is waiting; GetMessage
            // then removes it, and the loop ends once the queue is empty.
            while (PeekMessage(out msg, IntPtr.Zero, 0, 0, PM_NOREMOVE))
            {
                if (GetMessage(out msg, IntPtr.Zero, 0, 0))
                {
                    // Messages in the key range 0x0100 to 0x0108 or the mouse range 0x0200 to
                    // 0x0209 are neither translated nor dispatched, so they are simply consumed.
                    if ((!(WM_MOUSEFIRST <= msg.Msg && msg.Msg <= WM_MOUSELAST)) &&
                        !(WM_KEYFIRST <= msg.Msg && msg.Msg <= WM_KEYLAST) &&
                        !(Base.SystemInfo.PlatformManufacturer.ToUpper().Contains("OPTICON") &&
                          Base.SystemInfo.PlatformName.Equals("H-21") && msg.Msg == 786))
                    {
                        TranslateMessage(out msg);
                        DispatchMessage(ref msg);
                    }
                }
            }

            // The result is true in every case.
            return true;
        }
    }
}
