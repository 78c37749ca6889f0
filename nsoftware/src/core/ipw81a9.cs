/*
 * Traces the route to a host one hop at a time. n sends, for each hop index, a probe whose payload
 * carries that index and a 24-bit tracking id. It then waits until the a6 receive callback records
 * a status for the hop in hopResponses, or until the hop's time budget runs out. Each finished hop
 * is kept as an ipw81d1 in hopList and reported through lw. When resolveHostAddresses is set, lv
 * also starts an asynchronous DNS lookup whose callback fills in the host name and reports it
 * through km. resolvedHostsCounter lets n wait at the end until lookups and timeouts have been
 * counted for the hops tried.
 */
using System;
using System.Net;
using System.Net.Sockets;
using nsoftware.Sys.Internal.Public;
using nsoftware.Sys.Internal;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
internal class ipw81a9 : ipw81b 
{
	private int maxHopsSet = 64;
	private int currentHop = 0;
	private int maxRetries = 10;
	private int hopTimeoutInMilliseconds = 1000;
	private int trackingId = 0;
	/// <summary>
	/// Per-hop status written by a6 and n: 0 means no answer yet, 1 an echo reply, 2 or 3 an error
	/// reply and 4 a timeout. It is indexed by the hop byte echoed back in replies, so 256 entries
	/// cover every byte value.
	/// </summary>
	private int[] hopResponses = new int[256];

	private bool resolveHostAddresses = false;
	private AsyncCallback hostNameCallback = null;
	/// <summary>
	/// Holds the pending lookup for each hop; the callback ignores any result whose IAsyncResult is
	/// not the one stored here.
	/// </summary>
	private IAsyncResult[] resolverThread = new IAsyncResult[256];
	private int resolvedHostsCounter = 0;
	private nsoftware.core.j2cs.ipw81b hopList = new nsoftware.core.j2cs.ipw81b();
	private bool inProgress = false;

	private long sysTicksPerSecond = 0;
	private ipw81f0 eventTarget = null;

	internal ipw81a9(object eventTargetO, object controlSync) : base(null, controlSync)
	{
		if (eventTargetO is ipw81f0)
		{
			eventTarget = (ipw81f0)eventTargetO;	
		}
		a8(60);
		jl(true);
		hostNameCallback = new AsyncCallback(hostNameResolvedCallback);
		if(!nsoftware.Sys.Internal.Public.ipw81j.b(ref sysTicksPerSecond))
			sysTicksPerSecond = 0;
		// If the ipw81j.b query fails the value stays 0. Any value under 1000 also ends as 0 after
		// this division, and a 0 makes getTickCount fall back to Environment.TickCount.
		sysTicksPerSecond /= 1000;	
	}

	/// <summary>
	/// Scales the ipw81j.c count by sysTicksPerSecond / 1000 so it is on the same scale as the
	/// Environment.TickCount fallback. All hop timing and the tracking id use this clock.
	/// </summary>
	private long getTickCount()
	{		
		long sysTimeCount = 0;
		if(sysTicksPerSecond != 0 && nsoftware.Sys.Internal.Public.ipw81j.c(ref sysTimeCount))
		{
			return sysTimeCount / sysTicksPerSecond;
		}
		else
		{
			return Environment.TickCount;
		}
	}

	protected internal override string c6(ipw81bi p)
	{
		if (p.a("HopTimeoutInMilliseconds")) {
			if (p.c())
				return ipw81cx.d + (hopTimeoutInMilliseconds == 1);
			// A true value sets the unit to 1 and false restores 1000, and the getter reports
			// whether the 1 setting is active. The unit times maxRetries gives each hop's time
			// budget.
			hopTimeoutInMilliseconds = p.i() ? 1 : 1000;
		} else
			return base.c6(p);
		return ipw81cx.d;
	}

	private void resetResolutions()
	{
		currentHop = 0;
		for (int i = 0; i < 256; i++)
			hopResponses[i] = 0;
		hopList.Clear();
	}

	public nsoftware.core.j2cs.ipw81b dw()
	{
		return hopList;
	}

	public int dy()
	{
		return maxHopsSet;
	}
	internal void cl(int maxHops)
	{
		// Negative values become 0, which n treats as a limit of 255 hops.
		this.maxHopsSet = (maxHops < 0) ? 0 : maxHops;
	}

	internal int dz()
	{
		
		return maxRetries;
	}
	internal void ck(int maxRetries)
	{
		this.maxRetries = maxRetries;
	}

	private void setInProgress(bool inProgress)
	{
		if (this.inProgress == inProgress) 
			return;
		this.inProgress = inProgress;
		i5(inProgress);
	}
	private bool isInProgress()
	{
		return inProgress;
	}

	public bool dx()
	{
		return !inProgress;
	}

	protected override bool a5()
	{
		return false;
	}

	internal void n(String hostName)
	{
		// An empty host name only calls i5(false) and returns, leaving the previous results in
		// place.
		if (hostName==null || hostName.Length==0)
		{
			i5(false);
			return;
		}
		
		if (isInProgress())
		{
			throw new ipw81ex(17312, "Busy performing current action.");
		}

		ev();
		setInProgress(true);

		resetResolutions();
		
		base.n(hostName); 
		// The type passed to cq is 128 when tl is set or the resolved address is IPv6, and 8
		// otherwise.
		if (tl || (ac != null && ac.AddressFamily == AddressFamily.InterNetworkV6)) 
		{
			cq(128);			
		}
		else
		{
			cq(8);
		}
		co(0);	
		// The low 24 bits of the current tick are stored little-endian in payload bytes 1 to 3, so
		// replies to other runs can be discarded. Byte 0 holds the hop index, bytes 4 to 19 are
		// filler and byte 20 stays 0.
		trackingId = (int)(getTickCount() & 0x00FFFFFF);
		byte[] data = new byte[21];
		data[1] = (byte)(trackingId);
		data[2] = (byte)(trackingId>>8);
		data[3] = (byte)(trackingId>>16);
		for (int i = 4; i < 20; i++)
		{
			data[i] = 0x2A; // '*'
		}
		try												
		{
			resolvedHostsCounter = 0;
			ipw81d1 routeResult = null;
			// A maxHopsSet of 0 allows up to 255 hops, and the loop also stops once base.ek() is
			// false. currentHop is left at the number of hops tried, and the final wait depends on
			// that.
			for(currentHop = 0; currentHop < (maxHopsSet == 0 ? 255 : maxHopsSet) && base.ek(); currentHop++)		
			{
				routeResult = new ipw81d1();	
				// The record is added before the probe goes out, so that a6 can find it by hop
				// index through hopList.am.
				hopList.ah(routeResult); 
				resolverThread[currentHop] = null;
				data[0] = (byte)currentHop;
				cp(currentHop+1);
				routeResult.vu = getTickCount();
				// ie is retried while it throws code 135, with hw called between attempts. Any
				// other error leaves through the finally blocks.
				do					
				{
					try
					{
						ie(data);	
						break;									
					}
					catch (ipw81ex ex) 
					{
						if (ex.a() != 135)
						{
							throw ex;						
						}
						nsoftware.core.j2cs.ipw81s.c(w);
						try
						{
							hw();
						}
						finally
						{
							nsoftware.core.j2cs.ipw81s.b(w);
						}
					}

				}
				while(true);
				nsoftware.core.j2cs.ipw81s.c(w);
				try
				{
					while(hopResponses[currentHop] == 0 && base.ek())
					{
						// The budget is maxRetries times the unit, e.g. 10 * 1000 = 10000 ticks
						// after routeResult.vu. Past that point the hop gets an empty address and
						// status 4.
						if (getTickCount() > routeResult.vu + (maxRetries * hopTimeoutInMilliseconds))
						{
							routeResult.a("");
							hopResponses[currentHop] = 4;
							break;
						}
						hw();
					}
					// A timed-out hop has an empty address, so lv starts no lookup for it.
					// Counting it here keeps it possible for resolvedHostsCounter to reach
					// currentHop.
					if (hopResponses[currentHop] == 4)
					{
						routeResult.f(-1);
						de(17302, "Hop " + currentHop + " timed out.");
						System.Threading.Interlocked.Increment(ref resolvedHostsCounter);
					}
					
					lv(currentHop, routeResult.d(), routeResult.c());
				}
				finally
				{
					nsoftware.core.j2cs.ipw81s.b(w);
				}
			}
		}
		finally
		{
			try
			{
				if (resolveHostAddresses)
				{
					nsoftware.core.j2cs.ipw81s.c(w);
					try
					{
						// Waits until each hop tried has been counted by a lookup callback or a
						// timeout, or until the run is no longer in progress.
						while (resolvedHostsCounter < currentHop && isInProgress()) 
							hw();
					}
					finally
					{
						nsoftware.core.j2cs.ipw81s.b(w);
					}
				}
			}
			finally
			{
				setInProgress(false);
			}
		}
	}

	internal bool dv()
	{
		return resolveHostAddresses;
	}
	internal void i0(bool resolveHostAddresses)
	{
		this.resolveHostAddresses = resolveHostAddresses;
	}
	
	internal void k(string a)
	{	n(a);
	}

	internal void lv(int hop, String address, int hop_time)
	{
		// At most one lookup is started per hop. The hop index travels as AsyncState so the
		// callback can find its record.
		if (resolveHostAddresses && address.Length > 0 && resolverThread[hop] == null)
		{
			resolverThread[hop] = Dns.BeginResolve(address, hostNameCallback, hop);
		}
		// Events number hops from 1, while hopList and the arrays are 0-based.
		lw(hop + 1, address, hop_time);
	}

	private void hostNameResolvedCallback(IAsyncResult ar)
	{
		int hop = (int)ar.AsyncState;
		// Only the lookup currently stored for this hop updates the record, and a failed lookup
		// stores the exception message as the host name. The counter is incremented in either
		// case.
		if (resolverThread[hop] == ar)			
		{
			ipw81d1 routeResult = (ipw81d1)hopList.am(hop);
			try
			{
				IPHostEntry entry = Dns.EndResolve(ar);

				routeResult.b(entry.HostName);
			}
			catch(Exception ex)
			{

				routeResult.b("Address could not be resolved. "+ex.Message);
			}
			km(hop+1, 0, routeResult.e());
		}
		
		System.Threading.Interlocked.Increment(ref resolvedHostsCounter);
	}

	public override void a6(int command, int messageid, byte[] data, bool fromServer, string cacheip)
	{
		int hopTestNumber = 0;
		int packetTrackingId = 0;
		ipw81d1 routeResult;
		int hopTime;

		switch(command)
		{
			// Type 8 is processed only when tv is set, and then hopTestNumber stays 0.
			case 8:
			{
				if (!tv)
					return;
				break;
			}
			case 0: // ICMP_TYPE_ECHOREPLY_4
			case 129: // ICMP_TYPE_ECHOREPLY_6
			{
				// Without tv, the reply must carry this run's tracking id in bytes 1 to 3; byte 0
				// then gives the hop.
				if (!tv)
				{
					if(data.Length < 4)
						return;
					packetTrackingId = (data[1] | (data[2] << 8) | (data[3] << 16));
					if (packetTrackingId!=trackingId)
						return;										
				}
				hopTestNumber = data[0];
				hopResponses[hopTestNumber] = 1; 
				break;
			}
			case 1:
			case 3:
			case 11:
			{
				if (!tv)
				{
					// The error reply quotes the original probe. Without tl the hop byte sits at
					// 28 and the id at 29 to 31, so at least 32 bytes are needed; tl shifts all of
					// these by 20.
					if(data.Length < 32 + (tl ? 20 : 0))
						return;
					int datalen;
					datalen = 29 + (tl ? 20 : 0);
					packetTrackingId = (data[datalen]) | ((data[datalen+1]) << 8) + ((data[datalen+2]) << 16);
					if (packetTrackingId!=trackingId)
						return;					
					hopTestNumber = data[datalen-1];
				}
				else
				{
					hopTestNumber = currentHop;
				}
				// Under tl, command 1 gives status 2; without tl, command 3 gives 2. Every other
				// accepted command gives 3.
				if (tl)
				{
					hopResponses[hopTestNumber] = (command==1 ? 2 : 3); 
				}
				else
				{
					hopResponses[hopTestNumber] = (command==3 ? 2 : 3); 
				}
						
				break;
			}
			default:
				return;
	
		}
		routeResult = (ipw81d1)(hopList.am(hopTestNumber));	
		// Time elapsed since this hop's probe was sent, masked to 32 bits.
		hopTime = (int)((getTickCount() - routeResult.vu) & 0xFFFFFFFFL);
	
		// A reply inside the budget stores the responding address and the time. A late reply marks
		// the hop as timed out instead.
		if (hopTime < maxRetries*hopTimeoutInMilliseconds)
		{
			routeResult.a(cacheip);
			routeResult.f(hopTime);
		}
		else
		{
			hopResponses[hopTestNumber] = 4; 
		}
		// Status 1 means the target itself answered, and i5(false) is called.
		if(hopResponses[hopTestNumber] == 1)
		{
			i5(false);	
		}
		ipw81d2.f(w);
	}

	public override void de(int errorCode, String description)
	{
		if (eventTarget != null)
		{
			eventTarget.i(errorCode, description);
		}
	}

	public virtual void lw(int hopNo, String hostAddress, int hopTime)
	{
		// Hop events are raised only while t is null, whereas de forwards errors regardless of t.
		if (eventTarget != null && t == null)
		{
			eventTarget.i(hopNo, hostAddress, hopTime);
		}
	}
 
	public virtual void km(int hopNo, int hopTime, String hostName)
	{
		if (eventTarget != null && t == null)
		{
			eventTarget.i(hopNo, hopTime, hostName);
		}
	}

}

}
