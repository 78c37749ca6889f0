namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the EndTransfer event. </summary>
public class PopEndTransferEventArgs : System.EventArgs {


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
  /// Stays 0 for this component, which only receives data.
  /// </summary>
  internal int _Direction = 0;

  /// <summary>
  /// The component fills the fields after construction.
  /// </summary>
  public PopEndTransferEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex
