/*
 * Runs Windows dial-up networking work (phonebook entries, dialing, hang-up and listings of
 * entries, connections and devices) through one command dispatcher. Each public entry point calls
 * cn with a command code. cmd rejects overlapping work, runs the command inside try/catch/finally,
 * turns a nonzero native return code into a stored error in base.t, and always returns to idle
 * before calling f0 and h6. Property setters fill plain string fields and a phonebook record pbe,
 * which t reloads when the entry name changes, and c6 exposes extra settings by name. Results and
 * progress reach m_evAPIObj only through lz, j5, de, r and lx, which stay silent while an error is
 * stored.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using nsoftware.Sys.Internal.Public;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.core
{
  internal class ipw81bf : ipw81c3
  {
    /* Constants */

    private const int STATE_IDLE = 0;
    /// <summary>
    /// m_State only ever takes these two values. CMD_DIAL sets it to dialing, and the finally block
    /// in cmd always puts it back to idle, so it never stays dialing after cmd returns.
    /// </summary>
    private const int STATE_DIALING = 1;

    /// <summary>
    /// Command codes handed to cmd through cn, one per public wrapper near the end of the class.
    /// CMD_INTERRUPT is the only code cmd accepts while a dial is in progress.
    /// </summary>
    private const int CMD_INTERRUPT = 0;
    private const int CMD_DIAL = 1;
    private const int CMD_HANGUP = 2;
    private const int CMD_LIST_ENTRIES = 3;
    private const int CMD_LIST_CONNECTIONS = 4;
    private const int CMD_LIST_DEVICES = 5;
    private const int CMD_CREATE_ENTRY = 6;
    private const int CMD_DELETE_ENTRY = 7;

    /// <summary>
    /// ll compares its trig argument against this value and ignores every event with any other
    /// trigger.
    /// </summary>
    private const int WM_RASDIALEVENT = 0xCCCD;

    /* Variables */

    private int m_State = STATE_IDLE;

    /// <summary>
    /// These fields start as null, but the constructor calls initialization, which sets each one to
    /// "". Every setter also maps null to "", so the Length checks in cmd always see a string.
    /// </summary>
    private string callbackNumber = null;
    private string domain = null;
    private string password = null;
    private string phonebookPath = null;
    private string entryName = null;
    private string phoneNumber = null;
    private string user = null;

    /// <summary>
    /// co keeps vpnType in the range 0 to 4 and stores 0 for anything outside it.
    /// </summary>
    private int vpnType = 0;
    /// <summary>
    /// hConn holds an established connection and is used and cleared by CMD_HANGUP. hDial holds the
    /// handle only while a dial is running and is zeroed by interrupt, by failure paths and by ll.
    /// </summary>
    private IntPtr hConn = IntPtr.Zero;
    private IntPtr hDial = IntPtr.Zero;
    /// <summary>
    /// Bit mask that cfg edits one flag at a time through c6. CMD_DIAL passes it to the dial
    /// extensions record. initialization resets it to 1, which is the UsePrefixSuffix bit.
    /// </summary>
    private UInt32 dialOptions = 0;
    private bool interactiveDial = false;

    /// <summary>
    /// Created once in initialization. Its Hwnd is passed to the non-interactive dial call, and
    /// Reset keeps the same instance because of the null check.
    /// </summary>
    private ipw81ee udlg = null;
    /// <summary>
    /// When networkGUID is empty and fetchGUID is true, CMD_CREATE_ENTRY generates a value and
    /// keeps it here. It is then written as DestId under both registry keys.
    /// </summary>
    private string networkGUID = "";
    private bool fetchGUID = true;

    /// <summary>
    /// hangupRequested and dialDone are two of the exit conditions of the CMD_DIAL polling loop,
    /// which re-reads them after every hw() pass. CMD_INTERRUPT and ll set them.
    /// </summary>
    private bool hangupRequested = false;
    private bool dialDone = true;
    /// <summary>
    /// allowEntryOverride lets CMD_CREATE_ENTRY write over an existing entry instead of throwing
    /// 302. overrideEntrySetting makes CMD_DIAL replace stored values with non-empty fields.
    /// useRemoteDefaultGateway adds the 0x10 option bit on create.
    /// </summary>
    private bool allowEntryOverride = false;
    private bool overrideEntrySetting = false;
    private bool useRemoteDefaultGateway = true;

    /// <summary>
    /// pbe is the record for the current entry. initialization and t replace it, CMD_CREATE_ENTRY
    /// writes it, and the getters and setters below treat null as "" or as no-op.
    /// </summary>
    nsoftware.Sys.Internal.Public.ipw81r pbe = null;
    /// <summary>
    /// m_evAPIObj stays null unless the constructor receives an ipw81gm. While it is null, every
    /// event helper drops its event.
    /// </summary>
    ipw81gm m_evAPIObj = null;


    /* Constructor */

    internal ipw81bf(Object evAPIObj, Object consEnv) : base(consEnv)
    {
      // Any other object type is ignored rather than rejected.
      if( evAPIObj is ipw81gm )
        m_evAPIObj = (ipw81gm)evAPIObj;
      // Runs before any setter or command, so the string fields, dialOptions, pbe and udlg are
      // ready when first used.
      initialization();
    }


    /* Methods */

    private string cfg(ipw81bi sp, UInt32 mask)
    {
      // cfg reads or writes one dialOptions bit group. When sp.c() is true, it returns ipw81cx.d
      // followed by True or False, with True only if every bit of mask is set. Otherwise it sets
      // or clears the bits according to sp.i() and returns ipw81cx.d alone. Example: with
      // dialOptions 1, reading mask 0x04 gives "False"; writing true makes dialOptions 5.
      String tagValue = ipw81cx.d;
      if(sp.c())
      {
        // Appending a bool to the string produces "True" or "False".
        tagValue += ((dialOptions & mask) == mask);
        return tagValue;
      }

      if(sp.i())
        dialOptions |= mask;
      else
        dialOptions &= ~mask;
      return tagValue;
    }


    /// <summary>
    /// c6 dispatches on the setting name. A read branch returns at once. A write branch stores the
    /// value and falls through to the final return of ipw81cx.d. Names not matched here are passed
    /// to base.c6 unchanged.
    /// </summary>
    protected internal override string c6(ipw81bi sp)
    {
      // A dial started with dy sets this flag only for the length of that call.
      if(sp.a("InteractiveDial")) {
        if(sp.c())
          return ipw81cx.d + ((interactiveDial) ? "True" : "False");
        else
          interactiveDial = sp.i();
      }
      else if(sp.a("VPNType")) {
        // Writes go through co, so a value such as 7 is stored as 0.
        if(sp.c())
          return ipw81cx.d + d8();
        else
          co(sp.h());
      }
      else if(sp.a("AllowEntryOverride")) {
        // Only CMD_CREATE_ENTRY consults this flag, when the probe finds an entry already present.
        if(sp.c())
          return ipw81cx.d + allowEntryOverride;
        else
          allowEntryOverride = sp.i();
      }
      else if(sp.a("UseCountryAndAreaCodes")) {
        // Returns "False" without the ipw81cx.d prefix when no record is loaded, and a write is
        // dropped.
        if(pbe == null)
          return ""+false;
        // Only bit 0x01 of pbe.c() is changed; the OR and AND-NOT keep the other bits. Example:
        // c() of 0x10 becomes 0x11 on true. CMD_CREATE_ENTRY later resets c() to 0, so this bit
        // does not survive entry creation.
        if(sp.c())
          return ipw81cx.d + ((pbe.c() & 1) != 0);
        else
        if(sp.i())
          pbe.y(pbe.c() | 0x01);
        else
          pbe.y(pbe.c() & ~0x01);
      }
      else if(sp.a("CountryCode")) {
        // The value is read and written as a number through sp.h(), and "" is returned when no
        // record is loaded.
        if(pbe == null)
          return "";
        if(sp.c())
          return ipw81cx.d + pbe.h();
        else
          pbe.ac(sp.h());
      }
      else if(sp.a("AreaCode")) {
        // Unlike most reads, the area code is returned without the ipw81cx.d prefix.
        if(pbe == null)
          return "";
        if(sp.c())
          return pbe.d();
        else
          pbe.bb(sp.d());
      }
      else if(sp.a("OverrideEntrySetting")) {
        // Read by CMD_DIAL only when entryName is non-empty.
        if(sp.c())
          return ipw81cx.d + overrideEntrySetting;
        else
          overrideEntrySetting = sp.i();
      }
      else if(sp.a("UseRemoteDefaultGateway")) {
        // Read only by CMD_CREATE_ENTRY, where it adds bit 0x10 to the entry options.
        if(sp.c())
          return ipw81cx.d + useRemoteDefaultGateway;
        else
          useRemoteDefaultGateway = sp.i();
      }
      else if(sp.a("UsePrefixSuffix"))
        return cfg(sp, 0x01);
      else if(sp.a("PausedStates"))
        return cfg(sp, 0x02);
      else if(sp.a("IgnoreModemSpeaker"))
        return cfg(sp, 0x04);
      else if(sp.a("SetModemSpeaker"))
        return cfg(sp, 0x08);
      else if(sp.a("IgnoreSoftwareCompression"))
        return cfg(sp, 0x10);
      else if(sp.a("SetSoftwareCompression"))
        return cfg(sp, 0x20);
      else if(sp.a("PauseOnScript"))
        return cfg(sp, 0x400);
      else if(sp.a("UseCustomScripting"))
        return cfg(sp, 0x2000);
      else if(sp.a("NetworkGuid")) {
        // Stored and returned as given, without the ipw81cx.d prefix. A non-empty value stops
        // CMD_CREATE_ENTRY from generating one.
        if(sp.c())
          return networkGUID;
        else
          networkGUID = sp.d();
      }
      else if(sp.a("FetchNetworkGuid")) {
        // When this is false and networkGUID is empty, CMD_CREATE_ENTRY writes DestId as an empty
        // string.
        if(sp.c())
          return "" + fetchGUID;
        else
          fetchGUID = sp.i();
      }
      else if(sp.a("Reset")) {
        // initialization clears the strings, dialOptions, interactiveDial, pbe and the state.
        // vpnType, allowEntryOverride, overrideEntrySetting, useRemoteDefaultGateway, networkGUID,
        // fetchGUID and hConn keep their values across Reset.
        initialization();
      }
      else
        return base.c6(sp);

      // Reached only after a write branch or Reset.
      return ipw81cx.d;
    }

    /// <summary>
    /// Single funnel from the public wrappers into cmd.
    /// </summary>
    internal void cn(int command) { cmd(command); }

    /// <summary>
    /// Unlike the pbe-backed getters, these plain getters return the stored field directly.
    /// </summary>
    internal string ed() { return callbackNumber; }

    internal void l(String value)
    {
      // Null becomes "" so that CMD_DIAL can test Length safely.
      this.callbackNumber = (value != null) ? value : "";
    }

    internal string d4() { return domain; }

    internal void q(String value)
    {
      this.domain = (value != null) ? value : "";
    }

    /// <summary>
    /// This and the following pbe-backed getters return "" when no record is loaded and otherwise
    /// read straight from pbe.
    /// </summary>
    internal string ef()
    {
      if(pbe == null)
        return "";
      else
        return pbe.i();
    }

    /// <summary>
    /// This and the following pbe-backed setters do nothing when no record is loaded; values are
    /// written into pbe only, and reach the phonebook through CMD_CREATE_ENTRY.
    /// </summary>
    internal void u(String value)
    {
      if(pbe == null)
        return;
      pbe.a9(value);
    }

    internal String dw()
    {
      if(pbe == null)
        return "";
      else
        return pbe.a();
    }

    internal void o(String value)
    {
      if(pbe == null)
        return;
      pbe.bc(value);
    }

    /// <summary>
    /// Converts the stored int to dotted form with ip4ToString, where zero gives "".
    /// CMD_CREATE_ENTRY tests this Length to decide on option bit 0x04.
    /// </summary>
    internal String d7()
    {
      if(pbe == null)
        return "";
      else
        return ip4ToString(pbe.g());
    }

    /// <summary>
    /// atoi stores 0 for text that does not split into four parts. A part such as "300" makes
    /// Byte.Parse throw OverflowException, and a non-numeric part makes it throw FormatException.
    /// </summary>
    internal void m(String value)
    {
      if(pbe == null)
        return;
      pbe.x(atoi(value));
    }

    /// <summary>
    /// A non-empty result makes CMD_CREATE_ENTRY add option bit 0x02.
    /// </summary>
    internal String du()
    {
      if(pbe == null)
        return "";
      else
        return ip4ToString(pbe.f());
    }

    /// <summary>
    /// Same conversion rules as m: a wrong part count gives 0, and bad octets throw from
    /// Byte.Parse.
    /// </summary>
    internal void v(String value)
    {
      if(pbe == null)
        return;
      pbe.aa(atoi(value));
    }

    internal String d2()
    {
      if(pbe == null)
        return "";
      else
        return pbe.e();
    }

    internal void n(String value)
    {
      if(pbe == null)
        return;
      pbe.ba(value);
    }

    /// <summary>
    /// Zero is reported as "", as in d7 and du.
    /// </summary>
    internal String ee()
    {
      if(pbe == null)
        return "";
      else
        return ip4ToString(pbe.b());
    }

    /// <summary>
    /// Same atoi rules as m and v.
    /// </summary>
    internal void p(String value)
    {
      if(pbe == null)
        return;
      pbe.ab(atoi(value));
    }

    /// <summary>
    /// The handle crosses this boundary as object. e unboxes it, so a value that is not a boxed
    /// IntPtr throws InvalidCastException.
    /// </summary>
    internal object eb() { return hConn; }
    internal void e(object value) { hConn = (IntPtr)value; }
    /// <summary>
    /// True only when no command is running.
    /// </summary>
    internal bool ec() { return (m_State == STATE_IDLE); }

    internal String eh() { return password; }

    internal void s(String value)
    {
      this.password = (value != null) ? value : "";
    }

    internal String d6() { return phonebookPath; }

    internal void x(String value)
    {
      this.phonebookPath = (value != null) ? value : "";
    }

    internal int d8() { return vpnType; }
    /// <summary>
    /// Example: 3 is kept, while 5 and -1 both become 0.
    /// </summary>
    internal void co(int value)
    {
      this.vpnType = value;
      if( value < 0 || value > 4 )
        this.vpnType = 0;
    }

    internal String dx() { return entryName; }

    /// <summary>
    /// Names longer than 19 characters keep their first 19. An empty name makes t enumerate the
    /// phonebook, adopt the first entry's name and load its properties into a fresh pbe. A
    /// non-empty name is first probed into a scratch record. pbe is replaced and reloaded only when
    /// the probe returns 0 or 603; otherwise the earlier pbe stays in place.
    /// </summary>
    internal void t(String value)
    {
      this.entryName = (value != null) ? value.Substring(0, Math.Min(19, value.Length)) : "";
      int ret = -1;
      if(entryName.Length == 0)
      {
        pbe = new nsoftware.Sys.Internal.Public.ipw81r();
        // Size passed by reference to the property read at the end of this branch.
        int pbeSizeR = pbe.cb();
        {
          nsoftware.Sys.Internal.Public.ipw81e entry = new nsoftware.Sys.Internal.Public.ipw81e();
          int bufferSize = entry.cb();
          IntPtr pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(entry.cb());
          // The record size is written into the first four bytes of the new buffer before the
          // call, and again after each reallocation because that is fresh memory.
          Marshal.WriteInt32(pBuf, 0, entry.cb());
          int entryCount = 0;
          ret = nsoftware.Sys.Internal.Public.ipw81q.boz(null, pbkDir(), pBuf, ref bufferSize, out entryCount);
          // 603 is the code ck describes as a buffer that is too small. The call has updated
          // bufferSize to the needed size, so the buffer is freed, reallocated at that size and
          // the call is retried once.
          if(ret == 603)
          {
            nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
            pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(bufferSize);
            Marshal.WriteInt32(pBuf, 0, entry.cb());
            ret = nsoftware.Sys.Internal.Public.ipw81q.boz(null, pbkDir(), pBuf, ref bufferSize, out entryCount);
          }

          if(ret == 0)
          {
            // Only the first record is read, by pointing entry at the start of the buffer.
            if(entryCount > 0)
            {
              entry.aw(pBuf);
            }
          }

          // The empty name is replaced here by the name read from entry.
          this.entryName = entry.a();
          // entry is pointed at IntPtr.Zero before ipw81j.h frees the buffer it was reading.
          entry.aw(System.IntPtr.Zero);
          nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);

          ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(null, entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(pbe), ref pbeSizeR, 0, 0);
          // The retry uses the size the first call wrote into pbeSizeR.
          if(ret == 603)
            ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(null, entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(pbe), ref pbeSizeR, 0, 0);
        }
      }
      else
      {
        // Scratch record used only to test whether the entry can be read. Both 0 and 603 count as
        // present.
        nsoftware.Sys.Internal.Public.ipw81r entryExists = new nsoftware.Sys.Internal.Public.ipw81r();
        int entryExistsSize = entryExists.cb();
        ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(entryExists), ref entryExistsSize, 0, 0);
        if(ret == 603 || ret == 0)
        {
          pbe = new nsoftware.Sys.Internal.Public.ipw81r();
          // Reuses the size reported by the probe, and retries once on 603 as elsewhere.
          ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(pbe), ref entryExistsSize, 0, 0);
          if(ret == 603)
            ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(pbe), ref entryExistsSize, 0, 0);
        }
      }
    }

    internal String dz() { return phoneNumber; }

    internal void w(String value)
    {
      this.phoneNumber = (value != null) ? value : "";
    }

    internal bool d5() { return true; }
    internal String d0() { return user; }

    internal void y(String value)
    {
      this.user = (value != null) ? value : "";
    }


    /// <summary>
    /// Only one command runs at a time. While dialing, only CMD_INTERRUPT gets through; for
    /// example, dv() during a dial throws 143, while bc() proceeds. Any nonzero ret left at the end
    /// becomes an ipw81ex in base.t with text from ck, unless an error is already stored.
    /// </summary>
    private void cmd(int vOpCmd)
    {
      if (m_State != STATE_IDLE && (m_State != STATE_DIALING || vOpCmd != CMD_INTERRUPT))
        throw new ipw81ex(143, "Busy performing current action.");
      // The event helpers fire only while base.t is null, so clearing it here re-enables events
      // for this command.
      base.t = null;
      // ret carries the last native return code into the finally block, so a command that leaves
      // it nonzero reports that code.
      int ret = 0;
      RegistryKey regKey = null;
      string fConnName = null;
      // Status record reused by every polling loop and by the connection listing.
      nsoftware.Sys.Internal.Public.ipw81s rasc = new nsoftware.Sys.Internal.Public.ipw81s();
      bool usePassword = false;
      nsoftware.Sys.Internal.Public.ipw81i dialParams = new nsoftware.Sys.Internal.Public.ipw81i();
      try
      {
        // Runs inside the try, so anything it throws is routed to aa and the state still returns
        // to idle.
        ev();
        switch(vOpCmd)
        {
          case CMD_INTERRUPT:
            // Does nothing when no dial is running.
            if(m_State == STATE_DIALING)
            {
              // Hangs up the handle being dialed, then polls the status of hDial until the query
              // fails. A nonzero status return is taken to mean the connection no longer exists.
              // Each pass pumps messages through hw() and reports the interim state, and the final
              // pass reports 8193 "Disconnected".
              nsoftware.Sys.Internal.Public.ipw81q.boo(hDial);
              bool gone;
              do
              {
                hw();
                gone = (0 != nsoftware.Sys.Internal.Public.ipw81q.bos(hDial, nsoftware.Sys.Internal.Private.ipw81n.a8(rasc)));
                if (gone)
                  lx(8193, 0, "Disconnected", "OK");
                else
                {
                  String state = getRasConnStateString(rasc.d());
                  String message = ck(rasc.b());
                  lx((int)rasc.d(), rasc.b(), state, message);
                }
              } while (!gone);

              // A zero hDial and a set hangupRequested both end the CMD_DIAL polling loop at its
              // next check.
              hDial = IntPtr.Zero;
              hangupRequested = true;
            }
            break;

          case CMD_DIAL:
            // Setting the state first means any cmd call made during the dial, other than an
            // interrupt, is rejected.
            m_State = STATE_DIALING;
            hangupRequested = false;

            // With an entry name, the dial parameters start from the stored entry. Without one,
            // they come only from the fields.
            if (entryName.Length > 0)
            {
              dialParams.bb(entryName);
              // On WinCE the credentials come from the fields. Elsewhere, ti is built with bits
              // 0x01, 0x02 and 0x04 (1, then 3, then 7). After bou returns, only items whose bit
              // is still set are copied: 0x01 through the setter used for user, 0x02 through the
              // setter used for password and 0x04 through the setter used for domain.
              if (System.Environment.OSVersion.Platform == System.PlatformID.WinCE)
              {
                dialParams.a9(user);
                dialParams.bc(password);
                dialParams.ba(domain);
              }
              else
              {
                nsoftware.Sys.Internal.Public.ipw81f ti = new nsoftware.Sys.Internal.Public.ipw81f();
                ti.x(0x01);
                ti.x(ti.c() + 0x02);
                ti.x(ti.c() + 0x04);
                ret = nsoftware.Sys.Internal.Public.ipw81q.bou(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(ti));
                if (ret == 0)
                {
                  if ((ti.c() & 0x01) != 0)
                    dialParams.a9(ti.d());
                  if ((ti.c() & 0x02) != 0)
                    dialParams.bc(ti.b());
                  if ((ti.c() & 0x04) != 0)
                    dialParams.ba(ti.a());
                }
              }
              // Fills dialParams from the phonebook and sets usePassword. A nonzero return skips
              // the dial at the ret check below, and finally reports that code.
              ret = nsoftware.Sys.Internal.Public.ipw81q.bow(pbkDir(), nsoftware.Sys.Internal.Private.ipw81n.a8(dialParams), ref usePassword);

              // Only non-empty fields replace stored values. Example: with user "" and password
              // "x", the stored user is kept and only the password changes.
              if (overrideEntrySetting)
              {
                if(phoneNumber.Length > 0)
                  dialParams.bd(phoneNumber);
                if(callbackNumber.Length > 0)
                  dialParams.be(callbackNumber);
                if(user.Length > 0)
                  dialParams.a9(user);
                if(password.Length > 0)
                  dialParams.bc(password);
                if(domain.Length > 0)
                  dialParams.ba(domain);
              }
            }
            else
            {
              // Without an entry, ret is still 0 here, so the dial always goes ahead with exactly
              // these values.
              dialParams.bd(phoneNumber);
              dialParams.be(callbackNumber);
              dialParams.a9(user);
              dialParams.bc(password);
              dialParams.ba(domain);
            }

            // Reached with a nonzero ret only when bow failed. That code then flows to finally
            // unchanged.
            if(ret == 0)
            {
              // dialDone is cleared before dialing so that the polling loop runs until a
              // completion condition occurs.
              dialDone = false;
              hDial = IntPtr.Zero;
              nsoftware.Sys.Internal.Public.ipw81v dialExtensions = new nsoftware.Sys.Internal.Public.ipw81v();
              dialExtensions.y((int)dialOptions);
              if (!interactiveDial)
              {
                // hDial is zeroed above so that the failure branch below can tell whether a handle
                // was returned.
                ret = nsoftware.Sys.Internal.Public.ipw81q.bon(nsoftware.Sys.Internal.Private.ipw81n.a8(dialExtensions), pbkDir(), nsoftware.Sys.Internal.Private.ipw81n.a8(dialParams), -1, udlg.Hwnd, ref hDial);
                if(ret == 0)
                {
                  // The loop ends on a connected status, when dialDone is set elsewhere, on an
                  // interrupt or when hDial is zeroed. A nonzero status return is skipped without
                  // ending the loop, and hw() runs on every pass.
                  while (!dialDone && !hangupRequested && hDial != System.IntPtr.Zero)
                  {
                    int status = nsoftware.Sys.Internal.Public.ipw81q.bos(hDial, nsoftware.Sys.Internal.Private.ipw81n.a8(rasc));
                    if(status == 0)
                    {
                      if(nsoftware.Sys.Internal.Public.ipw81h.ac == rasc.d())
                      {
                        dialDone = true;
                      }
                    }
                    hw();
                  }

                  // hDial is copied here only when it still holds a handle; after an interrupt or
                  // an error it is zero and hConn keeps its earlier value.
                  if (hDial != System.IntPtr.Zero)
                    hConn = hDial;
                }
                else
                {
                  // On failure, any handle that was handed back is hung up so that it is not left
                  // open.
                  if(hDial != System.IntPtr.Zero)
                    nsoftware.Sys.Internal.Public.ipw81q.boo(hDial);
                  hDial = IntPtr.Zero;
                }
              }
            }
            break;

          case CMD_CREATE_ENTRY:
          {
            // A probe result of 0 means the entry exists: this throws 302 unless
            // allowEntryOverride is set. 623 (entry not found) and 603 (buffer too small) let
            // creation continue. Any other code is thrown with its ck text. Exceptions thrown here
            // are caught below and passed to aa.
            nsoftware.Sys.Internal.Public.ipw81r conRes = new nsoftware.Sys.Internal.Public.ipw81r();
            int conResSize = conRes.cb();
            ret = nsoftware.Sys.Internal.Public.ipw81q.bpa(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(conRes), ref conResSize, 0, 0);
            if(ret == 0)
            {
              if(!allowEntryOverride)
                throw new ipw81ex(302, "Entry already exists.");
            }
            else
            {
              if(ret != 623 && ret != 603)
                throw new ipw81ex(ret, ck(ret));
            }

            pbe.y(0);
            if (useRemoteDefaultGateway)
            {
              nsoftware.Sys.Internal.Public.ipw81r addParams = pbe; addParams.y(addParams.c() | 0x10);
            }

            pbe.y(pbe.c() | 0x200);

            if(d7().Length > 0)
            {
              nsoftware.Sys.Internal.Public.ipw81r addParams = pbe; addParams.y(addParams.c() | 0x04);
            }
            if(du().Length > 0)
            {
              nsoftware.Sys.Internal.Public.ipw81r addParams = pbe; addParams.y(addParams.c() | 0x02);
            }
            pbe.z(4);
            pbe.ad(1);
            // If the write fails, the later steps are skipped, and the nonzero ret is recorded in
            // finally.
            ret = nsoftware.Sys.Internal.Public.ipw81q.bpb(pbkDir(), entryName, nsoftware.Sys.Internal.Private.ipw81n.a8(pbe), pbe.cb(), 0, 0);
            if(ret != 0)
              break;

            dialParams.bb(entryName);
            dialParams.a9(user);
            dialParams.bc(password);
            dialParams.ba(domain);
            // A failure here is stored in base.t, but the registry steps still run.
            ret = nsoftware.Sys.Internal.Public.ipw81q.box(pbkDir(), nsoftware.Sys.Internal.Private.ipw81n.a8(dialParams), false);
            if(ret != 0 && base.t == null)
              base.t = new ipw81ex(ret, ck(ret));

            // Runs only when no GUID is set and fetching is enabled. The generated value is
            // wrapped in braces and kept in networkGUID for later creates.
            if (networkGUID.Equals("") && fetchGUID)
            {
              nsoftware.Sys.Internal.Public.ipw81b rg = new nsoftware.Sys.Internal.Public.ipw81b();
              ret = nsoftware.Sys.Internal.Public.ipw81q.bpe(0, nsoftware.Sys.Internal.Private.ipw81n.a8(rg));
              networkGUID = "{" + rg.a().ToString() + "}";
            }

            // The same entry gets DestId and related flags under two HKLM locations, each path
            // ending in entryName. The second location also sets AlwaysOn, Secure and SecureLevel
            // to 0.
            fConnName = "SOFTWARE\\Microsoft\\ConnMgr\\Providers\\{7C4B7A38-5FF7-4bc1-80F6-5DA7870BB1AA}\\Connections\\" + entryName;
            regKey = Registry.LocalMachine.OpenSubKey(fConnName, true);
            regKey.SetValue("RequirePw", 1);
            regKey.SetValue("Enabled", 1);
            regKey.SetValue("EntryType", 0);
            regKey.SetValue("DestId", networkGUID);

            fConnName = "Comm\\ConnMgr\\Providers\\{7C4B7A38-5FF7-4bc1-80F6-5DA7870BB1AA}\\Connections\\" + entryName;
            regKey = Registry.LocalMachine.OpenSubKey(fConnName, true);
            regKey.SetValue("AlwaysOn", 0);
            regKey.SetValue("RequirePw", 1);
            regKey.SetValue("Enabled", 1);
            regKey.SetValue("EntryType", 0);
            regKey.SetValue("Secure", 0);
            regKey.SetValue("SecureLevel", 0);
            regKey.SetValue("DestId", networkGUID);
          }
          break;

          case CMD_DELETE_ENTRY:
            // A return of 123 is treated as success, so the registry cleanup and a zero ret
            // follow.
            ret = nsoftware.Sys.Internal.Public.ipw81q.bpd(pbkDir(), entryName);
            if(ret == 123)
              ret = 0;
            // Each registry delete has its own empty catch, so a missing key at one location does
            // not stop the other delete or raise an error.
            try
            {
              fConnName = "SOFTWARE\\Microsoft\\ConnMgr\\Providers\\{7C4B7A38-5FF7-4bc1-80F6-5DA7870BB1AA}\\Connections\\" + entryName;
              Registry.LocalMachine.DeleteSubKey(fConnName);
            }
            catch {}

            try
            {
              fConnName = "Comm\\ConnMgr\\Providers\\{7C4B7A38-5FF7-4bc1-80F6-5DA7870BB1AA}\\Connections\\" + entryName;
              Registry.LocalMachine.DeleteSubKey(fConnName);
            }
            catch {}

            break;

          case CMD_HANGUP:
            // Does nothing when no connection handle is held. Otherwise it uses the same hang-up
            // and polling loop as CMD_INTERRUPT, then clears hConn and marks the dial finished.
            if(hConn != System.IntPtr.Zero)
            {
              nsoftware.Sys.Internal.Public.ipw81q.boo(hConn);
              bool gone;
              do
              {
                hw();
                gone = (0 != nsoftware.Sys.Internal.Public.ipw81q.bos(hConn, nsoftware.Sys.Internal.Private.ipw81n.a8(rasc)));
                if (gone)
                  lx(8193, 0, "Disconnected", "OK");
                else
                {
                  String state = getRasConnStateString(rasc.d());
                  String message = ck(rasc.b());
                  lx((int)rasc.d(), rasc.b(), state, message);
                }
              } while (!gone);

              hConn = IntPtr.Zero;
              dialDone = true;
            }
            break;

          case CMD_LIST_ENTRIES:
          {
            // Uses the same size-then-retry pattern as t. Record i is read at pBuf plus i times
            // the record size: with a 100-byte record, i = 2 reads offset 200. Each name is
            // reported through r.
            nsoftware.Sys.Internal.Public.ipw81e entry = new nsoftware.Sys.Internal.Public.ipw81e();
            int bufferSize = entry.cb();
            IntPtr pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(entry.cb());
            Marshal.WriteInt32(pBuf, 0, entry.cb());
            int entryCount = 0;
            ret = nsoftware.Sys.Internal.Public.ipw81q.boz(null, pbkDir(), pBuf, ref bufferSize, out entryCount);
            if(ret == 603)
            {
              nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
              pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(bufferSize);
              Marshal.WriteInt32(pBuf, 0, entry.cb());
              ret = nsoftware.Sys.Internal.Public.ipw81q.boz(null, pbkDir(), pBuf, ref bufferSize, out entryCount);
            }

            if(ret == 0)
            {
              for (int i=0; i<entryCount; i++)
              {
                entry.aw(new IntPtr(((int)pBuf + (entry.cb()) * (i))));
                r(entry.a());
              }
            }
            else
            {
              // The listing failure goes to aa as code 202. ret stays nonzero, so finally also
              // records it if nothing is stored yet.
              String m = "Cannot list phonebook (" + ret + ").";
              aa(new ipw81ex(202, m));
            }
            // entry is detached before the buffer is freed, and the buffer is freed whether or not
            // listing succeeded.
            entry.aw(System.IntPtr.Zero);
            nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
          }
          break;

          case CMD_LIST_CONNECTIONS:
          {
            // For each connection, the size is written into its record, its status is read into
            // rasc, and lz reports the handle, the name, the two rasc values and the state text.
            // The return of the status call is not checked.
            nsoftware.Sys.Internal.Public.ipw81t conn = new nsoftware.Sys.Internal.Public.ipw81t();
            int bufferSize = conn.cb();
            IntPtr pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(conn.cb());
            Marshal.WriteInt32(pBuf, 0, conn.cb());
            int connCount = 0;
            ret = nsoftware.Sys.Internal.Public.ipw81q.boq(pBuf, ref bufferSize, out connCount);
            if(ret == 603)
            {
              nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
              pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(bufferSize);
              Marshal.WriteInt32(pBuf, 0, conn.cb());
              ret = nsoftware.Sys.Internal.Public.ipw81q.boq(pBuf, ref bufferSize, out connCount);
            }

            if(ret == 0)
            {
              for (int i=0; i<connCount; i++)
              {
                conn.aw(new IntPtr(((int)pBuf + (conn.cb()) * (i))));
                // The size is written before the status call that follows on each record.
                Marshal.WriteInt32(nsoftware.Sys.Internal.Private.ipw81n.a8(conn), 0, conn.cb());
                nsoftware.Sys.Internal.Public.ipw81q.bos(conn.b(), nsoftware.Sys.Internal.Private.ipw81n.a8(rasc));
                lz(conn.b(), conn.a(), rasc.a(), rasc.c(), getRasConnStateString(rasc.d()));
              }
              conn.aw(IntPtr.Zero);
            }
            nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
          }
          break;

          case CMD_LIST_DEVICES:
          {
            // Unlike the other listings, this also reallocates when the call reports a size larger
            // than one record, even if it returned 0. Each record found is reported through j5.
            nsoftware.Sys.Internal.Public.ipw81m port = new nsoftware.Sys.Internal.Public.ipw81m();
            int portSize = port.cb();
            IntPtr pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(portSize);
            Marshal.WriteInt32(pBuf, 0, port.cb());
            int numPorts = 0;
            ret = nsoftware.Sys.Internal.Public.ipw81q.bor(pBuf, ref portSize, out numPorts);
            if(ret == 603 || portSize > port.cb())
            {
              nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
              pBuf = nsoftware.Sys.Internal.Public.ipw81j.k(portSize);
              Marshal.WriteInt32(pBuf, 0, port.cb());
              ret = nsoftware.Sys.Internal.Public.ipw81q.bor(pBuf, ref portSize, out numPorts);
            }
            if(ret == 0)
            {
              for (int i=0; i<numPorts; i++)
              {
                port.aw(new IntPtr(((int)pBuf + (port.cb()) * (i))));
                j5(port.a(), port.b());
              }
              port.aw(IntPtr.Zero);
            }
            nsoftware.Sys.Internal.Public.ipw81j.h(ref pBuf);
          }
          break;


        } // end switch

      } // end try
      catch(Exception e)
      {
        // Any exception, including the 143 and 302 throws, is handed to aa. For a dial, an open
        // hDial is then hung up and cleared.
        aa(e);
        if(vOpCmd == CMD_DIAL && hDial != System.IntPtr.Zero)
        {
          nsoftware.Sys.Internal.Public.ipw81q.boo(hDial);
          hDial = IntPtr.Zero;
        }
      }
      finally
      {
        // Runs after every command, whether it succeeded or threw. It returns to idle, turns a
        // leftover nonzero ret into base.t if nothing is stored, closes regKey while ignoring
        // close errors, and then calls f0 and h6.
        m_State = STATE_IDLE;
        if(ret != 0 && base.t == null)
          base.t = new ipw81ex(ret, ck(ret));
        if(regKey != null)
        {
            try
            {
                regKey.Close();
            }
            catch {}
            finally
            {
                regKey = null;
            }
        }
        f0();
        h6();
      } // end finally
    }


    /// <summary>
    /// Routes the base class interrupt into the one command cmd allows during a dial.
    /// </summary>
    internal override void bc() { cn(CMD_INTERRUPT); }
    public void ei() { cn(CMD_DIAL); }
    public void ea() { cn(CMD_CREATE_ENTRY); }
    public void d3() { cn(CMD_DELETE_ENTRY); }
    public void d9() { cn(CMD_HANGUP); }
    public void d1() { cn(CMD_LIST_CONNECTIONS); }
    public void eg() { cn(CMD_LIST_DEVICES); }
    public void dv() { cn(CMD_LIST_ENTRIES); }

    /// <summary>
    /// Forces interactiveDial on for one dial and restores the previous value in finally, even when
    /// cmd throws. Example: false before the call is false again afterwards.
    /// </summary>
    public void dy()
    {
      bool org = interactiveDial;
      try
      {
        interactiveDial = true;
        cn(CMD_DIAL);
      } 
      finally 
      {
        interactiveDial = org;
      }
    }


    /// <summary>
    /// Restores the defaults that Reset and the constructor rely on. pbe becomes a new empty
    /// record, and udlg is created only on the first call.
    /// </summary>
    private void initialization()
    {
      m_State = STATE_IDLE;

      this.callbackNumber = "";
      this.domain = "";
      this.password = "";
      this.phonebookPath = "";
      this.entryName = "";
      this.phoneNumber = "";
      this.user = "";

      dialOptions = 1;
      interactiveDial = false;
      pbe = new nsoftware.Sys.Internal.Public.ipw81r();

      // Init variables
      if (udlg == null)
        udlg = new ipw81ee(this);
    }

    /// <summary>
    /// Handles dial progress events, bracketed by the ipw81s c and b calls on base.w, with b always
    /// run in finally. Every event is first reported through lx. A state above 17 in 0x1000 to
    /// 0x1003 or in 601 to 801, or any nonzero error, fails the dial: code 303 goes to aa, hDial is
    /// hung up and zeroed, and dialDone is set. 0x2000 and 0x2001 only set dialDone. Example: state
    /// 5 with error 678 gives "Error dialing phonebook entry (678): There is no answer."
    /// </summary>
    internal void ll(int trig, int connState, int error)
    {
      nsoftware.core.j2cs.ipw81s.c(base.w);
      try
      {
        if (trig == WM_RASDIALEVENT)
        {
          String state = getRasConnStateString((nsoftware.Sys.Internal.Public.ipw81h)connState);
          String message = ck(error);
          lx(connState, error, state, message);

          bool isDon = false;
          // States of 17 or below skip these checks, so they can only fail the dial through a
          // nonzero error.
          if (connState > 17)
          {
            switch (connState)
            {
              case 0x1000:
              case 0x1001:
              case 0x1002:
              case 0x1003:
                isDon = true;
                break;
              case 0x2000:
              case 0x2001:
                dialDone = true;
                break;
              default:
                // 600 itself is excluded because the test is strictly greater than 600.
                if (connState > 600 && connState <= 801)
                  isDon = true;
                break;
            }
          }

          if (isDon || error != 0)
          {
            String m = "Error dialing phonebook entry ({0}): {1}";
            // For a state in 601 to 801, the message shows the state and its text. Otherwise it
            // shows the error code and its ck text.
            if (connState > 600 && connState <= 801)
              m = String.Format(m, connState, state);
            else
              m = String.Format(m, error, message);
            aa(new ipw81ex(303, m));
            nsoftware.Sys.Internal.Public.ipw81q.boo(hDial);
            hDial = IntPtr.Zero;
            dialDone = true;
          }
        }
      }
      finally
      {
        nsoftware.core.j2cs.ipw81s.b(base.w);
      }
    }

    // Misc routines

    private String pbkDir()
    {
      // Returns null on any platform other than Win32NT, so a set phonebookPath is ignored there.
      // On Win32NT an empty path also gives null.
      if(System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
        return null;
      return (phonebookPath.Length > 0) ? phonebookPath : null;
    }

    /// <summary>
    /// Maps each listed state to fixed text. Any value not listed falls to the default text.
    /// </summary>
    private String getRasConnStateString(nsoftware.Sys.Internal.Public.ipw81h cs)
    {
      switch (cs)
      {
        case nsoftware.Sys.Internal.Public.ipw81h.a: return "open port";
        case nsoftware.Sys.Internal.Public.ipw81h.b: return "port opened";
        case nsoftware.Sys.Internal.Public.ipw81h.c: return "connect device";
        case nsoftware.Sys.Internal.Public.ipw81h.d: return "device connected";
        case nsoftware.Sys.Internal.Public.ipw81h.e: return "all devices connected";
        case nsoftware.Sys.Internal.Public.ipw81h.f: return "authenticate";
        case nsoftware.Sys.Internal.Public.ipw81h.g: return "authenticate: notify";
        case nsoftware.Sys.Internal.Public.ipw81h.h: return "authentication: retry";
        case nsoftware.Sys.Internal.Public.ipw81h.i: return "authentication: callback";
        case nsoftware.Sys.Internal.Public.ipw81h.j: return "authentication: change password";
        case nsoftware.Sys.Internal.Public.ipw81h.k: return "authentication: project";
        case nsoftware.Sys.Internal.Public.ipw81h.l: return "authentication: link speed";
        case nsoftware.Sys.Internal.Public.ipw81h.m: return "authentication: acknowledge";
        case nsoftware.Sys.Internal.Public.ipw81h.n: return "reauthentication";
        case nsoftware.Sys.Internal.Public.ipw81h.o: return "authenticated";
        case nsoftware.Sys.Internal.Public.ipw81h.p: return "prepare for callback";
        case nsoftware.Sys.Internal.Public.ipw81h.q: return "wait for modem reset";
        case nsoftware.Sys.Internal.Public.ipw81h.r: return "wait for modem callback";
        case nsoftware.Sys.Internal.Public.ipw81h.s: return "projected";
        case nsoftware.Sys.Internal.Public.ipw81h.y: return "interactive";
        case nsoftware.Sys.Internal.Public.ipw81h.z: return "retry authentication";
        case nsoftware.Sys.Internal.Public.ipw81h.aa: return "callback set by Caller";
        case nsoftware.Sys.Internal.Public.ipw81h.ab: return "password expired";
        case nsoftware.Sys.Internal.Public.ipw81h.ac: return "connected";
        case nsoftware.Sys.Internal.Public.ipw81h.ad: return "disconnected";
        default: return "no description available";
      }
    }


    private String ip4ToString(int numIp4)
    {
      byte [] ipBytes = System.BitConverter.GetBytes(numIp4);
      if(ipBytes[0] == 0x0 && ipBytes[1] == 0x0 && ipBytes[2] == 0x0 && ipBytes[3] == 0x0)
        return "";
      return String.Format("{0}.{1}.{2}.{3}", ipBytes[0], ipBytes[1], ipBytes[2], ipBytes[3]);
    }

    private int atoi(String ip4)
    {
      String[] ipq = ip4.Split('.');
      byte [] ipBytes = new byte[4];
      if(ipq.Length != 4)
        return System.BitConverter.ToInt32(ipBytes, 0);
      ipBytes[0] = Byte.Parse(ipq[0]);
      ipBytes[1] = Byte.Parse(ipq[1]);
      ipBytes[2] = Byte.Parse(ipq[2]);
      ipBytes[3] = Byte.Parse(ipq[3]);

      return System.BitConverter.ToInt32(ipBytes, 0);
    }

    /// <summary>
    /// Fixed texts cover 0, 600 to 805 and 900 to 955, apart from 947. Every other code, including
    /// 947, gets its text from ipw81j.j.
    /// </summary>
    public static String ck(int dwError)
    {
      switch (dwError)
      {
        case 0: return "Success.";
        case 600: return "An operation is pending.";
        case 601: return "The port handle is invalid.";
        case 602: return "The port is already open.";
        case 603: return "Caller's buffer is too small.";
        case 604: return "Wrong information specified.";
        case 605: return "Cannot set port information.";
        case 606: return "The port is not connected.";
        case 607: return "The event is invalid.";
        case 608: return "The device does not exist.";
        case 609: return "The device type does not exist.";
        case 610: return "The buffer is invalid.";
        case 611: return "The route is not available.";
        case 612: return "The route is not allocated.";
        case 613: return "Invalid compression specified.";
        case 614: return "Out of buffers.";
        case 615: return "The port was not found.";
        case 616: return "An asynchronous request is pending.";
        case 617: return "The port or device is already disconnecting.";
        case 618: return "The port is not open.";
        case 619: return "The port is disconnected.";
        case 620: return "There are no endpoints.";
        case 621: return "Cannot open the phone book file.";
        case 622: return "Cannot load the phone book file.";
        case 623: return "Cannot find the phone book entry.";
        case 624: return "Cannot write the phone book file.";
        case 625: return "Invalid information found in the phone book.";
        case 626: return "Cannot load a string.";
        case 627: return "Cannot find key.";
        case 628: return "The port was disconnected.";
        case 629: return "The port was disconnected by the remote machine.";
        case 630: return "The port was disconnected due to hardware failure.";
        case 631: return "The port was disconnected by the user.";
        case 632: return "The structure size is incorrect.";
        case 633: return "The port is already in use or is not configured for Remote Access dialout.";
        case 634: return "Cannot register your computer on the remote network.";
        case 635: return "Unknown error.";
        case 636: return "The wrong device is attached to the port.";
        case 637: return "The string could not be converted.";
        case 638: return "The request has timed out.";
        case 639: return "No asynchronous net available.";
        case 640: return "A NetBIOS error has occurred.";
        case 641: return "The server cannot allocate NetBIOS resources needed to support the client.";
        case 642: return "One of your NetBIOS names is already registered on the remote network.";
        case 643: return "A network adapter at the server failed.";
        case 644: return "You will not receive network message popups.";
        case 645: return "Internal authentication error.";
        case 646: return "The account is not permitted to log on at this time of day.";
        case 647: return "The account is disabled.";
        case 648: return "The password has expired.";
        case 649: return "The account does not have Remote Access permission.";
        case 650: return "The Remote Access server is not responding.";
        case 651: return "Your modem (or other connecting device) has reported an error.";
        case 652: return "Unrecognized response from the device.";
        case 653: return "A macro required by the device was not found in the device .INF file section.";
        case 654: return "A command or response in the device .INF file section refers to an undefined macro";
        case 655: return "The <message> macro was not found in the device .INF file section.";
        case 656: return "The <defaultoff> macro in the device .INF file section contains an undefined macro";
        case 657: return "The device .INF file could not be opened.";
        case 658: return "The device name in the device .INF or media .INI file is too long.";
        case 659: return "The media .INI file refers to an unknown device name.";
        case 660: return "The device .INF file contains no responses for the command.";
        case 661: return "The device .INF file is missing a command.";
        case 662: return "Attempted to set a macro not listed in device .INF file section.";
        case 663: return "The media .INI file refers to an unknown device type.";
        case 664: return "Cannot allocate memory.";
        case 665: return "The port is not configured for Remote Access.";
        case 666: return "Your modem (or other connecting device) is not functioning.";
        case 667: return "Cannot read the media .INI file.";
        case 668: return "The connection dropped.";
        case 669: return "The usage parameter in the media .INI file is invalid.";
        case 670: return "Cannot read the section name from the media .INI file.";
        case 671: return "Cannot read the device type from the media .INI file.";
        case 672: return "Cannot read the device name from the media .INI file.";
        case 673: return "Cannot read the usage from the media .INI file.";
        case 674: return "Cannot read the maximum connection BPS rate from the media .INI file.";
        case 675: return "Cannot read the maximum carrier BPS rate from the media .INI file.";
        case 676: return "The line is busy.";
        case 677: return "A person answered instead of a modem.";
        case 678: return "There is no answer.";
        case 679: return "Cannot detect carrier.";
        case 680: return "There is no dial tone.";
        case 681: return "General error reported by device.";
        case 682: return "ERROR WRITING SECTIONNAME";
        case 683: return "ERROR WRITING DEVICETYPE";
        case 684: return "ERROR WRITING DEVICENAME";
        case 685: return "ERROR WRITING MAXCONNECTBPS";
        case 686: return "ERROR WRITING MAXCARRIERBPS";
        case 687: return "ERROR WRITING USAGE";
        case 688: return "ERROR WRITING DEFAULTOFF";
        case 689: return "ERROR READING DEFAULTOFF";
        case 690: return "ERROR EMPTY INI FILE";
        case 691: return "Access denied because username and/or password is invalid on the domain.";
        case 692: return "Hardware failure in port or attached device.";
        case 693: return "ERROR NOT BINARY MACRO";
        case 694: return "ERROR DCB NOT FOUND";
        case 695: return "ERROR STATE MACHINES NOT STARTED";
        case 696: return "ERROR STATE MACHINES ALREADY STARTED";
        case 697: return "ERROR PARTIAL RESPONSE LOOPING";
        case 698: return "A response keyname in the device .INF file is not in the expected format.";
        case 699: return "The device response caused buffer overflow.";
        case 700: return "The expanded command in the device .INF file is too long.";
        case 701: return "The device moved to a BPS rate not supported by the COM driver.";
        case 702: return "Device response received when none expected.";
        case 703: return "ERROR INTERACTIVE MODE";
        case 704: return "ERROR BAD CALLBACK NUMBER";
        case 705: return "ERROR INVALID AUTH STATE";
        case 706: return "ERROR WRITING INITBPS";
        case 707: return "X.25 diagnostic indication.";
        case 708: return "The account has expired.";
        case 709: return "Error changing password on domain.";
        case 710: return "Serial overrun errors were detected while communicating with your modem.";
        case 711: return "RasMan initialization failure. Check the event log.";
        case 712: return "Biplex port is initializing. Wait a few seconds and redial.";
        case 713: return "No active ISDN lines are available.";
        case 714: return "Not enough ISDN channels are available to make the call.";
        case 715: return "Too many errors occurred because of poor phone line quality.";
        case 716: return "The Remote Access IP configuration is unusable.";
        case 717: return "No IP addresses are available in the static pool of Remote Access IP addresses.";
        case 718: return "PPP timeout.";
        case 719: return "PPP terminated by remote machine.";
        case 720: return "No PPP control protocols configured.";
        case 721: return "Remote PPP peer is not responding.";
        case 722: return "The PPP packet is invalid.";
        case 723: return "The phone number, including prefix and suffix, is too long.";
        case 724: return "The IPX protocol cannot dial-out on the port because the computer is an IPX router.";
        case 725: return "The IPX protocol cannot dial-in on the port because the IPX router is not installed.";
        case 726: return "The IPX protocol cannot be used for dial-out on more than one port at a time.";
        case 727: return "Cannot access TCPCFG.DLL.";
        case 728: return "Cannot find an IP adapter bound to Remote Access.";
        case 729: return "SLIP cannot be used unless the IP protocol is installed.";
        case 730: return "Computer registration is not complete.";
        case 731: return "The protocol is not configured.";
        case 732: return "The PPP negotiation is not converging.";
        case 733: return "The PPP control protocol for this network protocol is not available on the server.";
        case 734: return "The PPP link control protocol terminated..";
        case 735: return "The requested address was rejected by the server..";
        case 736: return "The remote computer terminated the control protocol.";
        case 737: return "Loopback detected..";
        case 738: return "The server did not assign an address.";
        case 739: return "The remote server cannot use the Windows NT encrypted password.";
        case 740: return "The TAPI devices configured for Remote Access failed to initialize or were not installed correctly.";
        case 741: return "The local computer does not support encryption.";
        case 742: return "The remote server does not support encryption.";
        case 743: return "The remote server requires encryption.";
        case 744: return "Cannot use the IPX net number assigned by the remote server. Check the event log.";
        case 745: return "ERROR_INVALID_SMM";
        case 746: return "ERROR_SMM_UNINITIALIZED";
        case 747: return "ERROR_NO_MAC_FOR_PORT";
        case 748: return "ERROR_SMM_TIMEOUT";
        case 749: return "ERROR_BAD_PHONE_NUMBER";
        case 750: return "ERROR_WRONG_MODULE";
        case 751: return "The callback number contains an invalid character. Only the following 18 characters are allowed: 0 to 9, T, P, W, (, ), -, @, and space";
        case 752: return "A syntax error was encountered while processing a script.";
        case 753: return "The connection could not be disconnected because it was created by the multi-protocol router.";
        case 754: return "The system could not find the multi-link bundle.";
        case 755: return "The system cannot perform automated dial because this connection has a custom dialer specified.";
        case 756: return "This connection is already being dialed.";
        case 757: return "Remote Access Services could not be started automatically. Additional information is provided in the event log.";
        case 758: return "Internet Connection Sharing is already enabled on the connection.";
        case 759: return "An error occurred while the existing Internet Connection Sharing settings were being changed.";
        case 760: return "An error occurred while routing capabilities were being enabled.";
        case 761: return "An error occurred while Internet Connection Sharing was being enabled for the connection.";
        case 762: return "An error occurred while the local network was being configured for sharing.";
        case 763: return "Internet Connection Sharing cannot be enabled. There is more than one LAN connection other than the connection to be shared.";
        case 764: return "No smart card reader is installed.";
        case 765: return "Internet Connection Sharing cannot be enabled. A LAN connection is already configured with the IP address that is required for automatic IP addressing.";
        case 766: return "A certificate could not be found. Connections that use the L2TP protocol over IPSec require the installation of a machine certificate, also known as a computer certificate.";
        case 767: return "Internet Connection Sharing cannot be enabled. The LAN connection selected as the private network has more than one IP address configured. Please reconfigure the LAN connection with a single IP address before enabling Internet Connection Sharing.";
        case 768: return "The connection attempt failed because of failure to encrypt data.";
        case 769: return "The specified destination is not reachable.";
        case 770: return "The remote computer rejected the connection attempt.";
        case 771: return "The connection attempt failed because the network is busy.";
        case 772: return "The remote computer's network hardware is incompatible with the type of call requested.";
        case 773: return "The connection attempt failed because the destination number has changed.";
        case 774: return "The connection attempt failed because of a temporary failure. Try connecting again.";
        case 775: return "The call was blocked by the remote computer.";
        case 776: return "The call could not be connected because the remote computer has invoked the Do Not Disturb feature.";
        case 777: return "The connection attempt failed because the modem (or other connecting device on the remote computer is out of order.";
        case 778: return "It was not possible to verify the identity of the server.";
        case 779: return "To dial out using this connection you must use a smart card.";
        case 780: return "An attempted function is not valid for this connection.";
        case 781: return "The connection requires a certificate, and no valid certificate was found. For further assistance, click More Info or search Help and Support Center for this error number.";
        case 782: return "Internet Connection Sharing (ICS and Internet Connection Firewall (ICF cannot be enabled because Routing and Remote Access has been enabled on this computer. To enable ICS or ICF, first disable Routing and Remote Access. For more information about Routing and Remote Access, ICS, or ICF, see Help and Support.";
        case 783: return "Internet Connection Sharing cannot be enabled. The LAN connection selected as the private network is either not present, or is disconnected from the network. Please ensure that the LAN adapter is connected before enabling Internet Connection Sharing.";
        case 784: return "You cannot dial using this connection at logon time, because it is configured to use a user name different than the one on the smart card. If you want to use it at logon time, you must configure it to use the user name on the smart card.";
        case 785: return "You cannot dial using this connection at logon time, because it is not configured to use a smart card. If you want to use it at logon time, you must edit the properties of this connection so that it uses a smart card.";
        case 786: return "The L2TP connection attempt failed because there is no valid machine certificate on your computer for security authentication.";
        case 787: return "The L2TP connection attempt failed because the security layer could not authenticate the remote computer.";
        case 788: return "The L2TP connection attempt failed because the security layer could not negotiate compatible parameters with the remote computer.";
        case 789: return "The L2TP connection attempt failed because the security layer encountered a processing error during initial negotiations with the remote computer.";
        case 790: return "The L2TP connection attempt failed because certificate validation on the remote computer failed.";
        case 791: return "The L2TP connection attempt failed because security policy for the connection was not found.";
        case 792: return "The L2TP connection attempt failed because security negotiation timed out.";
        case 793: return "The L2TP connection attempt failed because an error occurred while negotiating security.";
        case 794: return "The Framed Protocol RADIUS attribute for this user is not PPP.";
        case 795: return "The Tunnel Type RADIUS attribute for this user is not correct.";
        case 796: return "The Service Type RADIUS attribute for this user is neither Framed nor Callback Framed.";
        case 797: return "A connection to the remote computer could not be established because the modem was not found or was busy. For further assistance, click More Info or search Help and Support Center for this error number.";
        case 798: return "A certificate could not be found that can be used with this Extensible Authentication Protocol.";
        case 799: return "Internet Connection Sharing (ICS cannot be enabled due to an IP address conflict on the network. ICS requires the host be configured to use 192.168.0.1. Please ensure that no other client on the network is configured to use 192.168.0.1.";
        case 800: return "Unable to establish the VPN connection. The VPN server may be unreachable, or security parameters may not be configured properly for this connection.";
        case 801: return "This connection is configured to validate the identity of the access server, but Windows cannot verify the digital certificate sent by the server.";
        case 802: return "The card supplied was not recognized. Please check that the card is inserted correctly, and fits tightly.";
        case 803: return "The PEAP configuration stored in the session cookie does not match the current session configuration.";
        case 804: return "The PEAP identity stored in the session cookie does not match the current identity.";
        case 805: return "You cannot dial using this connection at logon time, because it is configured to use logged on user's credentials.";

	// RouterErrors...

	case 900: return "The router is not running.";
	case 901: return "The interface is already connected.";
	case 902: return "The specified protocol identifier is not known to the router.";
	case 903: return "The Demand-dial Interface Manager is not running.";
	case 904: return "An interface with this name is already registered with the router.";
	case 905: return "An interface with this name is not registered with the router.";
	case 906: return "The interface is not connected.";
	case 907: return "The specified protocol is stopping.";
	case 908: return "The interface is connected and hence cannot be deleted.";
	case 909: return "The interface credentials have not been set.";
	case 910: return "This interface is already in the process of connecting.";
	case 911: return "An update of routing information on this interface is already in progress.";
	case 912: return "The interface configuration in invalid. There is already another interface that is connected to the same interface on the remote router.";
	case 913: return "A Remote Access Client attempted to connect over a port that was reserved for Routers only.";
	case 914: return "A Demand Dial Router attempted to connect over a port that was reserved for Remote Access Clients only.";
	case 915: return "The client interface with this name already exists and is currently connected.";
	case 916: return "The interface is in a disabled state.";
	case 917: return "The authentication protocol was rejected by the remote peer.";
	case 918: return "There are no authentication protocols available for use.";
	case 919: return "The remote computer refused to be authenticated using the configured authentication protocol. The line has been disconnected.";
	case 920: return "The remote account does not have Remote Access permission.";
	case 921: return "The remote account has expired.";
	case 922: return "The remote account is disabled.";
	case 923: return "The remote account is not permitted to logon at this time of day.";
	case 924: return "Access was denied to the remote peer because username and/or password is invalid on the domain.";
	case 925: return "There are no routing enabled ports available for use by this demand dial interface.";
	case 926: return "The port has been disconnected due to inactivity.";
	case 927: return "The interface is not reachable at this time.";
	case 928: return "The Demand Dial service is in a paused state.";
	case 929: return "The interface has been disconnected by the administrator.";
	case 930: return "The authentication server did not respond to authentication requests in a timely fashion.";
	case 931: return "The maximum number of ports allowed for use in the multilinked connection has been reached.";
	case 932: return "The connection time limit for the user has been reached.";
	case 933: return "The maximum limit on the number of LAN interfaces supported has been reached.";
	case 934: return "The maximum limit on the number of Demand Dial interfaces supported has been reached.";
	case 935: return "The maximum limit on the number of Remote Access clients supported has been reached.";
	case 936: return "The port has been disconnected due to the BAP policy.";
	case 937: return "Because another connection of your type is in use, the incoming connection cannot accept your connection request.";
	case 938: return "No RADIUS servers were located on the network.";
	case 939: return "An invalid response was received from the RADIUS authentication server. Make sure that the case sensitive secret password for the RADIUS server is set correctly.";
	case 940: return "You do not have permission to connect at this time.";
	case 941: return "You do not have permission to connect using the current device type.";
	case 942: return "You do not have permission to connect using the selected authentication protocol.";
	case 943: return "BAP is required for this user.";
	case 944: return "The interface is not allowed to connect at this time.";
	case 945: return "The saved router configuration is incompatible with the current router.";
	case 946: return "RemoteAccess has detected older format user accounts that will not be migrated automatically. To migrate these manually, run XXXX.";
	case 948: return "The transport is already installed with the router.";
	case 949: return "Received invalid signature length in packet from RADIUS server.";
	case 950: return "Received invalid signature in packet from RADIUS server.";
	case 951: return "Did not receive signature along with EAPMessage from RADIUS server.";
	case 952: return "Received packet with invalid length or Id from RADIUS server.";
	case 953: return "Received packet with attribute with invalid length from RADIUS server.";
	case 954: return "Received invalid packet from RADIUS server.";
	case 955: return "Authenticator does not match in packet from RADIUS server.";
       }
       return nsoftware.Sys.Internal.Public.ipw81j.j(dwError);
    }


    /// <summary>
    /// This and the following event helpers forward to an overload of m_evAPIObj.b1 only when a
    /// sink exists and no error is stored. Once a command stores an error, its later events are
    /// dropped until the next cmd call clears base.t.
    /// </summary>
    public void lz(Object handle, String entryName, String connState, String err, String description)
    {
      if (m_evAPIObj != null && base.t == null)
       m_evAPIObj.b1(handle, entryName, connState, err, description);
    }

    public void j5(String port, String device)
    {
      if (m_evAPIObj != null && base.t == null)
       m_evAPIObj.b1(port, device);
    }

    /// <summary>
    /// Overrides the base hook with the same two guards as the other helpers.
    /// </summary>
    public override void de(int command, String description)
    {
      if (m_evAPIObj != null && base.t == null)
       m_evAPIObj.b1(command, description);
    }

    public void r(String entryName)
    {
      if (m_evAPIObj != null && base.t == null)
       m_evAPIObj.b1(entryName);
    }

    /// <summary>
    /// Used by both hang-up polling loops and by ll, so progress reports also stop once an error is
    /// stored.
    /// </summary>
    public void lx(int connState, int err, String stateString, String description)
    {
      if (m_evAPIObj != null && base.t == null)
       m_evAPIObj.b1(connState, err, stateString, description);
    }

  }
}
