/*
 * Adds multicast settings to the ipw81d4 base: loopback, send and receive interfaces, group
 * membership and time-to-live. Each setting is kept in a field and, while a socket exists, also
 * applied as a socket option. Most accessors bracket their work between ipw81s.c(w) and
 * ipw81s.b(w), with b in a finally block so it runs on every exit. Socket failures are wrapped as
 * ipw81ex code 700, and incoming packets and errors go to the optional ipw81ck sink.
 */
namespace nsoftware.core {
using System.Net;
using System.Net.Sockets;
using System;

  internal class ipw81fv : ipw81d4 {
    private bool loopback = false;
    private string sendInterface = "";
    private string receiveInterface = "";
    /// <summary>
    /// Holds the last group address applied, without its leading + or - sign.
    /// </summary>
    private string groups = "";
    /// <summary>
    /// Stays null when the constructor gets an object that is not an ipw81ck; packets and errors
    /// are then discarded.
    /// </summary>
    private ipw81ck eventSink = null;

    internal ipw81fv(Object eventSink, Object control) : base(control) {
      if (eventSink is ipw81ck) this.eventSink = (ipw81ck) eventSink;
      a8(10);
    }

    internal bool getLoopback() {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        if (socket != null) {
          try {
            // A failed read is ignored and the cached value is returned instead.
            loopback = (bool) socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.MulticastLoopback);
          }
          catch {}
        }
        return loopback;
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }
    internal void setLoopback(bool value) {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        loopback = value;
        if (socket != null) {
          try {
            // The option level follows tl: IPv6 when it is true, IP otherwise.
            socket.SetSocketOption((tl) ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastLoopback, value);
          }
          catch (Exception ex1) {
            string msg = "Could not set Loopback: " + ipw81ex.f(ex1);
            throw new ipw81ex(700, msg);
          }
        }
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }
    /// <summary>
    /// Reapplies the stored send interface before the base close; any error is swallowed so the
    /// base close is still reached.
    /// </summary>
    protected override void closeConnection() {
      try {
        setSendInterface(sendInterface);
      }
      catch { }

      base.closeConnection();
    }

    internal void setReceiveInterface(string value) {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        receiveInterface = value;
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }

    internal string getReceiveInterface() {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        return receiveInterface;
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }

    internal void setSendInterface(string value) {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        sendInterface = value;

        if (socket != null) {
          try {
            // When tl is true an empty interface is replaced by "0" before resolution.
            if (tl) {              
              value = ((value.Length == 0) ? "0" : value);
            }
            // Only the first resolved address is used, converted by ipw81m.a into the byte array
            // passed as the option value.
            byte[] b = nsoftware.core.j2cs.ipw81m.a(Dns.Resolve(value).AddressList[0]);
            socket.SetSocketOption((tl) ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastInterface, b);
          }
          catch (Exception ex1) {
            string msg = "Could not set SendInterface: " + ipw81ex.f(ex1);
            throw new ipw81ex(700, msg);
          }
        }
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }
    internal string getSendInterface() {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        if (socket != null) {
          try {
            sendInterface = (string) socket.GetSocketOption((tl) ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastInterface);
          }
          catch {}
        }
        return sendInterface;
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }


    internal void setGroups(string value) {
      nsoftware.core.j2cs.ipw81s.c(w);
      try {
        // A null or empty value only clears the stored group; no membership is dropped on the
        // socket.
        if ((value == null) || (value.Length == 0)) {
          groups = "";
          return;
        }
        if (socket == null) { 
          throw new ipw81ex(109, "Control must be Active for this operation."); 
        }

        int start = 0;
        SocketOptionName optionName = SocketOptionName.AddMembership;
        if (value[0] == '+') {
          start = 1;
        }
        else if (value[0] == '-') {
          start = 1;
          optionName = SocketOptionName.DropMembership;
        }

        Object optionValue = null;
        // The receive interface is resolved and the first address of the matching family becomes
        // the local interface; if none matches, the option carries only the group.
        IPHostEntry hostEntry = Dns.Resolve(receiveInterface);
        IPAddress groupAddress = IPAddress.Parse(value.Substring(start));
        IPAddress localInterface = null;
        SocketOptionLevel slevel;
        if (tl) {
          slevel = System.Net.Sockets.SocketOptionLevel.IPv6;
          IPAddress[] addressList = hostEntry.AddressList;
          for (int i = 0; i < addressList.Length; i++) {
            IPAddress address = addressList[i];
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6) {
              localInterface = address;
              break;
            }
          }
          optionValue = new IPv6MulticastOption((IPAddress)groupAddress);
          // For IPv6 the interface is identified by the local address's ScopeId, used as the
          // interface index.
          if (localInterface != null) {
            ((IPv6MulticastOption) optionValue).InterfaceIndex = localInterface.ScopeId;
          }
        }
        else {
          slevel = System.Net.Sockets.SocketOptionLevel.IP;
          IPAddress[] addressList = hostEntry.AddressList;
          for (int i = 0; i < addressList.Length; i++) {
            IPAddress address = addressList[i];
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) {
              localInterface = address;
              break;
            }
          }
          optionValue = new MulticastOption((IPAddress)groupAddress);
          if (localInterface != null) {
            ((MulticastOption) optionValue).LocalAddress = localInterface;          
          }
        }

        try {
          try {
            socket.SetSocketOption(slevel, optionName, optionValue);
          }
          catch {
            if (tl) {
              optionValue = new IPv6MulticastOption((IPAddress)groupAddress);
            }
            else {
              ((MulticastOption) optionValue).LocalAddress = null;
            }
            socket.SetSocketOption(slevel, optionName, optionValue);
            if (optionName == SocketOptionName.AddMembership) {
              receiveInterface = "";
            }
          }
        }
        catch (Exception ex1) {
          string msg = "Could not not modify Membership socket option: " + ipw81ex.f(ex1);
          throw new ipw81ex(700, msg);
        }
        // Reached only after the option succeeded, so a failed change leaves the previous group
        // stored.
        groups = value.Substring(start);
      }
      finally {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }

    internal string getGroups() {
      return groups;
    }

    internal override int getTimeToLive() {
      if (socket != null) {
        try {
          // A live socket's value overrides the cached one; read errors fall back to the cache.
          timeToLive = (int) socket.GetSocketOption((tl) ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive);
        }
        catch {}
      }
      return timeToLive;
    }

    internal override void setTimeToLive(int value) {
      // A negative value stores 255 but is not applied, e.g. -1 leaves the socket's TTL unchanged,
      // and 255 is reported only while no socket exists.
      timeToLive = (value >= 0) ? value : 255;
      if ((socket != null) && (value >= 0)) {
        try {
          socket.SetSocketOption((tl) ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, value);
        }
        catch (Exception ex1) {
          string msg = "Could not set TimeToLive: " + ipw81ex.f(ex1);
          throw new ipw81ex(700, msg);
        }
      }
    }

    public override void processPacket(byte[] packet, string srcHost, int srcPort) {
      if (eventSink != null) {
        eventSink.af(packet, srcHost, srcPort);
      }
    }
    public override void processError(int errorCode, string description) {
      if (eventSink != null) {
        eventSink.af(errorCode, description);
      }
    }

  }
}
