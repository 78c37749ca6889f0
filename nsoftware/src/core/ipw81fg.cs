/*
 * Passes ipw81d4 notifications on to an ipw81m target when the constructor received one: cq and b9
 * only while t is null, and de errors always. b7 calls ipw81j.g with z as its second argument
 * after base.b7, and b8 calls it with z as its first argument before base.b8.
 */
using System;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.core {
internal class ipw81fg : ipw81d4 {
	private ipw81m eventTarget;

	internal ipw81fg(object eventTarget, object controlSync) : base(controlSync) 
	{
		if (eventTarget is ipw81m) {
			this.eventTarget = (ipw81m)eventTarget;
		} 
	}

	protected override string b6()
	{
		return "";
	}

	protected override void b7()
	{
		base.b7();
		nsoftware.Sys.Internal.Public.ipw81j.g(null, z, ref tr, tq, ref ts);
	}

	protected override void b8()
	{
		nsoftware.Sys.Internal.Public.ipw81j.g(z, null, ref tr, tq, ref ts);
		base.b8();
	}

	public override void cq(byte[] queryData, string domain, int timeoutMilliseconds)
	{
		if (eventTarget != null && t==null)
		{
			eventTarget.al(queryData, domain, timeoutMilliseconds);	
		}
	}

	public override void de(int errorCode, String description)
	{
		if (eventTarget != null)
		{
			eventTarget.al(errorCode, description);	
		}
	}
	
	public override void b9()
	{
		if (eventTarget != null && t==null)
		{
			eventTarget.al();	
		}
	}
	
}

}
