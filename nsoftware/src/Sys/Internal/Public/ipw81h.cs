/*
 * Enumeration returned by ipw81s.d: a to x are 0 to 23, two blocks start at 4096 and 8192, and ae
 * and af share values with y and ac.
 */
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal enum ipw81h
	{
		a,
		b,
		c,
		d,
		e,
		f,
		g,
		h,
		i,
		j,
		k,
		l,
		m,
		n,
		o,
		p,
		q,
		r,
		s,
		t,
		u,
		v,
		w,
		x,
		y = 4096,
		z = 4097,
		aa = 4098,
		ab = 4099,
		ac = 8192,
		ad = 8193,
		ae = y,
		af = ac,
	}
}
