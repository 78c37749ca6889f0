// Stands in for Microsoft.WindowsCE.Forms.MessageWindow of the .NET Compact Framework: a
// window that only receives messages. Called members only.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.WindowsCE.Forms
{
    /// <summary>
    /// Each window gets a handle of its own; a message sent to that handle reaches its WndProc.
    /// </summary>
    public class MessageWindow : IDisposable
    {
        private static readonly Dictionary<IntPtr, MessageWindow> windows = new Dictionary<IntPtr, MessageWindow>();
        private static int lastHandle;

        private IntPtr hwnd;

        public MessageWindow()
        {
            hwnd = new IntPtr(Interlocked.Increment(ref lastHandle));
            lock (windows)
                windows[hwnd] = this;
        }

        public IntPtr Hwnd
        {
            get { return hwnd; }
        }

        protected virtual void WndProc(ref Message m)
        {
        }

        /// <summary>
        /// Delivers a message to the window its HWnd names; false when there is none.
        /// </summary>
        public static bool SendMessage(ref Message m)
        {
            MessageWindow target;
            lock (windows)
                windows.TryGetValue(m.HWnd, out target);
            if (target == null)
                return false;
            target.WndProc(ref m);
            return true;
        }

        public void Dispose()
        {
            lock (windows)
                windows.Remove(hwnd);
            hwnd = IntPtr.Zero;
        }
    }
}
