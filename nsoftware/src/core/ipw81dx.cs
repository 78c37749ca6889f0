/*
 * Wraps one TCP stream socket for an owner object. It resolves the remote and local hosts on the
 * thread pool, then binds and connects in a work item, and afterwards keeps one asynchronous
 * receive posted into a 65537-byte ring buffer. i4 hands queued bytes out as lines,
 * delimiter-terminated messages or fixed-size chunks through the virtual hooks j, k, l, m, n and
 * o, which are empty here. Sends go through lo and ln, which either wait for writability or fail
 * at once with error 135. Shared state is touched between ipw81s.c and ipw81s.b on base.w, and
 * waiting callers loop on owner.hw until a worker calls ipw81d2.f. Host and port setters must run
 * before jv(true, …) creates the socket.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using nsoftware.core.j2cs;
namespace nsoftware.core
{
	internal class ipw81dx : ipw81cx
	{
		/// <summary>
		/// Chosen in jv: 0 makes jv loop until connected, and dx wakes that waiter; 1 returns at
		/// once and reports the outcome only through the hooks.
		/// </summary>
		private int connectMode = 0; // 0 = wait for the connection, 1 = asynchronous
		internal bool ax = false;

		/// <summary>
		/// Non-null from d0 until CloseNoLock. Setters use it as the "connection in progress" test,
		/// and work items and callbacks compare their token against it to detect a replaced socket.
		/// </summary>
		protected internal Socket ug = null; // our socket
		/// <summary>
		/// Used once by d0 in place of a new socket, then cleared, so a later connect creates its
		/// own socket.
		/// </summary>
		private Socket externalSocket = null; // externally created socket
		/// <summary>
		/// Identifies the current lookup; i does nothing unless it receives this exact object, so a
		/// stale work item cannot overwrite a newer address.
		/// </summary>
		private object remoteResolveToken = null; // workitem to resolve RemoteHost
		private IPAddress remoteAddress = null; // resolved RemoteHost
		private String remoteHost = "";
		private int remotePort = 0;
		private object localResolveToken = null; // workitem to resolve LocalHost
		private IPAddress localAddress = null; // resolved LocalHost
		private bool useIPv6 = false;
		private String localHost = "";
		private int localPort = 0;
		private bool bindReservedPort = false;
		/// <summary>
		/// Sizes of 2048 or less are never pushed to the socket; see d2.
		/// </summary>
		private int inBufferSize = 65536;
		private int outBufferSize = 65536;

		private bool extraOption = false;
		private bool splitLines = false;
		/// <summary>
		/// A zero-length value turns off delimiter splitting, and ef then returns whatever is
		/// queued.
		/// </summary>
		private byte[] eol = ipw81cx.b;
		/// <summary>
		/// Largest block i4 hands out at once; co caps it at buffer.Length - 1.
		/// </summary>
		private int readChunkSize = 2048;
		/// <summary>
		/// 0 means no extra cap; otherwise the smaller of this and readChunkSize bounds each chunk.
		/// </summary>
		private int byteLimit = 0;
		/// <summary>
		/// CR or LF that ended the last line from PeekLine, or -1; i4 uses it to drop the partner
		/// byte of a CR LF pair.
		/// </summary>
		private int lastEolChar = -1;

		private bool enabled = true;
		private bool linger = true;
		private int lingerTime = 0;
		private bool noDelay = false;
		private bool keepAlive = false;

		private int reservedValue1 = 0;
		private int reservedValue2 = 0;

		private bool blocking = true;

		// read 'queue'
		private byte[] buffer = null;
		/// <summary>
		/// Bytes from readPos up to writePos are queued. scanPos lies between them and marks how
		/// far PeekLine or PeekDelimited has already looked, so a later pass resumes there.
		/// </summary>
		private int readPos = 0; // read from queue
		private int scanPos = 0; // end of processed data
		private int writePos = 0; // end of valid data

		private bool readyToSend = false;
		private bool sending = false; // true while a blocking send() is going on
		private int bytesSent = 0;
		/// <summary>
		/// Set while no receive is outstanding and one may be posted. d6 clears it before
		/// BeginReceive, so at most one receive is in flight.
		/// </summary>
		internal bool al = false;
		private bool processing = false; // processing receive
		private bool connecting = false; // bind/connect work item running
		private int connectionState = 0; // 0 = closed, 1 = connected, 2 = closed by remote host
		private bool ignoreResetErrors = true;

		private AsyncCallback receiveCallback = null; // receive callback
		private WaitCallback resolveRemoteCallback = null; // workItem for resolving RemoteHost
		private WaitCallback resolveLocalCallback = null; // workItem for resolving LocalHost
		private WaitCallback waitWritableCallback = null; // workItem for send w/ timeout
		private WaitCallback connectCallback = null; // workItem for bind/connect

		private ipw81c3 owner = null;
		private ipw81ex pendingError = null;

		internal ipw81dx(ipw81c3 owner, Socket socket, object syncRoot) : base(syncRoot)
		{
			this.owner = owner;
			this.externalSocket = socket;
			// One byte larger than the most data the ring can hold; ec always leaves one slot
			// free, so readPos == writePos means empty, never full.
			this.buffer = new byte[65537];

			this.receiveCallback = new AsyncCallback(kj);
			this.resolveLocalCallback = new WaitCallback(h);
			this.resolveRemoteCallback = new WaitCallback(i);
			this.waitWritableCallback = new WaitCallback(WaitWritable);
			this.connectCallback = new WaitCallback(g);
		}

		/// <summary>
		/// Disconnects any current socket, then stores the given socket for the next d0 to adopt.
		/// </summary>
		internal void cc(Socket socket)
		{
			jv(false, false);
			this.ug = null;
			this.externalSocket = socket;
		}

		internal Socket ea()
		{
			return this.ug;
		}

		/// <summary>
		/// An empty or null host clears the address. A literal IP is parsed directly; any other
		/// name is resolved by i on the thread pool while this thread waits.
		/// </summary>
		internal void k(String host)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null)
				{
					throw new ipw81ex(101, "Cannot change the RemoteHost at this time. A connection is in progress.");
				}

				this.remoteHost = (host != null) ? host : "";
				this.remoteAddress = null;

				if (this.remoteHost.Length == 0)
				{
					return;
				}

				try // may already be an address
				{
					this.remoteAddress = IPAddress.Parse(this.remoteHost);
				}
				catch (FormatException)
				{
					// resolve on the thread pool
					this.remoteResolveToken = new object();

					try
					{
						owner.ev();

						// The token passed here is what i compares against remoteResolveToken.
						ThreadPool.QueueUserWorkItem(resolveRemoteCallback, remoteResolveToken);

						// Waits through owner.hw until the work item stores an address or a failed
						// lookup sets owner.t.
						while (this.remoteAddress == null && owner.t == null)
						{
							owner.hw();
						}
					}
					finally
					{
						// Cleared even on failure, so a late work item from this request finds a
						// different token and returns.
						this.remoteResolveToken = null;
					}
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Thread-pool half of k(String). An empty AddressList throws inside the try and is
		/// recorded in owner.t like any lookup failure.
		/// </summary>
		internal void i(Object token)
		{
			ipw81s.c(base.w);
			try
			{
				if (token != this.remoteResolveToken)
				{
					return;
				}

				try
				{
					IPHostEntry entry = System.Net.Dns.GetHostEntry(remoteHost);
					// The first address is the fallback. The loop replaces it with the first
					// address of the family chosen by useIPv6; for example, [v6, v4] with useIPv6
					// false yields the v4 address.
					this.remoteAddress = entry.AddressList[0];
					for (int index = 0; index < entry.AddressList.Length; index++)
					{
						if (entry.AddressList[index].AddressFamily == (useIPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork))
						{
							this.remoteAddress = entry.AddressList[index];
							break;
						}
					}
				}
				catch (Exception ex)
				{
					owner.t = new ipw81ex(ex);
				}
				// Wakes the thread looping on owner.hw in k(String).
				ipw81d2.f(base.w);
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Allowed only while no socket exists; the new port takes effect at the next connect.
		/// </summary>
		internal void ct(int port)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug == null)
				{
					this.remotePort = port;
				}
				else
				{
					String message = "Cannot change the RemotePort at this time. A connection is in progress.";
					throw new ipw81ex(100, message);
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Connected: the bound local address, falling through to the machine host name if reading
		/// it throws. Not connected: the configured LocalHost, or the host name if none is set.
		/// </summary>
		internal String eb()
		{

			if (Environment.OSVersion.Platform == PlatformID.WinCE)
				return "";

			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && this.ug.LocalEndPoint != null)
				{
					try
					{
						return ((IPEndPoint)this.ug.LocalEndPoint).Address.ToString();
					}
					catch (Exception)
					{
					}
				}
				else
				{
					if (this.localHost.Length > 0)
					{
						return this.localHost;
					}
				}

				return Dns.GetHostName();
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal void i0(bool value)
		{
			this.useIPv6 = value;
		}

		internal bool dv()
		{
			return this.useIPv6;
		}

		internal bool dz()
		{
			return this.ignoreResetErrors;
		}

		internal void i9(bool value)
		{
			this.ignoreResetErrors = value;
		}

		internal bool d4()
		{
			return this.extraOption;
		}

		internal void i8(bool value)
		{
			this.extraOption = value;
		}

		/// <summary>
		/// Same flow as k(String) for the local side; h performs the lookup, and d0 binds to the
		/// resulting address.
		/// </summary>
		internal void l(String host)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null)
				{
					String message = "Cannot change the LocalHost at this time. A connection is in progress.";
					throw new ipw81ex(1119, message);
				}

				if (host == null)
				{
					host = "";
				}

				this.localHost = host;
				this.localAddress = null;
				if (this.localHost.Length == 0)
				{
					return;
				}

				try // may already be an address
				{
					this.localAddress = IPAddress.Parse(this.localHost);
				}
				catch (FormatException)
				{
					// resolve on the thread pool
					this.localResolveToken = new object();

					try
					{

						owner.ev();

						ThreadPool.QueueUserWorkItem(resolveLocalCallback, localResolveToken);

						// As with remote resolution, this wait also ends when the lookup fails and
						// sets owner.t.
						while (this.localAddress == null && owner.t == null)
						{
							owner.hw();
						}
					}
					finally
					{
						this.localResolveToken = null;
					}
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Same selection rule as i. This method also clears localResolveToken itself before waking
		/// the caller.
		/// </summary>
		internal void h(Object token)
		{
			ipw81s.c(base.w);
			try
			{
				if (token != this.localResolveToken)
				{
					return;
				}

				try
				{
					IPHostEntry entry = System.Net.Dns.GetHostEntry(localHost);
					this.localAddress = entry.AddressList[0];
					for (int index = 0; index < entry.AddressList.Length; index++)
					{
						if (entry.AddressList[index].AddressFamily == (useIPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork))
						{
							this.localAddress = entry.AddressList[index];
							break;
						}
					}
				}
				catch (Exception ex)
				{
					owner.t = new ipw81ex(ex);
				}
				this.localResolveToken = null;
				ipw81d2.f(base.w);
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// After binding, reports the port the socket actually got, which can differ from a
		/// configured 0; before that, the configured value.
		/// </summary>
		internal int ei()
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && this.ug.LocalEndPoint != null)
				{
					try
					{
						return ((IPEndPoint)this.ug.LocalEndPoint).Port;
					}
					catch (Exception ex)
					{
						throw new ipw81ex(ex);
					}
				}

				return this.localPort;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal void i3(bool value)
		{
			this.bindReservedPort = value;
		}

		internal void cr(int port)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null)
				{
					String message = "Cannot change the LocalPort at this time. A connection is in progress.";
					throw new ipw81ex(106, message);
				}

				this.localPort = port;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Capped at buffer.Length - 1 = 65536, the most the ring can hold. d3 then re-runs
		/// dispatch so queued data is split under the new size.
		/// </summary>
		protected internal void co(int size) // fireread
		{
			ipw81s.c(base.w);
			try
			{
				if (size >= this.buffer.Length)
					size = this.buffer.Length - 1;
				readChunkSize = size;

				if (enabled)
				{
					d3();
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Re-dispatches queued data with the new cap when delivery is enabled.
		/// </summary>
		protected internal void cm(int limit) // bytelimit
		{
			ipw81s.c(base.w);
			try
			{
				byteLimit = limit;

				if (enabled)
				{
					d3();
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Applied to a connected socket only when above 2048, and for exactly 65536 only when
		/// ipw81cs.a() is below 6. The value is stored even if the option call fails and is
		/// reapplied by d2 at the next connect.
		/// </summary>
		protected internal void cs(int size) // inbuffsize
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && ug.Connected)
				{

					try
					{
						if (!((size <= 2048)
							|| (size == 65536 && !(ipw81cs.a() < 6))))
						{
							this.ug.SetSocketOption(SocketOptionLevel.Socket,
								SocketOptionName.ReceiveBuffer, size);
						}
					}
					catch
					{
					}
				}
				this.inBufferSize = size;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}


		protected internal int d1()
		{
			ipw81s.c(base.w);
			try
			{
				return this.inBufferSize;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Same rule as cs, for the send buffer.
		/// </summary>
		protected internal void cl(int size) // outbuffsize
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && ug.Connected)
				{

					try
					{
						if (!((size <= 2048)
							|| (size == 65536 && !(ipw81cs.a() < 6))))
						{
							this.ug.SetSocketOption(SocketOptionLevel.Socket,
								SocketOptionName.SendBuffer, size);
						}
					}
					catch
					{
					}
				}
				this.outBufferSize = size;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		protected internal int ee()
		{
			ipw81s.c(base.w);
			try
			{
				return this.outBufferSize;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// When true, i4 tries PeekLine first, so CR, LF or CR LF end a message before the eol
		/// delimiter is considered.
		/// </summary>
		internal void iz(bool value) // split on line ends
		{
			ipw81s.c(base.w);
			try
			{
				splitLines = value;

				if (enabled)
				{
					d3();
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Changing the delimiter re-dispatches queued data, which can release messages that the
		/// old delimiter held back.
		/// </summary>
		protected internal void @if(byte[] delimiter) // eol
		{
			ipw81s.c(base.w);
			try
			{
				eol = delimiter;

				if (enabled)
				{
					d3();
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}


		/// <summary>
		/// Takes effect only while connected; otherwise nothing is stored. A failure is rethrown as
		/// error 202.
		/// </summary>
		public void i1(bool value)
		{
			ipw81s.c(base.w);
			try
			{
				if (d5())
				{
					try
					{
						ug.SetSocketOption(SocketOptionLevel.Socket,
							SocketOptionName.OutOfBandInline, value ? 1 : 0);
					}
					catch (Exception ex)
					{
						String message = "Could not set OutOfBand: " + ex.Message;
						throw new ipw81ex(202, message);
					}
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Mapping: true with lingerTime 0 gives LingerOption(false, 0), true with time t gives
		/// (true, t), and false gives (true, 0). d2 applies the same mapping at connect.
		/// </summary>
		internal void i2(bool value)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && this.ug.Connected)
				{

					try
					{
						LingerOption option = null;
						if (value)
						{
							if (this.lingerTime == 0)
								option = new LingerOption(false, 0);
							else
								option = new LingerOption(true, this.lingerTime);
						}
						else
						{
							option = new LingerOption(true, 0);
						}
						this.ug.SetSocketOption(SocketOptionLevel.Socket,
							SocketOptionName.Linger, option);
					}
					catch
					{

					}
				}

				this.linger = value;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal bool eg()
		{
			ipw81s.c(base.w);
			try
			{
				return this.linger;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Stores the time before calling i2 so the reapplied option uses the new value.
		/// </summary>
		internal void cq(int seconds)
		{
			this.lingerTime = seconds;
			i2(this.linger); // reapply the linger option
		}

		internal int dy()
		{
			ipw81s.c(base.w);
			try
			{
				return this.lingerTime;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// If setting the option fails, the actual socket value is read back so the stored flag
		/// matches the socket.
		/// </summary>
		internal void i7(bool value)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && this.ug.Connected)
				{

					try
					{
						try
						{
							this.ug.SetSocketOption(SocketOptionLevel.Socket,
								SocketOptionName.KeepAlive, value ? 1 : 0);
						}
						catch
						{

							try
							{
								value = (int)this.ug.GetSocketOption(SocketOptionLevel.Socket,
									SocketOptionName.KeepAlive) == 1;
							}
							catch
							{

							}
						}
					}
					catch
					{

					}
				}
				this.keepAlive = value;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}


		internal bool d9()
		{
			ipw81s.c(base.w);
			try
			{
				return this.keepAlive;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal void cn(int value)
		{
			ipw81s.c(base.w);
			try
			{
				this.reservedValue1 = value;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal int ed()
		{
			ipw81s.c(base.w);
			try
			{
				return this.reservedValue1;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal void cu(int value)
		{
			ipw81s.c(base.w);
			try
			{
				this.reservedValue2 = value;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal int eh()
		{
			ipw81s.c(base.w);
			try
			{
				return this.reservedValue2;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal void i5(bool value)
		{
			ipw81s.c(base.w);
			try
			{
				if (this.ug != null && this.ug.Connected)
				{

					try
					{
						this.ug.SetSocketOption(SocketOptionLevel.Tcp,
							SocketOptionName.Debug, value ? 1 : 0);
					}
					catch
					{

					}
				}
				this.noDelay = value;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal bool dw()
		{
			ipw81s.c(base.w);
			try
			{
				return this.noDelay;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Enabling calls d3 to deliver queued data and repost a receive. Disabling only stops i4
		/// from dispatching; data keeps arriving until the ring is full.
		/// </summary>
		internal void i6(bool value) // enabled
		{
			ipw81s.c(base.w);
			try
			{
				enabled = value;

				if (value)
				{
					d3();
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		internal bool d5()
		{
			ipw81s.c(base.w);
			try
			{
				return connectionState == 1;
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// connect=true: starts d0, and with wait true loops until connectionState is 1. The loop
		/// fails with 1120 once OnConnectDone has closed a failed socket and ug is null. Any
		/// ipw81ex closes the socket before it is rethrown. connect=false: with a socket, closes it
		/// and reports pendingError through k.
		/// </summary>
		internal void jv(bool connect, bool wait)
		{
			if (connect)
			{
				connectMode = wait ? 0 : 1;
				readyToSend = false;

				try
				{
					d0();
					if (connectMode == 0)
					{
						while (!d5())
						{
							if (ug == null)
							{
								throw new ipw81ex(1120, "Connection dropped by remote host.");
							}

							owner.hw();
						}
					}
				}
				catch (ipw81ex ex)
				{
					Close();
					throw ex;
				}

			}
			else // disconnect
			{
				if (ug == null)
				{
					return;
				}

				Close();
				k(pendingError);
			}
		}

		/// <summary>
		/// Requires remoteAddress from k(String); a missing one throws 102. The local side defaults
		/// to the any-address of the family chosen by useIPv6. Passing ug as the work-item state
		/// lets g detect replacement.
		/// </summary>
		internal void d0() // connect
		{
			// Clears any earlier failure so the wait loops see only errors from this attempt.
			owner.t = null;

			writePos = scanPos = readPos = 0;
			connectionState = 0;

			if (this.remoteAddress == null)
			{
				throw new ipw81ex(102, "The RemoteHost address is invalid.");
			}

			if (this.localAddress == null)
			{
				localAddress = ((useIPv6) ? IPAddress.IPv6Any : IPAddress.Any);
			}

			if (this.externalSocket != null)
			{
				ug = externalSocket;
				externalSocket = null;
			}
			else
			{
				ug = new Socket(remoteAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			}

			ThreadPool.QueueUserWorkItem(connectCallback, ug);
		}

		internal bool d8()
		{
			ipw81s.c(base.w);
			try
			{
				if (ug != null)
				{
					return ug.Blocking;
				}

				return blocking; // if not connected, return block/nonblocking setting
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Returns at once if the socket was replaced. Bind and Connect run outside the lock
		/// because they can block. An already connected external socket skips both. Failures go to
		/// pendingError for OnConnectDone to report.
		/// </summary>
		internal void g(Object socket) // bind/connect workitem
		{
			ipw81s.c(base.w);
			try
			{
				if (socket != ug)
				{
					return;
				}

				connecting = true;
			}
			finally
			{
				ipw81s.b(base.w);
			}

			try
			{
				if (!ug.Connected)
				{
					if (localPort == 0 && bindReservedPort)
					{
						bool bound = false;
						// The start is 512 plus the value of ipw81l.b() modulo 300; for example
						// 1234 gives 34, so ports 546 through 999 are tried in order until one
						// binds.
						for (int port = 512 + (int)(ipw81l.b() % 300L); !bound && port < 1000; port++)
						{
							try
							{
								ug.Bind(new IPEndPoint(localAddress, port));
								bound = true;
							}
							catch (SocketException)
							{
								owner.ab(0);
							}
						}

						if (!bound)
						{
							pendingError = new ipw81ex(5001, "All addresses are in use at this moment.");
						}

					}
					else
					{
						try
						{
							ug.Bind(new IPEndPoint(localAddress, localPort));
						}
						catch (Exception ex)
						{
							pendingError = new ipw81ex(ex, 5001, "Could not bind to LocalPort.");
						}
					}

					if (pendingError == null)
					{
						try
						{
							ug.Connect(new IPEndPoint(remoteAddress, remotePort));
						}
						catch (Exception ex)
						{
							pendingError = new ipw81ex(ex, 700, "Connection failed: " + ex.Message);
						}
					}
				}

				OnConnectDone(ug);
			}
			catch
			{
			}
		}

		/// <summary>
		/// On success, applies options (d2), marks the socket connected and fires dx, then d3
		/// starts the read loop, which posts the first receive through d6. If dx's hooks replaced
		/// the socket, it returns before reading. On failure, closes and reports pendingError
		/// through dm.
		/// </summary>
		private void OnConnectDone(Object socket) // signal connect done
		{
			try
			{
				ipw81s.c(base.w);
				try
				{
					connecting = false;
					if (this.ug != null && this.ug.Connected)
					{
						d2();
						connectionState = 1;
						this.readyToSend = al = true;

						dx();
						if (socket != ug)
						{
							return;
						}

						d3();
					}
					else
					{
						Close();
						dm(pendingError);
						pendingError = null;
					}
					ipw81d2.f(base.w);
				}
				finally
				{
					ipw81s.b(base.w);
				}
			}
			catch { }
		}

		/// <summary>
		/// Steps offset from position with wraparound. Returns the new index only if at least
		/// needed bytes lie between it and writePos; otherwise -1. With needed 0 this always
		/// succeeds.
		/// </summary>
		private int AvailableAt(int position, int offset, int needed) // validate position
		{
			int next = kp(position, offset);
			if (kp(writePos, -next) >= needed)
			{
				return next;
			}

			return -1;
		}

		/// <summary>
		/// Copies count queued bytes starting at readPos, in two pieces when they wrap past the end
		/// of the array. The caller must ensure count bytes are queued.
		/// </summary>
		internal void iq(byte[] target, int count)
		{
			if (writePos > readPos)
			{
				Array.Copy(buffer, readPos, target, 0, count);
			}
			else
			{
				if (readPos + count <= buffer.Length)
				{
					Array.Copy(buffer, readPos, target, 0, count);
				}
				else
				{
					Array.Copy(buffer, readPos, target, 0, buffer.Length - readPos);
					int rest = count - (buffer.Length - readPos);
					Array.Copy(buffer, 0, target, buffer.Length - readPos, rest);
				}
			}
		}

		/// <summary>
		/// Adds with one wrap in either direction. With length 65537, kp(65530, 10) = 3 and kp(5,
		/// -10) = 65532. kp(writePos, -readPos) gives the number of queued bytes.
		/// </summary>
		internal int kp(int position, int offset) // offset
		{
			int result = position + offset;
			if (result < 0)
			{
				result += buffer.Length;
			}
			else
			{
				if (result >= buffer.Length)
				{
					result -= buffer.Length;
				}
			}
			return result;
		}

		/// <summary>
		/// Scans from scanPos for the delimiter, needing its full length present before each test.
		/// Returns the bytes before the delimiter and sets found, or returns limit bytes without
		/// found when the scanned span from readPos reaches the limit. Returns null when more data
		/// is needed, leaving scanPos to resume.
		/// </summary>
		private byte[] PeekDelimited(byte[] delimiter, ref bool found) // peek str
		{
			int next;
			int step = 0;
			int delimiterLength = delimiter.Length;
			byte[] result = null;

			int limit = this.readChunkSize;

			if (byteLimit > 0)
			{
				limit = Math.Min(byteLimit, limit);
			}

			// step is 0 on the first pass, so the position left by an earlier call is tested again
			// now that more data may have arrived.
			while ((next = AvailableAt(this.scanPos, step, delimiterLength)) != -1)
			{
				// found position, look for str
				this.scanPos = next;

				// check constant limiter
				if (limit > 0 && kp(this.scanPos, -readPos) == limit)
				{
					result = new byte[limit];
					iq(result, limit);
					break;
				}

				int matchEnd, matched;
				for (matchEnd = this.scanPos, matched = 0; matched < delimiterLength && buffer[matchEnd] == delimiter[matched]; matchEnd = kp(matchEnd, 1), matched++)
				{
				}

				// whole str was matched?
				if (matched == delimiterLength)
				{
					// Example: queue "ab" CR LF with readPos 0 and a CR LF delimiter. The match
					// starts at 2, matchEnd is 4, and the length is 4 - 2 = 2, so "ab" is returned
					// and the delimiter is consumed but dropped.
					int length = kp(matchEnd, -readPos) - delimiterLength;
					result = new byte[length];
					this.iq(result, length);

					this.scanPos = matchEnd;
					found = true;
					break;
				}

				step = 1;
			}

			return result;
		}

		/// <summary>
		/// Stops at the first CR or LF. It returns the bytes before it, leaves scanPos just past it
		/// and records it in lastEolChar so i4 can swallow a following partner byte.
		/// </summary>
		private byte[] PeekLine() // peek eol
		{
			int next;
			int step = 0;
			byte[] result = null;

			while ((next = AvailableAt(this.scanPos, step, 1)) != -1)
			{
				// found position, look for eol
				this.scanPos = next;

				int current = this.buffer[this.scanPos];
				if (current == 0x0a || current == 0x0d)
				{
					this.scanPos = kp(this.scanPos, 1);
					int length = kp(this.scanPos, -readPos) - 1;
					result = new byte[length];
					iq(result, length);

					lastEolChar = current;
					break;
				}

				step = 1;
			}

			return result;
		}

		/// <summary>
		/// Returns one full chunk if enough is queued. With no eol delimiter it returns everything
		/// queued. Otherwise it returns null so data waits for its delimiter.
		/// </summary>
		internal byte[] ef() // nextbuf
		{
			byte[] result;

			int available;
			int chunk = readChunkSize;
			if (byteLimit > 0)
			{
				chunk = Math.Min(byteLimit, chunk);
			}

			if (kp(writePos, -readPos) >= chunk)
			{
				result = new byte[chunk];
				iq(result, chunk);
				this.scanPos = kp(this.readPos, chunk);
				return result;
			}

			if (eol.Length == 0)
			{
				// grab rest of queue

				available = kp(writePos, -readPos);

				result = new byte[available];
				iq(result, available);
				scanPos = writePos;
				return result;

			}

			return null;
		}

		internal void d3()
		{
			i4(true);
		}

		/// <summary>
		/// Delivery loop. checkState false skips the connection-state checks, including the early
		/// return, the close and the repost. Only one thread runs it at a time; a second caller, or
		/// one that is not owner.h, just wakes waiters. It repeats while the socket is unchanged,
		/// since a handler can disconnect.
		/// </summary>
		internal void i4(bool checkState)
		{

			if (checkState && connectionState == 0)
			{
				return;
			}

			if (processing || (owner.h != null && Thread.CurrentThread != owner.h))
			{
				ipw81d2.f(base.w);
				return;
			}

			processing = true;

			try
			{
				Socket socket = ug;
				do
				{
					if (lastEolChar != -1)
					{
						// If the byte after a line end has not arrived yet, the CR LF check is
						// deferred until more data comes.
						if (scanPos == writePos)
						{
							break;
						}

						// skip the second half of a CR LF pair
						if (lastEolChar + buffer[scanPos] == 23)
						{
							readPos = scanPos = AvailableAt(scanPos, 1, 0);
						}

						lastEolChar = -1;
					}

					if (!enabled)
						break;

					if (readPos != writePos)
					{
						if (splitLines)
						{
							byte[] line = PeekLine();

							if (line != null)
							{
								// readPos is advanced before l runs, so the bytes already count as
								// consumed and ec sees the freed space.
								readPos = scanPos;
								owner.ab(line.Length);
								l(line, true);

								continue;
							}
						}

						if (eol.Length != 0)
						{
							bool found = false;
							byte[] message = PeekDelimited(eol, ref found);

							if (message != null)
							{
								readPos = scanPos;
								owner.ab(message.Length);
								l(message, found);

								continue;
							}
						}

						byte[] chunk = ef();

						if (chunk != null)
						{
							readPos = scanPos;
							owner.ab(chunk.Length);
							l(chunk, false);

							continue;
						}

					}

					if (checkState && connectionState == 2)
					{
						// After a remote close, a tail that forms no full message is discarded so
						// the close below can proceed.
						readPos = scanPos = writePos;
					}

					break;
				}
				while (socket == ug);
			}
			finally
			{
				processing = false;
			}

			// The remote side has closed and everything has been delivered, so the socket is
			// closed and k reports any stored error.
			if (checkState && connectionState == 2 && readPos == writePos)
			{
				Close();
				k(pendingError);
				pendingError = null;
			}

			if (checkState && connectionState == 1)
			{
				d6();
			}
		}

		/// <summary>
		/// Contiguous free bytes from writePos, which is what one BeginReceive can fill. With
		/// length 65537: readPos 10, writePos 65000 gives 537; readPos 0 gives 536, keeping the
		/// empty slot; writePos 3, readPos 10 gives 6.
		/// </summary>
		internal int ec()
		{
			int free;
			if (writePos < readPos)
			{
				free = readPos - writePos - 1;
			}
			else
			{
				free = buffer.Length - writePos;
				if (readPos == 0)
				{
					--free;
				}
			}
			return free;
		}

		/// <summary>
		/// Posts the next receive only when none is outstanding and there is room. A full ring
		/// posts nothing until consumption frees space and i4 calls this again.
		/// </summary>
		internal void d6()
		{
			if (!al)
			{
				return;
			}

			int free = this.ec();
			if (free <= 0)
			{
				return;
			}

			this.al = false;

			try
			{
				ug.BeginReceive(this.buffer, this.writePos, free, SocketFlags.None, this.receiveCallback, ug);
			}
			catch (Exception ex)
			{
				// A failed post is reported through m and followed by a disconnect; errors from
				// the disconnect itself are ignored.
				this.m(new ipw81ex(ex));
				try
				{
					this.jv(false, false);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Ignores completions for a socket that has since been replaced. Any error leaves received
		/// at 0, which OnReceiveDone treats as a close by the remote host.
		/// </summary>
		internal void kj(IAsyncResult result) // receive callback
		{

			ipw81s.c(base.w);
			try
			{
				if (result.AsyncState != ug)
				{
					return;
				}

				int received = 0;
				try
				{
					received = ug.EndReceive(result);
				}
				catch (Exception ex)
				{
					Exception error = ex;
					if (ignoreResetErrors && error is SocketException)
					{
						switch (((SocketException)error).ErrorCode)
						{
							case 10052:
							case 10053:
							case 10054:
								// These three codes are dropped only when ignoreResetErrors is set
								// and no send is running, so the close is reported without an
								// error.
								if (!sending)
								{
									error = null;
								}
								break;
						}
					}

					if (error != null)
					{
						pendingError = new ipw81ex(error);
					}
				}

				OnReceiveDone(received);
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Reports the raw bytes to owner.dl before advancing writePos, then re-enables posting and
		/// runs dispatch. A count of 0 sets state 2, and i4 closes once the queue drains.
		/// </summary>
		private void OnReceiveDone(int received) // receive done
		{

			try
			{
				if (received > 0)
				{
					owner.dl(1, buffer, writePos, received);

					writePos = kp(writePos, received);

					this.al = true;
				}
				else
				{
					connectionState = 2;
				}

				d3();

			}
			catch
			{
			}
		}

		private void Close() // close
		{
			ipw81s.c(base.w);
			try
			{
				CloseNoLock();
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		private void CloseNoLock()
		{

			// Clearing enabled and al stops dispatch and receive posting during teardown. A later
			// connect must enable delivery again through i6.
			this.al = this.enabled = false;

			if (ug != null)
			{
				// While g is still inside Bind or Connect there is nothing to shut down; only
				// Close below runs.
				if (connecting && !ug.Connected)
				{
					// still waiting for Connect to return
				}
				else
				{
					try
					{
						ug.Shutdown(SocketShutdown.Receive);
					}
					catch (ObjectDisposedException)
					{
					}
					catch (Exception ex)
					{
						m(new ipw81ex(ex));
					}

					// Waits so a blocking send in ln completes or fails before the send side is
					// shut.
					while (sending && connectionState != 0 && connectionState != 2)
					{
						// wait for the blocking send to finish
						owner.hw();
					}

					try
					{
						ug.Shutdown(SocketShutdown.Send);
					}
					catch (ObjectDisposedException)
					{
					}
					catch (Exception ex)
					{
						m(new ipw81ex(ex));
					}
				}

				try
				{
					ug.Close();
				}
				catch (ObjectDisposedException)
				{
				}
				catch (Exception ex)
				{
					m(new ipw81ex(ex));
				}

				ug = null;
			}

			this.writePos = this.scanPos = this.readPos = 0;
			this.connectionState = 0;
		}

		internal int d7()
		{
			return bytesSent;
		}

		/// <summary>
		/// Sends the bytes with the out-of-band flag, only while connected and with non-empty data.
		/// Failures are rethrown as error 0.
		/// </summary>
		internal void ie(byte[] data)
		{
			if (data != null && data.Length > 0 && d5())
			{
				try
				{
					ug.Send(data, 0, data.Length, SocketFlags.OutOfBand);
				}
				catch (Exception ex)
				{
					String message = "Error sending TCP urgent data: " + ex.Message;
					throw new ipw81ex(0, message);
				}
			}
		}

		internal void ig(byte[] data)
		{
			it(data, 0, data.Length);
		}

		/// <summary>
		/// Requires a socket, then sends through lo using the blocking setting to choose waiting or
		/// fail-fast.
		/// </summary>
		internal void it(byte[] data, int offset, int count)
		{
			ipw81s.c(base.w);
			try
			{
				if (ug == null)
				{
					throw new ipw81ex(1117, "Action impossible while not connected.");
				}
			}
			finally
			{
				ipw81s.b(base.w);
			}

			lo(data, offset, count, 1, blocking);

		}

		/// <summary>
		/// Always waits. Its kind comes from the caller, and any kind other than 1 makes ln report
		/// sent bytes through o.
		/// </summary>
		internal void b(byte[] data, int offset, int count, int kind)
		{
			this.lo(data, offset, count, kind, true);
		}

		/// <summary>
		/// Without wait, fails with 135 when an earlier send left readyToSend false and
		/// WaitWritable has not yet restored it. The data goes to owner.dl(0, …) before ln sends
		/// it.
		/// </summary>
		internal void lo(byte[] data, int offset, int count, int kind, bool wait) // the real sender
		{
			ipw81s.c(base.w);
			try
			{
				if (!readyToSend && !wait)
				{
					throw new ipw81ex(135, "Operation would block.");
				}

				readyToSend = false;
			}
			finally
			{
				ipw81s.b(base.w);
			}

			owner.dl(0, data, offset, count);
			ln(data, offset, count, kind, wait);
		}

		/// <summary>
		/// Thread-pool poller started by ln after a full send buffer. It polls writability in 1 ms
		/// steps until writable or the socket changes. In non-waiting mode it calls owner.a7(1)
		/// each round and, once writable, fires n so the caller can send again.
		/// </summary>
		private void WaitWritable(Object state) // writer
		{

			WriteWaitState waitState = (WriteWaitState)state;
			Object socket = waitState.socket;

			ipw81s.c(base.w);
			try
			{
				while (!readyToSend)
				{
					if (ug == null || socket != ug)
					{
						return;
					}

					try
					{
						readyToSend = ug.Poll(1000, SelectMode.SelectWrite);
						ipw81d2.a(base.w, 10);

						if (!waitState.wait)
						{
							owner.a7(1);
						}
					}
					catch (Exception)
					{
					}
				}

				if (socket != ug)
				{
					return;
				}

				readyToSend = true;

				if (!waitState.wait)
				{
					n();
				}

				ipw81d2.f(base.w);
			}
			finally
			{
				ipw81s.b(base.w);
			}
		}

		/// <summary>
		/// Pushes the stored options onto a newly connected socket. Each option is applied
		/// separately, so one failure does not stop the rest; i7 also reads keep-alive back if
		/// setting it fails.
		/// </summary>
		internal void d2()
		{
			ug.Blocking = blocking;
			try
			{
				ug.SetSocketOption(SocketOptionLevel.Tcp,
										SocketOptionName.Debug, noDelay ? 1 : 0);
			}
			catch
			{
				try
				{
					noDelay = (int)ug.GetSocketOption(SocketOptionLevel.Tcp,
										SocketOptionName.Debug) == 1;
				}
				catch
				{

				}
			}
			i7(keepAlive);

			try
			{
				if (!((inBufferSize <= 2048)
					|| (inBufferSize == 65536 && !(ipw81cs.a() < 6))))
				{
					ug.SetSocketOption(SocketOptionLevel.Socket,
											SocketOptionName.ReceiveBuffer, inBufferSize);
				}
			}
			catch
			{
			}

			try
			{
				if (!((outBufferSize <= 2048)
					|| (outBufferSize == 65536 && !(ipw81cs.a() < 6))))
				{
					ug.SetSocketOption(SocketOptionLevel.Socket,
											SocketOptionName.SendBuffer, outBufferSize);
				}
			}
			catch
			{
			}


			LingerOption option = null;
			try
			{
				if (this.linger)
				{
					if (this.lingerTime == 0)
						option = new LingerOption(false, 0);
					else
						option = new LingerOption(true, this.lingerTime);
				}
				else
				{
					option = new LingerOption(true, 0);
				}
				this.ug.SetSocketOption(SocketOptionLevel.Socket,
					SocketOptionName.Linger, option);
			}
			catch
			{

			}


		}

		/// <summary>
		/// Connect-success notice. In waiting mode it wakes jv's loop, then j(null) signals the
		/// connection and n reports that sending is possible.
		/// </summary>
		internal void dx()
		{
			if (connectMode == 0)
			{
				ipw81d2.f(base.w);
			}
			owner.ab(0);
			j(null);
			if (ug != null)
			{
				n();
			}
		}

		/// <summary>
		/// Connect-failure notice. In waiting mode the first error is kept in owner.t, where the
		/// wait loops see it. j receives the same error.
		/// </summary>
		internal void dm(ipw81ex error)
		{
			if (connectMode == 0)
			{
				if (owner.t == null)
				{
					owner.t = error;
				}
			}
			j(error);

			ipw81d2.f(base.w); // wake up the waiting callers
		}

		/// <summary>
		/// Hooks, empty here. j: connect result. k: disconnect, with error or null. l: received
		/// data with a found-terminator flag. m: non-fatal error. n: ready to send. o: bytes sent.
		/// </summary>
		public virtual void j(ipw81ex A_0)
		{
		}

		public virtual void k(ipw81ex A_0)
		{

		}

		public virtual void l(byte[] A_0, bool A_1)
		{

		}

		public virtual void m(ipw81ex A_0)
		{

		}

		public virtual void n()
		{

		}

		public virtual void o(int A_0, byte[] A_1)
		{

		}

		/// <summary>
		/// Sends in a loop until count reaches 0, or after one Send when wait is false.
		/// Write-readiness checks are made under the lock, while Send itself runs outside it.
		/// sending stays true throughout so CloseNoLock and kj can see a send in progress.
		/// </summary>
		public void ln(byte[] data, int offset, int count, int kind, bool wait)
		{
			bytesSent = 0;

			try
			{
				sending = true;
				Socket socket = ug;		// just in case of a disconnect-in-progress
				while (count > 0)
				{
					ipw81s.c(base.w);
					try
					{
						// Only waiting sends poll here; each 1 ms poll miss yields to owner.hw,
						// and a receive error or disconnect ends the wait.
						while (pendingError == null && wait != false && ug != null && socket == ug
							&& !ug.Poll(1000, SelectMode.SelectWrite))
						{
							owner.hw();
							// wait for blocking send()
						}

						if (pendingError != null)
						{
							throw pendingError;
						}

						if (socket != ug || ug == null)
						{
							throw new ipw81ex(1117, "Action impossible while not connected.");
						}
					}
					finally
					{
						ipw81s.b(base.w);
					}

					// try to send

					try
					{
						int sent = ug.Send(data, offset, count, SocketFlags.None);
						owner.ab(sent);
						if (kind != 1)
						{
							byte[] sentData;

							// For a 10-byte data array at offset 0 with 4 bytes sent, o gets
							// ipw81gf.cv(data, 0, 4) instead of the whole array.
							if (sent < data.Length)
							{
								sentData = ipw81gf.cv(data, offset, sent);
							}
							else
							{
								sentData = data;
							}

							o(sent, sentData);
						}

						bytesSent += sent;
						offset += sent;
						count -= sent;

						if (!wait)
							break;
					}
					catch (Exception ex)
					{
						// Any error other than 10035 closes the connection, reports it through k
						// and is rethrown. 10035 is the full-send-buffer case handled below.
						if (!(ex is SocketException) || ((SocketException)ex).ErrorCode != 10035)
						{
							ipw81ex error = new ipw81ex(ex);

							lock (base.w)
							{
								sending = false;
								if (ug != null && ug.Connected)
								{
									CloseNoLock();
									k(error);
								}
							}
							throw error;
						}

						// no more space to send, wait for POLLOUT, look for write error
						ipw81s.c(base.w);
						try
						{
							WriteWaitState waitState = new WriteWaitState(ug, wait);
							ThreadPool.QueueUserWorkItem(waitWritableCallback, waitState);
							if (!wait)
							{
								throw new ipw81ex(135, "Operation would block.");
							}

							while (!readyToSend)
							{
								try
								{
									owner.hw();
								}
								catch (Exception waitError)
								{
									// Marks the work item non-waiting so that, once the socket
									// becomes writable, it fires n for a later sender.
									waitState.wait = false;
									throw waitError;
								}
							}

							readyToSend = false;
						}
						finally
						{
							ipw81s.b(base.w);
						}
					}
				}

				// Restored only after all data went out, so the next non-waiting lo is allowed.
				readyToSend = true;
			}
			finally
			{
				sending = false;
			}            // blocking send() done
		}

		/// <summary>
		/// Passed to WaitWritable. wait is shared with ln so a caller that stops waiting can switch
		/// the work item to non-waiting notification.
		/// </summary>
		private class WriteWaitState
		{
			public Object socket = null;
			public bool wait = false;

			public WriteWaitState(Object socket, bool wait)
			{
				this.socket = socket;
				this.wait = wait;
			}
		}
	}
}
