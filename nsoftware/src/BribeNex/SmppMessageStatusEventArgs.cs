/*
 * Arguments for OnMessageStatus, reporting a message's ID, state, error and final date as
 * FireMessageStatus received them. State and error are plain integers, not enums.
 */
namespace nsoftware.BribeNex {
  using System;

  public class SmppMessageStatusEventArgs : System.EventArgs {
    public string MessageId { get { return _MessageId; } }
    public int    MessageState { get { return _MessageState; } }
    public int    MessageError { get { return _MessageError; } }
    public string FinalDate { get { return _FinalDate; } }
    internal string _MessageId = null;
    internal int    _MessageState = 0;
    internal int    _MessageError = 0;
    internal string _FinalDate = null;
    public SmppMessageStatusEventArgs() { }
  }
}
