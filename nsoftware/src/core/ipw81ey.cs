/*
 * Accepts incoming socket connections, keeps each in the Hashtable d under a string id made from
 * the socket's hash code, and relays per-connection events to an optional ipw81ai owner. bf
 * decides whether to accept, lets the listener override that, creates the connection through oe,
 * copies the server defaults onto it, registers it and queues f on the thread pool to start it
 * under the connection's own lock. Methods that take an id look the connection up through h, which
 * throws error 126 for an unknown id. du shuts down by stopping the server, closing every
 * connection from a snapshot of d and waiting until d is empty; the lock w guards the limit a and
 * the lookups.
 */
namespace nsoftware.core {
using nsoftware.core.j2cs;
using System.Collections;
using System.Threading;
using System.Net.Sockets;

internal class ipw81ey : ipw81fp {
  /// <summary>
  /// a is the connection limit checked by be and bf; b counts connections as the event methods
  /// report them.
  /// </summary>
  protected internal int a = 100000;
  protected internal int b = 0;
  private bool closing = false;
  public System.Collections.Hashtable d = new System.Collections.Hashtable();
  private byte[] defaultEol = ipw81cx.b;
  private bool defaultFlag = false;
  private int defaultTimeout = 0;
  private int maxLineLength = 2048;
  private ipw81ai listener = null;
  public ipw81ey(object owner, object context) : base(owner, context) {
    if (owner is ipw81ai) {
      listener = (ipw81ai)owner;
    }
    a8(0);
    // Buffer sizes are set to 16 KB only when ipw81cs.a() returns 6 or more.
    if (ipw81cs.a() >= 6) {
      p(16384);
      q(16384);
    }
    base.f = false;
    base.g = true;
  }
  public override void bd(bool value) {
    // Turning the flag on while v is false first shuts everything down through du.
    if (value && !v) {
      du();
    }
    base.bd(value);
  }
  public
  void oo(object connectionId, string value) {
    h(connectionId).b7(value);
  }
  public
  void of(object connectionId, byte[] data) {
    h(connectionId).im(data);
  }
  public
  void op(object connectionId, string line) {
    // Appends ipw81cx.g to the line and encodes it with s.ap before sending.
    h(connectionId).im(((ipw81cx) this).s.ap(line + ipw81cx.g));
  }
  public
  void g(object connectionId) {
    h(connectionId).i4(false);
  }
  public
  void k(string connectionId) {
    h(connectionId).bc();
  }
  public
  void ds() {
    du();
  }
  public virtual void du() {
    nsoftware.core.j2cs.ipw81s.c(w);
    try {
      // The closing flag makes an overlapping call return at once instead of shutting down twice.
      if (closing) {
        return;
      }
      closing = true;
      // Errors from z(false) are ignored so that shutdown still goes on to close the connections.
      try {
        z(false);
      }
      catch (ipw81ex) {
      }
    }
    finally {
      nsoftware.core.j2cs.ipw81s.b(w);
    }
    try {
      // Iterates over a clone because d can change while connections close; ContainsKey skips ids
      // that are already gone.
      Hashtable snapshot = (Hashtable) d.Clone();
      System.Collections.IEnumerator keys = ipw81d2.h(snapshot);
      while (keys.MoveNext()) {
        object key = keys.Current;
        if (d.ContainsKey(key)) {
          h(key).jw(false, false);
        }
      }
      // Shutdown does not finish until d is empty.
      while (ipw81d2.g(d) > 0) {
        hw();
      }
      b = 0;
    }
    finally {
      closing = false;
    }
  }
  protected internal override string c6(ipw81bi setting) {
    if (setting.a("MaxConnections")) {
      if (setting.c()) {
        return string.Concat((object)ipw81cx.d, (object)dv());
      }
      cl(setting.h());
    }
    else if (setting.a("MaxLineLength") || setting.a("DefaultMaxLineLength")) {
      if (setting.c()) {
        return string.Concat((object)"", (object)dt());
      }
      ck(setting.h());
    }
    else {
      return base.c6(setting);
    }
    return ipw81cx.d;
  }
  public
  byte[] dx() {
    return defaultEol;
  }
  public
  void ie(byte[] value) {
    defaultEol = value;
  }
  public
  bool dz() {
    return defaultFlag;
  }
  public
  void iz(bool value) {
    defaultFlag = value;
  }
  public int dw() {
    return defaultTimeout;
  }
  public virtual void cm(int value) {
    defaultTimeout = value;
  }
  public int dt() {
    return maxLineLength;
  }
  public void ck(int value) {
    maxLineLength = value;
  }
  protected internal override bool be() {
    // New connections are allowed only while fewer than a are registered.
    return d.Count < a;
  }
  protected internal override bool bf(System.Net.Sockets.Socket socket) {
    bool[] accept;
    string connectionId;
    ipw81eq connection;
    // The flag is passed in an array so the listener can change it; because it starts as the
    // capacity check, a listener can refuse a connection or accept one past the limit.
    bool[] initial = new bool[1];
    initial[0] = d.Count < a;
    accept = initial;
    jz(ipw81d2.j(socket), ipw81d2.i(socket), accept);
    if (accept[0]) {
      connectionId = string.Concat((object)ipw81cx.d, (object)socket.GetHashCode());
      connection = oe(socket, connectionId);
      connection.jh(false);
      // The connection takes the server defaults for timeout, end-of-line bytes, the boolean
      // default and maximum line length, plus further options, before it is registered.
      connection.a8(dw());
      connection.@in(dx());
      connection.jg(dz());
      connection.c8(dt());
      connection.je(hl());
      connection.ja(g5());
      connection.i6(fz());
      connection.q(hj());
      connection.p(g2());
      connection.jf(he());
      ipw81d2.b(d, connectionId, connection);
      // The connection is in d before f is queued, so lookups through h can find it once it starts
      // running.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.f), (object)connection);
    }
    return accept[0];
  }
  protected internal virtual void f(object state) {
    ipw81b4 connection = (ipw81b4) state;
    object syncRoot = connection.h3();
    // Holds the connection's own lock while jw(true, false) runs.
    nsoftware.core.j2cs.ipw81s.c(syncRoot);
    try {
      connection.jw(true, false);
    }
    finally {
      nsoftware.core.j2cs.ipw81s.b(syncRoot);
    }
  }
  protected internal virtual ipw81eq oe(System.Net.Sockets.Socket socket, string connectionId) {
    ipw81b4 connection = new ipw81b4(this, socket, w, connectionId)
    ;
    return connection;
  }
  public
  void cl(int value) {
    nsoftware.core.j2cs.ipw81s.c(w);
    try {
      a = value;
    }
    finally {
      nsoftware.core.j2cs.ipw81s.b(w);
    }
  }
  public
  int dv() {
    nsoftware.core.j2cs.ipw81s.c(w);
    try {
      return a;
    }
    finally {
      nsoftware.core.j2cs.ipw81s.b(w);
    }
  }
  public
  System.Collections.Hashtable dy() {
    return d;
  }
  protected internal
  ipw81eq h(object connectionId) {
    object connection = null;
    nsoftware.core.j2cs.ipw81s.c(w);
    try {
      connection = ipw81d2.p(d, connectionId);
    }
    finally {
      nsoftware.core.j2cs.ipw81s.b(w);
    }
    // The lookup is done under w, and a missing id raises error 126.
    if (connection == null) {
      throw new ipw81ex(126, "Invalid connectionID.");
    }
    return (ipw81eq) connection;
  }
  protected internal
  virtual void jz(string address, int port, bool[] accept) {
    if (listener != null) {
      listener.u(address, port, accept);
    }
  }
  public
  void og(object connectionId, int code, string description) {
    // Events for ids not in d are ignored; code 0 increments b, and a non-zero code reports the
    // event and then removes the id from d.
    if (d.ContainsKey(connectionId)) {
      if (code == 0) {
        b++;
      }
      om((string) connectionId, code, description);
      if (code != 0 && d.ContainsKey(connectionId)) {
        d.Remove(connectionId);
      }
    }
  }
  protected internal virtual void om(string connectionId, int code, string description) {
    if (listener != null) {
      listener.u(connectionId, code, description);
    }
  }
  public void ok(object connectionId, byte[] data, bool endOfLine) {
    oj((string) connectionId, data, endOfLine);
  }
  protected internal virtual void oj(string connectionId, byte[] data, bool endOfLine) {
    if (listener != null) {
      listener.u(connectionId, data, endOfLine);
    }
  }
  public void oh(object connectionId, int code, string description) {
    // Reports the disconnect, decrements b and removes the id; for an unknown id nothing happens.
    if (d.ContainsKey(connectionId)) {
      ol((string) connectionId, code, description);
      b--;
      d.Remove(connectionId);
    }
  }
  protected internal virtual void ol(string connectionId, int code, string description) {
    if (listener != null) {
      listener.v(connectionId, code, description);
    }
  }
  public void e(object connectionId) {
    l((string) connectionId);
  }
  public virtual void l(string connectionId) {
    if (listener != null) {
      listener.u(connectionId);
    }
  }
  public void oi(object connectionId, int code, string description) {
    on((string) connectionId, code, description);
  }
  protected internal virtual void on(string connectionId, int code, string description) {
    if (listener != null) {
      // Prefixes the description with the connection id, e.g. id 42 and "reset" give "42: reset".
      listener.u(code, connectionId + ": " + description);
    }
  }
}
}
