using System;
using System.ComponentModel;

namespace nsoftware.BribeNex {
  /// <summary>
  /// An element from a JSON parse tree.
  ///  
  /// <para>The JSONElement type describes an element found in a JSON parse tree, exposing its name and its text.</para>
  /// </summary> 
  public class JSONElement : System.ICloneable, nsoftware.core.ipw81e8, IDisposable {
    /// <summary>
    /// Every property and Clone read through this object, so after Dispose sets it to null they
    /// throw.
    /// </summary>
    private nsoftware.core.ipw81dg obj;

    public JSONElement() {
      obj = new nsoftware.core.ipw81dg();
    }

    /// <summary>
    /// The given object is kept, not copied, so list wrappers around the same object share its
    /// state.
    /// </summary>
    internal JSONElement(nsoftware.core.ipw81dg obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81dg Unwrap() {
      return obj;
    }


    public string Name { get { return obj.f(); } }
    public string XText { get { return obj.d(); } }

    /// <summary>
    /// Name and XText are left out of designer serialization only when they are empty strings.
    /// </summary>
    private bool ShouldSerializeName() { return !Name.Equals(""); }
    private bool ShouldSerializeXText() { return !XText.Equals(""); }

    /**
* Disposes of the object's resources.
*/
    public void Dispose() {
      // The inner object is disposed only if it implements IDisposable; the field is cleared
      // either way, so a second Dispose does nothing.
      if ((obj != null) && (obj is IDisposable)) ((IDisposable)obj).Dispose();
obj = null;
    }

    public object Clone() {
      // The copy wraps a clone of the inner object, so changes to one do not show in the other.
      return new JSONElement((nsoftware.core.ipw81dg)obj.Clone());
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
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
