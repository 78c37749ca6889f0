using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Read-only view for handlers; values are set through the internal fields, so a field left unset
  /// reads as null, or as 0 for MessageType.
  /// </summary>
  public class XmppMessageInEventArgs : System.EventArgs {
    /// <summary>
/// The unique identifier of the message received.
/// </summary>
    public string MessageId { get { return _MessageId; } }
    internal string _MessageId = null;

    /// <summary>
/// The user portion of the sender.
/// </summary>
    public string From { get { return _From; } }
    internal string _From = null;

    /// <summary>
/// The domain portion of the sender.
/// </summary>
    public string Domain { get { return _Domain; } }
    internal string _Domain = null;

    /// <summary>
/// The resource portion of the sender.
/// </summary>
    public string Resource { get { return _Resource; } }
    internal string _Resource = null;

    /// <summary>
/// The message type of the received message object.
/// </summary>
    public int MessageType { get { return _MessageType; } }
    /// <summary>
    /// Zero until assigned; the shown code gives no meaning to any particular value.
    /// </summary>
    internal int _MessageType = 0;

    /// <summary>
/// The subject of the received message object.
/// </summary>
    public string Subject { get { return _Subject; } }
    internal string _Subject = null;

    /// <summary>
/// The thread value of the received message.
/// </summary>
    public string MessageThread { get { return _MessageThread; } }
    internal string _MessageThread = null;

    /// <summary>
/// The plain text body of the received message.
/// </summary>
    public string MessageText { get { return _MessageText; } }
    internal string _MessageText = null;

    /// <summary>
/// The HTML body of the received message.
/// </summary>
    public string MessageHTML { get { return _MessageHTML; } }
    internal string _MessageHTML = null;

    /// <summary>
/// Other elements of the received message.
/// </summary>
    public string Other { get { return _Other; } }
    /// <summary>
    /// Null rather than empty when never assigned, so handlers should check before parsing.
    /// </summary>
    internal string _Other = null;

  }

}
