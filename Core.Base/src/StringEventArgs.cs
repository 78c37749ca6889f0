/*
 * Event arguments carrying one string, fixed by the constructor and read-only outside it.
 */
using System;

namespace Core.Base
{
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string txt)
        {
            Text = txt;
        }

        public string Text { get; private set; }
    }
}
