/*
 * Models one iCalendar VALARM with string properties and two ints, action and repeat. t fills the
 * fields from parsed data under a path through ipw81fw and maps the ACTION name to a code. l
 * checks the fields and writes them back as a BEGIN:VALARM to END:VALARM block through ipw81eh and
 * ipw81dt. The action code picks which properties l writes.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81db {
    private string attachment = ("");
    private string formatType = ("");
    private string duration = ("");
    private string description = ("");
    private string attendee = ("");
    private string summary = ("");
    private string trigger = ("");
    /// <summary>
    /// Action code: 0 none, 1 AUDIO, 2 DISPLAY, 3 EMAIL; u keeps it within 0 to 3.
    /// </summary>
    private int action = 0;
    private int repeat = 0;

    public ipw81db() {
      r();
    }
    
    /// <summary>
    /// Sets trigger and action through the setters, so an action outside 0 to 3 throws code 222.
    /// </summary>
    public ipw81db(string triggerValue, int actionValue) {
      e(triggerValue);
      u(actionValue);
    }
    
    public void r() {
      attachment = "";
      formatType = "";
      duration = "";
      description = "";
      attendee = "";
      summary = "";
      trigger = "";
      action = (0);
      repeat = (0);
    }
    
    public void u(int value) {
      if ((!((value >= 0) && (value < 4)))) throw new ipw81ex(222, "Invalid value for AlarmAction.");
    action = (value);
    }
    
    public void c(string value) {
      attachment = (value);
    }
    
    public void g(string value) {
      formatType = (value);
    }
    
    public void a(string value) {
      duration = (value);
    }
    
    public void b(string value) {
      description = (value);
    }
    
    public void d(string value) {
      attendee = (value);
    }
    
    public void f(string value) {
      summary = (value);
    }
    
    public void e(string value) {
      trigger = (value);
    }
    
    public void v(int value) {
      repeat = (value);
    }
    
    public int p() {
      return action;
    }
    
    public string i() {
      return attachment;
    }
    
    public string j() {
      return formatType;
    }
    
    public string s() {
      return duration;
    }
    
    public string h() {
      return description;
    }
    
    public string o() {
      return attendee;
    }
    
    public string k() {
      return summary;
    }
    
    public string q() {
      return trigger;
    }
    
    public int m() {
      return repeat;
    }
    
    /// <summary>
    /// Each property is read as a sub-path of path, for example path + "/TRIGGER", and REPEAT goes
    /// through reader.a to become an int. An ACTION other than exactly AUDIO, DISPLAY or EMAIL,
    /// compared case-sensitively, becomes 0. The FMTTYPE lookup is wrapped so that an ipw81ex from
    /// it leaves formatType unchanged.
    /// </summary>
    public void t(ipw81c parser, string path) {
      ipw81fw reader = new ipw81fw();
      string actionName = reader.f(parser, path, "/ACTION");
    a(reader.f(parser, path, "/DURATION"));
    b(reader.f(parser, path, "/DESCRIPTION"));
    d(reader.f(parser, path, "/ATTENDEE"));
    f(reader.f(parser, path, "/SUMMARY"));
    e(reader.f(parser, path, "/TRIGGER"));
    c(reader.f(parser, path, "/ATTACH"));
    v(reader.a(reader.f(parser, path, "/REPEAT")));
    if ((actionName.Equals("AUDIO"))) u(1); else {
    if ((actionName.Equals("DISPLAY"))) u(2); else {
    if ((actionName.Equals("EMAIL"))) u(3); else u(0);
    }
    }
      try {
      parser.y(path);
      g(parser.s("FMTTYPE"));
      }
      catch (ipw81ex) {}
    }
    
    /// <summary>
    /// Returns "" for action 0 without any checks. Otherwise the trigger must be set (code 702). A
    /// duration with repeat 0, or an empty duration with repeat above 0, throws 703; for example,
    /// duration "PT5M" with repeat 0 throws. TRIGGER, DURATION and REPEAT lines are always written,
    /// then the lines for the action.
    /// </summary>
    public string l() {
      ipw81dt writer = new ipw81dt();
    string attachParams;
    if (((p() == 0))) return "";
    if ((trigger.Length == 0)) throw new ipw81ex((702), "A Trigger is required for each alarm.");
    if ((((duration.Length > 0) && (repeat == 0)))) throw new ipw81ex((703), "Alarm " +
      "Duration and Repeat must both have a value, or both be 0.");
    if ((((duration.Length == 0) && (repeat > 0)))) throw new ipw81ex((703), "Alarm " +
      "Duration and Repeat must both have a value, or both be 0.");
    attachParams = "";
    // FMTTYPE, trimmed, becomes the parameter of the ATTACHMENT line, which only AUDIO and EMAIL
    // write.
    if ((j().Length > 0)) attachParams = ("FMTTYPE=" + j().Trim());
    ipw81eh.n6(writer, "BEGIN", "VALARM");
    ipw81eh.n6(writer, "TRIGGER", q());
    ipw81eh.n6(writer, "DURATION", s());
    ipw81eh.nx(writer, "REPEAT", m());
    switch ((p())) {
      case 1:
        ipw81eh.n6(writer, "ACTION", "AUDIO");
        ipw81eh.n1(writer, "ATTACHMENT", i(), attachParams);
        break;
      case 2:
        ipw81eh.n6(writer, "ACTION", "DISPLAY");
        ipw81eh.n6(writer, "DESCRIPTION", h());
        break;
      case 3:
        ipw81eh.n6(writer, "ACTION", "EMAIL");
        ipw81eh.n6(writer, "SUMMARY", k());
        ipw81eh.n6(writer, "DESCRIPTION", h());
        ipw81eh.n6(writer, "ATTENDEE", o());
        ipw81eh.n1(writer, "ATTACHMENT", i(), attachParams);
        break;
      default:
        throw new ipw81ex(222, "Invalid action encountered when building an a" +
          "larm.");
    }
    ipw81eh.n6(writer, "END", "VALARM");
    return writer.i();
    }
    
    /// <summary>
    /// Shallow copy; all fields are strings and ints, so the copy does not change when the original
    /// is edited.
    /// </summary>
    public object n() {
      return MemberwiseClone();
    }
}
}
