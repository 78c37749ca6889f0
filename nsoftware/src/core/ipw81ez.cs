/*
 * Builds and sends WebDAV requests (LOCK, UNLOCK, MKCOL, DELETE, COPY, MOVE, PROPFIND and
 * PROPPATCH) on top of the base HTTP class. Per-request settings are kept as instance state: lock
 * fields, depth, extra headers, credentials, a property list and a namespace list. Each request
 * method first calls fa to reset the base and push the credentials, builds headers through fg, and
 * clears the verb it set in a finally block. Property requests go through h8, which sets
 * responseMode to 1 so that db feeds 2xx response chunks to the parser. n5 collects reported
 * resources up to the MaxResources limit, and most base callbacks are forwarded to the events
 * object.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.core {
/// <summary>
/// A_0 becomes the event sink only when it is an ipw81fq; otherwise events stays null and the
/// forwarding overrides do nothing. Any ipw81ex from the dv reset is swallowed so construction
/// still completes, and the parser is created last from this instance and A_1.
/// </summary>
internal class ipw81ez : ipw81gl {public ipw81ez(object A_0,object A_1): base(A_0,A_1) {
if (A_0 is ipw81fq) {
events=(ipw81fq)A_0;
}
try {
dv();
} catch (ipw81ex) { }
cd(0L);
parser=new ipw81e2(this,A_1);}

private string otherHeaders="";
private string requestBody="";
private string lockToken="";
private string lockScope="";
/// <summary>
/// This default does not last, because the constructor runs dv, and e9 then overwrites lockType
/// with ipw81cx.d.
/// </summary>
private string lockType=writeType;
private string lockOwner="";
private string lockTimeout="";
public bool y=false;
/// <summary>
/// Set to 1 only while h8's request is in progress; db parses response bodies only in that mode.
/// </summary>
private int responseMode=0;
private ipw81e2 parser=null;
public void v(string A_0) {
otherHeaders=ipw81gf.av(A_0);}

protected internal void a3(string A_0) {
base.v(A_0);}

public string d8() {
return otherHeaders;}

private int depth=0;
public void ct(int A_0) {
depth=A_0;}

public int fe() {
return depth;}

/// <summary>
/// Maps depth 1, 2 and 3 to the header values 0, 1 and infinity; for example depth 2 emits "Depth:
/// 1". Zero or any other value adds no header.
/// </summary>
private void AppendDepthHeader(ipw81d A_0) {
switch (depth) {
case 1: A_0.k("Depth: 0\r\n"); break;
case 2: A_0.k("Depth: 1\r\n"); break;
case 3: A_0.k("Depth: infinity\r\n"); break;
}}

private string userName="";
private string userPassword="";
protected internal string ah="";

public string eu() {
return userName;}

public void z(string A_0) {
userName=ipw81gf.ax(A_0);}

public string et() {
return userPassword;}

public void x(string A_0) {
userPassword=ipw81gf.ax(A_0);}

public string fy() {
return ah;}

/// <summary>
/// ipw81s.b runs in a finally block, so the pairing with ipw81s.c on base.w holds even if
/// ipw81gf.ax throws.
/// </summary>
public void @as(string A_0) {
ipw81s.c(base.w);
try {
ah=ipw81gf.ax(A_0);
}
finally {
ipw81s.b(base.w);
}}

/// <summary>
/// ah is cleared only when a non-null value was passed.
/// </summary>
public void dd(ipw81n A_0) {
base.dd(A_0);
if (A_0!=null) {
ah="";
}}

public void de(ipw81n A_0) {
base.de(A_0);
if (base.i!=null) {
ah="";
}}

public void a4(string A_0) {
lockToken=A_0!=null ? A_0 : ipw81cx.d;
}

public string fi() {
return lockToken;
}

public void be(string A_0) {
lockScope=A_0!=null ? A_0 : ipw81cx.d;
}

public string fb() {
return lockScope;
}

public void ay(string A_0) {
lockType=A_0!=null ? A_0 : ipw81cx.d;
}

public string ff() {
return lockType;
}

public void bd(string A_0) {
lockOwner=A_0!=null ? A_0 : ipw81cx.d;
}

public string fl() {
return lockOwner;
}

public void cr(int A_0) {
// 0 yields an empty timeout, so ax sends no Timeout header; -1 yields "Infinite"; 600 yields
// "Second-600".
lockTimeout=(A_0==0) ? "" : (A_0==-1) ? "Infinite" : "Second-" + A_0;
}

public int fk() {
  // The match is case-insensitive, and 7 is the length of "second-". A non-numeric tail makes
  // long.Parse throw, and any unrecognised text returns 0.
  if (lockTimeout.ToLower().StartsWith("second-"))
    return (int)(long.Parse(ipw81gf.bp(lockTimeout, 7)));
  else if (lockTimeout.ToLower().Equals("infinite"))
    return -1;
  else return 0;
}

protected internal ipw81b ac=new ipw81b();
public ipw81b fc() {
return ac;}

/// <summary>
/// Adds the DAV: entry with the xmlns prefix only if no entry with b() equal to l is already
/// present, so repeated calls never duplicate it.
/// </summary>
protected internal virtual void a4() {
  for (int j = 0; j < ac.ad(); j++)
    if (l.Equals(((ipw81gq)ac.an(j)).b())) return;
  ac.Add(new ipw81gq(l, xmlnsPrefix));
}

/// <summary>
/// Each namespace entry is preceded by a space for use inside a root start tag. If an ipw81ex
/// occurs, the text built so far is returned.
/// </summary>
protected internal string fj() {
  ipw81d retStr = new ipw81d();
  a4();
  try {
    for (int i = 0; i < ac.ad(); i++) {
      ipw81gq nsp = (ipw81gq)ac.am(i);
      retStr.k(" " + nsp.ToString());
    }
  }
  catch (ipw81ex) { }
  return retStr.a();
}

private ipw81b properties=new ipw81b();
public ipw81dm cn(int A_0) {
cs(A_0);
return (ipw81dm)properties.am(A_0);
}

/// <summary>
/// Throws 202 for an out-of-range index and fills a null slot with a blank ipw81dm, so cn never
/// returns null for a valid index.
/// </summary>
internal void cs(int A_0) {
if (A_0<0 || A_0>=properties.ad()) {
throw new ipw81ex(202,"Invalid DAVPropertyIndex.");
}

if (properties.am(A_0)==null) {
properties.ai(new ipw81dm(),A_0);
}

}

internal void e6() {
properties.Clear();
}

public ipw81b fh() {
return properties;}

public int e8() {
return properties.ad();}

/// <summary>
/// Shrinking or an equal size is handed to al. Growing appends blank entries; for example, a count
/// of 2 with A_0 of 5 appends three.
/// </summary>
internal void cq(int A_0) {
if (A_0<=properties.ad()) {
properties.al(A_0);
}
else{
for (int i=properties.ad();i<A_0;i++) {
properties.ah(new ipw81dm());
}
}

}

private ipw81b resources=new ipw81b();
public ipw81b e7() {
return resources;
}

/// <summary>
/// Handles only MaxResources: when c() is false, h() is stored; otherwise the current limit is
/// returned as text. All other settings go to the base.
/// </summary>
protected internal override string c6(ipw81bi A_0) {
if (A_0.a("MaxResources")) {
  if (!A_0.c()) {
    maxResources=A_0.h();
    return ipw81cx.d;
  }
  else {
    return ipw81cx.d + maxResources;
  }
}
else return base.c6(A_0);
}

/// <summary>
/// -1 means no limit in n5; 0 means no resources are stored; a positive value caps the list.
/// </summary>
private int maxResources=-1;
/// <summary>
/// Returns the first index whose e() matches under ipw81gf.c7, or -1. Calling cn also fills any
/// null slots it passes.
/// </summary>
public int a8(string A_0) {
for (int i=0;i<properties.ad();i++) {
if (ipw81gf.c7(A_0,cn(i).e())) {
return i;
}

}

return -1;
}

public int fd() {
for (int i=0;i<properties.ad();i++) {
if (ipw81gf.c7(ipw81cx.d,cn(i).e())) {
return i;
}

}

return -1;
}

/// <summary>
/// If the name is absent, the slot found by fd is reused when its c() equals ipw81cx.d. Otherwise a
/// new ipw81dm built from l, A_0 and A_1 is appended.
/// </summary>
public void kb(string A_0,string A_1) {
int index=a8(A_0);
if (index==-1) {
for (int i=0;i<properties.ad();i++) {
// The loop variable is overwritten with the result of fd, so the loop does not walk the list; it
// always breaks on the first pass.
i=fd();
if (i==-1) {
break;
}

if (cn(i).c().Equals(ipw81cx.d)) {
index=i;
break;
}
break;

}

}

if (index==-1) {
properties.ah(new ipw81dm(l,A_0,0,"",A_1,""));
}
else{
cn(index).at(A_0);
cn(index).aq(A_1);
}

}

public void kd(string A_0,string A_1) {
ac.Add(new ipw81gq(A_1,A_0));
}

/// <summary>
/// Unlike a8, this uses a plain Equals match, and it throws 472 when nothing matches.
/// </summary>
public string ba(string A_0) {
for (int i=0;i<properties.ad();i++) {
if (cn(i).e().Equals(A_0)) {
return cn(i).c();
}

}

throw new ipw81ex(472,"No such property: " + A_0 + ".");
}

public void dv() {
e9();
}

private bool overwrite=false;
/// <summary>
/// maxResources, resources and y are not reset here.
/// </summary>
protected internal void e9() {
  base.gd();
  lockTimeout = lockOwner = lockType = lockScope = lockToken = requestBody = otherHeaders = ipw81cx.d;
  ah = ipw81cx.d;
  depth=0;
  overwrite=false;
  properties.Clear();
  ac.Clear();
}

/// <summary>
/// The If header carries an existing token. A lockinfo body is sent only when no token is set; with
/// a token the body is left empty.
/// </summary>
public void ax(string A_0) {
  ipw81d str = fg();
  AppendDepthHeader(str);
  if (lockTimeout.Length > 0) {
    str.k("Timeout: ").k(lockTimeout).k(ipw81cx.g);
  }
  if (lockToken.Length > 0) str.k("If: (<").k(lockToken).k(">)" + ipw81cx.g);
  fa();
  bv(A_0);
  bo("LOCK");
  base.v(str.a());
  if (lockToken.Length == 0)
    ig(ipw81gf.@as(BuildLockInfo()));
  try {
    co(2);
  }
  finally {
    bo("");
    ig(ipw81cx.b);
  }
  // Only status 200 is accepted. The lock fields are then overwritten from the activelock element
  // of the response, and a missing lock token throws 476.
  if (bj(gk()).Equals("200")) {
    ipw81c dp = new ipw81c(null, base.w);
    dp.lb(((ipw81cx)this).s.b8(f8()), true);
    if(dp.aa("/prop/lockdiscovery/activelock/locktype/[1]")) {
      dp.y("/prop/lockdiscovery/activelock/locktype/[1]");
      lockType=dp.d9();
    }else {
      lockType=ipw81cx.d;
    }
    if(dp.aa("/prop/lockdiscovery/activelock/lockscope/[1]")) {
      dp.y("/prop/lockdiscovery/activelock/lockscope/[1]");
      lockScope=dp.d9();
    }else {
      lockScope=ipw81cx.d;
    }
    if(dp.aa("/prop/lockdiscovery/activelock/owner/href")) {
      dp.y("/prop/lockdiscovery/activelock/owner/href");
      lockOwner=dp.d4();
    }else {
      lockOwner=ipw81cx.d;
    }
    if(dp.aa("/prop/lockdiscovery/activelock/timeout")) {
      dp.y("/prop/lockdiscovery/activelock/timeout");
      lockTimeout=dp.d4();
    }else {
      lockTimeout=ipw81cx.d;
    }
    if(dp.aa("/prop/lockdiscovery/activelock/locktoken/href")) {
      dp.y("/prop/lockdiscovery/activelock/locktoken/href");
      lockToken=dp.d4();
    }else {
      throw new ipw81ex(476,"Server did not return a locktokens value.");
    }
  }else {
    throw new ipw81ex(9999,"Unknown server response: " + gk() + ".");
  }
}

/// <summary>
/// lockToken is not cleared after the request.
/// </summary>
public void bb(string A_0) {
ipw81d dq=fg();
if (lockToken.Length>0) {
dq.k("Lock-Token: <").k(lockToken).k(">" + ipw81cx.g);
}

fa();
base.v(dq.a());
bv(A_0);
bo("UNLOCK");
try {
co(2);
}
finally {
bo("");
}

}

public void a1(string A_0) {
fa();
base.v(fg().a());
bv(A_0);
bo("MKCOL");
try {
co(2);
}
finally {
bo("");
}if (bj(gk()).Equals("207")) {
throw new ipw81ex(471,"Server error: " + gk());
}}

/// <summary>
/// Unlike the other requests this one calls co with 1, and base.@as holds ah only for the duration
/// of the call.
/// </summary>
public void a6(string A_0) {
try {
fa();
base.@as(ah);
base.v(fg().a());
bv(A_0);
co(1);
}
finally {
base.@as(ipw81cx.d);
}}

/// <summary>
/// The body A_1 is set before base.at and reset in the finally block, so it does not leak into
/// later requests.
/// </summary>
public void m5(string A_0,byte[] A_1) {
fa();
ig(A_1);
base.v(fg().a());
try {
base.at(A_0);
}
finally {
ig(ipw81cx.b);
}}

public void a0(string A_0) {
try {
fa();
b4(ah);
base.v(fg().a());
base.au(A_0);
}
finally {
b4(ipw81cx.d);
}}

public void ka(string A_0,string A_1) {
SendTransferRequest("COPY",A_0,A_1);
}

public void kc(string A_0,string A_1) {
SendTransferRequest("MOVE",A_0,A_1);
}

public void bc(string A_0) {
fa();
base.v(fg().a());
bv(A_0);
bo("DELETE");
try {
co(2);
}
finally {
bo("");
}if (bj(gk()).Equals("207")) {
throw new ipw81ex(471,"Server error: " + gk());
}}

public void a5(string A_0) {
string nsp = a3();
// Asks for property names only: a propname element inside propfind, using the DAV prefix from a3
// and the namespace declarations from fj.
string propstr = a + "<" + nsp + propfindTag + fj() + "><" + nsp + propNameTag
  + "/></" + nsp + propfindTag + ">";
h8(A_0,"PROPFIND",propstr);
}

public void a7(string A_0) {
h8(A_0,"PROPFIND",BuildPropfind());
}

public void a2(string A_0) {
h8(A_0,"PROPPATCH",this.BuildPropertyUpdate());
}

/// <summary>
/// resources is emptied before the request so it holds only what this PROPFIND reports through n5.
/// y is true while the request runs.
/// </summary>
public void a9(string A_0) {
y=true;
resources.Clear();
h8(A_0,"PROPFIND",ipw81cx.d);
y=false;
}

/// <summary>
/// Headers start from otherHeaders. Cache-Control is added only when fx().e() is non-empty.
/// </summary>
protected internal ipw81d fg() {
  ipw81d re = new ipw81d(otherHeaders);
  if (fx().e().Length > 0) re.k("Cache-Control: no-cache" + ipw81cx.g);
  return re;
}

private void SendTransferRequest(string A_0,string A_1,string A_2) {
  ipw81d str = fg();
  str.k("Destination: ").k(A_2).k(ipw81cx.g);
  AppendDepthHeader(str);
  // The Overwrite header is sent only when overwrite is true; otherwise it is omitted.
  if (overwrite)
    str.k("Overwrite: ").k("T").k(ipw81cx.g);
  if (lockToken.Length > 0) str.k("If: (<").k(lockToken).k(">)" + ipw81cx.g);
  if (requestBody.Length > 0) ig(ipw81gf.@as(requestBody));
  fa();
  bo(A_0);
  bv(A_1);
  base.v(str.a());
  try {
    co(2);
  }
  finally {
    bo("");
  }
  if (bj(gk()).Equals("207")) {
    throw new ipw81ex(471, "Server error: " + gk());
  }
}

/// <summary>
/// Scope and type values equal to the known DAV names get the DAV prefix; other values are used
/// verbatim as element names. For example, with prefix "D:" the scope "exclusive" becomes
/// &lt;D:lockscope&gt;&lt;D:exclusive/&gt;&lt;/D:lockscope&gt;. The owner element is written even
/// when lockOwner is empty.
/// </summary>
private string BuildLockInfo() {
  ipw81d builder = new ipw81d();
  string nsp = a3();
  builder.k(a).k("<" + nsp + lockInfoTag + fj() + ">");
  if (lockScope.Length > 0) {
    string value = lockScope;
    if (value.Equals(exclusiveScope) || value.Equals(sharedScope))
      value = nsp + value;
    builder.k("<" + nsp + lockScopeTag + ">").k("<").k(value).k("/>").k("</" + nsp + lockScopeTag + ">");
  }
  if (lockType.Length > 0) {
    string value = lockType;
    if (value.Equals(writeType))
      value = nsp + value;
    builder.k("<" + nsp + lockTypeTag + ">").k("<").k(value).k("/>").k("</" + nsp + lockTypeTag + ">");
  }
  builder.k("<" + nsp + ownerTag + ">").k("<" + nsp + hrefTag + ">").k(lockOwner).k("</" + nsp + hrefTag + ">").k("</" + nsp + ownerTag + ">");
  builder.k("</" + nsp + lockInfoTag + ">");
  return builder.a();
}

/// <summary>
/// Returns the prefix plus a colon of the last DAV: entry whose prefix is non-empty and not xmlns.
/// For example, prefix "D" gives "D:", and "" is returned if there is none.
/// </summary>
protected internal virtual string a3() {
  string nsp = "";
  for (int i = 0; i < ac.ad(); i++) {
    ipw81gq curNS = (ipw81gq)ac.an(i);
    if (curNS.b().Equals(l) && curNS.a().Length > 0 && !curNS.a().Equals(xmlnsPrefix))
      nsp = ((ipw81gq)ac.an(i)).a() + ":";
  }
  return nsp;
}

private string BuildPropfind() {
  ipw81d builder = new ipw81d();
  builder.k(a);
  string nsp = a3();
  builder.k("<" + nsp + propfindTag + fj() + ">");
  // An empty property list asks for all properties through allprop.
  if (properties.ad() == 0) {
    builder.k("<" + nsp + allPropTag + "/>");
  }
  else {
    builder.k("<" + nsp + propTag + ">");
    for (int i = 0; i < properties.ad(); i++) {
      ipw81dm prop = cn(i);
      builder.k("<").k(prop.f().Length > 0 ? PrefixFor(prop.f()) : nsp).k(prop.e() + "/>");
    }
    builder.k("</" + nsp + propTag + ">");
  }
  builder.k("</" + nsp + propfindTag + ">");
  return builder.a();
}

/// <summary>
/// Returns the first non-xmlns prefix declared for A_0. A namespace declared only through xmlns
/// therefore gives no prefix.
/// </summary>
private string PrefixFor(string A_0) {
  for (int i = 0; i < ac.ad(); i++) {
    ipw81gq curNS = (ipw81gq)ac.an(i);
    if (curNS.b().Equals(A_0) && !curNS.a().Equals(xmlnsPrefix))
      return curNS.a() + ":";
  }
  return ipw81cx.d;
}

private string BuildPropertyUpdate() {
  ipw81d builder = new ipw81d();
  string nsp = a3();
  builder.k(a);
  builder.k("<" + nsp + propertyUpdateTag + fj() + ">");
  bool hasSets = false;
  for (int i = 0; i < properties.ad(); i++) {
    // d() indexes updateOps: 0 is skipped, 1 becomes set and 2 becomes remove. A property with a
    // non-empty c() becomes an element with text content; otherwise the element is self-closing.
    int update = cn(i).d();
    if (update == 0)
      continue;
    hasSets = true;
    ipw81dm mod = cn(i);
    builder.k("<" + nsp + updateOps[update] + ">").k("<" + nsp + propTag + ">").k("<").k(mod.f().Length > 0
      ? PrefixFor(mod.f()) : nsp).k(mod.e());
    if (mod.c().Length > 0)
      builder.k(">" + mod.c() + "</").k(mod.f().Length > 0
    ? PrefixFor(mod.f()) : nsp).k(mod.e() + ">");
    else
      builder.k("/>");
    builder.k("</" + nsp + propTag + ">").k("</" + nsp + updateOps[update] + ">");
  }
  // Error 477 is thrown when every property has d() equal to 0.
  if (!hasSets)
    throw new ipw81ex(477, "PatchProperties cannot be performed when no property operations are specified.");
  builder.k("</" + nsp + propertyUpdateTag + ">");
  return builder.a();
}

/// <summary>
/// The caller builds A_2 before this runs, so clearing properties and ac here does not change the
/// body being sent.
/// </summary>
protected internal void h8(string A_0,string A_1,string A_2) {
fa();
  ipw81d str = fg();
AppendDepthHeader(str);
  base.v(str.a());
base.y("text/xml; charset=\"utf-8\"");
bo(A_1);
bv(A_0);
ig(ipw81gf.@as(A_2));
responseMode=1;
properties.al(0);
ac.Clear();
parser.ad();
try {
co(2);
}
finally {
ig(ipw81cx.b);
bo("");
responseMode=0;
}}

protected internal void fa() {
base.gd();
base.z(userName);
base.x(userPassword);
}

private ipw81fq events=null;
/// <summary>
/// Every chunk is forwarded to events. Only when A_0 is 1, responseMode is 1 and the status begins
/// with "2" is the chunk decoded and fed to the parser. All of this sits inside the events check,
/// so nothing is parsed without an event sink. Parse errors go to dr.
/// </summary>
public override void db(int A_0,long A_1,byte[] A_2) {
if (events!=null) {
events.bd(A_0,A_1,((ipw81c8)this).m[A_0].a(A_1),A_2);
try {
  if (A_0 == 1 && responseMode == 1) {
    if (bj(gk()).StartsWith("2")) {
      try {
        parser.ae(ipw81gf.b8(A_2));
      }
      catch (ipw81ex e) {
        dr(e);
      }
    }
  }
}
catch (ipw81ex) { }}
}

public override void c8(string A_0,int A_1,string A_2,string A_3) {
if (events!=null) {
events.bd(A_0,A_1,A_2);
}}

public override void c7(int A_0,string A_1) {
if (events!=null) {
events.bd(A_0,A_1);
}}

public override void c9(int A_0,string A_1) {
  base.c9(A_0, A_1);
  // The base runs first, and events are forwarded only when h is set.
  if (events != null && ((ipw81c3)this).h != null)
    events.be(A_0, A_1);
}

public override void bg(string A_0,string A_1) {
// Forwarded only while base.t is null.
if (events!=null && base.t==null) {
events.bd(A_0,A_1);
}}

public override void bh(string A_0,bool[] A_1) {
if (events!=null) {
events.bd(A_0,A_1);
}}

public override void bi(string A_0,int A_1,string A_2) {
if (events!=null) {
events.be(A_0,A_1,A_2);
}}

public override void da(int A_0) {
if (events!=null) {
events.bd(A_0);
}}

public override void dd(int A_0) {
if (events!=null) {
events.be(A_0);
}}

public override void de(int A_0,string A_1) {
if (events!=null) {
events.bf(A_0,A_1);
}}

public override void bj(string A_0,string A_1,string A_2,string A_3,string A_4,bool A_5) {
if (events!=null && base.t==null) {
events.bd(A_0,A_1,A_2,A_3,A_4,A_5);
}}

public void j9(string A_0,string A_1) {
if (events!=null) {
events.be(A_0,A_1);
}}

public virtual void n5(string A_0, string A_1, string A_2, string A_3, string A_4, 
string A_5) {
    ipw81df ns;
    // With a limit of 2 and two resources already stored, a third is not stored, but it is still
    // forwarded to events.
    if (maxResources == -1 || maxResources > 0 && resources.ad() < maxResources) {
      ns = new ipw81df(A_0, A_1, A_2, A_3, A_4, A_5);
      resources.ah(ns);
    }
    if (events != null)
      events.bd(A_0, A_1, A_2, A_3, A_4, A_5);
}

protected internal static string a = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
private static string propfindTag = "propfind";
private static string propertyUpdateTag = "propertyupdate";
private static string propTag = "prop";
private static string lockInfoTag = "lockinfo";
private static string lockScopeTag = "lockscope";
private static string lockTypeTag = "locktype";
private static string ownerTag = "owner";
private static string hrefTag = "href";
private static string propNameTag = "propname";
private static string allPropTag = "allprop";
protected internal static string l = "DAV:";
private static string xmlnsPrefix = "xmlns";
private static string exclusiveScope = "exclusive";
private static string sharedScope = "shared";
private static string writeType = "write";
/// <summary>
/// Index 0 is a placeholder matching d() equal to 0, which BuildPropertyUpdate skips.
/// </summary>
private static string[] updateOps = new string[]{"", "set", "remove"};
}
}
