using System;

namespace nsoftware.core
{
  internal class ipw81o: ipw81fg
  {
    public ipw81o(System.Object ctlEvents, System.Object parent) : base(ctlEvents, parent)
    {
      if(ctlEvents is ipw81de) {
          events = (ipw81de)ctlEvents;
      }

    // Init the base class with default values. Ignore any errors as the port/host are irrelavent right now.
      try
      {
        a8(0);
        cy(514);
        cx(514);
        n("255.255.255.255");
      }
      catch(ipw81ex)
      {
      }
    }

    protected internal override string c6(ipw81bi e)
    {
    if (e.a("UseHostname")) 
      {
        if(e.c()) {
          return System.Convert.ToString(UseHostname);
        }
        else
          UseHostname = e.i();
      }
      else if (e.a("UseLocalTime")) 
      {
        if(e.c()) {
          return System.Convert.ToString(UseLocalTime);
        }
        else
          UseLocalTime = e.i();
      } 
      else {

        return base.c6(e);
      }
      return "";



    }

    public void km(int fac, int sev, string msg)
    {
        byte b = (byte)((fac << 3) & 248 | sev & 7); // 8*x+y (3 bits for severity)

        ipw81ej dt = new ipw81ej();      // current date/time
        string form;

        if(dt.j() >= 10)
        {
        form = "MMM dd HH:mm:ss"; // 2 digits for the day of the month
        }
        else
        {
        form = "MMM  d HH:mm:ss";
        }
        string strDate = "";
        if(UseLocalTime)
        {
          strDate = dt.e(form);
        }
        else
        {
          strDate = dt.f(form);
        }
        string strHost = "";

        try {
        if(UseHostname) {
          strHost = ipw81d2.n();
        }
        else {
          strHost = ipw81d2.m();
        }
      }
      catch(System.Exception ) {
        strHost = "";
      }

      string str = "<" + (int)b + ">" + strDate + " " + strHost + " " + msg;

      // send the message
      nsoftware.core.j2cs.ipw81s.c(w);
      try
      {
        if(!ek())
        {
          i5(true);
        }
        ie(ipw81gf.@as(str));
      }
      finally
      {
        nsoftware.core.j2cs.ipw81s.b(w);
      }
    }



    public override void cq(byte[] data, string encoding, int dataLen) {
      ipw81cv match = reVarchar.b(ipw81gf.ca(data));

      if(match.e()) {
        int pri = int.Parse(match.i(1));
        int facility = pri >> 3 & 31; // Facility of the message.
        int severity = pri & 7;     // Severity of the message (0-7)
        string time = match.i(2);
        bool isInternetFormat = (match.i(3).Length > 0 && match.j(4) && match.j(5));
        string host = match.i(6);
        string message_Renamed = match.i(7);

        kn(facility, severity, time, host, message_Renamed, isInternetFormat, data, encoding, dataLen);

      }
      else {  // Data doesn't match specification (shouldn't throw exception)
        kn(0, 0, "", "", "", false, data, encoding, dataLen);
      }
    }

    public void kn(int facility, int severity, string time, string host, string message_Renamed, bool isInternetFormat, byte[] msgText, string encoding, int respLen) {
      if(events != null) {
        string facilityDesc = "<unknown facility>";
        if(facility > -1 && facility < FacilityDesc.Length)
            facilityDesc = FacilityDesc[facility];
        string severityDesc = "<unknown severity>";
        if(severity > -1 && severity < SeverityDesc.Length)
            severityDesc = SeverityDesc[severity];

        events.av(facility, facilityDesc, severity, severityDesc, time, host, message_Renamed, isInternetFormat, msgText, encoding, respLen);
      }
    }

    static string varcharSTR = "<(\\d{1,3})>((?:Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec) ([ \\d]?\\d)( \\d{4})? \\d{2}:\\d{2}:\\d{2}(:\\d{2,3})?) ([^ ]+) (.*)";
    static ipw81en reVarchar = new ipw81en(varcharSTR, 5);    // compile once

    bool UseHostname = true;
    bool UseLocalTime = false;

    private ipw81de events = null;

    private static string[] FacilityDesc = {
      "Kernel",       // kernel messages (0)
      "User-level",       // user-level messages (1)
      "Mail System",      // mail system (2)
      "System Daemons",     // system daemons (3)
      "Security/authorization",   // security/authorization (4)
      "Internal",       // messages generated internally by syslogd (5)
      "Line Printer Subsystem",   // line printer subsystem (6)
      "Network News Subsystem",   // network news subsystem (7)
      "UUCP Subsystem",     // UUCP subsystem (8)
      "Clock Daemon",     // clock daemon (9)
      "Security/Authorization",   // security/authorization (10)
      "FTP",        // FTP daemon (11)
      "NTP Subsystem",      // NTP subsystem (12)
      "Log Audit",      // log audit (13)
      "Log Alert",      // log alert (14)
      "Clock Daemon",     // clock daemon (15)
      "Local Use 0",      // local use 0 (local0) (16)
      "Local Use 1",      // local use 1 (local1) (17)
      "Local Use 2",      // local use 2 (local2) (18)
      "Local Use 3",      // local use 3 (local3) (19)
      "Local Use 4",      // local use 4 (local4) (20)
      "Local Use 5",      // local use 5 (local5) (21)
      "Local Use 6",      // local use 6 (local6) (22)
      "Local Use 7",      // local use 7 (local7) (23)
    };

    private static string[] SeverityDesc = {
      "Emergency: System Is Unusable",    // (0)
      "Alert: Action Must Be Taken Immediately",    // (1)
      "Critical Condition",       // (2)
      "Error Condition",        // (3)
      "Warning Condition",        // (4)
      "Notice: Normal But Significant Condition",   // (5)
      "Informational Message",      // (6)
      "Debug-level Messages",       // (7)
    };  
  }
}
