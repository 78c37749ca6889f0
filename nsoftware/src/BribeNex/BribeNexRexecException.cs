/*
 * Exception that Rexec throws in place of each ipw81ex it catches from its core object; the
 * internal constructor does the wrapping.
 */
namespace nsoftware.BribeNex {
    using System;
    using nsoftware.core;
    using nsoftware.core.j2cs;

    public class BribeNexRexecException: BribeNexException{

        public BribeNexRexecException() {}

        public BribeNexRexecException(String msg): base(msg){}

        public BribeNexRexecException(String msg, Exception e): base(msg, e){}

        /// <summary>
        /// Internal so only code in this assembly can turn an ipw81ex into the public exception
        /// type.
        /// </summary>
        internal BribeNexRexecException(ipw81ex e) : base(e) {}
    }
}
