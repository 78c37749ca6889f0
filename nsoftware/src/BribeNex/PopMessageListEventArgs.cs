namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the MessageList event. </summary>
public class PopMessageListEventArgs : System.EventArgs {


  /// <summary>A message number. To retrieve the message, use this number in the MessageNumbers property.</summary>
  /// <remarks>
  /// Number of the current message in the message list.
  /// </remarks>
  public int MessageNumber {
    get {
      return _MessageNumber;
    }
  }
  /// <summary>
  /// Use this number with MessageNumbers to retrieve the message. Zero is only the unset default.
  /// </summary>
  internal int _MessageNumber = 0;

  /// <summary>The message's unique ID.</summary>
  /// <remarks>
  /// UID number of the current message in the message list.
  /// </remarks>
  public string MessageUID {
    get {
      return _MessageUID;
    }
  }
  /// <summary>
  /// Null when no unique ID has been filled in for the entry.
  /// </summary>
  internal string _MessageUID = null;

  /// <summary>The size of the message, in bytes.</summary>
  /// <remarks>
  /// Size of the current message.
  /// </remarks>
  public int MessageSize {
    get {
      return _MessageSize;
    }
  }
  /// <summary>
  /// Size in bytes. An int, so the value cannot go above int.MaxValue.
  /// </summary>
  internal int _MessageSize = 0;

  public PopMessageListEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex
