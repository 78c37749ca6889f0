/*
 * Wraps proxy settings objects of type ipw81aj as Proxy and presents lists of them as ProxyList.
 * Constructors pass server, port and credentials straight to the inner constructor, and each
 * property forwards to a single inner call. The ShouldSerialize methods compare against defaults
 * of authBasic, false and 80. ProxyList stores ipw81aj objects while handing out new Proxy
 * wrappers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {

  /// <summary>
  /// Public wrapper over one engine proxy object; every setter turns engine errors into
  /// BribeNexException so callers see a single exception type.
  /// </summary>
  public class Proxy: ICloneable, IDisposable, ipw81e8 {
    /// <summary>
    /// This is the wrapper's only state. Dispose sets it to null, after which every property throws
    /// NullReferenceException.
    /// </summary>
    private ipw81aj obj = null;
    public Proxy() {
      obj = new ipw81aj();
    }
    /// <summary>
    /// Arguments are passed to the inner constructor unchanged; none are checked here.
    /// </summary>
    public Proxy(String server, int port) {
      obj = new ipw81aj(server, port);
    }
    public Proxy(String server, int port, String user, String password) {
      obj = new ipw81aj(server, port, user, password);
    }
    /// <summary>
    /// ProxyList and Clone use this to wrap an existing ipw81aj without copying it.
    /// </summary>
    internal Proxy(ipw81aj obj) {
      this.obj = obj;
    }
    internal ipw81aj Unwrap() {
      return obj;
    }
    ///<summary>This property indicates the authentication scheme to use with the proxy.</summary>
    public ProxyAuthSchemes AuthScheme {
      get {
        return (ProxyAuthSchemes)obj.d();
      }
      // The scheme is passed in as its int value, and the getter casts the int back to
      // ProxyAuthSchemes.
      set {
        try {
          obj.br((int)value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property indicates whether or not the intended proxy should be automatically detected at runtime.</summary>
    public bool AutoDetect {
      get {
        return obj.f();
      }
      set {
        try {
          obj.df(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property contains a password if the proxy server requires authentication.</summary>
    public String Password {
      get {
        return obj.j();
      }
      set {
        try {
          obj.aq(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property contains the TCP port the proxy server is listening on (the default is 80).</summary>
    public int Port {
      get {
        return obj.g();
      }
      set {
        try {
          obj.bt(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property contains the name or IP address of a user-specified proxy server.</summary>
    public String Server {
      get {
        return obj.e();
      }
      set {
        try {
          obj.ar(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property contains a username if the proxy server requires authentication.</summary>
    public String User {
      get {
        return obj.k();
      }
      set {
        try {
          obj.ap(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    /// <summary>
    /// Defaults here differ from the empty-string rule: AuthScheme counts as default at authBasic
    /// and Port at 80. So a proxy on port 8080 reports true from ShouldSerializePort, while one on
    /// 80 reports false.
    /// </summary>
    private bool ShouldSerializeAuthScheme() {
      return !AuthScheme.Equals(ProxyAuthSchemes.authBasic);
    }
    /// <summary>
    /// Returning the flag itself means only a true AutoDetect is serialized, since false is the
    /// default.
    /// </summary>
    private bool ShouldSerializeAutoDetect() {
      return AutoDetect;
    }
    private bool ShouldSerializePassword() {
      return !Password.Equals("");
    }
    private bool ShouldSerializePort() {
      return !Port.Equals(80);
    }
    private bool ShouldSerializeServer() {
      return !Server.Equals("");
    }
    private bool ShouldSerializeUser() {
      return !User.Equals("");
    }

    /// <summary>
    /// Only an inner object that implements IDisposable is disposed; the reference is dropped
    /// either way.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable)
        ((IDisposable)obj).Dispose();
      obj = null;
    }
    /// <summary>
    /// Wraps the result of obj.Clone(), cast to ipw81aj, in a new Proxy.
    /// </summary>
    public object Clone() {
      return new Proxy((ipw81aj)obj.Clone());
    }
    /// <summary>
    /// Hidden from IntelliSense. Falls back to an empty array when the inner object does not
    /// implement ipw81e8.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public String[] GetDescriptiveProps() {
      return obj is ipw81e8 ? ((ipw81e8)obj).GetDescriptiveProps() : new String[] {};
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      return obj is ipw81e8 && ((ipw81e8)obj).GetShouldSerialize();
    }
  }

}
namespace  nsoftware.BribeNex {

/// <summary>
/// The mutators throw NotSupportedException on a read-only list before touching the value.
/// Everything else forwards to the backing list of ipw81aj objects.
/// </summary>
public sealed class ProxyList: ICloneable, IList {
  private IList m_List = null;
  private bool readOnly = false;
  internal ProxyList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }
  /// <summary>
  /// Looks for the inner object, not the wrapper, so a Proxy read from this list is found again.
  /// </summary>
  public bool Contains(object value) {
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(object value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  object IList.this[int index] {
    get {
      return WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  public void Remove(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Remove(UnwrapHelper(value));
  }
  /// <summary>
  /// Copies until either side runs out. For example, 2 items copied into a length-5 array at index
  /// 4 fill slot 4 and leave the second item uncopied.
  /// </summary>
  public void CopyTo(Array array, int index) {
    IEnumerator enumer = m_List.GetEnumerator();
    while (enumer.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(enumer.Current), index++);
  }
  /// <summary>
  /// Every read makes a new Proxy over the stored ipw81aj. A setter called on list[0] therefore
  /// acts on the stored element, even though list[0] == list[0] is false.
  /// </summary>
  private static object Wrap(object o) {
    if (o is Proxy) return o; else return new Proxy((ipw81aj)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81aj) return o; else return ((Proxy)o).Unwrap();
  }
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
  private object UnwrapHelper(object o) {
    return o == null ? null : Unwrap(o);
  }
  public int Count {
    get {
      return m_List.Count;
    }
  }
  public bool IsSynchronized {
    get {
      return m_List.IsSynchronized;
    }
  }
  public object SyncRoot {
    get {
      return m_List.SyncRoot;
    }
  }
  /// <summary>
  /// Clones each Proxy from coll and adds it through Add, so a read-only target throws on the first
  /// item.
  /// </summary>
  public void AddRange(ProxyList coll) {
    foreach (Proxy val in coll)
      Add((Proxy)val.Clone());
  }
  public void Clear() {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Clear();
  }
  public bool IsFixedSize {
    get {
      return m_List.IsFixedSize;
    }
  }
  public bool IsReadOnly {
    get {
      return readOnly;
    }
  }
  public void RemoveAt(int index) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.RemoveAt(index);
  }
  public Proxy this[int index] {
    get {
      return (Proxy)WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
  }
  /// <summary>
  /// The returned ProxyList wraps a new ipw81b of unwrapped clones and keeps this list's readOnly
  /// setting.
  /// </summary>
  public object Clone() {
    ipw81b newList = new ipw81b();
    for (int i = 0; i < Count; i++) {
      newList.Add(UnwrapHelper(this[i].Clone()));
    }
    return new ProxyList(newList, readOnly);
  }
}

}
