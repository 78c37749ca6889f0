/*
 * Channel subclass that forwards its events to an ipw81f3 owner when the parent is one, exposing
 * d7/o as ds/k and d2/q as dt/l.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81dv : ipw81j {
private ipw81f3 owner = null;
public ipw81dv (object parent, object context) : base (context) {
if (parent is ipw81f3) {
owner = (ipw81f3) parent;
}
// c9(512) runs after owner is set, so the override below can already forward; its ipw81ex is
// ignored.
try {
c9(512);
}
catch (ipw81ex) {
}
}
public string ds() {
return d7();
}
public void k(string value) {
o(value);
}
public string dt() {
return d2();
}
public void l(string value) {
q(value);
}
public override void c7(int code, string description) {
if (owner != null) {
owner.bt(code, description);
}
}
public override void c8(string name, int code, string description, string detail) {
if (owner != null) {
owner.bt(name, code, description);
}
}
public override void c9(int code, string description) {
if (owner != null && ((ipw81c3)this).h != null) {
owner.bu(code, description);
}
// base.k is cleared on every c9 call, forwarded or not.
base.k = "";
}
public override void cx(byte[] data, bool flag) {
if (owner != null) {
owner.bu(data, flag);
}
}
public override void cy(byte[] data, bool flag) {
if (owner != null) {
owner.bt(data, flag);
}
base.cy(data, flag);
}
public override void de(int code, string description) {
if (owner != null) {
owner.bv(code, description);
}
}
}
}
