/*
 * Loads text content from a string, a file or a URL into a parser, exposes the parser's results
 * and forwards transfer events to an optional listener. The constructor builds the parser and
 * calls d0 to reset state. Content enters through o (a string), l (a file read in 16 KB chunks) or
 * az (a URL fetched by the base class), and all three end in LoadDocument, which resets and feeds
 * the parser and then checks an optional error path. The CacheContent and RequireJSONContentType
 * settings are read and written through c6, and the event overrides do anything only when the
 * owner implements ipw81e7.
 */
using nsoftware.core;
namespace nsoftware.core {
using nsoftware.core.j2cs;
using System;
internal class ipw81d9 : ipw81gl, ipw81co {
  private ipw81ar parser;
  private ipw81e7 events;
  private string errorPath;
  /// <summary>
  /// When true, az rejects any response whose content type does not contain "json".
  /// </summary>
  private bool requireJsonContentType = false;

  public ipw81d9(object owner, object context) : base(owner, context) {
    if (owner is ipw81e7) {
      events = (ipw81e7) owner;
    }
    parser = new ipw81ar(this, w);
    // Errors raised by the reset in the constructor are ignored so that construction itself does
    // not fail.
    try {
      d0();
    }
    catch (ipw81ex) {
    }
  }
  public bool ds() {
    return requireJsonContentType;
  }
  public void iz(bool value) {
    requireJsonContentType = value;
  }
  protected internal override string c6(ipw81bi setting) {
    if (setting.a("CacheContent")) {
      // When setting.c() is true, the current value is returned as text; otherwise the value from
      // setting.i() is applied and ipw81cx.d is returned.
      if (setting.c()) return string.Concat((object)ipw81cx.d, (object)parser.dz());
      parser.iz(setting.i());
    } else if (setting.a("RequireJSONContentType")) {
      if (setting.c()) return string.Concat((object)ipw81cx.d, (object)this.ds());
      iz(setting.i());
    } else {
      return base.c6(setting);
    }
    return ipw81cx.d;
  }
  public void d0() {
    cd( - 1L);
    // An empty error path turns off the error check in LoadDocument.
    errorPath = "";
    ig(ipw81cx.b);
    co(4);
    y("text/xml");
    parser.d2();
  }
  public void o(string content) {
    this.LoadDocument(content);
  }
  public void l(string fileName) {
    ipw81bh buffer = new ipw81bh();
    nsoftware.core.j2cs.ipw81h file = null;
    try {
      try {
        file = new nsoftware.core.j2cs.ipw81h(fileName);
        byte[] chunk = new byte[16384];
        int count;
        while ((count = file.ck(chunk, 0, chunk.Length)) > 0) {
          buffer.u(chunk, 0, count);
        }
      }
      catch (System.IO.IOException) {
        // A read failure becomes error 305 naming the file; a failure while closing is swallowed
        // in the finally block so it does not replace that error.
        throw new ipw81ex(305, "Can't read file \"" + fileName + "\".");
      }
    }
    finally {
      if (file != null) {
        try {
          file.bb();
        }
        catch (System.IO.IOException) {
        }
      }
    }
    this.LoadDocument(buffer.b());
  }
  public override void az(string url) {
    base.bv(url);
    co(1);
    // The test is a case-sensitive substring search, so "application/json" passes but a type that
    // spells JSON in capitals does not; the check runs before any parsing.
    if (this.ds() && gc().IndexOf("json") < 0) {
      string message = "Server returned unexpected content type \"" + gc() + "\".";
      throw new ipw81ex(10232, message);
    }
    this.LoadDocument(((ipw81cx) this).s.b8(f8()));
  }
  /// <summary>
  /// Resets the parser before every load so nothing from an earlier load remains. When errorPath is
  /// set and parser.o(errorPath) returns true, it selects that path and throws error 0 with
  /// parser.du() as the message.
  /// </summary>
  private void LoadDocument(string content) {
    parser.d2();
    parser.t(content);
    if (errorPath.Length > 0 && parser.o(errorPath)) {
      parser.q(errorPath);
      throw new ipw81ex(0, parser.du());
    }
  }
  public bool d1() {
    return parser.dv();
  }
  public void i0(bool value) {
    parser.i0(value);
  }
  public nsoftware.core.j2cs.ipw81b dv() {
    return parser.dw();
  }
  public string dy() {
    return parser.d0();
  }
  public string dz() {
    return parser.dy();
  }
  public string du() {
    return parser.dx();
  }
  public void m(string path) {
    parser.q(path);
  }
  public string dx() {
    return parser.d1();
  }
  public string dw() {
    return parser.du();
  }
  public string dt() {
    return errorPath;
  }
  public void n(string value) {
    errorPath = value;
  }
  public override void c7(int code, string text) {
    if (events != null) {
      events.dc(code, text);
    }
  }
  public override void c8(string version, int code, string text, string url) {
    if (events != null) {
      events.dc(version, code, text);
    }
  }
  public override void c9(int code, string text) {
    if (events != null) {
      events.dd(code, text);
    }
  }
  public override void de(int code, string text) {
    if (events != null) {
      events.de(code, text);
    }
  }
  public override void bg(string field, string value) {
    // Header and cookie events are suppressed while t is set.
    if (events != null && t == null) {
      events.dc(field, value);
    }
  }
  public override void bh(string location, bool[] accept) {
    if (events != null) events.dc(location, accept);
  }
  public override void bj(string name, string value, string expires, string domain, string path, bool secure) {
    if (events != null && t == null) {
      events.dc(name, value, expires, domain, path, secure);
    }
  }
  public override void bi(string direction, int code, string text) {
    if (events != null) {
      events.dd(direction, code, text);
    }
  }
  public void bv(byte[] data) {
    if (events != null) {
      events.dc(data);
    }
  }
  public void a0(string text) {
    if (events != null) {
      events.dc(text);
    }
  }
  public void by(string text) {
    if (events != null) {
      events.dd(text);
    }
  }
  public void a1(string text) {
    if (events != null) {
      events.de(text);
    }
  }
}
}
