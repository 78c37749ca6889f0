/*
 * Read-only disconnect args; their internal fields are set inside the assembly and default to zero
 * and null.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;

  public class RshellDisconnectedEventArgs : EventArgs {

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

    public RshellDisconnectedEventArgs() {}
  }
}
