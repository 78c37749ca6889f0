// Stands in for the exception classes of the networking library in nsoftware/
// (BribeNexException and its per-component subclasses), which stays out of the build.
using System;

namespace nsoftware.BribeNex
{
    public class BribeNexException : Exception
    {
        public BribeNexException(string msg) : base(msg) { }
        public BribeNexException(string msg, Exception e) : base(msg, e) { }
    }

    public class BribeNexFtpException : BribeNexException
    {
        public BribeNexFtpException(string msg) : base(msg) { }
        public BribeNexFtpException(string msg, Exception e) : base(msg, e) { }
    }

    public class BribeNexNetdialException : BribeNexException
    {
        public BribeNexNetdialException(string msg) : base(msg) { }
    }
}
