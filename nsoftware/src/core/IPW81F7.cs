/*
 * Builds message identifiers. a derives a string from the component's hash code and ipw81l.b()
 * through two calls to ipw81gf.b1, and b gives a message id that has no "@" the domain part of an
 * address.
 */
using System;
using System.Net.Sockets;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81f7 {
    public static string a(ipw81cx component) {
    string hash = "" + component.GetHashCode();
    long seed = ipw81l.b() + hash.GetHashCode();
      return ipw81gf.b1(8, ipw81gf.b1(6, hash + seed));
    }
    
    /// <summary>
    /// For example, ("abc", "Name &lt;u@host&gt;") yields "abc@host", and an address with no "@"
    /// appends "@" plus the whole address. Nothing is appended when messageId already has "@" or
    /// already contains the suffix.
    /// </summary>
    public static string b(string messageId, string address) {
    if (((address.IndexOf("<")) >= (0))) {
      int start = (address.IndexOf("<") + 1);
      if ((start > 0)) {
        int end = address.IndexOf(">", start);
        if ((end > start)) {
          address = ipw81gf.c4(address, start, end);
        }
        else {
          address = ipw81gf.bp(address, start);
        }
      }
    }
    if ((messageId.IndexOf("@") < 0)) {
      int at = address.IndexOf("@");
      if ((at > 0)) {
        address = ipw81gf.bp(address, at);
      }
      else {
        address = "@" + address;
      }
      if ((messageId.IndexOf(address) < 0))
      {
        messageId += address;
      }
    }
      return messageId;
    }
}
}
