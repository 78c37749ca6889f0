/*
 * Sends ICMP echo requests, times each round trip from the replies, and can also send a
 * Wake-on-LAN magic packet to port 9 through a separate ipw81fg sender. k stamps every request
 * with an id and a send time and sends it. When hv() is nonzero and ec() is false, k waits in a
 * loop while ek() holds. a6 receives incoming ICMP messages, drops those whose id does not match
 * when hv() is nonzero, and records the reply source, round trip and any unreachable code. k then
 * raises that code as an error after the wait. Results go to the ipw81cg owner through od and de.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using nsoftware.BribeNexCF;
using nsoftware.Sys;

namespace nsoftware.core{
internal class ipw81ep : ipw81b {
  private static long counterFrequency;

  static ipw81ep() {
    counterFrequency = 0;
    if (!nsoftware.Sys.Internal.Public.ipw81j.b(ref counterFrequency)) {
      counterFrequency = 0;
    }
    // Dividing by 1000 gives counter units per millisecond, so CurrentMilliseconds can divide a
    // reading directly; a frequency below 1000 ends up 0 and selects the Environment.TickCount
    // fallback.
    counterFrequency /= 1000;
  }
  /// <summary>
  /// Echo data, 64 bytes each set to 42 by the constructor; cm resizes it by repeating its current
  /// bytes.
  /// </summary>
  private byte[] payload = new byte[64];
  /// <summary>
  /// Set by a6 when a matching destination-unreachable reply arrives; -1 means none, and k resets
  /// it before each send.
  /// </summary>
  private int unreachableCode = -1;
  private int requestId = 0;
  private long sendTime = 0;
  private long responseTime = 0;
  private string responseSource = "";
  private ipw81cg owner = null;


  internal ipw81ep (object ownerObject,object context) : base(null,context) {
    if (ownerObject is ipw81cg) {
      owner = (ipw81cg)ownerObject;
    }
    for (int i = 0; i < payload.Length; i++) {
      payload[i] = 42;
    }
    cl(8);
    i2(true);
  }

  private long CurrentMilliseconds() {
    long counter = 0;
    if (counterFrequency == 0 || !nsoftware.Sys.Internal.Public.ipw81j.c(ref counter)) {
      return System.Environment.TickCount;
    } else return counter / counterFrequency;
  }

  protected internal override string c6(ipw81bi value){
    return base.c6(value);
  }

  internal int du(){
    return payload.Length;
  }

  /// <summary>
  /// Minimum size is 12. Example: a 64-byte payload and size 100 give chunk 64, so 64 bytes are
  /// copied at offset 0 and the first 36 at offset 64; size 5 becomes 12 and takes the first 12
  /// bytes.
  /// </summary>
  internal void cm(int size){
    size=System.Math.Max(size,12);
    int chunk=System.Math.Min(size,payload.Length);
    byte[] resized=new byte[size];
    for (int offset=0;offset < size;offset+=chunk) {
      Array.Copy(payload,0,resized,offset,System.Math.Min(chunk,size-offset));
    }
    payload=resized;
    if (size + 4 > d1()) {
      cn(size + 4);
    }
  }

  protected override bool a5(){
    return true;
  }

  internal void cl(int value){
    cq(value);
  }
  
  internal int dy(){
    return d0();
  }

  internal int dt(){
    return requestId;
  }

  internal string dv(){
    return responseSource;
  }
  
  internal int dx(){
    return (int)responseTime;
  }

  internal bool dw() {
    return !ek() || ((ipw81c3)this).d <= 0;
  }
  
   internal void j5(string host,string macAddress){
    ipw81fg sender=new ipw81fg(null,w);
    byte[] packet=new byte[102];
    byte[] mac;
    mac = ipw81gf.at(ipw81gf.b3(8, macAddress));
    for (int i=0;i < 6;i++) {
      packet[i]=255;
    }
    for (int i=0;i < 16;i++) {
      mac.CopyTo(packet,6+i * mac.Length);
    }
    sender.n(host);
    sender.cx(9);
    sender.i5(true);
    sender.@if(packet);
  }

  internal void k(string host) {
    byte[] packet;
    byte[] bytes;
    string message;
    try {
      // Resetting the reply source first means an early return or failure cannot leave the source
      // of an earlier ping.
      responseSource = ipw81cx.d;
      if (host == null || host.Length == 0) {
        i5(false);
        return;
      }
      if (hv() != 0) {
        i5(false);
        i2(true);
      }
      n(host);
      // 8 and 128 are the ICMPv4 and ICMPv6 echo request types, so an IPv6 target or tl switches
      // the value 8 to 128; any other value set through cl is left alone.
      if ((tl || (ac != null && ac.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)) && dy() == 8) {
          cl(128);
      }
      if (!ek() && (hv() == 0 || ec())) {
          i2(false);
      } 
      unreachableCode = -1;
      packet = ipw81gf.cf(payload);
      sendTime = this.CurrentMilliseconds();
      // Operator precedence makes this (sendTime + requestId) ^ GetHashCode(), so each id mixes
      // the previous id, the time and this instance.
      requestId = (int)(sendTime + requestId ^ GetHashCode());
      bytes = ipw81gf.b4(requestId, 4);
      Array.Copy(bytes, 0, packet, 0, bytes.Length);
      // Bytes 4-7 carry the send time, which an echo reply returns, so a6 can time the round trip
      // from the packet itself.
      bytes = ipw81gf.cw(sendTime, 4);
      Array.Copy(bytes, 0, packet, 4, bytes.Length);
      if (!ek()) {
          i5(true);
      }
      ev();
      base.b(packet, 0, packet.Length);
      // With hv() at 0 or ec() true, the method returns right after sending and a6 handles replies
      // later.
      if (hv() == 0 || ec()) {
        return;
      }
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        while (ek()) {
          hw();
        }
      } finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      } 
      // An unreachable reply recorded by a6 becomes an ipw81ex with code 127 and the text from
      // UnreachableMessage.
      if (unreachableCode != -1) {
        message = UnreachableMessage(unreachableCode);
        aa(new ipw81ex(127, message));
      }
    } catch (Exception ex) {
      // Zeroing both times keeps dx from reporting a round trip for a failed ping.
      responseTime = sendTime = 0;
      throw ex;
    } finally {
      if ((hv() != 0 && ek()) &&  !ec()) {
        i5(false);
      }
      h6();
    }
  }

  private string UnreachableMessage(int code){
    switch (code) {
      case 0: return "Network unreachable.";
      case 1: return "Host unreachable.";
      case 2: return "Protocol unreachable.";
      case 3: return "Port unreachable.";
      case 4: return "Fragmentation needed and DF is set.";
      case 5: return "Source route failed.";
      case 6: return "Destination network down.";
      case 7: return "Destination host unknown.";
      case 8: return "Source host isolated.";
      case 9: return "Communication with destination network administratively prohibited.";
      case 10: return "Communication with destination host administratively prohibited.";
      case 11: return "Network unreachable for this type of service.";
      case 12: return "Host unreachable for this type of service.";
      // Unlisted codes keep their number in the text, e.g. 13 gives "Destination unreachable: 13."
      default: return string.Format("Destination unreachable: {0}.", code);
    }
  }
  
  public override void a6(int type,int code,byte[] data,bool flag,string source) {
    int id = 0;
    int timestamp = 0;
    string status = "";
    // Types 8, 0 and 129 are echo request, ICMPv4 echo reply and ICMPv6 echo reply, which carry
    // the id and time at offsets 0 and 4; 1 and 3 are ICMPv6 and ICMPv4 destination unreachable.
    switch (type) {
      case 8:
        if (!tv) {
          return;
        }
        if (data.Length < 8) {
          return;
        }
        id = ipw81gf.bx(data,0);
        if (hv() != 0 && id != requestId) {
          return;
        }
        timestamp=ipw81gf.bx(data,4);
        status = "OK";
        break;
      case 0:
        if (data.Length < 8) {
          return;
        }
        id=ipw81gf.bx(data,0);
        if (hv() != 0 && id != requestId) {
          return;
        }
        timestamp=ipw81gf.bx(data,4);
        status="OK";
        break;
      case 129:
        if (data.Length < 8) {
          return;
        }
        id = ipw81gf.bx(data,0);
        if (hv() != 0 && id != requestId) {
          return;
        }
        timestamp=ipw81gf.bx(data,4);
        status="OK";
        break;
      case 1:
      case 3:
        // The id sits 28 bytes in, after the quoted IP and ICMP headers of the original request
        // (20 plus 8 bytes for IPv4), so at least 32 bytes are required.
        if (data.Length < 28 + 4) {
          return;
        }
        id = ipw81gf.bx(data,28);
        if (hv() != 0 && id != requestId) {
          return;
        }
        unreachableCode = code;
        status = UnreachableMessage(unreachableCode);
        break;
      default: return;
    }
    // Example: sent at 1000 ms and answered at 1042 ms gives a round trip of 42.
    responseTime = (int)(this.CurrentMilliseconds() - sendTime);
    responseSource = source;
    // Only a nonzero echoed timestamp becomes an elapsed time, so unreachable replies pass 0.
    if (timestamp != 0) {
      timestamp = (int)(this.CurrentMilliseconds() - timestamp);
    }
    od(id,source,status,timestamp);
    if (hv() != 0 && !ec()) {
      i5(false);
    }
  }

  public override void de(int code, string text) {
    if (this.owner != null) {
      this.owner.bz(code, text) ;
    }
  }

public void od(int id,string source,string status,int time){
    // Forwards only when an owner was given and t is null.
    if (this.owner != null && t == null) {
        this.owner.bz(id,source,status,time) ;
    }
  }
}
}
