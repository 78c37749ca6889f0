/*
 * Holds one entry's settings: nine strings, a flag that starts true, and an event type kept within
 * 0 to 4. l() splits the comma-separated name=value text stored by g() into parallel name and
 * value lists.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.core
{

internal class ipw81b8
{
	public ipw81b ads;
	public ipw81b adt;
	private String text1 = "";
	private String text2 = "";
	private String text3 = "";
	private String text4 = "";
	private String text5 = "";
	private String text6 = "";
	private String pairList = "";
	private String text7 = "";
	private String text8 = "";
	private int eventType = 0;
	private bool flag = true;
	public ipw81b8()
	{
		eventType = 0;
		flag = true;
	}

	public void w( bool value )
	{
		flag = value;
	}

	public void b( String value )
	{
		text1 = value;
	}

	public void d( String value )
	{
		text2 = value;
	}

	public void i( String value )
	{
		text3 = value;
	}

	public void h( String value )
	{
		text4 = value;
	}

	public void f( String value )
	{
		text5 = value;
	}

	public void a( String value )
	{
		text6 = value;
	}

	public void g( String value )
	{
		pairList = value;
	}

	public void c( String value )
	{
		text7 = value;
	}

	public void e( String value )
	{
		text8 = value;
	}

	public void x( int value )
	{
		// Only 0 to 4 are accepted; 5 or -1 raises error 222 and keeps the old value.
		if ( !(value>=0 && value<5) ) throw new ipw81ex( 222, "Invalid EventType enumeration." );
		eventType = value;
	}

	public bool r()
	{
		return flag;
	}

	public String t()
	{
		return text1;
	}

	public String s()
	{
		return text2;
	}

	public String k()
	{
		return text3;
	}

	public String p()
	{
		return text4;
	}

	public String q()
	{
		return text5;
	}

	public String n()
	{
		return text6;
	}

	public String j()
	{
		return pairList;
	}

	public String m()
	{
		return text7;
	}

	public String v()
	{
		return text8;
	}

	public int o()
	{
		return eventType;
	}

	/// <summary>
	/// Rebuilds ads and adt from scratch on each call, so run it after g(); both are null after
	/// construction.
	/// </summary>
	public void l()
	{
		ads = new ipw81b();
		adt = new ipw81b();

		// Split the comma-separated name=value pairs.
		ipw81a tokenizer = new ipw81a( pairList, ",", false );
		while ( tokenizer.c() )
		{
			String item = tokenizer.b();
			int pos = item.IndexOf( "=" );
			// An item without '=' becomes a trimmed name with an empty value, which keeps ads and
			// adt aligned by index; for example " flag " adds "flag" and "".
			if ( pos == -1 )
			{
				ads.Add( item.Trim() );
				adt.Add( "" );
			}
			else
			{
				ads.Add( ipw81gf.c4( item, 0, pos-1 ).Trim() );
				adt.Add( ipw81gf.bp( item, pos+1 ).Trim() );
			}
		}
	}

	/// <summary>
	/// MemberwiseClone is shallow, so the clone shares the ads and adt lists with this object.
	/// </summary>
	public Object u()
	{
		return MemberwiseClone();
	}
}

}
