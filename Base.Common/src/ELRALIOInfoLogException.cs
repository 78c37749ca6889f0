/*
 * Exception carrying only a message; adds nothing beyond Exception itself.
 */
using System;

namespace Base.Common
{

    public class ELRALIOInfoLogException : Exception
    {
        public ELRALIOInfoLogException(string message) : base(message) { }
    }
}
