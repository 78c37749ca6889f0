/*
 * Buffer subclass whose constructors write four o(0) values or read past four h() values, with
 * length-prefixed byte writes and reads.
 */
namespace nsoftware.core
{
  internal class ipw81gv : ipw81gb
  {
    public ipw81gv() : base()
    {
      o(0);
      o(0);
      o(0);
      o(0);
    }

    public ipw81gv(byte[] data) : base(data)
    {
      h();
      h();
      h();
      h();
	}


    public override int dj()
    {
      return aek - 16;
    }

    public bool a()
    {
      // True while the position aem is below the limit aek.
      return aem < aek;
    }

    public override void dk(byte[] value)
    {
      l(value.Length);
      u(value, 0, value.Length);
    }


    public override byte[] dl()
    {
      return r(e());
    }

    public void ae(int len, byte[] s)
    {
      n(len);
      n(s.Length);
      u(s, 0, s.Length);
    }

    public void k(int length)
    {
      m(length);
      // Advances aem by length after m(length).
      aem += length;
    }
  }
}
