/*
 * Holds four strings and a number, and mirrors them into an ipw81eh once l() attaches one. l()
 * pushes the stored values into the target, later setters write to both, and getters read from the
 * target instead of the local copies. The shallow copy from g() shares the same target.
 */
using System;

namespace nsoftware.core
{
internal class ipw81x
{
	private String firstText;
	private String secondText;
	private String thirdText;
	private String fourthText;

	private ipw81eh target = null;
	private int number = 0;

	public ipw81x()
	{
		firstText = secondText = thirdText = fourthText = "";
		number = 0;
	}

	public void l(ipw81eh value)
	{
		target = value;
		target.bd(thirdText);
		target.be(secondText);
		target.cr(number);
		target.a4(firstText);
		target.ay(fourthText);
	}

	public ipw81eh i()
	{
		return target;
	}

	/// <summary>
	/// Setter/getter pairs map to the target as b/k to a4/fi, c/j to be/fb, d/h to bd/fl, a/f to
	/// ay/ff and m/e to cr/fk.
	/// </summary>
	public void b(String value)
	{
		if ( target != null ) target.a4(value);
		firstText = value;
	}

	public void c(String value)
	{
		if ( target != null ) target.be(value);
		secondText = value;
	}

	public void d(String value)
	{
		if ( target != null ) target.bd(value);
		thirdText = value;
	}

	public void a(String value)
	{
		if ( target != null ) target.ay(value);
		fourthText = value;
	}

	public void m(int value)
	{
		if ( target != null ) target.cr(value);
		number = value;
	}

	public String k()
	{
		return target==null ? firstText : target.fi();
	}

	public String j()
	{
		return target==null ? secondText : target.fb();
	}

	public String h()
	{
		return target==null ? thirdText : target.fl();
	}

	public String f()
	{
		return target==null ? fourthText : target.ff();
	}

	public int e()
	{
		return target==null ? number : target.fk();
	}

	public Object g()
	{
		return MemberwiseClone();
	}
}

}
