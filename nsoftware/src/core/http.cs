/*
 * Turns CRLF-delimited header text into a list of ipw81f8 entries and back, and handles request
 * completion by feeding the body to an XML or a JSON parser and relaying callbacks to an owning
 * ipw81gn. ipw81gp keeps raw text plus its parsed list, with static helpers to split a line,
 * unfold continuations, serialize a list and look entries up by aq. In ipw81dk the flag c records
 * which parser last ran, and most accessors answer from that one.
 */
using System;
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81gp {
private static bool IsWhitespace(char value) {
return value == ' ' || value == '\t';
}
private string headerText = "";
private nsoftware.core.j2cs.ipw81b headers = new nsoftware.core.j2cs.ipw81b();
internal ipw81gp(string text) {
// Parses at once; h alone only stores text, so j must follow h before i, l and m reflect it.
h(text);
j();
}
public void h(string text) {
headerText = text;
}
public int i() {
return headers.ad();
}
public string l(int index) {
return ((ipw81f8)headers.am(index)).b();
}
public string m(int index) {
return ((ipw81f8)headers.am(index)).a();
}
public void j() {
c(headers, headerText);
}
/// <summary>
/// c4 gets the range from 0 to the first colon, or to the line end when there is none; null, empty
/// or continuation lines (leading space or tab) give an empty string.
/// </summary>
internal static string g(string line) {
if (line == null || line.Length == 0 || IsWhitespace(line[0])) {
return "";
}
int colon = line.IndexOf(':');
if (colon == -1) {
colon = line.Length;
}
return ipw81gf.c4(line, 0, colon);
}
/// <summary>
/// Continuation lines go whole from index 0; otherwise the start is just past ": ", or past a lone
/// ":", and a line with no colon gives an empty string. For "A: b" the start is 3, for "A:b" it is
/// 2.
/// </summary>
internal static string f(string line) {
if (line == null || line.Length == 0 || IsWhitespace(line[0])) {
return ipw81gf.bp(line, 0);
}
int separator = line.IndexOf(": ");
if (separator != -1) {
return ipw81gf.bp(line, separator + 2);
}
separator = line.IndexOf(':');
return separator == -1 ? "" : ipw81gf.bp(line, separator + 1);
}
/// <summary>
/// Clears list first, leaving it empty for null or empty text. Each outer pass builds one logical
/// line, joining pieces with ipw81cx.g while the character after a CRLF is a space or tab; a last
/// line without CRLF runs to the end of text.
/// </summary>
public static void c(nsoftware.core.j2cs.ipw81b list, string text) {
list.Clear();
if (text == null || text.Length == 0) {
return;
}
int position = 0;
while (position < text.Length) {
string line = "";
while (position < text.Length) {
int lineEnd = text.IndexOf("\r\n", position);
if (lineEnd == -1) {
line += ipw81gf.bp(text, position);
position = text.Length;
break;
}
line += ipw81gf.c4(text, position, lineEnd);
position = lineEnd + 2;
if (position == text.Length || !IsWhitespace(text[position])) {
break;
}
line += ipw81cx.g;
}
// Blank logical lines and lines without a colon are skipped.
if (line.Length == 0) {
continue;
}
int colon = line.IndexOf(':');
if (colon < 0) {
continue;
}
string name = ipw81gf.c4(line, 0, colon++).Trim();
while (colon < line.Length && IsWhitespace(line[colon])) {
colon++;
}
string value = ipw81gf.bp(line, colon).Trim();
// An empty name, as from ":x", adds no entry; its value goes to the ipw81f8 returned by af through
// @as.
if (name.Length == 0) {
((ipw81f8) list.af()).@as(value);
}
else {
list.ah(new ipw81f8(name, value));
}
}
}
/// <summary>
/// Writes "name: value" plus CRLF, or " value" plus CRLF for an empty name, a leading space that c
/// reads back as a continuation of the previous line.
/// </summary>
public static string k(nsoftware.core.j2cs.ipw81b list) {
string result = "";
for (int index = 0; index < list.ad(); index++) {
ipw81f8 header = (ipw81f8) list.am(index);
if (header.b().Length > 0) {
result = result + header.b() + ":";
}
result = result + " " + header.a() + "\r\n";
}
return result;
}
public static bool b(nsoftware.core.j2cs.ipw81b list, string name) {
for (int index = 0; index < list.ad(); index++) {
ipw81f8 header = (ipw81f8) list.am(index);
if (header.aq(name)) {
return true;
}
}
return false;
}
/// <summary>
/// Same scan as b, returning the first entry aq accepts; a null list or no match gives null.
/// </summary>
public static ipw81f8 a(nsoftware.core.j2cs.ipw81b list, string name) {
if (list == null) {
return null;
}
for (int index = 0; index < list.ad(); index++) {
ipw81f8 header = (ipw81f8) list.am(index);
if (header.aq(name)) {
return header;
}
}
return null;
}
/// <summary>
/// Drops each CRLF followed by a space or tab, keeps the others, and drops one at the very end. In
/// "A: 1\r\n 2\r\nB" the CRLF at index 4 goes and the one at 8 stays.
/// </summary>
public static string e(string text) {
string result = "";
int position = 0;
while (position < text.Length) {
int lineEnd = text.IndexOf("\r\n", position);
if (lineEnd < 0) {
result += ipw81gf.bp(text, position);
position = text.Length;
}
else {
result += ipw81gf.c4(text, position, lineEnd);
position = lineEnd + 2;
if (position < text.Length && !IsWhitespace(text[position])) {
result += "\r\n";
}
}
}
return result;
}
}
internal class ipw81dk : ipw81gl, ipw81bw, ipw81co {
protected internal ipw81c a;
private ipw81ar jsonParser;
private ipw81gn owner;
private string rootPath;
protected internal bool c = true;
/// <summary>
/// An ipw81ex from d4 is swallowed so construction carries on.
/// </summary>
public ipw81dk (object parent, object context) : base (parent, context) {
if (parent is ipw81gn) owner = (ipw81gn) parent;
a = new ipw81c(this, w);
jsonParser = new ipw81ar(this, w);
try {
d4();
}
catch (ipw81ex) {
}
}
/// <summary>
/// For "From" and "CacheContent", a true setting.c() returns ipw81cx.d plus the current value,
/// otherwise the new value is applied; "ParseJSON" acts only when c() is false; other names go to
/// the base.
/// </summary>
protected internal override string c6(ipw81bi setting) {
if (setting.a("From")) {
if (setting.c()) return ipw81cx.d + ft();
bp(setting.g());
}
else if (setting.a("CacheContent")) {
if (setting.c()) return ipw81cx.d + a.eh();
a.i2(setting.i());
}
else if (setting.a("ParseJSON")) {
if (!setting.c()) {
ParseJson();
}
}
else {
return base.c6(setting);
}
return ipw81cx.d;
}
public virtual void d4() {
cd(-1L);
rootPath = "";
ig(ipw81cx.b);
co(4);
y("text/xml");
a.es();
jsonParser.d2();
}
public override void az(string url) {
CompleteRequest(url, 1);
}
public override void at(string url) {
CompleteRequest(url, 2);
}
public override void au(string url) {
CompleteRequest(url, 5);
}
/// <summary>
/// After base.bv and co, the string from gc() picks the path; "xml" is tested first so it wins over
/// "json", and anything else goes to bv(f8()).
/// </summary>
private void CompleteRequest(string url, int method) {
base.bv(url);
co(method);
if (gc().IndexOf("xml") >= 0) {
dy();
}
else if (gc().IndexOf("json") >= 0) {
ParseJson();
}
else {
bv(f8());
}
}
/// <summary>
/// Sets c before parsing so the accessors read from a. If rootPath is set and a.aa accepts it, y
/// gets it and an ipw81ex with code 0 and a.d4() is thrown out to the az, at or au caller.
/// </summary>
protected internal void dy() {
c = true;
a.es();
a.af(ipw81gf.ca(f8()));
if (rootPath.Length > 0 && a.aa(rootPath)) {
a.y(rootPath);
throw new ipw81ex(0, a.d4());
}
}
/// <summary>
/// Clears c, so accessors with no JSON side return ipw81cx.d or an empty list; rootPath is handled
/// as in dy.
/// </summary>
private void ParseJson() {
c = false;
jsonParser.d2();
jsonParser.t(ipw81gf.ca(f8()));
if (rootPath.Length > 0 && jsonParser.o(rootPath)) {
jsonParser.q(rootPath);
throw new ipw81ex(0, jsonParser.du());
}
}
public string k(string path) {
return c ? a.ab(path) : ipw81cx.d;
}
public bool dx() {
return a.ek();
}
public void i0(bool value) {
a.i3(value);
}
public bool d7() {
return c ? a.ef() : jsonParser.dv();
}
public void iz(bool value) {
a.i4(value);
jsonParser.i0(value);
}
public nsoftware.core.j2cs.ipw81b d6() {
return c ? a.el() : new nsoftware.core.j2cs.ipw81b();
}
/// <summary>
/// JSON nodes are wrapped in new ipw81a1 items built from node.f() with empty strings, empty lists
/// and zeros, then given node.d() via ax.
/// </summary>
public nsoftware.core.j2cs.ipw81b dw() {
if (c) {
return a.d8();
}
nsoftware.core.j2cs.ipw81b nodes = jsonParser.dw();
nsoftware.core.j2cs.ipw81b result = new nsoftware.core.j2cs.ipw81b();
for (int index = 0; index < nodes.ad(); index++) {
ipw81dg node = (ipw81dg) nodes.an(index);
ipw81a1 item = new ipw81a1(null, "", node.f(), "", "", new nsoftware.core.j2cs.ipw81b(), new nsoftware.core.j2cs.ipw81b(), 0, 0);
item.ax(node.d());
result.Add(item);
}
return result;
}
public string d2() {
return c ? a.eb() : jsonParser.d0();
}
public string d5() {
return c ? a.d6() : ipw81cx.d;
}
public string d3() {
return c ? a.ed() : jsonParser.dy();
}
public string du() {
return c ? a.ec() : jsonParser.dx();
}
public void l(string path) {
if (c) {
a.y(path);
}
else {
jsonParser.q(path);
}
}
public string dt() {
return c ? a.eo() : ipw81cx.d;
}
public string d1() {
return c ? a.ep() : jsonParser.d1();
}
public string dz() {
return c ? a.d4() : jsonParser.du();
}
public nsoftware.core.j2cs.ipw81b dv() {
return c ? a.eg() : new nsoftware.core.j2cs.ipw81b();
}
public string d0() {
return rootPath;
}
/// <summary>
/// Only stored; it is used by the next dy or ParseJson.
/// </summary>
public void m(string path) {
rootPath = path;
}
/// <summary>
/// Each callback forwards to owner only when it is set; c8 drops detail.
/// </summary>
public override void c7(int code, string description) {
if (owner != null) {
owner.o(code, description);
}
}
public override void c8(string name, int code, string description, string detail) {
if (owner != null) {
owner.o(name, code, description);
}
}
public override void bh(string name, bool[] flags) {
if (owner != null) owner.o(name, flags);
}
public override void c9(int code, string description) {
if (owner != null) {
owner.p(code, description);
}
}
/// <summary>
/// bg and bj also require t to be null.
/// </summary>
public override void bg(string name, string value) {
if (owner != null && t == null) {
owner.o(name, value);
}
}
public override void bj(string name, string value, string description, string status, string detail, bool flag) {
if (owner != null && t == null) {
owner.o(name, value, description, status, detail, flag);
}
}
public override void de(int code, string description) {
if (owner != null) {
owner.q(code, description);
}
}
public override void bi(string name, int code, string description) {
if (owner != null) {
owner.p(name, code, description);
}
}
public virtual void bv(byte[] data) {
if (owner != null) {
owner.o(data);
}
}
public virtual void b3(string text) {
if (owner != null) {
owner.o(text);
}
}
public virtual void b1(string name, string value, string description, bool flag) {
if (owner != null) {
owner.o(name, value, description, flag);
}
}
public virtual void a0(string value) {
if (owner != null) {
owner.o("", value, "", false);
}
}
public virtual void bx(string text) {
if (owner != null) {
owner.p(text);
}
}
public virtual void bz(string name, string[] values) {
if (owner != null) {
owner.o(name, values);
}
}
public virtual void by(string text) {
if (owner != null) {
owner.q(text);
}
}
public virtual void b5(string text) {
if (owner != null) {
owner.r(text);
}
}
public virtual void b2(string text) {
if (owner != null) {
owner.s(text);
}
}
public virtual void b4(string name, string value) {
if (owner != null) {
owner.p(name, value);
}
}
public virtual void b0(string name, string value, string description, bool flag) {
if (owner != null) {
owner.p(name, value, description, flag);
}
}
public virtual void a1(string value) {
if (owner != null) {
owner.p("", value, "", false);
}
}
public virtual void bw(string name, string value) {
if (owner != null) {
owner.q(name, value);
}
}
}
}
