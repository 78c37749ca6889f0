/*
 * Record of a namespace, a name, a number and three texts, each with a getter and a setter. The
 * two shorter constructors use the namespace "DAV:", number 0 and empty texts, and Clone() returns
 * a shallow copy.
 */
using System;

namespace nsoftware.core
{

// This is a value type object.
internal class ipw81dm : ipw81fd
{
	public ipw81dm()
		: this( defaultNamespace, "", 0, "", "", "" )
	{
	}

	public ipw81dm( String name )
		: this( defaultNamespace, name, 0, "", "", "" )
	{
	}

	public ipw81dm( String nameSpace, String name, int number, String textA, String textB, String textC )
	{
		this.nameSpace = nameSpace;
		this.name = name;
		this.number = number;
		this.textA = textA;
		this.textB = textB;
		this.textC = textC;
	}

	public String b()
	{
		return textC;
	}

	public String e()
	{
		return name;
	}

	public String f()
	{
		return nameSpace;
	}

	public int d()
	{
		return number;
	}

	public String a()
	{
		return textA;
	}

	public String c()
	{
		return textB;
	}

	public void @as( String value )
	{
		textC = value;
	}

	/// <summary>
	/// Setters at, ar, br, ap and aq pair with getters e, f, d, a and c.
	/// </summary>
	public void at( String value )
	{
		name = value;
	}

	public void ar( String value )
	{
		nameSpace = value;
	}

	public void br( int value )
	{
		number = value;
	}

	public void ap( String value )
	{
		textA = value;
	}

	public void aq( String value )
	{
		textB = value;
	}

	public override Object Clone()
	{
		return MemberwiseClone();
	}
	static String defaultNamespace = "DAV:";

	private String name;
	private int number;
	private String textA;
	private String textB;
	private String nameSpace;
	private String textC;
}

}
