namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the StartTransfer event. </summary>
public class PopStartTransferEventArgs : System.EventArgs {


  /// <summary>The direction of the data transfer.</summary>
  /// <remarks>
  /// This describes the direction of the transfer; it is set to 0 (receiving a file) for this component.
  /// </remarks>
  public int Direction {
    get {
      return _Direction;
    }
  }
  /// <summary>
  /// Always 0 here, because this component only receives.
  /// </summary>
  internal int _Direction = 0;

  public PopStartTransferEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex
