/*
 * Name/value pair, both empty by default; a() returns the name, c() the value, and b() a shallow
 * copy.
 */
using System;


namespace nsoftware.core
{
internal class ipw81ei
{
	private String name;
	private String value;

	public ipw81ei()
		: this("","")
	{
	}

	public ipw81ei( String name, String value )
	{
		this.name = name;
		this.value = value;
	}

	public String a()
	{
		return name;
	}

	public String c()
	{
		return value;
	}

	public Object b()
	{
		return MemberwiseClone();
	}
}

}
