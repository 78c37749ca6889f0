/*
 * Read-only error args holding a code and a description, both set inside the assembly, defaulting
 * to zero and null.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;

  public class RshellErrorEventArgs : EventArgs {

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

    public RshellErrorEventArgs() {}
  }
}
