/*
 * Channel subclass that forwards its events to an ipw81dn owner when the parent is one, with
 * accessors over d2/q and d7/o.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81gh : ipw81j {
private ipw81dn owner = null;
public ipw81gh (object parent, object context) : base (context) {
if (parent is ipw81dn) {
owner = (ipw81dn) parent;
}
// Runs after owner is assigned; an ipw81ex here is ignored.
try {
c9(514);
}
catch (ipw81ex) {
}
}
public string ds() {
return d2();
}
public void k(string value) {
// When dt() is empty the value is also stored through l, so one call fills both.
if (dt().Length == 0) l(value);
q(value);
}
public string dt() {
return d7();
}
public void l(string value) {
o(value);
}
public override void c7(int code, string description) {
if (owner != null) {
owner.b3(code, description);
}
}
public override void c8(string name, int code, string description, string detail) {
if (owner != null) {
owner.b3(name, code, description);
}
}
public override void c9(int code, string description) {
if (owner != null && ((ipw81c3)this).h != null) {
owner.b4(code, description);
}
}
public override void cx(byte[] data, bool flag) {
if (owner != null) {
owner.b4(data, flag);
}
}
public override void cy(byte[] data, bool flag) {
if (owner != null) {
owner.b3(data, flag);
}
base.cy(data, flag);
}
public override void de(int code, string description) {
if (owner != null) {
owner.b5(code, description);
}
}
}
}
