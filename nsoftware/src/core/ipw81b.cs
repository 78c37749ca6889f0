/*
 * Builds, sends and parses ICMP messages, either over a raw ICMP socket or, when tv is set (the
 * default after construction), through a handle obtained from ipw81a. The switch in c6 exposes tv,
 * the tw timeout and a message-size cap. b7 and b8 open and release the handle, or defer to the
 * base class on the socket path. Outgoing data in b gets a four-byte header of icmpType, icmpCode
 * and a checksum from ComputeChecksum. Incoming packets in cq are split, their checksum is
 * recomputed and compared, and the result goes to a6, which forwards it to the ipw81bz owner.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace nsoftware.core
{
class ipw81b : ipw81d4
{
private byte icmpType = 0;
private byte icmpCode = 0;
/// <summary>
/// Selects the send path. True routes b through SendWithIcmpDll and makes b7 and b8 manage
/// icmpHandle; false uses the raw socket of the base class. The constructor sets it to true.
/// </summary>
protected bool tv = false;
/// <summary>
/// Exposed as IcmpDllTimeout and also overwritten by a8. SendWithIcmpDll multiplies it by g before
/// passing it on.
/// </summary>
protected long tw = 60;
/// <summary>
/// Zero whenever no handle is open. b7 tests it so a second handle is not opened, and b8 resets it
/// after release.
/// </summary>
private System.IntPtr icmpHandle = System.IntPtr.Zero;
private ipw81bz owner = null;




/// <summary>
/// An owner is kept only when listener is an ipw81bz; otherwise a6 and de raise nothing.
/// </summary>
public ipw81b(object listener, object context) : base(context) {
if(listener is ipw81bz)
owner = (ipw81bz) listener;
tv = true;
}
protected internal override string c6(ipw81bi setting) {
// For each name, a true setting.c() returns the current value as text by appending it to
// ipw81cx.d; otherwise the new value is taken from the setting. Unmatched names go to base.c6.
if(setting.a("UseICMPDLL")) {
if(setting.c()){
return ipw81cx.d + tv;
}
tv = setting.i();
} else if(setting.a("IcmpDllTimeout")) {
if(setting.c()){
return ipw81cx.d + tw;
}
tw = setting.h();
} else if(setting.a("MaxMessageSize")) {
if(setting.c()){
return ipw81cx.d + d1();
}
// Stored with the 20-byte allowance added by cn, so reading it back goes through d1, which
// subtracts it again.
cn(setting.h());
} else {
return base.c6(setting);
}

         return ipw81cx.d;
}
/// <summary>
/// Computes the 16-bit one's-complement checksum over length bytes of data from offset, preceded by
/// pseudoHeader when one is given. Words are read in BitConverter's byte order, and callers write
/// the result back in the same order. An odd final byte is paired with a zero byte. Example: words
/// 0xFFFF and 0x0002 sum to 0x10001, folding gives 1 + 1 = 2, and the returned complement is
/// 0xFFFD.
/// </summary>
private ushort ComputeChecksum(byte[] data, int offset, int length, byte[] pseudoHeader) {
int wordCount = length / 2 + length % 2;
System.UInt16[] words = new System.UInt16[wordCount];
int index = 0;
int headerLength = 0;
if(pseudoHeader != null) {
headerLength = pseudoHeader.Length;
// With a pseudo-header the array is reallocated so the header words come first, followed by the
// data words.
words = new System.UInt16[wordCount + pseudoHeader.Length/2];
for (int headerPos = 0; index < headerLength / 2; headerPos += 2) {
words[index] = System.BitConverter.ToUInt16(pseudoHeader, headerPos);
index++;
}
} int dataPos;
for (dataPos = 0; index < headerLength / 2 + length / 2; dataPos += 2) {
words[index] = System.BitConverter.ToUInt16(data, dataPos + offset);
index++;
} if(dataPos < length) {
words[index] = System.BitConverter.ToUInt16(new System.Byte[] { data[dataPos + offset], 0 }, 0);
} int sum = 0;
for (int i = 0; i < words.Length; i++) {
sum += System.Convert.ToInt32(words[i]);
} sum = (sum >> 16) + (sum & 0xffff);
sum += sum >> 16;
return (System.UInt16)~sum;
}
/// <summary>
/// Only the low 8 bits are kept, so 256 would be stored as 0.
/// </summary>
internal void cq(int value) {
icmpType = (byte) value;
}
internal int d0() {
return icmpType;
}
internal void co(int value) {
icmpCode = (byte) value;
}
internal int d2() {
return icmpCode;
}
protected override System.Net.Sockets.SocketType c() {
return System.Net.Sockets.SocketType.Raw;
}
protected override System.Net.Sockets.ProtocolType d() {
return System.Net.Sockets.ProtocolType.Icmp;
}
/// <summary>
/// Builds ad lazily from ac and the port from d9(). A null ac means no destination can be formed
/// and is reported as error 102.
/// </summary>
protected override void a() {
if(ad == null) {
if(ac == null)
throw new ipw81ex(102, "The RemoteHost address is invalid.");
ad = new IPEndPoint(ac, d9());
}
}
/// <summary>
/// On the handle path, an existing handle is reused. When ipw81a.g() returns zero, this fails with
/// the text from ipw81j.e().
/// </summary>
protected override void b7() {
System.String message;
if(tv) {
if(icmpHandle == System.IntPtr.Zero)
icmpHandle = nsoftware.Sys.Internal.Public.ipw81a.g();
if(icmpHandle == System.IntPtr.Zero) {
message = "Can't create ICMP handle: " + nsoftware.Sys.Internal.Public.ipw81j.e();
throw new ipw81ex(0, message);
}
} else {
base.b7();
}
}
protected override void b8() {
if(tv) {
if(icmpHandle != System.IntPtr.Zero)
nsoftware.Sys.Internal.Public.ipw81a.a(icmpHandle);
icmpHandle = System.IntPtr.Zero;
} else {
base.b8();
}
}
/// <summary>
/// Null or empty input is silently ignored. The body runs between ipw81s.c(w) and ipw81s.b(w), with
/// the latter in finally so it runs even when a check throws.
/// </summary>
internal override void b(byte[] buffer, int offset, int count) {
byte[] pseudoHeader;
int packetLength;
byte[] packet;

byte[] addressBytes;
IPEndPoint localEndPoint;
System.UInt16 checksum;
byte[] checksumBytes;
if((buffer == null) || (count == 0))
return;
nsoftware.core.j2cs.ipw81s.c(w);
try {
// The handle path builds no header here; it passes the raw payload on and rejects the tl case,
// which its message reports as IPv6, with error 702.
if(tv) {
if(tl){
throw new ipw81ex(702, "IPv6 is not supported when the UseICMPDLL configuration is set to true.");
}
SendWithIcmpDll(buffer, offset, count);
return;
} if((!ek())) {
throw new ipw81ex(109, "Control must be Active for this operation.");
} if(!(count <= ea())) {
throw new ipw81ex(118, "Message can't be longer than MaxMessageSize.");
} pseudoHeader = null;
// Four header bytes are added and the length is rounded up to even. For example, count 5 gives 9
// and then 10, leaving a zero pad byte that is sent and covered by the checksum.
packetLength = count + 4;
if((packetLength % 2 == 1)) {
packetLength++;
}

packet = new System.Byte[packetLength];
// When tl is set, the checksum also covers a 40-byte pseudo-header: the local address at 0 (from
// z.LocalEndPoint, else aa), ac's address at 16, the packet length at 32 and the value 58 at 36.
if(tl)
{
pseudoHeader = new byte[40];
addressBytes = null;
if(z.LocalEndPoint != null){
localEndPoint = (IPEndPoint)z.LocalEndPoint;
addressBytes = localEndPoint.Address.GetAddressBytes();
}
else{
addressBytes = aa.GetAddressBytes();
}
Array.Copy(addressBytes,0,pseudoHeader,0,addressBytes.Length);
addressBytes = ac.GetAddressBytes();
Array.Copy(addressBytes,0,pseudoHeader,16,addressBytes.Length);
ipw81gf.bn(packet.Length,pseudoHeader,32);
ipw81gf.bn(58,pseudoHeader,36);
}
packet[0] = icmpType;
packet[1] = icmpCode;
// The checksum field must be zero while the checksum is computed; it is then overwritten with the
// result.
Array.Copy(System.BitConverter.GetBytes((ushort)0), 0, packet, 2, 2);
Array.Copy(buffer, offset, packet, 4, count);
checksum = ComputeChecksum(packet, 0, packet.Length, pseudoHeader);
checksumBytes = System.BitConverter.GetBytes(checksum);
Array.Copy(checksumBytes, 0, packet, 2, 2);
base.b(packet, 0, packet.Length);
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}
/// <summary>
/// Sends through the handle and raises one a6 call per reply entry. The size check here uses d1(),
/// while the socket path in b compares count with ea().
/// </summary>
private void SendWithIcmpDll(byte[] buffer, int offset, int count) {
nsoftware.Sys.Internal.Public.ipw81k options;
if((ac == null)) {
throw new ipw81ex(102, "The RemoteHost address is invalid.");
} if((icmpHandle == System.IntPtr.Zero)) {
throw new ipw81ex(109, "Control must be Active for this operation.");
} if((count > d1())) {
throw new ipw81ex(118, "Message can't be longer than MaxMessageSize.");
} if((offset > 0)) {
buffer = ipw81gf.cv(buffer, offset, count);
} options = new nsoftware.Sys.Internal.Public.ipw81k();
// co() is used when positive; zero or below falls back to 255, as in cp.
options.a = (System.Byte) ((co() > 0) ? co() : 255);
options.b = icmpType;
options.c = 0;
options.d = 0;
options.e = System.IntPtr.Zero;
if(!((ipw81c3)this).f) {
hu();
} int replySize = d1();
System.IntPtr replyBuffer = nsoftware.Sys.Internal.Public.ipw81j.k(replySize);
try {
nsoftware.Sys.Internal.Public.ipw81j.f();
int replyCount = nsoftware.Sys.Internal.Public.ipw81a.d(icmpHandle, (int) (uint) ac.Address, buffer, (System.Int16) (int) (short) buffer.Length, ref options, replyBuffer, replySize, (System.Int32) (System.Int64) (tw*g));
// A zero reply count is an error. An ipw81j.d() value of 11010 becomes error 201; any other value
// becomes error 700 with the text from ipw81j.e().
if((replyCount == 0)) {
int error = nsoftware.Sys.Internal.Public.ipw81j.d();
if((error == 11010)) {
throw new ipw81ex(201, "Timeout.");
} throw new ipw81ex(700, nsoftware.Sys.Internal.Public.ipw81j.e());
} System.IntPtr replyPtr = replyBuffer;
// Replies are read as consecutive ipw81g structures, with replyPtr advanced by the marshalled size
// after each one.
int entrySize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Public.ipw81g));
for (int i = 0; i < replyCount; i++) {
nsoftware.Sys.Internal.Public.ipw81g reply = (nsoftware.Sys.Internal.Public.ipw81g) System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr) replyPtr, typeof(nsoftware.Sys.Internal.Public.ipw81g));
int replyType = 0;
// reply.b selects the type passed to a6: 11002 to 11005 give 3, 11013 and 11014 give 11, and
// anything else gives 0. The value 11010 returns at once, so later entries are not raised.
switch (reply.b)
{
case 11002:
case 11003:
case 11004:
case 11005:
replyType = 3;
break;
case 11010:
return;
case 11013:
case 11014:
replyType = 11;
break;
}
byte[] replyData = nsoftware.Sys.Internal.Public.ipw81j.i(reply.f, reply.d);
ab(replyData.Length);
// On this path the code is always 0 and the checksum flag false. reply.a is turned into an address
// string through an unsigned 32-bit value.
a6(replyType, 0, replyData, false, new IPAddress((System.Int64) (uint) reply.a).ToString());
replyPtr = new System.IntPtr(replyPtr.ToInt64() + entrySize);
}
} finally {
nsoftware.Sys.Internal.Public.ipw81j.h(ref replyBuffer);
}
}
/// <summary>
/// Caps the payload at 65516 and stores it plus 20. For example, 70000 is capped and stored as
/// 65536, and d1 then reports 65516.
/// </summary>
internal void cn(int size) {
if(size > 65516)
size = 65516;
ct(size + 20);
}
internal int d1() {
return ea() - 20;
}
/// <summary>
/// Refreshes tn from the socket option when z exists and ignores any failure, so the last known
/// value is returned when the read fails.
/// </summary>
internal override int co() {
if(z != null){
try {
tn = (int) z.GetSocketOption(tl?System.Net.Sockets.SocketOptionLevel.IPv6:System.Net.Sockets.SocketOptionLevel.IP,System.Net.Sockets.SocketOptionName.IpTimeToLive);
} catch(System.Exception)
{
}
} return tn;
}
/// <summary>
/// A zero or negative ttl stores 255 in tn. The socket is updated only for a non-zero ttl, and a
/// failure there becomes error 700 with the exception text.
/// </summary>
internal override void cp(int ttl) {
tn = (ttl>0)?ttl:255;
if((z != null) && (ttl != 0)) {
try {
z.SetSocketOption(tl?System.Net.Sockets.SocketOptionLevel.IPv6:System.Net.Sockets.SocketOptionLevel.IP,System.Net.Sockets.SocketOptionName.IpTimeToLive,ttl); } catch (System.Exception ex) {
throw new ipw81ex(700, "Could not set TimeToLive [" + ex.ToString() + "].");
}
}
}
/// <summary>
/// After the base behaviour, the same value is stored in tw, so it also governs the handle path.
/// </summary>
public override void a8(int timeout) {
base.a8(timeout);
nsoftware.core.j2cs.ipw81s.c(w);
try {
tw = timeout;
ipw81d2.f(w);
} finally {
nsoftware.core.j2cs.ipw81s.b(w);
}
}

/// <summary>
/// Splits a received packet into type, code and payload, recomputes the checksum and passes the
/// comparison to a6. The checksum bytes in packet are zeroed in place before recomputing, so the
/// caller's array is changed.
/// </summary>
public override void cq(byte[] packet, System.String sourceAddress, int length) {
int type;
int code;
int headerLength;
byte[] payload;
System.UInt16 receivedChecksum;
byte[] pseudoHeader, addressBytes;
IPEndPoint localEndPoint;
System.UInt16 computedChecksum;
int icmpLength;
ipw81ex error;
// When tl is set, the packet starts with the ICMP header. The pseudo-header has the sender at 0
// and the local address at 16, the reverse of the layout in b.
if(tl)
{
type = packet[0];
code = packet[1];
headerLength = 4;
payload = new byte[packet.Length - headerLength];
Array.Copy(packet,headerLength,payload,0,payload.Length);
receivedChecksum = System.BitConverter.ToUInt16(packet,2);
Array.Copy(System.BitConverter.GetBytes((ushort)0),0,packet,2,2);
pseudoHeader = new byte[40];
addressBytes = System.Net.IPAddress.Parse(sourceAddress).GetAddressBytes();
Array.Copy(addressBytes,0,pseudoHeader,0,addressBytes.Length);
if(z.LocalEndPoint != null){
localEndPoint = (IPEndPoint)z.LocalEndPoint;
addressBytes = localEndPoint.Address.GetAddressBytes();
}
else{
addressBytes = aa.GetAddressBytes();
}
Array.Copy(addressBytes,0,pseudoHeader,16,addressBytes.Length);
ipw81gf.bn(packet.Length,pseudoHeader,32);
ipw81gf.bn(58,pseudoHeader,36);
computedChecksum = ComputeChecksum(packet, 0, packet.Length, pseudoHeader);
a6(type, code, payload, receivedChecksum == computedChecksum, sourceAddress);
}
else
{
// Otherwise the message is taken to begin at offset 20. An empty remainder is dropped without
// notice; one shorter than 8 bytes reports error 119 through de instead of calling a6.
icmpLength = packet.Length - 20;
if(!(icmpLength > 0))
return;
if(!(icmpLength >= 8)) {
error = new ipw81ex(119, "Message too short.");
de(error.a(), error.b());
} else {
// Example: a 28-byte packet gives icmpLength 8, the checksum from bytes 22 and 23, type and code
// from bytes 20 and 21, and a 4-byte payload from offset 24.
receivedChecksum = System.BitConverter.ToUInt16(packet, 22);
System.Array.Copy(System.BitConverter.GetBytes((ushort)0), 0, packet, 22, 2);
computedChecksum = ComputeChecksum(packet, 20, icmpLength, null);
type = packet[20];
code = packet[21];
headerLength = 4;
payload = new byte[icmpLength - headerLength];
System.Array.Copy(packet, 20 + headerLength, payload, 0, payload.Length);
a6(type, code, payload, receivedChecksum == computedChecksum, sourceAddress);
}
} }

/// <summary>
/// Forwards to owner.b7 only when an owner exists and t is null, turning the checksum flag into 1
/// or 0.
/// </summary>
new virtual public void a6(int type, int code, byte[] data, bool checksumValid, System.String source) {
if((!(owner == null || t != null))) {
owner.b7(type, code, data, (checksumValid) ? 1 : 0, source);
}
}
public override void de(int code, System.String description) {
if((owner != null)) {
owner.b7(code, description);
}
}
}

}
