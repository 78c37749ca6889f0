/*
 * Stores TZID, LAST-MODIFIED, URL, raw text and the STANDARD and DAYLIGHT sub-block fields of a
 * VTIMEZONE as strings. a() fills them from a parsed calendar document by path, p() writes them
 * back as property lines, and b() clears them; the constructor also calls b(). p() returns an
 * empty string unless d() finds a field set. All fields are strings, so the shallow copy from e()
 * shares nothing that can change.
 */
using System;

namespace nsoftware.core
{
// Holds a calendar VTIMEZONE component.
internal class ipw81fn
{
	private String tzId;
	private String defaultText;
	private String lastModified;
	private String url;
	private String standardStart;
	private String standardRule;
	private String standardOffsetFrom;
	private String standardOffsetTo;
	private String standardName;
	private String daylightStart;
	private String daylightRule;
	private String daylightOffsetFrom;
	private String daylightOffsetTo;
	private String daylightName;
	private String rawText;

	public ipw81fn()
	{
		b();
	}

	public void b()
	{
		tzId = "";
		defaultText = ipw81eh.a;
		lastModified = "";
		url = "";
		standardStart = "";
		standardRule = "";
		standardOffsetFrom = "";
		standardOffsetTo = "";
		standardName = "";
		daylightStart = "";
		daylightRule = "";
		daylightOffsetFrom = "";
		daylightOffsetTo = "";
		daylightName = "";
		rawText = "";
	}

	/// <summary>
	/// defaultText is not checked, so right after b() this returns false whatever ipw81eh.a holds.
	/// </summary>
	internal bool d()
	{
		return tzId.Length>0 || lastModified.Length>0 || url.Length>0 || rawText.Length>0 ||
			standardStart.Length>0 || standardRule.Length>0 || standardOffsetFrom.Length>0 || standardOffsetTo.Length>0 ||
			standardName.Length>0 || daylightStart.Length>0 || daylightRule.Length>0 || daylightName.Length>0 ||
			daylightOffsetTo.Length>0 || daylightOffsetFrom.Length>0;
	}

	public String p()
	{
		if ( !d() ) return "";

		ipw81dt lines = new ipw81dt();
		ipw81eh.n6(lines,"BEGIN","VTIMEZONE");
		ipw81eh.n6(lines,"TZID",tzId);
		ipw81eh.n6(lines,"LAST-MODIFIED",lastModified);

		// A sub-block is written only when one of its five fields is set. For example, with only
		// tzId and standardOffsetTo set, n6 receives BEGIN, TZID, LAST-MODIFIED, the seven
		// STANDARD entries and END, and no DAYLIGHT entries.
		if ( standardStart.Length>0 || standardRule.Length>0 || standardOffsetFrom.Length>0 || standardOffsetTo.Length>0 || standardName.Length>0 )
		{
			ipw81eh.n6(lines,"BEGIN","STANDARD");
			ipw81eh.n6(lines,"DTSTART",standardStart);
			ipw81eh.n6(lines,"RRULE",standardRule);
			ipw81eh.n6(lines,"TZOFFSETFROM",standardOffsetFrom);
			ipw81eh.n6(lines,"TZOFFSETTO",standardOffsetTo);
			ipw81eh.n6(lines,"TZNAME",standardName);
			ipw81eh.n6(lines,"END","STANDARD");
		}

		if ( daylightStart.Length>0 || daylightRule.Length>0 || daylightOffsetFrom.Length>0 || daylightOffsetTo.Length>0 || daylightName.Length>0 )
		{
			ipw81eh.n6(lines,"BEGIN","DAYLIGHT");
			ipw81eh.n6(lines,"DTSTART",daylightStart);
			ipw81eh.n6(lines,"RRULE",daylightRule);
			ipw81eh.n6(lines,"TZOFFSETFROM",daylightOffsetFrom);
			ipw81eh.n6(lines,"TZOFFSETTO",daylightOffsetTo);
			ipw81eh.n6(lines,"TZNAME",daylightName);
			ipw81eh.n6(lines,"END","DAYLIGHT");
		}
		ipw81eh.n6(lines,"END","VTIMEZONE");

		return lines.i();
	}

	public void a(ipw81c document)
	{
		ipw81fw reader = new ipw81fw();

		// Returns without changes when the document has no VTIMEZONE, leaving earlier values in
		// place, so call b() first to start clean. Otherwise every field except defaultText is
		// overwritten with what reader.b finds at its path.
		if ( !document.aa("/VCALENDAR/VTIMEZONE") ) return;
		document.y("/VCALENDAR/VTIMEZONE");
		// rawText holds document.ep() as read right after y() is called on the component path.
		rawText = document.ep();
		tzId = reader.b(document,"/VCALENDAR/VTIMEZONE/TZID");
		lastModified = reader.b(document,"/VCALENDAR/VTIMEZONE/LAST-MODIFIED");
		url = reader.b(document,"/VCALENDAR/VTIMEZONE/URL");
		standardStart = reader.b(document,"/VCALENDAR/VTIMEZONE/STANDARD/DTSTART");
		standardRule = reader.b(document,"/VCALENDAR/VTIMEZONE/STANDARD/RRULE");
		standardOffsetFrom = reader.b(document,"/VCALENDAR/VTIMEZONE/STANDARD/TZOFFSETFROM");
		standardOffsetTo = reader.b(document,"/VCALENDAR/VTIMEZONE/STANDARD/TZOFFSETTO");
		standardName = reader.b(document,"/VCALENDAR/VTIMEZONE/STANDARD/TZNAME");
		daylightStart = reader.b(document,"/VCALENDAR/VTIMEZONE/DAYLIGHT/DTSTART");
		daylightRule = reader.b(document,"/VCALENDAR/VTIMEZONE/DAYLIGHT/RRULE");
		daylightOffsetFrom = reader.b(document,"/VCALENDAR/VTIMEZONE/DAYLIGHT/TZOFFSETFROM");
		daylightOffsetTo = reader.b(document,"/VCALENDAR/VTIMEZONE/DAYLIGHT/TZOFFSETTO");
		daylightName = reader.b(document,"/VCALENDAR/VTIMEZONE/DAYLIGHT/TZNAME");
	}

	/// <summary>
	/// Setters s, u, z, w, aa, x, y, ab, t, ad, ae, ac and v set, in that order, the ID,
	/// last-modified, URL, the five STANDARD fields and the five DAYLIGHT fields.
	/// </summary>
	public void s( String value )
	{
		tzId = value;
	}

	public void u( String value )
	{
		lastModified = value;
	}

	public void z( String value )
	{
		url = value;
	}

	public void w( String value )
	{
		standardStart = value;
	}

	public void aa( String value )
	{
		standardRule = value;
	}

	public void x( String value )
	{
		standardOffsetFrom = value;
	}

	public void y( String value )
	{
		standardOffsetTo = value;
	}

	public void ab( String value )
	{
		standardName = value;
	}

	public void t( String value )
	{
		daylightStart = value;
	}

	public void ad( String value )
	{
		daylightRule = value;
	}

	public void ae( String value )
	{
		daylightOffsetFrom = value;
	}

	public void ac( String value )
	{
		daylightOffsetTo = value;
	}

	public void v( String value )
	{
		daylightName = value;
	}

	/// <summary>
	/// Getters g, q, i, m, l, o, c, n, j, r, f, h and k return the same fields in the same order as
	/// the setters above.
	/// </summary>
	public String g()
	{
		return tzId;
	}

	public String q()
	{
		return lastModified;
	}

	public String i()
	{
		return url;
	}

	public String m()
	{
		return standardStart;
	}

	public String l()
	{
		return standardRule;
	}

	public String o()
	{
		return standardOffsetFrom;
	}

	public String c()
	{
		return standardOffsetTo;
	}

	public String n()
	{
		return standardName;
	}

	public String j()
	{
		return daylightStart;
	}

	public String r()
	{
		return daylightRule;
	}

	public String f()
	{
		return daylightOffsetFrom;
	}

	public String h()
	{
		return daylightOffsetTo;
	}

	public String k()
	{
		return daylightName;
	}

	public Object e()
	{
		return MemberwiseClone();
	}
}

}
