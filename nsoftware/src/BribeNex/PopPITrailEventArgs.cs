namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the PITrail event. </summary>
public class PopPITrailEventArgs : System.EventArgs {


  /// <summary>The direction of the data; 1 indicates data sent by the client, and 2 indicates data sent by the server.</summary>
  /// <remarks>
  /// This parameter shows the direction of the trace. A <b>Direction</b> value of <b>0</b> indicates the control is receiving data <i>from </i>the server. A <b>Direction </b>value of <b>1</b> indicates the control is sending data <i>to </i>server.
  /// </remarks>
  public int Direction {
    get {
      return _Direction;
    }
  }
  /// <summary>
  /// The summary and the remarks give different meanings for 0 and 1; the component sets the value.
  /// </summary>
  internal int _Direction = 0;

  /// <summary>A complete protocol message transmitted over the control channel.</summary>
  /// <remarks>
  /// This parameter shows the protocol-level message that was sent or received over the control channel.
  /// </remarks>
  public string Message {
    get {
      return _Message;
    }
  }
  /// <summary>
  /// One full protocol line sent or received on the control channel. Null until set.
  /// </summary>
  internal string _Message = null;

  public PopPITrailEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex
