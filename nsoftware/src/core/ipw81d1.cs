/*
 * Holds one hop of a route trace: the responding address, the resolved host name, the hop time
 * (set to -1 by ipw81a9 on a timeout) and vu, the tick at which the probe was sent. Clone makes a
 * shallow copy.
 */
using System;

namespace nsoftware.core {
internal class ipw81d1 : System.ICloneable
{
	private string hostAddress;
	private string hostName;
	private int hopTime;
	internal long vu = 0;

	public ipw81d1()
	{
		hostAddress = "";
		hostName = "";
		hopTime= 0;
	}

	public string d()
	{
		return hostAddress;
	}

	public string e()
	{
		return hostName;	
	}

	public int c()
	{
		return hopTime;	
	}

	public void a(string newHostAddress)
	{
		hostAddress = newHostAddress;
	}

	public void b(string newHostName)
	{
		hostName = newHostName;
	}

	public void f(int newHopTime)
	{
		hopTime = newHopTime;
	}

	public object Clone()
	{
		return MemberwiseClone();
	}
}

}
