namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the Transfer event. </summary>
public class PopTransferEventArgs : System.EventArgs {


  /// <summary>The direction of the data; it is always 0 (receiving a file) for this component.</summary>
  /// <remarks>
  /// This is always 0 - receiving <a href= "fp_Glossary.html#text">text</a>.
  /// </remarks>
  public int Direction {
    get {
      return _Direction;
    }
  }
  /// <summary>
  /// Left at 0 because this component only receives.
  /// </summary>
  internal int _Direction = 0;

  /// <summary>Bytes transferred since the beginning of the current download.</summary>
  /// <remarks>
  /// This shows the total number of bytes that have been transferred; it is reset to 0 when a new download begins.
  /// </remarks>
  public long BytesTransferred {
    get {
      return _BytesTransferred;
    }
  }
  /// <summary>
  /// A long, so large downloads do not overflow. It is reset to 0 when a new download begins.
  /// </summary>
  internal long _BytesTransferred = 0L;

  /// <summary>What percent of the transfer is complete.</summary>
  /// <remarks>
  /// This estimates the percentage of the transfer that has been completed, including the current chunk. The exact percentage (if known) can be calculated with the OnTransfer event and the total size of the file.
  /// </remarks>
  public int PercentDone {
    get {
      return _PercentDone;
    }
  }
  /// <summary>
  /// An estimate that includes the current chunk. For an exact figure, divide BytesTransferred by
  /// the total size.
  /// </summary>
  internal int _PercentDone = 0;

  /// <summary>The line most recently transferred.</summary>
  /// <remarks>
  /// This is the latest line received in the current transfer.
  /// </remarks>
  public byte[] TextB {
    get {
      return _TextB;
    }
  }
  /// <summary>
  /// Raw bytes of the latest line. Text is derived from this array, so the two always agree.
  /// </summary>
  internal byte[] _TextB = null;

  /// <summary>The line most recently transferred.</summary>
  /// <remarks>
  /// This is the latest line received in the current transfer.
  /// </remarks>
  public string Text {
    get {
      // Converted again on every access from TextB. Cache the result if it is read repeatedly in a
      // handler.
      return ipw81q.a(TextB);
    }
  }

  /// <summary>An end-of-line has been encountered.</summary>
  /// <remarks>
  /// This parameter shows true if there is an end of line/message marker when transferring text messages.
  /// </remarks>
  public bool EOL {
    get {
      return _EOL;
    }
  }
  /// <summary>
  /// True when the chunk ended at an end-of-line or end-of-message marker.
  /// </summary>
  internal bool _EOL = false;

  public PopTransferEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex
