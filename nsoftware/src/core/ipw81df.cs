/*
 * Read-only record of six strings, empty by default. Constructor arguments one to six are read
 * back by d(), e(), a(), b(), c() and f() respectively, and Clone() returns a shallow copy.
 */
using System;

using nsoftware.core.j2cs;

namespace nsoftware.core
{
// This is a value type object.
internal class ipw81df : ipw81fd
{
	public ipw81df( String first, String second, String third, String fourth, String fifth, String sixth )
	{
		this.third = third;
		this.fourth = fourth;
		this.fifth = fifth;

		this.second = second;
		this.sixth = sixth;
		this.first = first;
	}

	public ipw81df()
	{
		third = "";
		fourth = "";
		fifth = "";
		second = "";
		sixth = "";
		first = "";
	}

	public String a()
	{
		return third;
	}

	public String b()
	{
		return fourth;
	}

	public String c()
	{
		return fifth;
	}

	public String e()
	{
		return second;
	}

	public String f()
	{
		return sixth;
	}

	public String d()
	{
		return first;
	}

	public override Object Clone()
	{
		return MemberwiseClone();
	}

	private String third;
	private String fourth;
	private String fifth;
	private String second;
	private String sixth;
	private String first;
}

}
