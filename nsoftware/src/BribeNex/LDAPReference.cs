/*
 * Exposes a read-only URL from an inner reference object and forwards cloning, disposal and the
 * designer property queries to that object.
 */
using System;
using System.ComponentModel;

namespace nsoftware.BribeNex {
  /// <summary>
  /// A reference returned from an LDAP directory.
  ///  
  /// <para>The LDAPReference type represents a single LDAP reference.</para>
  /// </summary> 
  public class LDAPReference : System.ICloneable, nsoftware.core.ipw81e8, IDisposable {
    private nsoftware.core.ipw81ap obj;

    public LDAPReference() {
      obj = new nsoftware.core.ipw81ap();
    }

    internal LDAPReference(nsoftware.core.ipw81ap obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81ap Unwrap() {
      return obj;
    }


    public string URL { get { return obj.a(); } }

    /// <summary>
    /// Follows the ShouldSerialize naming pattern of System.ComponentModel: an empty URL is not
    /// serialized.
    /// </summary>
    private bool ShouldSerializeURL() { return !URL.Equals(""); }

    /**
* Disposes of the object's resources.
*/
    public void Dispose() {
      // After obj is cleared, URL and Clone throw NullReferenceException.
      if ((obj != null) && (obj is IDisposable)) ((IDisposable)obj).Dispose();
obj = null;
    }

    public object Clone() {
      return new LDAPReference((nsoftware.core.ipw81ap)obj.Clone());
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      // Returns an empty array when the inner object does not implement the interface, and
      // GetShouldSerialize returns false in that case.
      if (obj is nsoftware.core.ipw81e8) {
        return ((nsoftware.core.ipw81e8)obj).GetDescriptiveProps();
      } else return new string[]{};
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is nsoftware.core.ipw81e8) {
        return ((nsoftware.core.ipw81e8)obj).GetShouldSerialize();
      } else return false;
    }
  }
}
