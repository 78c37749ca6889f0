/*
 * Declares the exception type and the event-argument classes used by the Filemailer component.
 * Each argument class exposes read-only properties over internal fields that the component assigns
 * before raising its event.
 */
using System;
using System.Windows.Forms;
using nsoftware;
using nsoftware.BribeNex;

namespace nsoftware.BribeNex {
    /// <summary>
    /// Mirrors BribeNexDnsException: the internal constructor converts a core exception to this
    /// type.
    /// </summary>
    public class BribeNexFilemailerException : BribeNexException {
        public BribeNexFilemailerException(): base() { }
        public BribeNexFilemailerException(string msg): base(msg) { }
        public BribeNexFilemailerException(string msg, Exception e): base(msg, e) { }
        internal BribeNexFilemailerException(core.ipw81ex e): base(e) { }
    }

    /// <summary>
    /// ConnectionEvent, StatusCode and Description stay null or zero until the component assigns
    /// the internal fields.
    /// </summary>
    public class FilemailerConnectionStatusEventArgs : EventArgs {
        public string ConnectionEvent { get { return _ConnectionEvent; } }
        internal string _ConnectionEvent = null;

        public int StatusCode { get { return _StatusCode; } }
        internal int _StatusCode = 0;

        public string Description { get { return _Description; } }
        internal string _Description = null;

        public FilemailerConnectionStatusEventArgs() {}
    }

    /// <summary>
    /// The start and end of a transfer carry only Direction.
    /// </summary>
    public class FilemailerEndTransferEventArgs : EventArgs {
        public int Direction { get { return _Direction; } }
        internal int _Direction = 0;

        public FilemailerEndTransferEventArgs() {}
    }

    public class FilemailerErrorEventArgs : EventArgs {
        public int ErrorCode { get { return _ErrorCode; } }
        internal int _ErrorCode = 0;

        public string Description { get { return _Description; } }
        internal string _Description = null;

        public FilemailerErrorEventArgs() {}
    }

    /// <summary>
    /// Pairs a Direction with the Message text.
    /// </summary>
    public class FilemailerPITrailEventArgs : EventArgs {
        public int Direction { get { return _Direction; } }
        internal int _Direction = 0;

        public string Message { get { return _Message; } }
        internal string _Message = null;

        public FilemailerPITrailEventArgs() {}
    }

    public class FilemailerStartTransferEventArgs : EventArgs {
        public int Direction { get { return _Direction; } }
        internal int _Direction = 0;

        public FilemailerStartTransferEventArgs() {}
    }

    /// <summary>
    /// Adds a byte count, held in a long, and a percentage to Direction.
    /// </summary>
    public class FilemailerTransferEventArgs : EventArgs {
        public int Direction { get { return _Direction; } }
        internal int _Direction = 0;

        public long BytesTransferred { get { return _BytesTransferred; } }
        internal long _BytesTransferred = 0;

        public int PercentDone { get { return _PercentDone; } }
        internal int _PercentDone = 0;

        public FilemailerTransferEventArgs() {}
    }
}
