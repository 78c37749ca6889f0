/*
 * Empty event data: derives from System.EventArgs and adds no members.
 */
using System;

namespace nsoftware.BribeNex {
  public class XmppSyncEventArgs : System.EventArgs {
  }
}
