/*
 * Exception whose message is built with string.Format from a pattern and arguments; both stay in
 * Format and Args, and the message-only constructor leaves Args null.
 */
using System;

namespace Base.Common
{

    public class ELRALIOException : Exception
    {
        public readonly string Format;
        public readonly object[] Args;

        public ELRALIOException(string format, params object[] args)
                : base(string.Format(format, args))
        {
            this.Format = format;
            this.Args = args;

        }

        public ELRALIOException(string message)
            : base(message)
        {
            this.Format = message;
            this.Args = null;
        }
    }
}
