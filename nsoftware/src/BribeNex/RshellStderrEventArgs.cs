/*
 * Holds one stderr chunk as bytes; Text decodes it through ipw81q.a on each read, and EOL defaults
 * to false.
 */
namespace nsoftware.BribeNex{
  using System;
  using nsoftware.core;
  using nsoftware.core.j2cs;

  public class RshellStderrEventArgs : EventArgs {

      public byte[] TextB
      {
        get {
          return _TextB;
        }
      }

      public String Text
      {
        get {
          return ipw81q.a(TextB);
        }
      }

      public bool EOL
      {
        get {
          return _EOL;
        }
      }

      internal byte[] _TextB = null;

      internal bool _EOL = (bool)(false);

    public RshellStderrEventArgs() {}
  }
}
