/*
 * Runs one command per call over the ipw81c8 line session and collects its output. lb sends
 * stderrPort, l, m and the command, each followed by a NUL byte. When stderr is enabled, lb first
 * opens a listener whose port goes into that request, and acceptCallback turns the incoming
 * connection into a StderrSession. The first byte received is read as a status, and the text after
 * a non-zero status is kept in n. Standard output goes into stdOutBuffer up to vp bytes and stderr
 * data into stdErrBuffer up to vq bytes, while bc tears down the stderr connection and listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using nsoftware.Sys.Internal.Public;
using nsoftware.Sys.Internal;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81j : ipw81c8 {
	
	private byte[] eolMarker = ipw81cx.te;
	private ipw81bh stdErrBuffer = new ipw81bh();
	private ipw81bh stdOutBuffer = new ipw81bh();
	private ipw81j.StderrSession stderrSession = null;
	private object pendingListener = null;
	private bool exitCodeRead = false;
	private int stderrPort = 0;
	private bool enableStderr = true;
	
	protected internal string k = "";
	protected internal string l = "";
	protected internal string m = "";
	protected internal string n = "";
	/// <summary>
	/// Byte caps for stored output: -1 means no cap and 0 stores nothing.
	/// </summary>
	protected internal int vp = -1;
	protected internal int vq = -1;
	
	internal ipw81j(object self) : base(null, self)
	{	@in(eolMarker);
		vk.i3(true);
	}

	protected internal override string c6(ipw81bi p)
	{
		// Each option returns its current value when p.c() is true and is set otherwise.
		if (p.a("EnableStderr")) {
			if (p.c())
				return ipw81cx.d + d9();
			iz(p.i());
		} else if (p.a("StderrPort")) {
			if (p.c())
				return ipw81cx.d + d5();
			co(p.h());
		} else if (p.a("MaxStdOut")) {
			if (p.c())
				return ipw81cx.d + d1();
			cn(p.h());
		} else if (p.a("MaxStdErr")) {
			if (p.c())
				return ipw81cx.d + d4();
			cq(p.h());
		} else
			return base.c6(p);
		return ipw81cx.d;
	}

	internal void eq() 
	{
		p(null);
	}

	internal void r(String command) 
	{
		p(command);
	}

	internal void ii(byte[] command) 
	{
		ie(command);
	}

	public int d1()
	{
		return vp;
	}

	public void cn(int value)
	{
		vp = value;
	}

	public int d4()
	{
		return vq;
	}

	public void cq(int value)
	{
		vq = value;
	}

	internal void iz(bool value)
	{
		enableStderr = value;
		// Disabling stderr also forgets a configured port.
		if (!value)
			stderrPort = 0;
	}

	internal bool d9()
	{
		return enableStderr;
	}

	internal void co(int value)
	{
		stderrPort = value;
	}

	internal int d5()
	{
		return stderrPort;
	}

	public byte[] ea()
	{
		return stdOutBuffer.e();
	}

	public byte[] d3()
	{
		return stdErrBuffer.e();
	}

	public bool d0()
	{
		return !g7();
	}

	private nsoftware.core.j2cs.ipw81k getUnusedPort(int port)	
	{
		String ip = cf();
		if(ip == null || ip.Length==0)
		{
			ip = Dns.GetHostName();
		}
		nsoftware.core.j2cs.ipw81k ss;
		try
		{
			// Binds to cf(), or to the host name when that is empty, and falls back to the port
			// alone if that bind fails. A listener that cannot start accepting is closed before
			// the error is rethrown.
			ss = new nsoftware.core.j2cs.ipw81k(port, 10, ip);
		}
		catch(Exception) 
		{
			ss = new nsoftware.core.j2cs.ipw81k(port);
		}
		
		try
		{
			ss.a(new AsyncCallback(acceptCallback), ss);
			ss.d(100);
		}
		catch (Exception ex)
		{
			ss.c();
			throw ex;
		}
		
		return ss;
	}	

	private nsoftware.core.j2cs.ipw81k getPrivilegedPort() 
	{
		// A configured port is tried only once. Otherwise ports 512 to 999 are tried in order and
		// stderrPort is left on the one that worked; failure in either case ends in error 5001.
		if(stderrPort > 0)
		{
			try
			{
				return getUnusedPort(stderrPort);
			}
			catch (Exception)
			{}
		}
		else {
			stderrPort = 512;
			for (;stderrPort < 1000; stderrPort++)
			{
				try
				{
					return getUnusedPort(stderrPort);
				}
				catch (Exception)
				{}
			}
		}
			
		throw new ipw81ex(5001, "All address are currently in use.");
	}

	internal override void bc()
	{
		nsoftware.core.j2cs.ipw81s.c(w);
		try
		{
			base.bc();

			if (stderrSession != null)
			{
				try
				{
					// Errors while closing the stderr session are ignored, so the rest of the
					// reset still runs.
					stderrSession.jw(false, false);
					stderrSession = null;
				}
				catch (ipw81ex) {}
			}
			
			k = "";
			stderrPort = 0;
			if (pendingListener != null)
				((nsoftware.core.j2cs.ipw81k)pendingListener).c();
			pendingListener = null;
		}
		finally
		{
			nsoftware.core.j2cs.ipw81s.b(w);
		}
	}

	internal string d8()
	{
		return k;
	}

	internal void p(string value)
	{
		lb(value, false);
	}

	internal void lb(String value, bool stateless) 
	{
		nsoftware.core.j2cs.ipw81s.c(w);
		try
		{
			int originalStderrPort;
			nsoftware.core.j2cs.ipw81k listener = null;
			
			// An empty command only resets the session.
			if (value == null || value.Length == 0)
			{
				bc();
				return;
			}
			if (g7())
			{
				throw new ipw81ex(5002, "Busy performing other action.");
			}
			ev();
			f0();
			
			k = value;
			exitCodeRead = false;
			n = "";

			originalStderrPort = stderrPort;
			stdErrBuffer.c();
			stdOutBuffer.c();
			
			try
			{
				try
				{
					jw(true, true);
					if (enableStderr)
					{
						listener = getPrivilegedPort();
						pendingListener = listener;
					}
					i5(true);
					// For example, port 512, l "u", m "p" and the command "ls" give
					// "512\0u\0p\0ls\0".
					String buffer = stderrPort + "\0" + l + "\0" + m + "\0" + value + "\0";
					b1(buffer);
				
					// In stateless mode the call blocks in go() and then clears k.
					if (stateless)
					{
						go();
						k = "";
					}
				}
				catch (ipw81ex e)
				{
					// The listener is closed before aa takes the error.
					if (listener != null)
						listener.c();
					aa(e);
				}
			}
			finally
			{
				nsoftware.core.j2cs.ipw81s.c(w);
				try
				{
					// Restores the configured port so that a scanned port is not kept for the next
					// command. An error with code 201 also resets the session.
					stderrPort = originalStderrPort;
					if (t != null)
					{
						if (t.a() == 201)
						{
							bc();
						}
						h6();
					}
				}
				finally
				{
					nsoftware.core.j2cs.ipw81s.b(w);
				}
			}
		}
		finally
		{
			nsoftware.core.j2cs.ipw81s.b(w);
		}
	}

	internal string d7()
	{
		return l;
	}

	internal void o(String value)
	{
		l = (value != null) ? value : "";
	}

	internal String d2()
	{
		return m;
	}

	internal void q(String value)
	{
		m = (value != null) ? value : "";
	}

	internal void ie(byte[] value)
	{
		im(value);
	}

	internal string eb()
	{
		return n;
	}

	internal byte[] d6() 
	{
		return eolMarker;
	}
	
	internal void @if(byte[] value)
	{
		it(value, 0, value == null ? 0 : value.Length);
	}

	internal void it(byte[] value, int startPos, int length) 
	{
		nsoftware.core.j2cs.ipw81s.c(w);
		try
		{
			if (value == null)
			{
				// A null marker selects ipw81cx.b. The new marker is also passed to an open stderr
				// session.
				eolMarker = ipw81cx.b;
			}
			else
			{
				eolMarker = new byte[length];
				nsoftware.core.j2cs.ipw81l.a(value, startPos, eolMarker, 0, length);
			}
			if (stderrSession != null)
				stderrSession.@in(eolMarker);
		}
		finally
		{
			nsoftware.core.j2cs.ipw81s.b(w);
		}
	}

	public override void c5(byte[] data, bool hasServerData)
	{
		// Only the first chunk carries the status byte. It is stripped, and when it is non-zero
		// the rest of that chunk becomes n; the stripped data still goes to the base class.
		if (exitCodeRead == false)
		{
			exitCodeRead = true;
			int length = data.Length;
	
			if (length > 0)
			{
				byte[] buffer = data;
				data = new byte[length - 1];
				nsoftware.core.j2cs.ipw81l.a(buffer, 1, data, 0, length-1);
				if ((buffer[0]) != 0)
				{
					n = ipw81gf.ca(data);
				}
			}
		}
	
		base.c5(data, hasServerData);
	
		if (vp != 0)
		{
			int length = data.Length;
			// For example, vp 100 with a() at 90 and a 30-byte chunk stores 10 bytes. When
			// hasServerData is set, the hd() bytes follow under the same cap.
			if (vp != -1)
				length = Math.Min(data.Length, vp - stdOutBuffer.a());
			stdOutBuffer.u(data, 0, length);
			if (hasServerData) {
				byte[] idleContent = hd();
				length = idleContent.Length;
				if (vp != -1)
					length = Math.Min(idleContent.Length, vp - stdOutBuffer.a());
				stdOutBuffer.u(idleContent, 0, length);
			}
		}

		cx(data, hasServerData);
	
		i5(true);
	}

	public virtual void cy(byte[] data, bool hasServerData)
	{
		if (vq != 0)
		{
			int length = data.Length;
			if (vq != -1)
				length = Math.Min(data.Length, vq - stdErrBuffer.a());
			stdErrBuffer.u(data, 0, length);
			if (hasServerData)
			{				
				length = eolMarker.Length;
				if (vq != -1)
					length = Math.Min(eolMarker.Length, vq - stdErrBuffer.a());
				stdErrBuffer.u(eolMarker, 0, length);
			}
		}
	}

	public virtual void cx(byte[] data, bool hasServerData)
	{
		
	}
		
	private void acceptCallback(IAsyncResult ar) 
	{
		try
		{
			nsoftware.core.j2cs.ipw81k ss = (nsoftware.core.j2cs.ipw81k)ar.AsyncState;
			Socket socket = ss.b(ar);
			
			nsoftware.core.j2cs.ipw81s.c(w);
			try
			{
				// Only the listener still pending gets a session, so a connection to a listener
				// from an earlier command does not become the session. The listener is closed
				// after one accept, and IOException or ObjectDisposedException from a closed
				// listener are ignored.
				if (pendingListener == ar.AsyncState)
				{
					stderrSession = new StderrSession(socket, w, this);
					try
					{
						stderrSession.i4(true);
					}
					catch (ipw81ex) { }

				}
			}
			finally
			{
				nsoftware.core.j2cs.ipw81s.b(w);
			}
			ss.c();
		}
		catch(IOException) { }
		catch(ObjectDisposedException) { }
	}

	protected static string a = "\0";
	protected static byte[] b = ipw81gf.at(a);

	private class StderrSession : ipw81eq 
	{
		internal ipw81j thread;
	
		internal StderrSession (Socket socket, object controlSync, ipw81j thread1) : base(null, socket, controlSync)
		{
			thread = thread1;
			@in(thread1.eolMarker);
		}
		
		public override void c5(byte[] data, bool hasServerData)
		{
			// Data from a session that has been replaced, or cleared by bc, is ignored.
			if (thread.stderrSession == this)
				thread.cy(data, hasServerData);
		}
	}
	
}

}
