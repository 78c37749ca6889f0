/*
 * Record of five strings, all empty after construction or a call to g(). Setters d, a, e, b and c
 * pair with getters j, i, f, k and h in that order, and l() returns a shallow copy.
 */
using System;

namespace nsoftware.core
{

internal class ipw81c2
{
	private String first = "";
	private String second = "";
	private String third = "";
	private String fourth = "";
	private String fifth = "";

	public ipw81c2()
	{
		g();
	}
	public void g()
	{
		first = "";
		third = "";
		second = "";
		fourth = "";
		fifth = "";
	}
	public void d(String value)
	{
		first = value;
	}

	public void a(String value)
	{
		second = value;
	}

	public void e(String value)
	{
		third = value;
	}

	public void b(String value)
	{
		fourth = value;
	}

	public void c(String value)
	{
		fifth = value;
	}

	public String j()
	{
		return first;
	}

	public String i()
	{
		return second;
	}

	public String f()
	{
		return third;
	}

	public String k()
	{
		return fourth;
	}

	public String h()
	{
		return fifth;
	}

	public Object l()
	{
		return MemberwiseClone();
	}
}

}
