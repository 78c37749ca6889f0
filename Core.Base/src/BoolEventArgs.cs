/*
 * Event arguments carrying one bool, set once by the constructor.
 */
using System;

namespace Core.Base
{
    public class BoolEventArgs : EventArgs
    {
        public BoolEventArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }
    }
}
