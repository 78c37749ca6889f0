// ipw81ew.cs

namespace nsoftware.core {
  using System;
  using nsoftware.core.j2cs;

  internal class ipw81ew : ipw81fg {
    protected internal int d = 0;
    private int action = 0;// 0 - none, 1 - GetTime, 2 - SetTime
    private string dateTimeString = "";
    private string localDateTimeString = "";
    private int port = 37;
    private string timeServer = "clock.nist.gov";
    private bool returnSecondsFraction = false;
    private ipw81cr controls = null;

    public ipw81ew(Object container_, Object managed_) : base(container_, managed_ ){
      if (container_ is ipw81cr) {
        controls = (ipw81cr)container_;
      }
    }
    /// <summary>
    /// Retrieves the time from the time server and sets the system time to it.
    /// </summary>
    /// <remarks>
    /// The method blocks until the operation has completed, or an error occurs.
    /// </remarks>
    public void  du() {
      cm(2);
    }

    /// <summary>
    /// Retrieves the time from the time server.
    /// </summary>
    /// <remarks>
    /// The method blocks until the operation has completed, or an error occurs.
    /// </remarks>
    public void  dz() {
      cm(1);
    }

    protected internal override string c6(ipw81bi  arg0) {
      if (arg0.a("ReturnSecondsFraction")) {
        if (arg0.c()) {
          return "" + returnSecondsFraction;
        } else {
          returnSecondsFraction = arg0.i();
        }
      } else {
        return base.c6(arg0);
      }
      return ipw81cx.d;
    }

    internal void  ev() {
      dateTimeString = localDateTimeString = "";
      base.ev();
    }

    internal override void  bc() {
      ipw81s.c(w);
      try {
        base.bc();
        dateTimeString = localDateTimeString = "";
        ipw81d2.f(w);
      } finally {
        ipw81s.b(w);
      }
    }

    /// <summary>
    /// Indicates whether the control is idle (true) or an operation is taking place (false).
    /// </summary>
    public bool  dx() {
      return action == 0;
    }

    /// <summary>
    /// Performs the given action: 0 resets the control, 1 retrieves the time, 2 retrieves the time and sets the system time.
    /// </summary>
    public void  cm(int arg0) {
      ck(arg0);
    }

    private void  ck(int arg0) /* GetTime, SetTime */ {
      if (arg0 == 0) {
        bc();
        return;
      }
      ipw81s.c(w);
      try {
        /* BEGIN RESET */
        if (action != 0) throw new nsoftware.core.ipw81ex (1000, "Control is busy performing current action.");
        // Clears the previous result so the wait loop below cannot exit on stale text.
        ev();
        action = arg0; /* SetTime or GetTime in progress */
        /* END RESET */
      } finally {
        ipw81s.b(w);
      }
      cx(port);
      n(timeServer);
      ipw81bh ml = new ipw81bh(); /* message buffer */
      try {
        /* send time request */
        if (d == 1) {
          // 48-byte NTP request: 27 in the first byte sets version 3 and client mode, the rest is
          // zero.
          ml.q(27);
          for (int m = 1; m < 48; m++) ml.q(0);
        } else {
          ml.ab(ipw81gf.@as("time?"));
        }
        i5(true);
        ie(ml.e());
        ipw81s.c(w);
        try {
          // The wait ends only when cq sets dateTimeString, which is never empty after a full
          // reply.
          while (dateTimeString.Length == 0)/* waiting */
            hw();
        } finally {
          ipw81s.b(w);
        }
      } finally {
        // Runs even if sending or waiting fails, so the control never stays busy.
        action = 0; /* operation done */
        i5(false);
      }
    }

    /// <summary>
    /// The returned time, converted to local time.
    /// </summary>
    public string ds() {
      return localDateTimeString;
    }

    /// <summary>
    /// The returned time information.
    /// </summary>
    public string dy() {
      return dateTimeString;
    }

    /// <summary>
    /// The port of the time server.
    /// </summary>
    public int dw() {
      return port;
    }

    public void  cl(int  arg0) {
      port = arg0;
    }

    /// <summary>
    /// The hostname of the time server.
    /// </summary>
    public string dt() {
      return timeServer;
    }

    /// <summary>
    /// The hostname of the time server.
    /// </summary>
    public void  k(string arg0) {
      timeServer = arg0;
    }

    /// <summary>
    /// Selects the protocol with which to obtain the time.
    /// </summary>
    /// <remarks>
    /// 0 uses port 37, 1 uses port 123.
    /// </remarks>
    public int dv() {
      return d;
    }

    /// <summary>
    /// Selects the protocol with which to obtain the time.
    /// </summary>
    /// <remarks>
    /// 0 uses port 37, 1 uses port 123.
    /// </remarks>
    public void  cn(int arg0) {
      if (arg0 < 0 || 1 < arg0) throw new nsoftware.core.ipw81ex (202, "Invalid Protocol.");
      d = arg0;
      // Setting the protocol also resets the port, so a custom port must be set after the
      // protocol.
      if (arg0 == 1) {
        cl(123);
      } else {
        cl(37);
      }
    }

    /// <summary>
    /// Fired to show the status of time retrieval.
    /// </summary>
    public override void  de(int arg0, string arg1) {
      if (controls != null) {
        controls.a3(arg0, arg1);
      }
    }

    public override void  cq(byte[] arg0, string arg1, int  arg2) {
      int offset = 0; /* rdate default offset */
      int fractionOffset = -1; /* microseconds offset as -1 in rdate */
      if (d == 1) {
        offset = 40;
        fractionOffset = 44;
      }
      // A time-protocol reply needs only 4 bytes at offset 0; an NTP reply needs bytes 40-43, the
      // transmit timestamp seconds. Shorter data returns without setting the result, so the wait
      // loop in ck keeps running.
      if (arg0 == null || arg0.Length < offset + 4) {
        return; /* incomplete response, keep waiting */
      }
      try {
        // Stops further receiving once a full reply is in; a failure here must not lose the reply
        // already read.
        i5(false);
      } catch (ipw81ex ) { }
      // Masking keeps the value unsigned, so seconds past 2^31 (dates after 1968) do not go
      // negative.
      long seconds = ipw81gf.cr(arg0, offset, 4) & 0xFFFFFFFF;
      // Stays 0 for the time protocol, which sends no fraction, so a requested fraction prints as
      // ".0000".
      long fraction = 0;
      if (fractionOffset > 0 && arg0.Length >= fractionOffset + 4) {
        fraction = ipw81gf.cr(arg0, fractionOffset, 4) & 0xFFFFFFFF;
        double fractionValue = (double)fraction / 4.294967296e9;
        // Converts the 32-bit binary fraction to ten-thousandths of a second, rounded to nearest;
        // e.g. 0x80000000 gives 0.5, stored as 5000 and printed as ".5000".
        fraction = (long)((fractionValue + 0.00005) * 10000);
      }
      System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US", false); // just a basic calendar
      DateTime utcTime = new System.DateTime(1900, 1, 1, 0, 0, 0, 0, culture.Calendar);
      // Both protocols count seconds from 1900-01-01 UTC; e.g. 3,600,000,000 seconds lands in
      // early 2014.
      utcTime = utcTime.AddMilliseconds((double)(seconds * (long)1000));
      DateTime localTime = utcTime.ToLocalTime();
      try {
        if (action == 2) /* SetTime */ {
          nsoftware.Sys.Internal.Public.ipw81n.a(utcTime);
        }
      } catch (Exception ex) {
        string message = "Could not set system time: " + ipw81ex.f(ex);
        aa(new nsoftware.core.ipw81ex (700, message));
      }
      dateTimeString = utcTime.ToString("MM/dd/yyyy HH:mm:ss");
      if (returnSecondsFraction) {
        dateTimeString = dateTimeString + "." + fraction.ToString("d4");
      }
      localDateTimeString = localTime.ToString("MM/dd/yyyy HH:mm:ss");
    }
  }
}
