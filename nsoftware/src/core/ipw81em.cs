/*
 * Gathers network adapter and network parameter data through ipw81d and resolves host names and
 * addresses on thread-pool workers. e1 loads adapter data into AdapterEntry objects; cl selects
 * one, and the accessors read it through GetAdapter. GetNetworkParams fetches network parameters
 * once into networkParams. QueueRequest queues lookups as HostLookupRequest objects, Resolve
 * resolves them, and CompleteRequest finishes them by removing them from pendingRequests and
 * reporting through oc to the ipw81dd owner. Results land in the shared fields d, tx, f and g,
 * which the accessors read between ipw81s.c(w) and ipw81s.b(w).
 */
using System;
using System.Collections;
using System.Threading;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace nsoftware.core
{

class ipw81em : ipw81c3
{
/// <summary>
/// Last id handed out. QueueRequest pre-increments it, so the first request gets id 1.
/// </summary>
private int requestCount = 0;
/// <summary>
/// Queue limit checked by QueueRequest. ck changes it only while pendingRequests is empty.
/// </summary>
private int maxRequests = 1000;
/// <summary>
/// Requests queued but not yet completed. Resolve treats a request missing from this list as
/// dropped, which is how cm cancels work.
/// </summary>
private System.Collections.ArrayList pendingRequests = new System.Collections.ArrayList();
/// <summary>
/// d, tx, f and g hold the last lookup's host name, primary address, aliases and other addresses,
/// as written by Resolve.
/// </summary>
protected System.String d = "";
protected string tx = "";
protected string f = "";
protected string g = "";
private string arpAddress = "";
private nsoftware.Sys.Internal.Public.ipw81o networkParams = null;
private int adapterIndex = 0;
private AdapterEntry currentAdapter = null;

private nsoftware.core.j2cs.ipw81b adapters = new nsoftware.core.j2cs.ipw81b();
private System.Threading.WaitCallback resolveCallback = null;
private ipw81dd owner = null;
/// <summary>
/// Defaults to true when the OS major version is 5 or lower; it is passed to ipw81d.b whenever
/// adapters are loaded.
/// </summary>
private bool useOldApi = (Environment.OSVersion.Version.Major <= 5);

/// <summary>
/// If ipw81cx.ds() is false, adapter data is loaded at once through ex. An ipw81ex from that is
/// swallowed so the object is still built; currentAdapter then stays null, so GetAdapter tries
/// loading again later.
/// </summary>
internal ipw81em(object listener, object context) : base(context) {
if((listener is ipw81dd)) {
owner = (ipw81dd) listener;
}
resolveCallback = new System.Threading.WaitCallback(Resolve);
try {
if((!nsoftware.core.ipw81cx.ds()))
ex();
} catch(ipw81ex) {
}
}
protected internal override string c6(ipw81bi setting) {
if(setting.a("MaxRequests")) {
if(setting.c()){
return ipw81cx.d + ed();
}
ck(setting.h());
} else if(setting.a("UseOldAPI")) {
if(setting.c()){
return ipw81cx.d + useOldApi;
}
useOldApi = setting.i();
// Changing this reloads the adapter list at once, which also resets the selection to index 0.
e1();
} else if(setting.a("ARPAddress")) {
if(setting.c()){
return arpAddress;
}
arpAddress = setting.g();
} else {
return base.c6(setting);
}

         return ipw81cx.d;
}

public bool d3() {
return GetNetworkParams().h;
}
public bool d5() {
return GetNetworkParams().g;
}
public string ec() {
return GetNetworkParams().f;
}
public string ep() {
return GetNetworkParams().b;
}
public string ei() {
// Values 1, 2, 4 and 8 have names; 3 and any other value fall through, giving for example "OTHER
// (3)". The fall-through reads networkParams directly, which the call above has already filled.
switch (GetNetworkParams().e){
case 1: return "BROADCAST";
case 2: return "PEERTOPEER";
case 4: return "MIXED";
case 8: return "HYBRID";
case 3: break;
}
return "OTHER (" + networkParams.e + ")";
}
public string ee() {
return GetNetworkParams().c;
}
public string d7() {
return GetNetworkParams().d;
}
public bool ea() {
return GetNetworkParams().i;
}

public int d2() {
return adapters.ad();
}

/// <summary>
/// Rejects indexes outside the loaded list with error 310, so with no adapters every index fails.
/// </summary>
public void cl(int index) {
if(!((index >= 0) && (index < adapters.ad())))
throw new ipw81ex(310, "Adapter index out of range.");
adapterIndex = index;
currentAdapter = (AdapterEntry) adapters.am(index);
}

public int e3() {
return adapterIndex;
}
public string d9() {
return GetAdapter().Address;
}
public string eb() {
return GetAdapter().Name;
}
public string eo() {
return GetAdapter().Description;
}
public string eh() {
return GetAdapter().PhysicalAddress;
}
public int en() {
return GetAdapter().AdapterType;
}
public bool em() {
return GetAdapter().DhcpEnabled;
}
public string d4() {
return GetAdapter().OtherGateways;
}
public string d0() {
return GetAdapter().Gateway;
}
public string et() {
return GetAdapter().DhcpServer;
}
public string dv() {
return GetAdapter().SubnetMask;
}
public string dx() {
return GetAdapter().OtherAddresses;
}
public string el() {
return GetAdapter().OtherSubnetMasks;
}
public bool d8() {
return GetAdapter().WinsEnabled;
}
public string e4() {
return GetAdapter().PrimaryWinsServer;
}
public string ew() {
return GetAdapter().SecondaryWinsServer;
}

public string er() {
return GetAdapter().LeaseObtained.ToString();
}
public string dw() {
return GetAdapter().LeaseExpires.ToString();
}

public int eg() {
return GetAdapter().Mtu;
}
public string ef() {
return GetAdapter().DnsServers;
}
/// <summary>
/// Loads adapters on first use; if loading throws, the error reaches the caller.
/// </summary>
private AdapterEntry GetAdapter() {
if((currentAdapter == null))
e1();
return currentAdapter;
}

/// <summary>
/// Fails with error 702 when ipw81cx.ds() is true. Otherwise the parameters are fetched once and
/// cached until ex clears them.
/// </summary>
private nsoftware.Sys.Internal.Public.ipw81o GetNetworkParams() {
System.String message;
if((nsoftware.core.ipw81cx.ds())) {
message = "This functionality is not available on Mono.";
throw new ipw81ex(702, message);
}

if((networkParams == null))
networkParams = nsoftware.Sys.Internal.Public.ipw81d.c();
return networkParams;
}
/// <summary>
/// Replaces the list with the result of ipw81d.b, turning an ipw81p into error 310, then selects
/// index 0. An empty result makes cl(0) throw after the old list has already been cleared.
/// </summary>
internal void e1() {
System.String message;
System.Collections.IList adapterList;

if((nsoftware.core.ipw81cx.ds())) {
message = "This functionality is not available on Mono.";
throw new ipw81ex(702, message);
}

adapters.Clear();
adapterList = new System.Collections.ArrayList();
try {
nsoftware.Sys.Internal.Public.ipw81d.b(adapterList, useOldApi);
} catch(nsoftware.Sys.Internal.Public.ipw81p error) {
throw new ipw81ex(310, "Adapter information is unavailable. Error: " + error.Message);
}

System.Collections.IEnumerator enumerator = adapterList.GetEnumerator();
try{
while((enumerator.MoveNext())) {
nsoftware.Sys.Internal.Public.ipw81c info = (nsoftware.Sys.Internal.Public.ipw81c) enumerator.Current;
adapters.Add(new AdapterEntry(info));
}
}finally{
System.IDisposable disposable = enumerator as System.IDisposable;
if(disposable != null) disposable.Dispose();
}

cl(0);
}
/// <summary>
/// Reloads the list and reselects the adapter with the same Name; if none matches, the selection
/// stays at index 0 as set by e1. currentAdapter must be non-null, which e2 and d1 check first.
/// </summary>
internal void ez() {
System.String name = currentAdapter.Name;
e1();
for (int i = 0; i < adapters.Count; i++) {
if((((AdapterEntry) adapters[i]).Name.Equals(name))) {
cl(i);
return;
}
} }
/// <summary>
/// Clears lookup results and cached parameters, drops every pending request and reloads the
/// adapters.
/// </summary>
internal void ex() {
g = d = tx = "";
networkParams = null;
cm(0);
e1();
}
public void ck(int value) {
nsoftware.core.j2cs.ipw81s.c(w);
try {
if((pendingRequests.Count > 0)) {
throw new ipw81ex(132, "Request queue must be empty for this operation.");
} maxRequests = value;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
public int ed() {
return maxRequests;
}
/// <summary>
/// Checks run in order: no selection first, then no DHCP. After the release, ez reloads the list
/// and reselects the same adapter by name.
/// </summary>
public void e2() {
if((currentAdapter == null)) {
throw new ipw81ex(202, "You must select an adapter before calling DHCPRelease.");
} if((!currentAdapter.DhcpEnabled)) {
throw new ipw81ex(202, "The selected adapter does not support DHCP.");
} currentAdapter.Release();
ez();
}
public void d1() {
if((currentAdapter == null)) {
throw new ipw81ex(202, "You must select an adapter before calling DHCPRenew.");
} if((!currentAdapter.DhcpEnabled)) {
throw new ipw81ex(202, "This adapter does not support DHCP.");
} currentAdapter.Renew();
ez();
}
/// <summary>
/// Passes address and the ARPAddress setting to ipw81d.a; an ipw81p from it becomes error 700.
/// </summary>
public System.String p(System.String address) {
System.String message;
try {
if((nsoftware.core.ipw81cx.ds())) {
message = "This functionality is not available on Mono.";
throw new ipw81ex(702, message);
}
return nsoftware.Sys.Internal.Public.ipw81d.a(address, arpAddress);
} catch(nsoftware.Sys.Internal.Public.ipw81p error) {
throw new ipw81ex(700, error.Message);
}
}
internal System.String m(System.String address) {
return QueueRequest(address, 1, true);
}
internal System.String l(System.String hostName) {
return QueueRequest(hostName, 2, true);
}
/// <summary>
/// Rejects the request with error 131 when the count equals maxRequests; otherwise it queues the
/// request and starts Resolve on the thread pool. With wait set, it calls hw() until the request is
/// marked Done, then calls h6() and returns Result. Without wait it does not wait for the worker.
/// </summary>
private System.String QueueRequest(System.String host, int kind, bool wait) {
nsoftware.core.j2cs.ipw81s.c(w);
try {
HostLookupRequest request;
if((pendingRequests.Count == maxRequests)) {
throw new ipw81ex(131, "Request queue is full.");
} request = new HostLookupRequest(host, kind, requestCount = requestCount + 1, wait);
pendingRequests.Add(request);
System.Threading.ThreadPool.QueueUserWorkItem(resolveCallback, request);
if((wait)) {
while((!request.Done)) {
hw();
}
h6();
} return request.Result;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// Cuts a scope suffix off an address's text, so "fe80::1%4" becomes "fe80::1". A "%" at index 0 is
/// kept.
/// </summary>
private static System.String StripScopeId(System.Net.IPAddress address) {
System.String text = address.ToString();
int scopeIndex = text.IndexOf("%");
if(scopeIndex > 0)
{
text = text.Substring(0, scopeIndex);
}
return text;
}
/// <summary>
/// Runs on a pool thread. A request already removed from pendingRequests, for instance by cm, is
/// only marked Done so that any waiter is released.
/// </summary>
private void Resolve(object state) {
HostLookupRequest request = (HostLookupRequest) state;
System.Net.IPHostEntry entry;
if(!(pendingRequests.Contains(request)))
{
request.Done = true;
return;
}
entry = null;
try {
// A resolution failure is reported as error 102 and leaves d, tx, f and g unchanged.
entry = Dns.Resolve(request.Host);
} catch(System.Exception ex) {
string message = "Could not resolve remote host: " + ipw81ex.f(ex);
ipw81ex error = new ipw81ex(102, message);
CompleteRequest(request, error);
return;
} System.Net.IPAddress[] addresses = entry.AddressList;
string hostName = entry.HostName;
string address = "";
for (int i = 0; i < addresses.Length; i++) {
if((addresses[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)) {
address = StripScopeId(addresses[i]);
break;
}
} System.Text.StringBuilder otherAddresses = new System.Text.StringBuilder();
for (int i = 0; i < addresses.Length; i++) {
if((StripScopeId(addresses[i]) == address)) {
continue;
} if((address.Length == 0)) {
address = StripScopeId(addresses[i]);
} else {
if((otherAddresses.Length > 0)) {
otherAddresses.Append(" ");
}
otherAddresses.Append(StripScopeId(addresses[i]));
}
}
System.String otherAddressList = otherAddresses.ToString();
System.String aliases = string.Join(" ", entry.Aliases);
nsoftware.core.j2cs.ipw81s.c(w);
try {
d = hostName;
tx = address;
f = aliases;
g = otherAddressList;
// Kind 1 starts from an address: tx keeps the text asked for, and the host name is returned. Kind
// 2 starts from a name: d keeps the name asked for, and the primary address is returned.
switch (request.Kind) {
case 1:
tx = request.Host;
request.Result = d;
break;
case 2:
d = request.Host;
request.Result = tx;
break;
}
CompleteRequest(request, null);
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// Order matters here. The error goes to dr first, the request leaves the queue, oc reports it, and
/// a waiting caller's error goes to aa. Only then is Done set, so a waiting QueueRequest returns
/// after all of these steps.
/// </summary>
private void CompleteRequest(HostLookupRequest request, ipw81ex error) {
if((error != null)) {
dr(error);
}
nsoftware.core.j2cs.ipw81s.c(w);
try {
pendingRequests.Remove(request);
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
oc(request.Id, error);
if((error != null && request.Wait)) {
aa(error);
}
request.Done = true;
}
internal void q(System.String address) {
QueueRequest(address, 1, false);
}
internal System.String ek() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return tx;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
internal System.String ej() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return f;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
internal void k(System.String hostName) {
QueueRequest(hostName, 2, false);
}
internal System.String es() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return d;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// Only an IOException is turned into an empty string; other exceptions reach the caller.
/// </summary>
internal System.String du() {
try {
return Dns.GetHostName();
} catch(System.IO.IOException) {
return "";
}
}
internal System.String dy() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return g;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// Drops requests from the front until at most count remain, and a negative count means zero. Their
/// workers then find them missing and only set Done.
/// </summary>
internal void cm(int count) {
if((count < 0))
count = 0;
nsoftware.core.j2cs.ipw81s.c(w);
try {
while((pendingRequests.Count > count)) {
pendingRequests.RemoveAt(0);
}
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
internal int d6() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return pendingRequests.Count;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
internal int eu() {
nsoftware.core.j2cs.ipw81s.c(w);
try {
return requestCount;
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// ey, o, cn and n always throw error 702; dz and e0 return ipw81cx.d, and eq returns 0.
/// </summary>
internal System.String ey() {
throw new ipw81ex(702, "This functionality is not available on the .NET Compact Framework.");
}
internal System.String dz() {
return ipw81cx.d;
}
internal void o(System.String value) {
throw new ipw81ex(702, "This functionality is not available on the .NET Compact Framework.");
}
internal int eq() {
return 0;
}
internal void cn(int value) {
throw new ipw81ex(702, "This functionality is not available on the .NET Compact Framework.");
}
internal System.String e0() {
return ipw81cx.d;
}
internal void n(System.String value) {
throw new ipw81ex(702, "This functionality is not available on the .NET Compact Framework.");
}

/// <summary>
/// Raises owner.aq with the request id only when an owner exists and t is null. Success is reported
/// as code 0 with "OK".
/// </summary>
internal void oc(int requestId, ipw81ex error) {
if((!(owner == null || t != null))) {
if((error != null)) {
owner.aq(requestId, error.a(), error.b());
} else {
owner.aq(requestId, 0, "OK");
}
}
}
public override void de(int code, System.String description) {
if((owner != null)) {
owner.aq(code, description);
}
}
}




/// <summary>
/// One lookup. Kind is 1 or 2 as interpreted by Resolve, Id comes from requestCount, and Wait tells
/// CompleteRequest whether to pass an error to aa. Done is set last, by CompleteRequest or, for a
/// dropped request, by Resolve.
/// </summary>
class HostLookupRequest {
public int Kind;
public System.String Host;
public int Id;
public bool Wait;
public System.String Result;
public bool Done = false;

public HostLookupRequest(System.String host, int kind, int id, bool wait) {
Host = host;
Kind = kind;
Id = id;
Wait = wait;
}
}

/// <summary>
/// Snapshot of one ipw81c record; fields not filled from it keep their initial values.
/// </summary>
class AdapterEntry {
public int Index = 0;
public string Name = "";
public string Description = "";
public string PhysicalAddress = "";
public int AdapterType = 0;
public string Address = "";
public bool DhcpEnabled = false;
public string Gateway = "";
public string DhcpServer = "";
public string SubnetMask = "";
public string OtherAddresses = "";
public string OtherSubnetMasks = "";
public string OtherGateways = "";
public string DnsServers = "";
public bool WinsEnabled = false;
public string PrimaryWinsServer = "";
public string SecondaryWinsServer = "";
public string LeaseObtained = new System.DateTime(621355968000000000).ToString();
public string LeaseExpires = new System.DateTime(621355968000000000).ToString();
public int Mtu = 0;

public AdapterEntry(nsoftware.Sys.Internal.Public.ipw81c info) {
Name = info.b;
Index = info.a;
Address = info.g;
Description = info.c;
PhysicalAddress = info.d;
AdapterType = info.e;
DhcpEnabled = info.h;
Gateway = info.i;
DhcpServer = info.j;
SubnetMask = info.k;
OtherAddresses = info.l;
OtherSubnetMasks = info.m;
OtherGateways = info.n;
DnsServers = info.o;
WinsEnabled = info.p;
// PrimaryWinsServer and SecondaryWinsServer are copied only when info.p is true; otherwise they
// stay empty.
if((info.p)){
PrimaryWinsServer = info.q;
SecondaryWinsServer = info.r;
}
LeaseObtained = info.s;
LeaseExpires = info.t;
Mtu = info.u;
}

/// <summary>
/// Release and Renew both call ipw81d.d with the adapter Name and differ only in the flag: true for
/// Release, false for Renew.
/// </summary>
public void Release() {
nsoftware.Sys.Internal.Public.ipw81d.d(Name, true);
}

public void Renew() {
nsoftware.Sys.Internal.Public.ipw81d.d(Name, false);
}
}

}
