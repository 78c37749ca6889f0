/*
 * Provides the pieces of an FTP-style data connection: a one-slot event holder, a TCP listener
 * base class, a data-channel subclass that moves file and listing bytes, a positional listing-line
 * parser, and small name/value records with a parameter-string parser. The listener binds a local
 * address and port, optionally walking a port-range string, then starts an accept thread. That
 * thread hands each accepted socket to the subclass through bf. The data channel either connects
 * out or listens, then, by its transfer mode, streams bytes from a source stream or passes
 * received bytes to a target stream or to owner callbacks. The remaining types hold parsed values
 * and are filled by plain setters or by the parsing methods shown here.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
namespace nsoftware.core
{
	/// <summary>
	/// Holds at most one pending owner callback with its arguments. Each setter overwrites the
	/// previous one, so a second setter call before c() replaces the first event instead of queuing
	/// it.
	/// </summary>
	internal class ipw81ed
	{
		private ipw81a7 owner = null;
		private Object signal = null;
		/// <summary>
		/// 0 means nothing is pending; 1 to 4 choose which owner method c() invokes.
		/// </summary>
		private int pendingEvent = 0;
		private int channel = 0;
		private String entryName = ipw81cx.d;
		private String entryTime = ipw81cx.d;
		private bool entryIsDirectory = false;
		private long entrySize = 0;
		private long progressBytes = 0;
		private byte[] progressData = ipw81cx.b;
		private String entryLine = ipw81cx.d;

		internal ipw81ed(ipw81a7 eventOwner, Object eventSignal)
		{
			owner = eventOwner;
			signal = eventSignal;
		}

		/// <summary>
		/// Clears pendingEvent before dispatching, so b() already reports empty during the callback
		/// and a setter called from inside the callback records a new event rather than having it
		/// wiped afterwards.
		/// </summary>
		internal void c()
		{
			int current = pendingEvent;
			pendingEvent = 0;
			switch (current)
			{
				case 1:
				{
					owner.da(channel);
					break;
				}
				case 2:
				{
					owner.lu(entryName, entryTime, entryIsDirectory, entrySize, entryLine);
					break;
				}
				case 3:
				{
					owner.db(channel, progressBytes, progressData);
					break;
				}
				case 4:
				{
					owner.dd(channel);
					break;
				}
			}
			// Runs even when nothing was pending, so every call to c() passes the signal object to
			// ipw81d2.f.
			ipw81d2.f(signal);
		}

		internal bool b()
		{
			return pendingEvent == 0;
		}

		internal void e(int channelIndex)
		{
			channel = channelIndex;
			pendingEvent = 1;
		}

		/// <summary>
		/// Leaves channel untouched; only the listing fields and the event tag change.
		/// </summary>
		internal void d(String name, String time, bool isDirectory, long size, String line)
		{
			entryName = name;
			entryTime = time;
			entryIsDirectory = isDirectory;
			entrySize = size;
			entryLine = line;
			pendingEvent = 2;
		}

		internal void a(int channelIndex, long bytes, byte[] data)
		{
			channel = channelIndex;
			progressBytes = bytes;
			// Stores the array reference itself; a caller that reuses the buffer changes what c()
			// later passes on.
			progressData = data;
			pendingEvent = 3;
		}

		internal void f(int channelIndex)
		{
			channel = channelIndex;
			pendingEvent = 4;
		}
	}
}
namespace nsoftware.core
{
	/// <summary>
	/// Abstract TCP listener: be() gates each accept and bf(client) decides whether the subclass
	/// keeps the socket, and a false return makes the accept loop shut down and close it.
	/// </summary>
	internal abstract class ipw81fp : ipw81eq
	{
		protected internal abstract bool be();

		protected internal abstract bool bf(System.Net.Sockets.Socket client);

		/// <summary>
		/// Accept thread; d6 sets it to null as its very last step, and i1(true) spins on hw()
		/// until that happens.
		/// </summary>
		public System.Threading.Thread a = null;
		private System.Net.Sockets.Socket listenSocket = null;
		/// <summary>
		/// Selects the ReuseAddress value in z: true gives option value 0, false gives 1.
		/// </summary>
		protected internal bool c = true;
		/// <summary>
		/// Backlog; 0 makes Listen use 50.
		/// </summary>
		protected internal int d = 0;
		/// <summary>
		/// Listening flag, set true by d6 on the accept thread and cleared by i1; z waits for it to
		/// turn true before returning.
		/// </summary>
		protected internal bool e = false;
		/// <summary>
		/// When set and no explicit host is stored, cf reports d1() instead of an empty string.
		/// </summary>
		protected internal bool f = false;
		/// <summary>
		/// Permits z to retry socket creation on the address from ipw81m.c() when the first attempt
		/// failed and no host was given.
		/// </summary>
		protected internal bool g = false;
		private String portRange = ipw81cx.d;
		/// <summary>
		/// -1 means no port from portRange has been used yet; after a successful bind it holds that
		/// port, so the next z starts from the same port.
		/// </summary>
		private int rangePort = -1;

		internal ipw81fp(Object first, Object second) : base(first, second)
		{
		}

		internal ipw81fp(Object second) : this(null, second)
		{
		}

		/// <summary>
		/// Handles only the "BindExclusively" setting and forwards every other name to the base.
		/// When setting.c() is true the current c is returned as text; otherwise setting.i() is
		/// stored through i0 and ipw81cx.d is returned.
		/// </summary>
		protected internal override String c6(ipw81bi setting)
		{
			if (setting.a("BindExclusively"))
			{
				if (setting.c())
				{
					return ipw81cx.d + d2();
				}
				i0(setting.i());
			}
			else
			{
				return base.c6(setting);
			}
			return ipw81cx.d;
		}

		public override void cc(int port)
		{
			j2cs.ipw81s.c(w);
			try
			{
				if (e)
				{
					throw new ipw81ex(106, "Cannot change LocalPort when Listening is true.");
				}
				base.cc(port);
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
		}

		/// <summary>
		/// While listening, reports the port the socket actually bound, which differs from the
		/// stored value when port 0 or a range was used.
		/// </summary>
		public override int cd()
		{
			j2cs.ipw81s.c(w);
			try
			{
				return e ? ipw81d2.l(listenSocket) : base.cd();
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
		}

		public override void ce(String host)
		{
			j2cs.ipw81s.c(w);
			try
			{
				if (e)
				{
					throw new ipw81ex(107, "Cannot change LocalHost when Listening is true.");
				}
				n = host;
				vk.l(ipw81gf.ax(host));
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
		}

		/// <summary>
		/// Answers in order: the bound socket address while listening, the explicit host n, d1()
		/// when f is set, else "".
		/// </summary>
		public override String cf()
		{
			j2cs.ipw81s.c(w);
			try
			{
				if (e)
				{
					return ipw81d2.k(listenSocket);
				}
				if (n != null && n.Length > 0)
				{
					return n;
				}
				if (f)
				{
					return d1();
				}
				return "";
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
		}

		protected internal virtual String d1()
		{
			return ipw81d2.n();
		}

		public void cn(int backlog)
		{
			// Zero or negative values are stored as 0, which z turns into a backlog of 50.
			d = (backlog > 0) ? backlog : 0;
		}

		public int d3()
		{
			return d;
		}

		public void i0(bool exclusive)
		{
			c = exclusive;
		}

		public bool d2()
		{
			return c;
		}

		public String d5()
		{
			return portRange;
		}

		public void m(String range)
		{
			// Resetting rangePort makes the next listen begin at the first port of the new range.
			rangePort = -1;
			portRange = (range == null) ? ipw81cx.d : range;
		}

		public bool d0()
		{
			return e;
		}

		/// <summary>
		/// Starting while already listening first stops and waits for the old accept thread. z
		/// returns only after the new accept thread has set e, or throws ipw81ex when socket
		/// creation, configuration or binding fails.
		/// </summary>
		public virtual void z(bool listen)
		{
			if (listen)
			{
				if (e)
				{
					d4();
				}
				System.Net.IPAddress address = null;
				String host = this.cf();
				int port = cd();
				System.Exception error = null;
				try
				{
					address = gx() ? System.Net.IPAddress.IPv6Any : System.Net.IPAddress.Any;
					// "localhost" in any letter case keeps the wildcard address. For other hosts
					// the first resolved address of the wanted family wins; if none matches, the
					// last address in the list is used, e.g. [IPv6, IPv4] with gx() false stops at
					// the IPv4 entry.
					if (host.Length > 0 && String.Compare(host, "localhost", true) != 0)
					{
						System.Net.IPHostEntry entry = System.Net.Dns.GetHostByName(host);
						int index = 0;
						while (index < entry.AddressList.Length)
						{
							address = entry.AddressList[index];
							if (entry.AddressList[index].AddressFamily == (gx() ? System.Net.Sockets.AddressFamily.InterNetworkV6 : System.Net.Sockets.AddressFamily.InterNetwork))
							{
								break;
							}
							index++;
						}
					}
					listenSocket = new System.Net.Sockets.Socket(address.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				}
				catch (System.Exception ex)
				{
					listenSocket = null;
					error = ex;
				}
				try
				{
					// Fallback applies only when the first attempt produced no socket, no host was
					// given and g is set.
					if (listenSocket == null && (host == null || host.Length == 0) && g)
					{
						address = j2cs.ipw81m.c();
						listenSocket = new System.Net.Sockets.Socket(address.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
					}
				}
				catch (System.Exception ex)
				{
					listenSocket = null;
					error = ex;
				}
				if (listenSocket == null)
				{
					String message = "Could not create server socket";
					if (error == null)
					{
						message += ".";
					}
					else
					{
						message += ": " + ipw81ex.f(error);
					}
					System.Net.Sockets.SocketException socketError = error as System.Net.Sockets.SocketException;
					// The error code comes from a SocketException when there is one, otherwise 0.
					throw new ipw81ex((socketError != null) ? socketError.ErrorCode : 0, message);
				}
				try
				{
					listenSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, c ? 0 : 1);
				}
				catch (System.Exception ex)
				{
					listenSocket = null;
					String message = "Could not configure server socket: " + ipw81ex.f(ex);
					System.Net.Sockets.SocketException socketError = ex as System.Net.Sockets.SocketException;
					throw new ipw81ex((socketError != null) ? socketError.ErrorCode : 0, message);
				}
				// With a range, the first bind uses the range's first port, and later listens
				// reuse the port bound last time.
				if (portRange != null && portRange.Length > 0)
				{
					if (rangePort == -1)
					{
						rangePort = NextPortInRange(portRange, rangePort);
					}
					port = rangePort;
				}
				// On a bind failure with a range, the next port is reported through de and tried;
				// once the range is exhausted the failure is thrown. With "5000-5002" the loop
				// tries 5000, 5001 and 5002, then throws.
				while (true)
				{
					try
					{
						listenSocket.Bind(new System.Net.IPEndPoint(address, port));
						listenSocket.Listen((d == 0) ? 50 : d);
						rangePort = port;
						break;
					}
					catch (System.Exception ex)
					{
						int code = ipw81ex.e(ex);
						String message = "Could not bind server socket: " + ipw81ex.f(ex);
						if (portRange == null || portRange.Length == 0 || (rangePort = NextPortInRange(portRange, rangePort)) == -1)
						{
							listenSocket = null;
							throw new ipw81ex(code, message);
						}
						port = rangePort;
						de(code, message);
					}
				}
				// The accept thread sets e itself, so this spins on hw() until the thread is
				// running; an ipw81ex from that wait stops listening and is rethrown.
				try
				{
					a = new System.Threading.Thread(d6);
					a.Start();
					while (!e)
					{
						hw();
					}
				}
				catch (ipw81ex ex)
				{
					d4();
					throw ex;
				}
			}
			else
			{
				if (e)
				{
					d4();
				}
			}
		}

		/// <summary>
		/// Entries are comma-separated, either "low" or "low-high". Returns the first low above
		/// lastPort, else lastPort+1 when below that entry's high, else -1. With "5000-5002,6000":
		/// -1 gives 5000, 5000 gives 5001, 5002 gives 6000, and 6000 gives -1. Entries that fail to
		/// parse are skipped.
		/// </summary>
		private static int NextPortInRange(String ranges, int lastPort)
		{
			String[] parts = ipw81gf.bw(ranges, ",", true);
			int index = 0;
			while (index < parts.Length)
			{
				if (parts[index].Length != 0)
				{
					String[] bounds = ipw81gf.bw(parts[index], "-", true);
					int low = 0;
					int high = 0;
					try
					{
						if (bounds.Length > 0)
						{
							low = int.Parse(bounds[0]);
							if (low > lastPort)
							{
								return low;
							}
						}
						if (bounds.Length > 1)
						{
							high = int.Parse(bounds[1]);
							if (lastPort < high)
							{
								return lastPort + 1;
							}
						}
					}
					catch (System.Exception)
					{
					}
				}
				index++;
			}
			return -1;
		}

		protected internal void d4()
		{
			i1(true);
		}

		/// <summary>
		/// e is cleared before the socket is closed so that the accept loop, woken by the failing
		/// Accept, sees the stop and exits. waitForThread must be false when called on the accept
		/// thread itself, as ipw81by.bf does, because a is cleared only after d6's loop returns.
		/// </summary>
		protected internal virtual void i1(bool waitForThread)
		{
			j2cs.ipw81s.c(w);
			try
			{
				if (!e)
				{
					return;
				}
				e = false;
				if (listenSocket != null)
				{
					try
					{
						listenSocket.Shutdown(System.Net.Sockets.SocketShutdown.Receive);
					}
					catch (System.Exception)
					{
					}
					try
					{
						listenSocket.Close();
					}
					catch (System.IO.IOException)
					{
					}
				}
				ipw81d2.f(w);
				if (waitForThread)
				{
					while (a != null)
					{
						hw();
					}
				}
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
		}

		/// <summary>
		/// Accept-thread body. Setting e releases the waiting z. Each pass waits via ipw81d2.a(w,
		/// 0) while be() is false, then accepts outside the ipw81s bracket so that i1 can close the
		/// socket meanwhile.
		/// </summary>
		protected internal virtual void d6()
		{
			e = true;
			while (e)
			{
				j2cs.ipw81s.c(w);
				try
				{
					while (!be() && e)
					{
						ipw81d2.a(w, 0);
					}
					if (!e)
					{
						break;
					}
				}
				finally
				{
					j2cs.ipw81s.b(w);
				}
				try
				{
					System.Net.Sockets.Socket client = listenSocket.Accept();
					j2cs.ipw81s.c(w);
					try
					{
						if (!bf(client))
						{
							try
							{
								client.Shutdown(System.Net.Sockets.SocketShutdown.Both);
							}
							catch (System.Exception)
							{
							}
							try
							{
								client.Close();
							}
							catch (System.Exception)
							{
							}
						}
					}
					catch (System.Exception ex)
					{
						try
						{
							client.Shutdown(System.Net.Sockets.SocketShutdown.Both);
						}
						catch (System.Exception)
						{
						}
						try
						{
							client.Close();
						}
						catch (System.Exception)
						{
						}
						String message = "Listening error: " + ipw81ex.f(ex);
						de(0, message);
						aa(ex);
					}
					finally
					{
						j2cs.ipw81s.b(w);
					}
				}
				catch (System.Net.Sockets.SocketException)
				{
				}
				catch (System.IO.IOException)
				{
				}
				catch (System.Exception ex)
				{
					de(0, ipw81ex.f(ex));
				}
			}
			j2cs.ipw81s.c(w);
			try
			{
				listenSocket = null;
				ipw81d2.f(w);
			}
			finally
			{
				j2cs.ipw81s.b(w);
			}
			// Cleared last, after listenSocket, so a waiter in i1(true) resumes only when teardown
			// is complete.
			a = null;
		}
	}
}
namespace nsoftware.core
{
	/// <summary>
	/// Data channel for transfers. It either connects out through dt or listens through z, and then
	/// c7, c5 and c9 move bytes according to transferMode.
	/// </summary>
	internal class ipw81by : ipw81fp
	{
		/// <summary>
		/// Values stored in transferMode by ck; 0 means no transfer is active.
		/// </summary>
		private const int ModeReceiveToEvent = 1;
		private const int ModeSendFromStream = 2;
		private const int ModeReceiveToStream = 3;
		private const int ModeListing = 4;
		private const int ModeListingDetailed = 5;

		private ipw81a7 owner = null;
		private long transferredBytes = 0;
		private int transferMode = 0;
		private j2cs.ipw81n sourceStream = null;
		private j2cs.ipw81n targetStream = null;
		/// <summary>
		/// Set by dt and by z(true), cleared by du; while set, c7 spins on hw() instead of starting
		/// the transfer.
		/// </summary>
		private bool deferTransfer = false;

		public ipw81by(ipw81a7 client, Object second) : base(second)
		{
			owner = client;
			jg(true);
			c8(65536);
		}

		/// <summary>
		/// Takes its local host from owner.cf() and connects out, holding the transfer until du is
		/// called.
		/// </summary>
		public void dt()
		{
			ce(owner.cf());
			i5(false);
			deferTransfer = true;
			jw(true, false);
		}

		public override void z(bool listen)
		{
			ce(owner.cf());
			i5(false);
			if (listen)
			{
				// Only starting to listen sets the hold; stopping leaves it as it was.
				deferTransfer = true;
			}
			base.z(listen);
		}

		public void du()
		{
			deferTransfer = false;
		}

		public override void a8(int value)
		{
			base.a8(value);
		}

		public void de(j2cs.ipw81n stream)
		{
			sourceStream = stream;
		}

		public void dd(j2cs.ipw81n stream)
		{
			targetStream = stream;
		}

		/// <summary>
		/// Sets the starting count for progress, so a resumed transfer reports totals including the
		/// offset: cd(1000) followed by 500 bytes reports 1500.
		/// </summary>
		public void cd(long offset)
		{
			transferredBytes = offset;
		}

		public override void aa(Exception error)
		{
			// A null error is not forwarded to the owner.
			if (error != null)
			{
				owner.aa(error);
			}
		}

		public int ds()
		{
			return transferMode;
		}

		public void ck(int mode)
		{
			transferMode = mode;
			switch (mode)
			{
				case ModeReceiveToEvent:
				case ModeSendFromStream:
				case ModeReceiveToStream:
				{
					jg(false);
					@in(ipw81cx.b);
					break;
				}
				case ModeListing:
				case ModeListingDetailed:
				{
					@in(ipw81cx.k);
					jg(true);
					break;
				}
			}
		}

		/// <summary>
		/// The listener accepts a socket only while g7() returns false.
		/// </summary>
		protected internal override bool be()
		{
			return !g7();
		}

		/// <summary>
		/// Runs on the accept thread, so it stops listening with i1(false), which does not wait for
		/// the thread itself. It then adopts the client socket and returns true so d6 leaves it
		/// open. Because e is now false, the listener takes a single connection.
		/// </summary>
		protected internal override bool bf(System.Net.Sockets.Socket client)
		{
			b6(ipw81d2.j(client));
			c9(ipw81d2.i(client));
			i1(false);
			cc(client);
			jw(true, false);
			return true;
		}

		/// <summary>
		/// After the hold is released, a false g7() resets the mode. Send mode streams sourceStream
		/// out in hj()-sized chunks and then reports completion. The other modes only report the
		/// start on channel 1 and call i5(true).
		/// </summary>
		public override void c7(int code, String description)
		{
			while (deferTransfer && g7())
			{
				hw();
			}
			if (!g7())
			{
				transferMode = 0;
			}
			else if (owner != null)
			{
				if (transferMode == ModeSendFromStream)
				{
					try
					{
						owner.da(0);
						byte[] buffer = new byte[hj()];
						int count;
						while ((count = sourceStream.ck(buffer, 0, buffer.Length)) > 0)
						{
							// Stops the send loop when g7() turns false partway through a
							// transfer.
							if (!g7())
							{
								break;
							}
							b(buffer, 0, count, 3);
							transferredBytes += count;
							owner.db(0, transferredBytes, ipw81cx.b);
						}
					}
					catch (System.IO.IOException ex)
					{
						// A read failure is passed to owner.aa as error 303 instead of being
						// thrown. The finally block then still reports the end on channel 0 and
						// calls jw(false, false).
						String message = "Could not read LocalFile: " + ipw81ex.f(ex);
						owner.aa(new ipw81ex(303, message));
					}
					catch (System.Exception)
					{
					}
					finally
					{
						owner.dd(0);
						jw(false, false);
					}
				}
				else
				{
					owner.da(1);
					i5(true);
				}
			}
		}

		/// <summary>
		/// Send mode already reported its end through owner.dd(0) in c7, so only the other modes
		/// report channel 1 here.
		/// </summary>
		public override void c9(int code, String description)
		{
			if (transferMode != ModeSendFromStream)
			{
				owner.dd(1);
			}
			transferMode = 0;
		}

		public override void c5(byte[] data, bool last)
		{
			// The count grows before dispatch in every mode, listing modes included.
			transferredBytes += data.Length;
			switch (transferMode)
			{
				case ModeReceiveToStream:
				{
					try
					{
						targetStream.ch(data, 0, data.Length);
						owner.db(1, transferredBytes, ipw81cx.b);
					}
					catch (System.IO.IOException ex)
					{
						// A write failure is thrown as error 304 rather than passed to owner.aa.
						String message = "Can't write to LocalFile: " + ipw81ex.f(ex);
						throw new ipw81ex(304, message);
					}
					break;
				}
				case ModeReceiveToEvent:
				{
					owner.db(1, transferredBytes, data);
					break;
				}
				case ModeListing:
				{
					owner.lb(ipw81gf.ca(data), false);
					break;
				}
				case ModeListingDetailed:
				{
					owner.lb(ipw81gf.ca(data), true);
					break;
				}
			}
		}

		public override void de(int code, String message)
		{
			owner.de(code, "[DI] " + message);
		}

		public override void ab(int value)
		{
			owner.ab(value);
			base.ab(value);
		}
	}
}
namespace nsoftware.core
{
	/// <summary>
	/// Parses listing lines by position, using field names taken from a format string.
	/// </summary>
	internal class ipw81ak
	{
		private String[] fieldNames = null;
		private String format = null;
		private bool isDirectory = false;
		private long fileSize = 0;
		private String fileTime = "";
		private String fileName = "";

		internal ipw81ak(String listingFormat)
		{
			b(listingFormat);
		}

		public String d()
		{
			return format;
		}

		/// <summary>
		/// The format is split on spaces and semicolons and each name is trimmed. With format
		/// "filename filesize", the line "a.txt 120" gives fileName "a.txt" and fileSize 120; with
		/// "filetime filetime filename", the line "Jan 5 x" gives fileTime "Jan 5".
		/// </summary>
		public void b(String listingFormat)
		{
			j2cs.ipw81b names = new j2cs.ipw81b();
			j2cs.ipw81a tokens = new j2cs.ipw81a(listingFormat, " ;");
			while (tokens.c())
			{
				String token = tokens.b();
				token = token.Trim();
				names.Add(token);
			}
			fieldNames = (String[])names.ToArray(typeof(String));
			format = listingFormat;
		}

		public bool e()
		{
			return isDirectory;
		}

		public long f()
		{
			return fileSize;
		}

		public string c()
		{
			return fileTime;
		}

		public String g()
		{
			return fileName;
		}

		/// <summary>
		/// Assigns tokens to fields by position from the format. Extra tokens beyond the format are
		/// ignored. Multiple filetime tokens are joined with spaces. Fields other than fileTime are
		/// not reset between calls, and an unparsable size throws.
		/// </summary>
		public void a(String line)
		{
			fileTime = "";
			j2cs.ipw81a tokens = new j2cs.ipw81a(line, " ;");
			int index = 0;
			while (index < fieldNames.Length && tokens.c())
			{
				String token = tokens.b();
				String field = fieldNames[index];
				if (ipw81gf.c7(field, "filename"))
				{
					fileName = token;
				}
				else if (ipw81gf.c7(field, "filetime"))
				{
					if (fileTime.Length > 0)
					{
						fileTime += " ";
					}
					fileTime += token;
				}
				else if (ipw81gf.c7(field, "filesize"))
				{
					fileSize = long.Parse(token);
				}
				index++;
			}
		}
	}
}
namespace nsoftware.core
{
	/// <summary>
	/// Holder for a name, two integers and a flag. Clone copies the fields memberwise, and the only
	/// reference field is an immutable string.
	/// </summary>
	internal class ipw81ae : ipw81fd
	{
		private String name;
		private int firstValue;
		private int secondValue;
		private bool flag;

		public ipw81ae(String itemName, int first, int second, bool itemFlag)
		{
			name = itemName;
			firstValue = first;
			secondValue = second;
			flag = itemFlag;
		}

		public ipw81ae()
		{
			name = "";
			firstValue = 0;
			secondValue = 0;
			flag = false;
		}

		public String b()
		{
			return name;
		}

		public int a()
		{
			return firstValue;
		}

		public int c()
		{
			return secondValue;
		}

		public bool d()
		{
			return flag;
		}

		public override Object Clone()
		{
			return MemberwiseClone();
		}
	}
}
namespace nsoftware.core
{
	internal class ipw81f8 : ipw81fd
	{
		public ipw81f8() : this("", "")
		{
		}

		private String name = "";
		private String value = "";

		public ipw81f8(String headerName, String headerValue)
		{
			name = headerName;
			value = headerValue;
		}

		public void ap(String headerName)
		{
			name = headerName;
		}

		public String b()
		{
			return name;
		}

		public void ar(String headerValue)
		{
			value = headerValue;
		}

		public String a()
		{
			return value;
		}

		/// <summary>
		/// Appends with a single space separator, so "a" followed by "b" gives "a b"; an empty
		/// value gets no leading space.
		/// </summary>
		public void @as(String text)
		{
			if (value.Length > 0)
			{
				value += " ";
			}
			value += text;
		}

		public bool aq(String headerName)
		{
			return ipw81gf.c7(headerName, name);
		}
	}
}
namespace nsoftware.core
{
	internal class ipw81fo
	{
		/// <summary>
		/// Trims whitespace and strips at most one quote at each end, each independently, so a lone
		/// leading quote is removed as well.
		/// </summary>
		private static String h(char[] chars, int start, int end, bool trim, bool unquote)
		{
			if (trim)
			{
				while (start < chars.Length && char.IsWhiteSpace(chars[start]))
				{
					start++;
				}
				while (end > start && char.IsWhiteSpace(chars[end - 1]))
				{
					end--;
				}
			}
			if (unquote)
			{
				if (start < end && chars[start] == '"')
				{
					start++;
				}
				if (start < end && chars[end - 1] == '"')
				{
					end--;
				}
			}
			return new String(chars, start, end - start);
		}

		public static j2cs.ipw81b c(String text)
		{
			return g(text, ';');
		}

		/// <summary>
		/// State 0 collects a name up to '=' and state 1 collects a value up to an unquoted
		/// separator; text in state 0 without '=' is dropped. With ';', `a=1; b="x;y"` gives a="1"
		/// and b="x;y". State 0 restarts only at ';', so g("flag,a=1", ',') yields the name
		/// "flag,a".
		/// </summary>
		public static j2cs.ipw81b g(String text, char separator)
		{
			j2cs.ipw81b list = new j2cs.ipw81b();
			int state = 0;
			int start = 0;
			int index = 0;
			String name = "";
			String value = "";
			bool quoted = false;
			char[] chars = new char[0];
			if (text != null && text.Length > 0)
			{
				chars = text.ToCharArray();
			}
			while (index < chars.Length)
			{
				char ch = chars[index];
				switch (state)
				{
					case 0:
					{
						if (ch == ';')
						{
							start = index + 1;
						}
						else if (ch == '=')
						{
							name = h(chars, start, index, true, false);
							start = index + 1;
							state = 1;
						}
						break;
					}
					case 1:
					{
						if (ch == '"')
						{
							quoted = !quoted;
						}
						else if (ch == separator && !quoted)
						{
							value = h(chars, start, index, true, true);
							list.ah(new ipw81fo(name, value));
							start = index + 1;
							state = 0;
						}
						break;
					}
				}
				index++;
			}
			// The last value needs no trailing separator; it is emitted here.
			if (state == 1)
			{
				value = h(chars, start, index, true, true);
				list.ah(new ipw81fo(name, value));
			}
			// Join RFC 2231 style continuations: a parameter named "x*0*" absorbs "x*1*", "x*2*"
			// and so on in order, and each consumed entry is removed. Removing an entry before the
			// current one shifts it down, so current is decremented to stay on the same item.
			// After a removal other is not incremented, so the entry that slides into the freed
			// slot is examined next.
			int current = 0;
			while (current < list.ad())
			{
				ipw81fo item = (ipw81fo)list.am(current);
				if (item.j().EndsWith("*0*"))
				{
					name = item.j();
					name = ipw81gf.c4(name, 0, name.Length - 3);
					value = item.i();
					int part = 1;
					int other = 0;
					while (other < list.ad())
					{
						ipw81fo continuation = (ipw81fo)list.am(other);
						if (continuation.e(name + "*" + part + "*"))
						{
							value += continuation.i();
							list.Remove(other);
							if (other < current)
							{
								current--;
							}
							part++;
							continue;
						}
						other++;
					}
					// Text before the first apostrophe is the charset; the part between the two
					// apostrophes is discarded. Text after the second apostrophe becomes bytes,
					// and each '%' is replaced by ipw81ci.iq of the next two bytes, which are then
					// skipped. Joining "t*0*" = "utf-8''ab" with "t*1*" = "c" gives one item named
					// "t", charset "utf-8", bytes "abc".
					int firstQuote = value.IndexOf('\'', 0);
					int secondQuote = value.IndexOf('\'', firstQuote + 1);
					String charset = ipw81gf.c4(value, 0, firstQuote);
					byte[] encoded = ipw81gf.@as(ipw81gf.bp(value, secondQuote + 1));
					ipw81bh decoded = new ipw81bh();
					decoded.af(charset);
					int position = 0;
					while (position < encoded.Length)
					{
						byte octet = encoded[position++];
						if (octet == '%')
						{
							octet = ipw81ci.iq(encoded, position);
							position = position + 2;
						}
						decoded.p(octet);
					}
					item.d(name);
					item.f(decoded.b());
				}
				current++;
			}
			return list;
		}

		public static bool b(j2cs.ipw81b list, String parameterName)
		{
			int index = 0;
			while (index < list.ad())
			{
				ipw81fo item = (ipw81fo)list.am(index);
				if (item.e(parameterName))
				{
					return true;
				}
				index++;
			}
			return false;
		}

		/// <summary>
		/// Returns the first match or "" when absent, so b is needed to tell a missing parameter
		/// from an empty one.
		/// </summary>
		public static String a(j2cs.ipw81b list, String parameterName)
		{
			int index = 0;
			while (index < list.ad())
			{
				ipw81fo item = (ipw81fo)list.am(index);
				if (item.e(parameterName))
				{
					return item.i();
				}
				index++;
			}
			return "";
		}

		private String name = "";
		private String value = "";

		public ipw81fo(String parameterName, String parameterValue)
		{
			name = parameterName;
			value = parameterValue;
		}

		public void d(String parameterName)
		{
			name = parameterName;
		}

		public String j()
		{
			return name;
		}

		public void f(String parameterValue)
		{
			value = parameterValue;
		}

		public String i()
		{
			return value;
		}

		public bool e(String parameterName)
		{
			return ipw81gf.c7(parameterName, name);
		}

		public override String ToString()
		{
			return name + "=\"" + value + "\"";
		}
	}
}
namespace nsoftware.core
{
	internal class ipw81f1 : ipw81fd
	{
		protected internal String a;
		protected internal String b;
		protected internal String ait;

		public ipw81f1(String first, String second, String third)
		{
			a = first;
			b = second;
			ait = third;
		}

		public String d()
		{
			return a;
		}

		public String c()
		{
			return b;
		}

		public String e()
		{
			return ait;
		}

		public void at(String first)
		{
			a = first;
		}

		public void ar(String second)
		{
			b = second;
		}

		public void @as(String third)
		{
			ait = third;
		}

		public override Object Clone()
		{
			return MemberwiseClone();
		}
	}
}
namespace nsoftware.core
{
	/// <summary>
	/// Adds aliases: b and ap read and set the first string, a and aq the third; the second has no
	/// alias.
	/// </summary>
	internal class ipw81ax : ipw81f1
	{
		public ipw81ax() : this("", "", "")
		{
		}

		public ipw81ax(String first) : this(first, "", "")
		{
		}

		public ipw81ax(String first, String second, String third) : base(first, second, third)
		{
		}

		public String b()
		{
			return d();
		}

		public void ap(String first)
		{
			at(first);
		}

		public String a()
		{
			return e();
		}

		public void aq(String third)
		{
			@as(third);
		}

		public override Object Clone()
		{
			return MemberwiseClone();
		}
	}
}
