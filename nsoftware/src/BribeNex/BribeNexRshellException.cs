/*
 * Exception type built the same way as BribeNexRexecException; its internal constructor wraps an
 * ipw81ex so callers only see BribeNexException types.
 */
namespace nsoftware.BribeNex {
    using System;
    using nsoftware.core;
    using nsoftware.core.j2cs;

    public class BribeNexRshellException: BribeNexException{

        public BribeNexRshellException() {}

        public BribeNexRshellException(String msg): base(msg){}

        public BribeNexRshellException(String msg, Exception e): base(msg, e){}

        internal BribeNexRshellException(ipw81ex e) : base(e) {}
    }
}
