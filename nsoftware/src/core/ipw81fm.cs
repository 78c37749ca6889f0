/*
 * Record of two strings, a flag, a long and a string, which default to empty, false and 0. Getters
 * e, d, b, c and a return them in constructor order, and derived and same-assembly code can also
 * set the fields directly.
 */
using System;

using nsoftware.core.j2cs;

namespace nsoftware.core
{

internal class ipw81fm : ipw81fd
{
	protected internal String aez;
	protected internal String afa;
	protected internal bool afb;
	protected internal long afc;
	protected internal String afd;

	public ipw81fm( String first, String second, bool flag, long number, String last )
	{
		aez = first;
		afa = second;
		afb = flag;
		afc = number;
		afd = last;
	}

	public ipw81fm()
	{
		aez = "";
		afa = "";
		afb = false;
		afc = 0;
		afd = "";
	}

	public String e()
	{
		return aez;
	}

	public String d()
	{
		return afa;
	}

	public bool b()
	{
		return afb;
	}

	public long c()
	{
		return afc;
	}

	public String a()
	{
		return afd;
	}

	public override Object Clone()
	{
		return MemberwiseClone();
	}
}

}
