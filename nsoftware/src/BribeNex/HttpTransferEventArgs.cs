/*
 * Carries HTTP transfer progress as read-only properties over internal fields, which code
 * elsewhere in the assembly fills before raising the event.
 */
using System;

namespace nsoftware.BribeNex {
	public class HttpTransferEventArgs : EventArgs {

    public int Direction {
      get { return _Direction; }
    }

    public long BytesTransferred {
      get { return _BytesTransferred; }
    }

    public int PercentDone {
      get { return _PercentDone; }
    }

    public byte[] TextB {
      get { return _TextB; }
    }

    /// <summary>
    /// Calls ByteText.Decode on TextB at every read; the result is not cached.
    /// </summary>
    public string Text {
      get { return nsoftware.core.j2cs.ByteText.Decode(TextB); }
    }


    internal int _Direction = 0;
    internal long _BytesTransferred = 0;
    internal int _PercentDone = 0;
    internal byte[] _TextB = null;

	}

}
