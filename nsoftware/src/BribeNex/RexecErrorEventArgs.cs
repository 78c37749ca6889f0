/*
 * Error report whose fields Rexec sets from the core callback or from a wrapped handler exception,
 * in which case the code is -1.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;

  public class RexecErrorEventArgs : EventArgs {

      public int ErrorCode
      {
        get {
          return _ErrorCode;
        }
      }

      public string Description
      {
        get {
          return _Description;
        }
      }

      internal int _ErrorCode = (int)(0);

      internal string _Description = null;

    public RexecErrorEventArgs() {}
  }
}
