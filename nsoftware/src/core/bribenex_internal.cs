/*
 * Holds an address-style string splitter, an XML stream tracker that hands top-level element text
 * to an owner, two small data records, and a compressor/decompressor pair built on bit-level
 * helpers. On the compress side, ipw81c6.b writes through ipw81bb, which drives ipw81u. ipw81u
 * repeatedly asks an ipw81gc subclass for output while ipw81k packs bits into bytes, and a flush
 * ends with an empty stored block. On the decompress side, ipw81et pulls raw bytes from its source
 * into ipw81gd, whose state machine decodes blocks into a window and copies the result out.
 * ipw81c6 keeps its deflater and inflater alive between calls, so successive chunks form one
 * continuing stream in each direction.
 */
using System;
using System.IO;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
  /// <summary>
  /// Splits a string at its first "/" and then, in the part before it, at the first "@". It keeps c
  /// (before "@"), d (after "@"), e (after "/"), ayj (c and d rejoined) and ayk (ayj plus "/" and
  /// e); any missing part takes the default passed to a.
  /// </summary>
  internal class ipw81e5 {
  internal string ayj = "";
  internal string ayk = "";
  internal string c = "";
  internal string d = "";
  internal string e = "";

  internal ipw81e5(string jid) {
    this.a(jid, "", "");
  }

  /// <summary>
  /// Clears all five strings through one chained assignment so that a starts from empty values.
  /// </summary>
  public void b() {
    ipw81e5 this1 = this;
    ipw81e5 this2 = this;
    ipw81e5 this3 = this;
    ipw81e5 this4 = this;
    string s = this1.e = "";
    this4.d = s;
    this3.c = s;
    this2.ayk = s;
    this1.ayj = s;
  }

  internal ipw81e5(string jid, string defaultDomain) {
    this.a(jid, defaultDomain, "");
  }

  internal ipw81e5(string jid, string defaultDomain, string defaultResource) {
    this.a(jid, defaultDomain, defaultResource);
  }

  /// <summary>
  /// Always calls b first, so no value from an earlier parse survives; a null jid fails at the
  /// first IndexOf.
  /// </summary>
  public void a(string jid, string defaultDomain, string defaultResource) {
    this.b();
    // IndexOf finds the first "/", so any later slash stays inside e.
    int l = jid.IndexOf("/");
    if (l >= 0)
    {
      this.e = ipw81gf.bp(jid, l + 1);
      this.c = ipw81gf.c4(jid, 0, l);
    }
    else
    {
      this.e = defaultResource;
      this.c = jid;
    }
    // The "@" is searched only in c after the "/" part is removed, so an "@" after the "/" never
    // splits the domain.
    l = this.c.IndexOf("@");
    if (l >= 0)
    {
      this.d = ipw81gf.bp(this.c, l + 1);
      this.c = ipw81gf.c4(this.c, 0, l);
    }
    else
    {
      this.d = defaultDomain;
    }
    // Rejoins without a stray "@": c "p" with d "" gives "p", c "" with d "q" gives "q", and both
    // give "p@q". With e "r", ayk becomes "p@q/r"; an empty e leaves ayk equal to ayj.
    if (this.c.Length == 0)
    {
      this.ayj = this.d;
    }
    else
    {
      if (this.d.Length == 0)
      {
        this.ayj = this.c;
      }
      else
      {
        this.ayj = this.c + "@" + this.d;
      }
    }
    if (this.e.Length == 0)
    {
      this.ayk = this.ayj;
    }
    else
    {
      this.ayk = this.ayj + "/" + this.e;
    }
  }

  /// <summary>
  /// Compares only ayj through ipw81gf.c7 and also accepts a plain string, so values that differ
  /// only in e are equal.
  /// </summary>
  public override bool Equals(object item) {
    if (item is ipw81e5)
    {
      return ipw81gf.c7(this.ayj, ((ipw81e5)item).ayj);
    }
    else
    {
      if (item is string)
      {
        return ipw81gf.c7(this.ayj, (string)item);
      }
      else
      {
        return false;
      }
    }
  }

  public override int GetHashCode() {
    return base.GetHashCode();
  }
}

  /// <summary>
  /// Counts element depth in an XML stream. When an owner is present, it requires the outermost
  /// element to be "stream" in StreamsNamespace. It hands the text buffered since the last handoff
  /// to owner.u when the root opens, to owner.ab at the end of each direct child, and to owner.ai
  /// when the root closes.
  /// </summary>
  internal class ipw81ca : ipw81c {
  private ipw81e4 owner = null;
  private int depth = 0;
  /// <summary>
  /// Created only when owner is non-null, and every use checks owner or text first.
  /// </summary>
  private nsoftware.core.j2cs.ipw81d text = null;
  private static string StreamsNamespace = "http://etherx.jabber.org/streams";

  public ipw81ca(ipw81e4 owner, object context) : base(null, context) {
    this.i2(false);
    this.owner = owner;
    if (owner != null)
    {
      this.text = new nsoftware.core.j2cs.ipw81d();
    }
  }

  /// <summary>
  /// Each character is appended to text before the base class handles it, then h6 runs.
  /// </summary>
  protected internal override void bk(char ch) {
    if (this.text != null)
    {
      this.text.j(ch);
    }
    base.bk(ch);
    this.h6();
  }

  /// <summary>
  /// Clears depth and the buffer, so a restarted stream again expects the root open tag.
  /// </summary>
  public override void ad() {
    this.depth = 0;
    if (this.text != null)
    {
      this.text.d(0);
    }
    base.ad();
  }

  /// <summary>
  /// Returns the buffered characters and empties the buffer, so each handoff holds only the text
  /// gathered since the previous one.
  /// </summary>
  private string TakeText() {
    string s = this.text.a();
    this.text.d(0);
    return s;
  }

  /// <summary>
  /// Depth is tested before it is raised, so the root open tag is seen at 0. owner.u is called
  /// after the check whether or not aa reported error 603.
  /// </summary>
  public override void bl(string ns, string localName, string qualifiedName, bool isEmpty) {
    if (this.owner != null)
    {
      if (this.depth == 0)
      {
        if (!ipw81gf.c7(localName, "stream") || !ipw81gf.c7(ns, ipw81ca.StreamsNamespace))
        {
          string s = "XML data is invalid: expected \"stream\" open tag but found \"" + localName + "\".";
          this.aa(new ipw81ex(603, s));
        }
        this.owner.u(this.TakeText());
      }
      this.depth++;
    }
  }

  /// <summary>
  /// Depth is lowered first, so the closing element is seen at the depth where it opened. For
  /// &lt;stream&gt;&lt;a&gt;&lt;b/&gt;&lt;/a&gt;, closing b goes from 3 to 2 with no callback, and
  /// closing a goes from 2 to 1 and passes the text to ab.
  /// </summary>
  public override void bm(string ns, string localName, string qualifiedName, bool isEmpty) {
    if (this.owner != null)
    {
      this.depth--;
      if (this.depth == 0)
      {
        if (!ipw81gf.c7(localName, "stream") || !ipw81gf.c7(ns, ipw81ca.StreamsNamespace))
        {
          string s = "XML data is invalid: expected \"stream\" close tag but found \"" + localName + "\".";
          this.aa(new ipw81ex(603, s));
        }
        this.owner.ai(this.TakeText());
      }
      else
      {
        if (this.depth == 1)
        {
          this.owner.ab(this.TakeText());
        }
      }
    }
  }
}

  /// <summary>
  /// Turns byte chunks into compressed chunks and back, keeping one deflater and one inflater so
  /// each direction stays one continuous stream.
  /// </summary>
  internal class ipw81c6 {
  private MemoryStream compressedOutput = null;
  private ipw81fr inflaterInput = null;
  private ipw81dc deflater = null;
  private ipw81bj inflater = null;

  public ipw81c6() {
  }

  /// <summary>
  /// Creates the MemoryStream and deflater on the first call only. Each call writes and flushes,
  /// copies out the bytes, then truncates the MemoryStream, so the result holds only this call's
  /// output while the compression state carries over. An IOException becomes ipw81ex.
  /// </summary>
  public byte[] b(byte[] data) {
    try
    {
      if (this.compressedOutput == null)
      {
        this.compressedOutput = new MemoryStream();
        this.deflater = new ipw81dc(nsoftware.core.j2cs.ipw81n.i(this.compressedOutput));
        this.deflater.j(true);
      }
      this.deflater.ch(data, 0, data.Length);
      this.deflater.x();
      byte[] result = this.compressedOutput.ToArray();
      this.compressedOutput.SetLength(0L);
      return result;
    }
    catch (IOException e)
    {
      throw new ipw81ex(e);
    }
  }

  /// <summary>
  /// The first call makes data the inflater's source, and later calls append to it through
  /// ipw81fr.ch. Output is read in 2000-byte pieces until ck returns 0 or less, and all pieces are
  /// returned together.
  /// </summary>
  public byte[] a(byte[] data) {
    byte[] bytes;
    ipw81bh stream;
    int length;
    try
    {
      if (this.inflaterInput == null)
      {
        this.inflaterInput = new ipw81fr(data);
        this.inflater = new ipw81bj(this.inflaterInput);
        this.inflater.j(true);
        this.inflater.k(true);
      }
      else
      {
        this.inflaterInput.ch(data, 0, data.Length);
      }
      bytes = new byte[2000];
      stream = new ipw81bh();
      while ((length = this.inflater.ck(bytes, 0, bytes.Length)) > 0)
      {
        stream.u(bytes, 0, length);
      }
      return stream.e();
    }
    catch (IOException e)
    {
      throw new ipw81ex(e);
    }
  }

  /// <summary>
  /// Closes whichever of deflater and inflater exist; if neither was created, nothing happens.
  /// </summary>
  public void c() {
    try
    {
      if (this.deflater != null)
      {
        this.deflater.bb();
      }
      if (this.inflater != null)
      {
        this.inflater.bb();
      }
    }
    catch (IOException e)
    {
      throw new ipw81ex(e);
    }
  }
}

  /// <summary>
  /// In-memory byte source where a is the next index to read in b.
  /// </summary>
  internal class ipw81fr : nsoftware.core.j2cs.ipw81n {
  internal int a = 0;
  internal byte[] b = null;

  public ipw81fr(byte[] data) {
    this.b = data;
  }

  public override void cg(byte[] data) {
    this.ch(data, 0, data.Length);
  }

  /// <summary>
  /// New data is copied starting at the read position a; when too short, the array is replaced by
  /// one of exactly count bytes and a restarts at 0, dropping bytes already read.
  /// </summary>
  public override void ch(byte[] data, int offset, int count) {
    if (count + this.a > this.b.Length)
    {
      this.b = new byte[count];
      this.a = 0;
    }
    nsoftware.core.j2cs.ipw81l.a(data, offset, this.b, this.a, count);
  }

  /// <summary>
  /// Returns the next byte as 0 to 255 and advances a, or -1 once a reaches the end of b.
  /// </summary>
  public override int ci() {
    if (this.a >= this.b.Length)
    {
      return -1;
    }
    else
    {
      return this.b[this.a++] & 255;
    }
  }

  public override int cj(byte[] buffer) {
    return this.ck(buffer, 0, buffer.Length);
  }

  /// <summary>
  /// Reads one byte at a time until count bytes are read or the data ends, and returns the number
  /// read. At the end it returns 0, not -1. A null buffer just advances a, skipping those bytes.
  /// </summary>
  public override int ck(byte[] buffer, int offset, int count) {
    int i;
    for (i = 0; i < count; ++i)
    {
      int temp = this.ci();
      if (temp == -1)
      {
        break;
      }
      if (buffer != null)
      {
        buffer[offset + i] = (byte)temp;
      }
    }
    return i;
  }
}

  /// <summary>
  /// Record identified by its ipw81e5 ayo, holding string and int fields and telling its owner i
  /// when ays changes.
  /// </summary>
  internal class ipw81bo : ipw81fd {
  internal ipw81e5 ayo = null;
  internal string ayp = "";
  internal string ayq = "";
  internal int ayr = 0;
  internal string ays = "";
  internal string f = "";
  internal int g = 0;
  internal string h = "Available.";
  internal ipw81e4 i = null;

  public ipw81bo(ipw81e4 owner) {
    this.ays = "";
    this.ayo = null;
    this.ayq = "";
    this.ayp = "";
    this.ayr = 0;
    this.i = owner;
  }

  public ipw81bo() : this(null) {
  }

  /// <summary>
  /// Delegates to ayo.Equals, so equality depends only on ayo's ayj; a bare ipw81e5 is also
  /// accepted.
  /// </summary>
  public override bool Equals(object item) {
    if (item is ipw81bo)
    {
      return this.ayo.Equals((object)((ipw81bo)item).ayo);
    }
    else
    {
      if (item is ipw81e5)
      {
        return this.ayo.Equals(item);
      }
      else
      {
        return false;
      }
    }
  }

  public override int GetHashCode() {
    return base.GetHashCode();
  }

  public string c() {
    return this.ays;
  }

  /// <summary>
  /// Returns the full form ayk, including the part after "/".
  /// </summary>
  public string e() {
    return this.ayo.ayk;
  }

  public string d() {
    return this.ayq;
  }

  public string a() {
    return this.ayp;
  }

  public int b() {
    return this.ayr;
  }

  /// <summary>
  /// Calls i.o0 with this record after storing the value, but only when an owner was given; ap
  /// stores without notifying.
  /// </summary>
  public void aq(string value) {
    this.ays = value;
    if (this.i != null)
    {
      this.i.o0(this);
    }
  }

  public void ap(string value) {
    this.ayq = value;
  }

  /// <summary>
  /// MemberwiseClone is shallow, so the clone shares the same ayo and owner i.
  /// </summary>
  public override object Clone() {
    return this.MemberwiseClone();
  }
}

  /// <summary>
  /// Name and value pair read with b and a and set with ap and aq.
  /// </summary>
  internal class ipw81gr : ipw81fd {
  internal string ayt;
  internal string ayu;

  public ipw81gr() : this("", "") {
  }

  public ipw81gr(string name, string value) {
    this.ayt = name;
    this.ayu = value;
  }

  public string b() {
    return this.ayt;
  }

  public string a() {
    return this.ayu;
  }

  public void ap(string value) {
    this.ayt = value;
  }

  public void aq(string value) {
    this.ayu = value;
  }

  public override object Clone() {
    return this.MemberwiseClone();
  }
}

  /// <summary>
  /// Keeps two sums modulo a. b starts at 1 and adds each byte, and c adds the new b after each
  /// byte; bt packs c above b.
  /// </summary>
  internal class ipw81e3 : ipw81e {
  internal int b;
  internal int c;
  internal int a = 65521;

  public ipw81e3() {
    this.b = 1;
    this.c = 0;
  }

  /// <summary>
  /// Starting fresh with bytes 1 and 2: after 1, b=2 and c=2; after 2, b=4 and c=6; bt then gives
  /// 6*65536+4=393220.
  /// </summary>
  public void bs(byte[] data, int offset, int count) {
    for (int i = offset; i < offset + count; i++)
    {
      this.b = (this.b + (data[i] & 255)) % this.a;
      this.c = (this.c + this.b) % this.a;
    }
  }

  public long bt() {
    return ((long)this.c << 16) + this.b;
  }

  /// <summary>
  /// Emits bt high byte first: 393220 becomes 0, 6, 0, 4.
  /// </summary>
  public byte[] bu() {
    long sum = this.bt();
    byte[] bytes = new byte[4];
    for (int i = 0; i < 4; i++) bytes[i] = (byte)(sum >> 24 - 8 * i & (long)0xff);
    return bytes;
  }
}

  /// <summary>
  /// Output stream that compresses everything written to it into output through ipw81u over the
  /// ipw81do wrapper b. c records that ak has run, and d records that the stream is closed.
  /// </summary>
  internal class ipw81bb : nsoftware.core.j2cs.ipw81n {
  protected internal ipw81u a = null;
  protected internal ipw81p b = null;
  protected internal bool c = false;
  internal bool d = true;

  public ipw81bb(nsoftware.core.j2cs.ipw81n output) : base() {
    this.b = new ipw81do(output, null);
    this.a = new ipw81u(this.b);
    this.c = false;
    this.d = false;
  }

  internal void j(bool value) {
    if (this.b != null)
    {
      this.b.av(value);
    }
  }

  /// <summary>
  /// Hook that runs once, before the first data or at close if nothing was written; al runs after
  /// finishing and before the final flush.
  /// </summary>
  protected internal virtual void ak() {
  }

  protected internal virtual void al() {
  }

  /// <summary>
  /// Writes only the low 8 bits of value.
  /// </summary>
  public override void y(int value) {
    byte[] input = new byte[1];
    input[0] = (byte)value;
    this.ch(input, 0, 1);
  }

  public override void cg(byte[] data) {
    this.ch(data, 0, data.Length);
  }

  /// <summary>
  /// Throws on a closed stream and on a range past the array. The first successful call runs ak
  /// before any data reaches the compressor.
  /// </summary>
  public override void ch(byte[] data, int offset, int count) {
    if (this.d)
    {
      throw new IOException("Output stream was already closed.");
    }
    if (offset < 0 || offset + count > data.Length)
    {
      throw new System.Exception("Array index out of bounds.");
    }
    if (!this.c)
    {
      this.ak();
      this.c = true;
    }
    this.a.d(data, offset, count);
  }

  /// <summary>
  /// Closing twice does nothing. The order is ak if it never ran, then finish through a.c, then al,
  /// then flush and close b; d is set last.
  /// </summary>
  public override void bb() {
    if (this.d)
    {
      return;
    }
    if (!this.c)
    {
      this.ak();
    }
    this.a.c();
    this.al();
    this.b.ax();
    this.b.ay();
    this.d = true;
  }

  /// <summary>
  /// Flushes with a marker block through a.b so everything written so far can be decoded, and the
  /// stream stays open.
  /// </summary>
  public override void x() {
    if (this.d)
    {
      throw new IOException("Output stream was already closed.");
    }
    this.a.b();
    this.b.ax();
  }
}

  /// <summary>
  /// Base for compressors. The input window is e from f to g, h counts output bytes handed out, and
  /// ayy collects pending bits. ayz is the mode: l sets 1, i sets 3 and s resets it to 0; t is left
  /// to subclasses.
  /// </summary>
  internal abstract class ipw81gc {
  internal static short ayv = -1;
  internal byte[] ayw;
  internal int ayx;
  internal int d;
  internal byte[] e;
  internal int f;
  internal int g;
  internal long h;
  internal ipw81k ayy;
  internal int ayz;

  public abstract int t(byte[] buffer, int offset, int count);

  public virtual void s() {
    this.ayz = 0;
    this.h = 0L;
    this.ayy.b();
    this.ayx = 1;
    this.d = 1;
  }

  /// <summary>
  /// True once the input window is consumed and no output is pending; ipw81u.d waits for this
  /// before taking the next chunk.
  /// </summary>
  public bool j() {
    return this.f == this.g && this.ayy.d();
  }

  /// <summary>
  /// Mode 2 is set only by subclass code. ipw81u.c loops until this holds.
  /// </summary>
  public bool k() {
    return this.ayz == 2 && this.ayy.d();
  }

  /// <summary>
  /// After i sets mode 3, the subclass must return to 0 with nothing pending for ipw81u.b to stop
  /// looping.
  /// </summary>
  public bool m() {
    return this.ayz == 0 && this.ayy.d();
  }

  /// <summary>
  /// Moves pending bytes to the caller and adds the count to h.
  /// </summary>
  public int c(byte[] buffer, int offset, int count) {
    int written = this.ayy.e(buffer, offset, count);
    this.h += written;
    return written;
  }

  /// <summary>
  /// Writes three zero bits, pads to a byte, then 16-bit 0 and 16-bit 65535, which ipw81gd reads as
  /// a stored block of length 0. With no bits pending this is 5 bytes; with 6 bits pending the
  /// first pad emits 2 bytes.
  /// </summary>
  public int b(byte[] buffer, int offset, int count) {
    this.ayy.f(0, 3);
    this.ayy.c();
    this.ayy.f(0, 16);
    this.ayy.f(65535, 16);
    return this.ayy.e(buffer, offset, count);
  }

  /// <summary>
  /// Keeps a reference, not a copy, so the caller must leave the array unchanged until j is true.
  /// </summary>
  public void a(byte[] input, int offset, int count) {
    this.e = input;
    this.f = offset;
    this.g = offset + count;
  }

  public void l() {
    this.ayz = 1;
  }

  public void i() {
    this.ayz = 3;
  }
}

  /// <summary>
  /// Byte buffer aza with a bit accumulator azd holding aze bits, least significant first. Unread
  /// bytes run from azb to azc.
  /// </summary>
  internal class ipw81k {
  protected internal byte[] aza;
  internal int azb;
  internal int azc;
  internal int azd;
  internal int aze;
  internal int azf;

  public ipw81k() {
    // azf leaves 20 bytes of headroom, the same margin a recomputes after doubling.
    this.aza = new byte[33068];
    this.azf = 33048;
  }

  public void b() {
    this.azb = 0;
    this.azc = 0;
    this.aze = 0;
  }

  public void a() {
    byte[] new_pending = new byte[this.aza.Length * 2];
    nsoftware.core.j2cs.ipw81l.a(this.aza, 0, new_pending, 0, this.aza.Length);
    this.aza = new_pending;
    this.azf = this.aza.Length - 20;
  }

  /// <summary>
  /// Pads the leftover bits to whole bytes: 1 to 8 bits give one byte and 9 to 15 give two. It then
  /// clears the accumulator.
  /// </summary>
  public void c() {
    if (this.azc == this.aza.Length)
    {
      this.a();
    }
    if (this.aze > 0)
    {
      this.aza[this.azc++] = (byte)this.azd;
    }
    if (this.aze > 8)
    {
      this.aza[this.azc++] = (byte)(this.azd >> 8);
    }
    this.azd = 0;
    this.aze = 0;
  }

  /// <summary>
  /// Bits are ORed in at position aze, so bits must have nothing above count. Example: f(5,3) then
  /// f(1,14) gives azd=13 and aze=17; bytes 13 and 0 are emitted, leaving azd=0 and aze=1.
  /// </summary>
  public void f(int bits, int count) {
    this.azd |= bits << this.aze;
    this.aze += count;
    if (this.aze >= 16)
    {
      if (this.azc > this.azf)
      {
        this.a();
      }
      this.aza[this.azc++] = (byte)this.azd;
      this.aza[this.azc++] = (byte)(this.azd >> 8);
      this.azd >>= 16;
      this.aze -= 16;
    }
  }

  /// <summary>
  /// Empty exactly when azc is 0, because e resets both indices once everything is read.
  /// </summary>
  public bool d() {
    return this.azc == 0;
  }

  /// <summary>
  /// First moves one whole byte out of the accumulator if 8 or more bits wait; up to 7 bits stay
  /// behind. Then it copies at most the unread bytes.
  /// </summary>
  public int e(byte[] buffer, int offset, int count) {
    if (this.aze >= 8)
    {
      this.aza[this.azc++] = (byte)this.azd;
      this.azd >>= 8;
      this.aze -= 8;
    }
    count = System.Math.Min(count, this.azc - this.azb);
    nsoftware.core.j2cs.ipw81l.a(this.aza, this.azb, buffer, offset, count);
    this.azb += count;
    if (this.azb == this.azc)
    {
      this.azc = this.azb = 0;
    }
    return count;
  }
}

  /// <summary>
  /// Feeds caller data to the compressor azi and writes what it produces to azj through a 4096-byte
  /// buffer.
  /// </summary>
  internal class ipw81u {
  protected internal ipw81a5 azg = null;
  private byte[] buffer = null;
  protected internal ipw81gc azi = null;
  protected internal ipw81p azj = null;

  public ipw81u(ipw81p output, ipw81gc deflater) {
    this.azj = output;
    this.buffer = new byte[4096];
    this.azi = deflater;
  }

  public ipw81u(ipw81p output) : this(output, new ipw81bl()) {
  }

  /// <summary>
  /// Asks azi for one buffer of output and forwards it.
  /// </summary>
  private int DeflateChunk() {
    int written = this.azi.t(this.buffer, 0, this.buffer.Length);
    this.e(this.buffer, written);
    return written;
  }

  /// <summary>
  /// When azg is set, each byte is XORed with azg.b() and the original byte is then passed to
  /// azg.a; data is changed in place. A count of 0 writes nothing.
  /// </summary>
  public void e(byte[] data, int count) {
    byte t;
    if (this.azg != null)
    {
      for (int i = 0; i < count; i++)
      {
        t = (byte)(data[i] ^ this.azg.b());
        this.azg.a(data[i]);
        data[i] = t;
      }
    }
    if (count > 0)
    {
      this.azj.aw(data, 0, count);
    }
  }

  /// <summary>
  /// Splits input into pieces of at most 1000 bytes: 2500 bytes go as 1000, 1000 and 500. Each
  /// piece is drained completely before the next, since azi holds only a reference. Getting no
  /// output while input remains throws IOException.
  /// </summary>
  public virtual void d(byte[] data, int offset, int count) {
    while (count > 0)
    {
      int chunk = count > 1000 ? 1000 : count;
      this.azi.a(data, offset, chunk);
      while (!(this.azi.j()))
      {
        if (this.DeflateChunk() <= 0)
        {
          if (!(this.azi.j()))
          {
            throw new IOException("Failed to deflate input.");
          }
        }
      }
      offset += chunk;
      count -= chunk;
    }
  }

  /// <summary>
  /// Switches azi to finishing and pulls output until k reports it done, then flushes azj.
  /// </summary>
  public virtual void c() {
    this.azi.l();
    while (!(this.azi.k()))
    {
      this.DeflateChunk();
    }
    this.azj.ax();
  }

  /// <summary>
  /// Switches azi to flush mode and drains it, failing with 199 if it stops early. It then appends
  /// the empty marker block from ipw81gc.b and flushes azj.
  /// </summary>
  public virtual void b() {
    this.azi.i();
    while (!(this.azi.m()))
    {
      if (this.DeflateChunk() <= 0)
      {
        if (!(this.azi.m()))
        {
          throw new ipw81ex(199, "Unable to deflate all input.");
        }
      }
    }
    int written = this.azi.b(this.buffer, 0, this.buffer.Length);
    if (written > 0)
    {
      this.azj.aw(this.buffer, 0, written);
    }
    this.azj.ax();
  }
}

  /// <summary>
  /// Input stream that decompresses bytes from azl through azk, reading the source in pieces the
  /// size of c. e counts raw bytes taken, g is an expected checksum that close compares with f when
  /// both are set, and i makes close also close azl.
  /// </summary>
  internal class ipw81et : nsoftware.core.j2cs.ipw81n, ipw81cf {
  protected internal bool a;
  protected internal ipw81gd azk;
  protected internal byte[] c;
  protected internal int d;
  protected internal long e = 0L;
  protected internal ipw81e f = null;
  internal int g = 0;
  private byte[] singleByte = new byte[1];
  protected internal bool i = false;
  protected internal nsoftware.core.j2cs.ipw81n azl;
  private bool returnOnEmptyRead = false;

  public ipw81et(nsoftware.core.j2cs.ipw81n input, ipw81gd inflater, int bufferSize) : base() {
    this.azl = input;
    this.azk = inflater;
    this.d = 0;
    this.c = new byte[bufferSize];
    this.g = 0;
    this.a = false;
  }

  public void k(bool value) {
    this.i = value;
  }

  /// <summary>
  /// Reports 1 until the inflater finishes and 0 afterward; this is not a byte count.
  /// </summary>
  public override int a9() {
    if (this.a)
    {
      throw new IOException("Input stream was already closed.");
    }
    if (this.azk.d())
    {
      return 0;
    }
    else
    {
      return 1;
    }
  }

  /// <summary>
  /// g is compared through a uint cast so a negative int matches the 32-bit value from bt; a
  /// mismatch throws 127. r runs only if decoding finished. A second call does nothing.
  /// </summary>
  public override void bb() {
    if (this.a)
    {
      return;
    }
    if (this.g != 0)
    {
      if (this.f != null)
      {
        if ((long)(uint)this.g != this.f.bt())
        {
          throw new ipw81ex(127, "The CRC checksum is incorrect.");
        }
      }
    }
    if (this.azk.d())
    {
      this.r();
    }
    if (this.i)
    {
      this.azl.bb();
    }
    this.a = true;
  }

  /// <summary>
  /// A negative read means the source ended, and azk.f then throws 150; a read of 0 passes an empty
  /// range to the inflater.
  /// </summary>
  protected internal int b() {
    this.d = this.azl.ck(this.c, 0, this.c.Length);
    this.e += this.d;
    if (this.d < 0)
    {
      this.azk.f();
    }
    else
    {
      if (this.d > -1)
      {
        this.azk.j(this.c, 0, this.d);
      }
    }
    return this.d;
  }

  public override int ci() {
    int get = this.ck(this.singleByte, 0, 1);
    if (get > 0)
    {
      return this.singleByte[0] & 255;
    }
    else
    {
      return -1;
    }
  }

  /// <summary>
  /// Returns bytes as soon as any are produced, and -1 only after the inflater finishes with its
  /// window drained. When the inflater needs input it refills and retries. With returnOnEmptyRead,
  /// an empty refill returns 0 instead of looping; if more input is not needed but nothing came
  /// out, 199 is thrown. f sees every produced byte.
  /// </summary>
  public override int ck(byte[] buffer, int offset, int count) {
    if (this.a)
    {
      throw new IOException("Input stream was already closed.");
    }
    if (offset < 0 || offset + count > buffer.Length)
    {
      throw new System.Exception("Array index out of bounds.");
    }
    int read;
    while (true)
    {
      read = this.azk.i(buffer, offset, count);
      if (this.f != null)
      {
        this.f.bs(buffer, offset, read);
      }
      if (read > 0)
      {
        return read;
      }
      else
      {
        if (this.azk.d())
        {
          return -1;
        }
        else
        {
          if (this.azk.c())
          {
            try
            {
              int readCount = this.b();
              if (readCount == 0 && this.returnOnEmptyRead == true)
              {
                return 0;
              }
            }
            catch (ipw81ex jcfe)
            {
              if (read > 0)
              {
                return read;
              }
              else
              {
                throw jcfe;
              }
            }
          }
          else
          {
            throw new ipw81ex(199, "Internal error.");
          }
        }
      }
    }
  }

  /// <summary>
  /// Skips by reading at most 1000 bytes at a time: 2500 goes as 1000, 1000 and 500 and returns
  /// 2500. An early end returns the number skipped. A count of 0 reaches azk.i with 0 and throws.
  /// </summary>
  public override long ba(long count) {
    byte[] buffer = new byte[1000];
    int read;
    long save = count;
    while ((read = (int)(this.ck(buffer, 0, (int)(count > 1000L ? 1000L : count)))) > 0)
    {
      count -= read;
      if (count == 0L)
      {
        return save;
      }
    }
    return save - count;
  }

  public void j(bool value) {
    this.returnOnEmptyRead = value;
  }

  protected internal virtual void r() {
  }

  /// <summary>
  /// Builds size bytes: first whatever the inflater's bit input still holds through azk.k, then
  /// single bytes from azl. An end of source or an IOException throws 127.
  /// </summary>
  protected internal byte[] l(int size) {
    byte[] data = new byte[size];
    byte[] old = this.azk.k(size);
    nsoftware.core.j2cs.ipw81l.a(old, 0, data, 0, old.Length);
    if (old.Length < size)
    {
      try
      {
        int copied;
        for (copied = old.Length; copied < size; copied++)
        {
          int b = this.azl.ci();
          this.e++;
          if (b == -1)
          {
            throw new ipw81ex(127, "The footer is truncated or absent.");
          }
          data[copied] = (byte)b;
        }
      }
      catch (IOException)
      {
        throw new ipw81ex(127, "The footer is truncated or absent.");
      }
    }
    return data;
  }
}

  /// <summary>
  /// Decompressor state machine. azr is the block state, azs the code sub-state, azx the bit input
  /// and m a 32768-byte output window; n counts input bytes fed and o counts output bytes.
  /// </summary>
  internal class ipw81gd {
  protected internal static int[] azn = new int[29];
  protected internal static int[] azo = new int[29];
  protected internal static int[] azp = new int[32];
  protected internal static int[] azq = new int[32];
  protected internal int azr;
  internal int azs;
  internal int azt = 0;
  internal int azu = 0;
  internal int azv = 0;
  internal int azw = 0;
  protected internal ipw81n azx;
  protected internal ipw81el m;
  protected internal int n;
  protected internal int o;
  private bool lastBlock = false;

  /// <summary>
  /// Fills four static tables on every construction, always with the same values. azn and azo give
  /// a base length and extra-bit count indexed by symbol minus 257; azp and azq do the same for
  /// distance symbols.
  /// </summary>
  protected internal virtual void h() {
    int i = 0;
    azn[i++] = 3;
    azn[i++] = 4;
    azn[i++] = 5;
    azn[i++] = 6;
    azn[i++] = 7;
    azn[i++] = 8;
    azn[i++] = 9;
    azn[i++] = 10;
    azn[i++] = 11;
    azn[i++] = 13;
    azn[i++] = 15;
    azn[i++] = 17;
    azn[i++] = 19;
    azn[i++] = 23;
    azn[i++] = 27;
    azn[i++] = 31;
    azn[i++] = 35;
    azn[i++] = 43;
    azn[i++] = 51;
    azn[i++] = 59;
    azn[i++] = 67;
    azn[i++] = 83;
    azn[i++] = 99;
    azn[i++] = 115;
    azn[i++] = 131;
    azn[i++] = 163;
    azn[i++] = 195;
    azn[i++] = 227;
    azn[i++] = 258;
    i = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 0;
    azo[i++] = 1;
    azo[i++] = 1;
    azo[i++] = 1;
    azo[i++] = 1;
    azo[i++] = 2;
    azo[i++] = 2;
    azo[i++] = 2;
    azo[i++] = 2;
    azo[i++] = 3;
    azo[i++] = 3;
    azo[i++] = 3;
    azo[i++] = 3;
    azo[i++] = 4;
    azo[i++] = 4;
    azo[i++] = 4;
    azo[i++] = 4;
    azo[i++] = 5;
    azo[i++] = 5;
    azo[i++] = 5;
    azo[i++] = 5;
    azo[i++] = 0;
    i = 0;
    azp[i++] = 1;
    azp[i++] = 2;
    azp[i++] = 3;
    azp[i++] = 4;
    azp[i++] = 5;
    azp[i++] = 7;
    azp[i++] = 9;
    azp[i++] = 13;
    azp[i++] = 17;
    azp[i++] = 25;
    azp[i++] = 33;
    azp[i++] = 49;
    azp[i++] = 65;
    azp[i++] = 97;
    azp[i++] = 129;
    azp[i++] = 193;
    azp[i++] = 257;
    azp[i++] = 385;
    azp[i++] = 513;
    azp[i++] = 769;
    azp[i++] = 1025;
    azp[i++] = 1537;
    azp[i++] = 2049;
    azp[i++] = 3073;
    azp[i++] = 4097;
    azp[i++] = 6145;
    azp[i++] = 8193;
    azp[i++] = 12289;
    azp[i++] = 16385;
    azp[i++] = 24577;
    i = 0;
    azq[i++] = 0;
    azq[i++] = 0;
    azq[i++] = 0;
    azq[i++] = 0;
    azq[i++] = 1;
    azq[i++] = 1;
    azq[i++] = 2;
    azq[i++] = 2;
    azq[i++] = 3;
    azq[i++] = 3;
    azq[i++] = 4;
    azq[i++] = 4;
    azq[i++] = 5;
    azq[i++] = 5;
    azq[i++] = 6;
    azq[i++] = 6;
    azq[i++] = 7;
    azq[i++] = 7;
    azq[i++] = 8;
    azq[i++] = 8;
    azq[i++] = 9;
    azq[i++] = 9;
    azq[i++] = 10;
    azq[i++] = 10;
    azq[i++] = 11;
    azq[i++] = 11;
    azq[i++] = 12;
    azq[i++] = 12;
    azq[i++] = 13;
    azq[i++] = 13;
  }

  private ipw81cp dynamicHeader;
  private ipw81d7 literalTree;
  private ipw81d7 distanceTree;

  public ipw81gd() {
    this.h();
    this.n = 0;
    this.o = 0;
    this.azx = new ipw81n();
    this.m = new ipw81el(32768);
    this.azr = 0;
  }

  /// <summary>
  /// Finished only in state 7 with nothing left in the window.
  /// </summary>
  public bool d() {
    return this.azr == 7 && this.m.d() == 0;
  }

  public int g() {
    return this.m.d();
  }

  /// <summary>
  /// ipw81et.ck refills the input when this is true.
  /// </summary>
  public bool c() {
    return this.azx.b();
  }

  /// <summary>
  /// Decodes symbols while at least 258 bytes of window space remain. It returns false when bits
  /// run out; because azs keeps the step, the next call resumes there.
  /// </summary>
  private bool InflateCodes() {
    int symbol;
    int free = this.m.e();
    while (free >= 258)
    {
      switch (this.azs)
      {
        case 10:
          // Values 0 to 255 are written as single bytes; -1 means not enough bits and 256 ends the
          // block.
          while (((symbol = this.literalTree.b(this.azx)) & ~255) == 0)
          {
            this.m.g(symbol);
            if (--free < 258)
            {
              return true;
            }
          }
          if (symbol == -1)
          {
            return false;
          }
          else
          {
            if (symbol == 256)
            {
              this.azr = 0;
              return true;
            }
          }
          // Symbol 265 gives index 8: base 11 with 1 extra bit, so length 11 or 12.
          this.azu = ipw81gd.azn[symbol - 257];
          this.azt = ipw81gd.azo[symbol - 257];
          this.azs = 11;
          goto case 11;
        case 11:
          if (this.azt > 0)
          {
            int more;
            // g only peeks and i then drops the bits, so a shortage consumes nothing.
            if ((more = this.azx.g(this.azt)) < 0)
            {
              return false;
            }
            this.azu += more;
            this.azx.i(this.azt);
          }
          this.azs = 12;
          goto case 12;
        case 12:
          if ((symbol = this.distanceTree.b(this.azx)) == -1)
          {
            return false;
          }
          // Distance symbol 4 gives base 5 with 1 extra bit, so distance 5 or 6.
          this.azv = ipw81gd.azp[symbol];
          this.azt = ipw81gd.azq[symbol];
          this.azs = 13;
          goto case 13;
        case 13:
          // If the copy does not fit in the free space, it returns and retries once the window is
          // drained.
          if (this.azu > free)
          {
            return true;
          }
          if (this.azt > 0)
          {
            int more;
            if ((more = this.azx.g(this.azt)) < 0)
            {
              return false;
            }
            this.azv += more;
            this.azx.i(this.azt);
          }
          this.m.f(this.azu, this.azv);
          free -= this.azu;
          this.azs = 10;
          goto default;
        default:
          break;
      }
    }
    return true;
  }

  /// <summary>
  /// Performs one decoding step, returning true on progress and false when nothing more can be done
  /// now.
  /// </summary>
  protected internal virtual bool e() {
    int type;
    try
    {
      type = this.azr;
      switch (type)
      {
        case 7:
          return false;
        case 0:
          // lastBlock comes from the previous header and is checked only when the next block would
          // start.
          if (this.lastBlock)
          {
            this.azr = 7;
            return false;
          }
          // Header bit 0 marks the last block and the upper two bits pick the method: header 5 is
          // last with method 2.
          int header = this.azx.j(3);
          this.lastBlock = (header & 0x1) != 0;
          int method = header >> 1;
          switch (method)
          {
            case 0:
              // The stored path starts on a byte boundary.
              this.azx.c();
              this.azr = 1;
              break;
            case 1:
              this.literalTree = ipw81d7.d();
              this.distanceTree = ipw81d7.c();
              this.azs = 10;
              this.azr = 8;
              break;
            case 2:
              this.azr = 6;
              this.dynamicHeader = new ipw81cp();
              break;
            default:
              throw new ipw81ex(101, "Unknown block type.");
          }
          return true;
        case 1:
          this.azw = this.azx.j(16);
          this.azr = 2;
          goto case 2;
        case 2:
          int complement;
          // The second field must equal the length XOR 65535: length 5 needs 65530.
          if ((complement = this.azx.j(16)) != (this.azw ^ 65535))
            throw new ipw81ex(101, "Bad length.");
          this.azr = 3;
          goto case 3;
        case 3:
          // Copies what is available. A partial copy stays in state 3 and continues only if the
          // bit input still has data.
          int written = this.m.a(this.azx, this.azw);
          this.azw -= written;
          if (this.azw == 0)
          {
            this.azr = 0;
            return true;
          }
          return (!(this.azx.b()));
        case 6:
          this.dynamicHeader.a(this.azx);
          this.literalTree = this.dynamicHeader.d();
          this.distanceTree = this.dynamicHeader.c();
          this.azr = 8;
          this.azs = 10;
          goto case 8;
        case 8:
          return this.InflateCodes();
        default:
          throw new ipw81ex(199, "End of case statement!");
      }
    }
    catch (ipw81ex jcfe)
    {
      // Code 130 is treated as needing more input and returns false. Other ipw81ex errors are
      // rethrown, and any other exception becomes 101.
      if (jcfe.a() == 130)
      {
        return false;
      }
      else
      {
        throw jcfe;
      }
    }
    catch (System.Exception)
    {
      throw new ipw81ex(101, "Error decoding compressed data.");
    }
  }

  public void j(byte[] input, int offset, int count) {
    this.azx.f(input, offset, count);
    this.n += count;
  }

  /// <summary>
  /// Alternates draining the window into buffer and decoding more. It stops when buffer is full, or
  /// when decoding makes no progress and the window is empty. A count of 0 or less throws 199.
  /// </summary>
  public int i(byte[] buffer, int offset, int count) {
    if (count <= 0)
      throw new ipw81ex(199, "Can't inflate <= 0 bytes of input!");
    int total = 0;
    int more;
    do
    {
      more = this.m.b(buffer, offset, count);
      offset += more;
      total += more;
      this.o += more;
      count -= more;
      if (count == 0)
      {
        return total;
      }
    }
    while (this.e() || this.m.d() > 0);
    return total;
  }

  public int b() {
    return this.azx.a();
  }

  /// <summary>
  /// Aligns the bit input and returns up to size of its remaining bytes, fewer if fewer remain.
  /// </summary>
  public byte[] k(int size) {
    if (size > this.b())
      size = this.b();
    byte[] data = new byte[size];
    this.azx.c();
    this.azx.e(data, 0, data.Length);
    return data;
  }

  public virtual void f() {
    throw new ipw81ex(150, "Deflated stream ends early.");
  }
}
}
