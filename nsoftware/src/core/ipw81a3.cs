/*
 * Adapts callbacks from the base class to the owning connection: each override passes its
 * arguments unchanged to one method of the ipw81eq given to the constructor and adds no logic of
 * its own.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
using System.Net.Sockets;

internal class ipw81a3 : ipw81dx {
  private ipw81eq connection;
  public ipw81a3(ipw81eq owner, System.Net.Sockets.Socket socket, object syncRoot)
    : base(owner, socket, syncRoot) {
    // The owner is kept in a second field so the overrides can reach its ipw81eq methods directly.
    connection = owner;
  }
  public override void j(ipw81ex error) {
    connection.dn(error);
  }
  public override void k(ipw81ex error) {
    connection.dq(error);
  }
  public override void l(byte[] data, bool endOfLine) {
    connection.js(data, endOfLine);
  }
  public override void m(ipw81ex error) {
    connection.@do(error);
  }
  public override void n() {
    connection.g1();
  }
  public override void o(int code, byte[] data) {
    connection.dc(code, data);
  }
}
}
