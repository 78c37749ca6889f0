/*
 * Copies one file over rcp on the ipw81j channel: dt sends "rcp -f", reads a "C" record and writes
 * the announced byte count to a file opened from fy(); du sends "rcp -t" with a "C" header and
 * sends base.g. RunAction claims currentAction, runs the exchange, and its finally resets
 * currentAction and rethrows any recorded error. Standard error output is kept in stderrBuffer for
 * messages.
 */
using System;
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81bg : ipw81j {
private string fileMode = "0600";
private int bytesRemaining = 0;
private string remoteFile = "";
private ipw81bh stderrBuffer = new ipw81bh();
private nsoftware.core.j2cs.ipw81j localFile = null;
private int protocol = 0;
private int currentAction = 0;
private ipw81da owner = null;
public ipw81bg (object parent, object context) : base (context) {
if (parent is ipw81da) {
owner = (ipw81da) parent;
}
}
public void dt() {
cl(1);
}
public void du() {
cl(2);
}
public string dx() {
return fileMode;
}
public void k(string value) {
fileMode = value != null ? value : ipw81cx.d;
}
public string dz() {
return remoteFile;
}
public void m(string value) {
remoteFile = value != null ? value : ipw81cx.d;
}
public string dv() {
return d7();
}
public void n(string value) {
o(value);
}
public string dw() {
return d2();
}
public void l(string value) {
q(value);
}
public int dy() {
return protocol;
}
/// <summary>
/// Only 0 and 1 are accepted; c9 runs first, so an ipw81ex from it leaves protocol unchanged.
/// </summary>
public void cm(int value) {
switch (value) {
case 0:
c9(512);
break;
case 1:
c9(514);
break;
default:
throw new ipw81ex(202, "Invalid protocol.");
}
protocol = value;
}
public bool ds() {
return currentAction == 0;
}
public void cl(int action) {
RunAction(action);
}
/// <summary>
/// Each ' becomes '\'' so the name stays one quoted argument: a'b becomes 'a'\''b'.
/// </summary>
private static string QuoteArgument(string value) {
return "'" + value.Replace("'", "'\\''") + "'";
}
private void RunAction(int action) {
if (action == 0) {
bc();
return;
}
// The busy check and the claim of currentAction sit together between ipw81s.c(w) and ipw81s.b(w);
// a call while one runs throws 305.
nsoftware.core.j2cs.ipw81s.c(w);
try {
if (currentAction != 0) {
throw new ipw81ex(305, "Busy performing current action.");
}
ev();
currentAction = action;
}
finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
try {
try {
if (fy().Length == 0) {
throw new ipw81ex(306, "A valid local file is required for this operation.");
}
if (remoteFile.Length == 0) {
throw new ipw81ex(307, "A valid remote file is required for this operation.");
}
stderrBuffer.c();
@in(ipw81cx.te);
// -1 makes c5 hand data to the base until the size is known.
bytesRemaining = -1;
switch (action) {
case 1: {
lb("rcp -f " + QuoteArgument(remoteFile), false);
ik(ipw81j.b);
// A reply starting with "D" triggers one more ik before the "C" check.
if (base.d.StartsWith("D")) ik(ipw81j.b);
if (!base.d.StartsWith("C")) {
string message = "RCP protocol error. " + (base.d.StartsWith(ipw81j.a) ? base.d : stderrBuffer.b());
throw new ipw81ex(311, message);
}
// The size is the field after the first space; for "C0644 1234 f" sizeStart is 6 and sizeEnd 10.
int sizeStart = base.d.IndexOf(' ') + 1;
int sizeEnd = base.d.IndexOf(' ', sizeStart);
try {
bytesRemaining = int.Parse(ipw81gf.c4(base.d, sizeStart, sizeEnd));
}
catch (System.Exception) {
throw new ipw81ex(311, "RCP protocol error. Invalid server response");
}
try {
localFile = new nsoftware.core.j2cs.ipw81j(fy());
}
catch (System.IO.IOException) {
throw new ipw81ex(304, "Cannot write to file \"" + fy() + "\".");
}
@in(ipw81cx.b);
im(ipw81j.b);
i5(true);
go();
break;
}
case 2: {
lb("rcp -t " + QuoteArgument(remoteFile), false);
nsoftware.core.j2cs.ipw81e sourceFile = new nsoftware.core.j2cs.ipw81e(base.g);
@in(ipw81j.b);
// Any reply text left in base.d after the header is treated as an error.
ik(ipw81gf.at("C" + fileMode + " " + sourceFile.f() + " " + remoteFile + ipw81cx.f));
if (base.d.Length > 0) {
throw new ipw81ex(311, "RCP protocol error. " + base.d + ".");
}
jy(base.g, 2, 1, false);
i4(false);
break;
}
}
}
catch (ipw81ex error) {
// Errors are recorded through aa so the cleanup below still runs.
aa(error);
}
}
finally {
if (base.n.Length > 0) {
aa(new ipw81ex(311, "RCP protocol error. " + base.n + "."));
}
nsoftware.core.j2cs.ipw81s.c(w);
try {
if (localFile != null) {
try {
localFile.bb();
}
catch (System.IO.IOException) {
aa(new ipw81ex(304, "Cannot write to local file."));
}
}
// t is read before jw and rethrown only after currentAction is reset and f0 has run.
ipw81ex pending = t;
jw(false, false);
currentAction = 0;
f0();
if (pending != null) {
throw pending;
}
}
finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
}
public override void c7(int code, string description) {
if (owner != null) owner.ab(code, description);
}
public override void c8(string name, int code, string description, string detail) {
if (owner != null) {
owner.ab(name, code, description);
}
}
public override void c9(int code, string description) {
if (owner != null && ((ipw81c3)this).h != null) {
owner.ac(code, description);
}
}
public override void c5(byte[] data, bool flag) {
// Once the size is known, chunks are cut to what remains, e.g. 100 bytes with 40 left writes 40;
// at zero im and i4 run with their ipw81ex ignored.
if (bytesRemaining == -1) {
base.c5(data, flag);
}
else {
if (data.Length > bytesRemaining) {
byte[] part = new byte[bytesRemaining];
Array.Copy(data, part, bytesRemaining);
data = part;
}
try {
localFile.cg(data);
}
catch (System.IO.IOException) {
aa(new ipw81ex(304, "Cannot write to file."));
try {
jw(false, false);
}
catch (ipw81ex) {
}
return;
}
bytesRemaining -= data.Length;
if (bytesRemaining <= 0) {
try {
im(ipw81j.b);
}
catch (ipw81ex) {
}
try {
i4(false);
}
catch (ipw81ex) {
}
}
}
}
/// <summary>
/// Kept for the 311 message.
/// </summary>
public override void cy(byte[] data, bool flag) {
stderrBuffer.ab(data);
}
}
}
