/*
 * Wraps a DateTime (now by default) and offers static helpers that parse and format date text with
 * the en-US culture. c tries the fixed pattern list aau, then may shift the result by an hour for
 * daylight saving. k formats and drops the colon from numeric offsets. b strips a parenthesized
 * comment, parses, converts to local time and formats with aat.
 */
using System;
using System.Globalization;
using Microsoft.Win32;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81ej {
    public static string aat = ("MM/dd/yyyy HH:mm:ss");
    public static string d(string format) {
      return new ipw81ej().e(format);
    }
    
    /// <summary>
    /// Patterns tried by ParseExact in c; a string that matches any one of them is accepted, and
    /// the list mixes custom patterns with standard specifiers such as "R" and "s".
    /// </summary>
    public static string[] aau =  new string[] {"ddd, d MMM yy HH:mm:ss zzz",  "ddd, d MMM yyyy HH:mm:ss zzz",  "d MMM yy HH:mm:ss zzz",  "d MMM yyyy HH:mm:ss zzz", ipw81ej.aat,  "ddd, d MMM yy HH:mm:ss zz",  "ddd, d MMM yyyy HH:mm:ss zz",  "ddd, d MMM yy HH:mm:ss zzz",  "ddd, d MMM yyyy HH:mm:ss zzz",  "ddd, d MMM yy HH:mm:ss z",  "ddd, d MMM yyyy HH:mm:ss z",  "ddd, dd MMM yyyy HH:mm:ss 'GMT'",  "dddd, MMMM dd, yyyy h:mm:ss tt",  "dddd, MMMM dd yyyy h:mm tt",  "R",  "s",  "U",  "u",  "G",  "g",  "F",  "f",  "yyMMddHHmmssZ",  "yyyyMMddHHmmssZ",  "yyMMddHHmmsszzzz",  "yyyyMMddHHmmsszzzz",  "dd-MMM-yyyy HH:mm:ss" };
    /// <summary>
    /// A parse failure becomes ipw81ex 202. Unless the registry value DisableAutoDaylightTimeSet is
    /// 1, the result moves by an hour when it and the current time differ in daylight saving: a
    /// parsed daylight-time value loses an hour while now is standard time, and the reverse gains
    /// one. Any error while reading the registry is ignored.
    /// </summary>
    internal static DateTime c(string text) {
    DateTime result = new DateTime();
    try {
    result = System.DateTime.ParseExact(text, aau, ipw81ej.dateFormat, DateTimeStyles.AllowWhiteSpaces);
    try {
        RegistryKey key =
           Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\TimeZoneInformation");
        if (((key != null))) {
          bool autoDaylightDisabled = ((int)key.GetValue("DisableAutoDaylightTimeSet", 0) == 1);
          if (!autoDaylightDisabled) {
            TimeZone zone = System.TimeZone.CurrentTimeZone;
            if ((zone.IsDaylightSavingTime(result) && !zone.IsDaylightSavingTime(System.DateTime.Now)))
            {
              result = result.AddHours(-1);
            }
            else {
              if ((!zone.IsDaylightSavingTime(result) && zone.IsDaylightSavingTime(System.DateTime.Now)))
              {
                result = result.AddHours(1);
              }
            }
          }
        key.Close();
        }
      }
      catch {}
    }
    catch (System.Exception ) {
       throw new ipw81ex(202, "Date string is in an unknown format.");
    }
    return result;
    }
    
    /// <summary>
    /// Formats with en-US, then passes the text to ipw81en.a with the pattern ([+-]\d\d):(\d\d) and
    /// $1$2, which joins the hours and minutes of an offset, for example +05:30 to +0530. Any
    /// failure becomes ipw81ex 202.
    /// </summary>
    internal static string k(DateTime date, string format) {
    try {
      string text = date.ToString(format, ipw81ej.dateFormat);
      return ipw81en.a(text, "([+-]\\d\\d):(\\d\\d)", "$1$2");
    }
    catch (System.Exception ) {
       throw new ipw81ex(202, "Could not understand date format string.");
    }
    }
    
    /// <summary>
    /// Only the first "(" and the first ")" are used, and only when ")" comes after "("; for
    /// example, "... +0000 (UTC)" is parsed as "... +0000 ".
    /// </summary>
    internal static string b(string text) {
    int open = text.IndexOf('(');
    int close = text.IndexOf(')');
    if (((open) > (-1) && close > open)) {
      text = (ipw81gf.c4(text, 0, open) + ipw81gf.bp(text, (close + 1)));
    }
    DateTime date = c(text);
    date = date.ToLocalTime();
    return k(date, ipw81ej.aat);
    }
    
    public static string h() {
      return d("");
    }
    
    public static ipw81ej g() {
      return new ipw81ej();
    }
    /// <summary>
    /// Fixed culture, so day and month names parse and format in English whatever the current
    /// culture is.
    /// </summary>
    private static DateTimeFormatInfo dateFormat = new CultureInfo("en-US").DateTimeFormat;
    private System.DateTime time;

    public ipw81ej() : this(System.DateTime.Now) {
    }
    
    public ipw81ej(System.DateTime value) {
      this.time = value;
    }
    
    public override string ToString() {
      return e(ipw81ej.aat);
    }
    
    public string e(string format) {
      return k(i(), format);
    }
    
    public System.DateTime i() {
      return this.time;
    }
    
    /// <summary>
    /// Same as e, but the time is converted to UTC before formatting.
    /// </summary>
    public string f(string format) {
    DateTime universal = this.time.ToUniversalTime();
    return k(universal, format);
    }
    
    public int j() {
      return this.time.Day;
    }
    
    /// <summary>
    /// Changes this instance in place and returns it, so calls can be chained.
    /// </summary>
    public ipw81ej a(long milliseconds) {
      this.time = this.time.AddMilliseconds(milliseconds);
    return this;
    }
    
    public int l(ipw81ej other) {
      return i().CompareTo(other.i());
    }
}
}
