/*
 * Carries the event name, status code and description of a connection status change; Rexec sets
 * all three internal fields before handlers run.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;

  public class RexecConnectionStatusEventArgs : EventArgs {

      public String ConnectionEvent 
      {
        get {
          return _ConnectionEvent;
        }
      }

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

      /// <summary>
      /// Starts as null; Rexec always overwrites it with the connectionEvent string it receives.
      /// </summary>
      internal String _ConnectionEvent = null;

      internal int _StatusCode = (int)(0);

      internal string _Description = null;

    public RexecConnectionStatusEventArgs() {}
  }
}
