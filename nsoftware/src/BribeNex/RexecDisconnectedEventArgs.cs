/*
 * Carries the status code and description of a disconnect; Rexec fills the internal fields, and
 * handlers only read them.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;

  public class RexecDisconnectedEventArgs : EventArgs {

      public int StatusCode
      {
        get {
          return _StatusCode;
        }
      }

      public string Description
      {
        get {
          return _Description;
        }
      }

      internal int _StatusCode = (int)(0);

      internal string _Description = null;

    public RexecDisconnectedEventArgs() {}
  }
}
