/*
 * Runs a line-based command and response exchange and moves file data for it. Commands are encoded
 * and written out, then @as waits, calling hw, until c5 has put a complete response line into d.
 * Partial data builds up in vn until the end-of-line marker from hd() appears. Upload data comes
 * from the e stream or the f path, and download data goes to the i stream or the g path; setting a
 * non-empty path drops the matching stream. dc keeps a running byte count in l and reports it
 * through the db hook.
 */
using System;
using System.IO;
using System.Net.Sockets;
using nsoftware.Sys.Internal.Public;
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81c8 : ipw81eq {
	protected internal int vo;
	protected internal ipw81bh vn = new ipw81bh();
	protected internal string d = null;
	protected internal nsoftware.core.j2cs.ipw81n e = null;
	protected internal string f = "";
	protected internal string g = "";
	/// <summary>
	/// Error policy for ce: 0 throws, 1 hands the error to dr, and any other value ignores it.
	/// </summary>
	protected internal int h = 0;
	protected internal nsoftware.core.j2cs.ipw81n i = null;
	private nsoftware.core.j2cs.ipw81g localFile = null;
	internal long l = 0L;
	protected internal ipw81e6[] m = new ipw81e6[] { new ipw81e6(), new ipw81e6() };

	internal ipw81c8(object self, object controlSync) : this(self, null, controlSync)
	{}

	internal ipw81c8(object self, Socket socket, object controlSync)
		: base(self, socket, controlSync)
	{
		a8(60);
		jk(true);
	}

	public int gp() 
	{
		return vo;
	}

	public virtual void ao(int value) 
	{
		vo = value;
	}

	public string gr() 
	{
		return (d == null) ? "" : d;
	}
	public string fy() 
	{
		return g;
	}
	public void @as(string value) 
	{
		g = ipw81gf.ax(value);
		if (g.Length != 0)
		{
			i = null;
		}
	}
	public void df(nsoftware.core.j2cs.ipw81n value) 
	{
		i = value;
	}
	public string gs() 
	{
		return f;
	}
	public void b4(string value) 
	{
		f = ipw81gf.ax(value);
		if (f.Length != 0)
		{
			e = null;
		}
	}
	public void dg(nsoftware.core.j2cs.ipw81n value) 
	{
		e = value;
	}
	internal void ev()
	{
		base.ev();
	}
	
	internal void ik(byte[] data)
	{
		enqueueBytes(data, 1);
		@as();
	}

	internal void kg(string verb, string line)
	{
		ib(verb, null, line);
	}

	/// <summary>
	/// Verb X with args y sends "X y" followed by line. A null verb sends nothing, but the method
	/// still waits for a response.
	/// </summary>
	internal void ib(string verb, string args, string line)
	{
		if (verb != null)
		{			
			if (args != null && args.Length > 0)
			{
				verb = verb + " " + args;
			}
			b1(verb + line);
		}
		@as();
	}

	internal void cg(string cmd, int toLog)
	{
		enqueueBytes(((ipw81cx)this).s.ap(cmd), toLog);
	}

	internal void b1(string cmd)
	{
		ju(cmd, null);
	}

	internal void ju(string cmd, nsoftware.core.j2cs.ipw81n out0)
	{
		id(((ipw81cx)this).s.ap(cmd), 1, out0);
	}

	internal void ij(byte[] data)
	{
		enqueueBytes(data, 1);
	}

	private void enqueueBytes(byte[] data, int toLog) 
	{
		c(data, 0, data.Length, toLog, null);
	}

	internal void id(byte[] data, int toLog, nsoftware.core.j2cs.ipw81n out0) 
	{
		c(data, 0, data.Length, toLog, out0);
	}

	internal void c(byte[] data, int startPos, int length, int toLog, nsoftware.core.j2cs.ipw81n out0)
	{
		// When out0 is given, the bytes go to that stream instead of the connection. They are
		// counted through dc unless toLog is 1, and an IOException becomes error 304.
		if (out0 != null) {
			try {
				out0.ch(data, startPos, length);
				if (toLog != 1)
					dc(length, data);
			}
			catch (IOException ex) {
				throw new ipw81ex(304, ex.Message);
			}
		} else
			b(data, startPos, length, toLog);
	}

	internal void gt() 
	{
		nsoftware.core.j2cs.ipw81s.c(w);
		try
		{
			// Returns at once while g7() is true. Otherwise it clears vn and calls jw(true, true).
			if (g7())
			{	
				return;
			}
			i5(false);
			vn.c();
			jw(true, true);
		}
		finally
		{
			nsoftware.core.j2cs.ipw81s.b(w);
		}
	}

	internal void go() 
	{
		nsoftware.core.j2cs.ipw81s.c(w);
		try
		{
			// Calls hw repeatedly until g7() turns false.
			i5(true);
			do
			{
				hw();
			}
			while (g7());
		}
		finally
		{
			nsoftware.core.j2cs.ipw81s.b(w);
		}
	}

	protected internal static string k(string response)
	{
		if (response==null || response.Length==0)
			return ipw81cx.d;
		// Appends a blank line so that a separator always exists, then keeps the text up to the
		// first CRLF pair, including that pair's first CRLF. For example, "abc" gives "abc\r\n"
		// and "a\r\n\r\nb" gives "a\r\n".
		string filteredResponse = response.EndsWith("\r") ? (response + "\n\r\n") : (response + "\r\n\r\n");
		int index = filteredResponse.IndexOf("\r\n\r\n");
		return ipw81gf.c4(filteredResponse, 0, index + 2);

	}

	internal byte[] jt(byte[] data, String cmd, String key)
	{
		ipw81ci chunk = new ipw81ci(null, w);
		chunk.anu = 1;
		chunk.i2(false);
		chunk.ie(data);
		chunk.d8();
		
		// Each byte of the ipw81er result keyed by key is written as lowercase bs text, padded to
		// two characters with a leading 0. The text written out is cmd, a space and these
		// characters.
		byte[] hash = new ipw81er(ipw81gf.at(key)).a(chunk.et());
		String hashStr = ipw81cx.d;
		for (int i = 0; i < hash.Length; i++)
		{
			String tmpstr = ipw81gf.bs(hash[i] & 0xff).ToLower();
			hashStr += (tmpstr.Length == 1) ? "0" + tmpstr : tmpstr;
		}

		chunk.@if(ipw81gf.at(cmd + " " + hashStr));
		chunk.eb();
	
		return chunk.ea();			
	}

	protected internal bool gn()
	{
		return i != null || g.Length != 0;
	}

	protected internal long gq()
	{
		if (e != null)
		{
			try
			{
				try
				{
					System.IO.Stream stream = e.a;
					// Gives the remaining bytes of the upload stream. If Length or Position throws
					// IOException it uses e.a9() instead, and any other exception yields 0.
					return stream.Length - stream.Position;
				}
				catch (IOException) {}

				return e.a9();
			}
			catch (Exception)
			{
				return 0;
			}
		}
		else if (f != null && f.Length > 0)
		{
			nsoftware.core.j2cs.ipw81e file = new nsoftware.core.j2cs.ipw81e(f);
			if (!file.k())
			{
				// A path that file.k() rejects raises 303. With no source set at all, the size is
				// 0.
				throw new ipw81ex(303, "Specified file does not exist.");
			}
			return file.f();
		}
		return 0;
	}

	protected internal virtual void ce(long filesize) 
	{
		try
		{
			// For an empty transfer, an existing file at g goes through file.m() before being
			// reopened. A positive size is also passed to d.
			if (filesize == 0)
			{
				nsoftware.core.j2cs.ipw81e file = new nsoftware.core.j2cs.ipw81e(g);
				if (file.k())
					file.m();
			}

			localFile = new nsoftware.core.j2cs.ipw81g(g, "w");
			localFile.c(filesize);

			if (filesize > 0)
			{
				localFile.d(filesize);
			}
		}
		catch (IOException)
		{
			ipw81ex ex = new ipw81ex(304, "Cannot open/write file \"" + g + "\".");
			switch (h)
			{
				case 0:
					throw ex;

				case 1:
					dr(ex);
					break;
			}
		}
	}

	protected internal void j1(byte[] data, byte[] idleContent) 
	{	iy(data, 0, data.Length, idleContent);
	}

	protected internal void iy(byte[] data, int startPos, int length, byte[] idleContent) 
	{
		if (i != null)
		{
			try
			{
				i.ch(data, startPos, length);
				// idleContent must not be null; its bytes follow each chunk when it is non-empty.
				// A write failure closes the destination through gu before 304 is thrown.
				if (idleContent.Length > 0)
				{
					i.cg(idleContent);
				}
			}
			catch (IOException)
			{
				gu();
				throw new ipw81ex(304, "Cannot write to local stream.");
			}
		}
		else if (localFile != null)
		{
			try
			{
				localFile.g(data, startPos, length);
				if (idleContent.Length > 0)
				{
					localFile.a(idleContent);
				}
			}
			catch (IOException)
			{
				gu();
				throw new ipw81ex(304, "Cannot write file \""+g+"\".");
			}
		}
	}

	protected internal void gu() 
	{
		// The stream is closed only when he() is true, but its field is cleared either way. Close
		// errors are ignored.
		if (i != null && he())
		{
			try
			{
				i.bb();
			}
			catch (IOException) {}
			finally
			{
				i = null;
			}
		}
		if (localFile != null)
		{
			try
			{
				localFile.f();
			}
			catch (IOException) {}
			finally
			{
				localFile = null;
			}
		}
	}

	protected internal void jy(String path, int startPos, int length, bool isNormalized) 
	{
		j3(path, startPos, length, isNormalized, null);
	}

	protected internal void j3(String path, int startPos, int length, bool isNormalized, nsoftware.core.j2cs.ipw81n out0) 
	{
		// Reads from the e stream when one is set; otherwise it opens path.
		if (e == null)
			j2(path, startPos, length, isNormalized, out0);
		else
			ic(e, startPos, length, isNormalized, out0);
	}

	protected internal void j2(String path, int startPos, int length, bool isNormalized, nsoftware.core.j2cs.ipw81n out0) 
	{
		nsoftware.core.j2cs.ipw81n in0 = null;
		try
		{
			in0 = new nsoftware.core.j2cs.ipw81h(path);
			
			// A length of 1 wraps the file input in ipw81bc.
			if (length == 1)
				in0 = new ipw81bc(in0);
			
			ic(in0, startPos, length, isNormalized, out0);
		}
		catch (IOException)
		{
			throw new ipw81ex(303, "Cannot open file \""+g+"\".");
		}
		finally
		{
			try
			{
				in0.bb();
			}
			catch (Exception) {}
		}
	}

	protected internal void ic(nsoftware.core.j2cs.ipw81n in0, int startPos, int length, bool isNormalized, nsoftware.core.j2cs.ipw81n out0)
	{
		try
		{
			// startPos is forwarded as the toLog value of transferData0. Afterwards the input is
			// closed, unless it is the e stream and he() is false.
			transferData0(in0, startPos, out0);
		}
		finally {
			if (!(e != null && !he()))
			{
				try
				{
					in0.bb();
				}
				catch (Exception) {}
			}
		}
	}

	private void transferData0(nsoftware.core.j2cs.ipw81n in0, int toLog, nsoftware.core.j2cs.ipw81n out0) 
	{
		// Copies in buffers of hj() bytes until ck returns -1. Read failures become error 305.
		byte[] buffer = new byte[hj()];
		for (;;)
		{
			int numBytes;
			try
			{
				numBytes = in0.ck(buffer, 0, buffer.Length);
			}
			catch (IOException ex)
			{
				throw new ipw81ex(305, ex.Message);
			}

			if (numBytes == -1)
				return;

			c(buffer, 0, numBytes, toLog, out0);
		}
	}

	internal bool gv()
	{
		return i9(true);
	}

	internal bool i9(bool filter) 
	{
		int i = -1;
		int length = 0;
		byte[] eolMarker = hd();
		// An empty marker never matches, so no line is taken.
		if (eolMarker.Length > 0) {
			i = vn.z(eolMarker);
			length = eolMarker.Length;
		}
		// With the marker found at i, bytes 0 to i-1 become d, and g(0, i + marker length) drops
		// the line and its marker. For example, "OK\r\nX" with a CRLF marker gives i = 2, d = "OK"
		// and g(0, 4).
		if (i != -1 && filter)
		{
			byte[] responseBuffer = vn.d();
			d = aq(responseBuffer, 0, i);
			vn.g(0, i + length);
		}
		return i != -1;
	}

	internal virtual void @as() 
	{
		h6();
		d = null;
		// Uses a line already in the buffer when there is one. Otherwise it waits, and throws t or
		// 32000 if g7() goes false before a line arrives.
		if (vn.a() <= 0 || !gv())
		{
			i5(true);
			a7(0);
			while (d == null)
			{
				if (!g7())
				{
					throw t == null ? new ipw81ex(32000, "Connection closed.") : t;
				}
				hw();
			}
		}
	}

	protected internal virtual string aq(byte[] bytes, int startPos, int length)
	{
		return ipw81gf.co(bytes, startPos, length);
	}

	public override void c5(byte[] data, bool hasServerData)
	{
		// An empty buffer plus hasServerData means the chunk is a whole line, and it becomes d
		// directly. Otherwise the chunk is buffered, with the marker text appended when
		// hasServerData is set, and i5(false) is reached only once gv() takes a line.
		if (vn.a() == 0 && hasServerData)
		{
			d = aq(data, 0, data.Length);
		}
		else
		{
			vn.ac(data);
			if (hasServerData)
			{
				vn.ag(ipw81gf.ca(hd()));
			}
			if (!gv())
			{
				return;
			}
		}
		i5(false);
		
	}

	public override void dc(int count, byte[] data)
	{
		// Bytes are counted and reported only while t is null.
		if (t == null)
		{
			l += count;
			db(0, l, data);
		}
	}

	/// <summary>
	/// These are empty hooks for subclasses.
	/// </summary>
	public override void de(int mode, string state)
	{
	}

	public virtual void c3(int mode, string state)
	{
	}

	public virtual void da(int mode)
	{
	}

	public virtual void ki(int mode, long offset, byte[] data, int offset1, int length)
	{
		// Copies the slice before passing it to db.
		db(mode, offset, ipw81gf.cv(data, offset1, length));
	}

	public virtual void db(int mode, long offset, byte[] data)
	{
	}

	public virtual void dd(int mode)
	{
	}
	
	protected internal static byte[] a = ipw81gf.@as(" ");
	protected internal static byte[] b = ipw81gf.@as("-");
}

}
