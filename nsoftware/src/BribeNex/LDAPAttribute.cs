using System;
using System.ComponentModel;

namespace nsoftware.BribeNex {
  /// <summary>
  /// A series of LDAP attributes describing the entry.
  ///  
  /// <para>The LDAPAttribute type represents a single LDAP attribute and consists of one or more values.</para>
  ///  
  /// <para>You may construct an instance of this class in order to populate attributes prior to adding a new entry to a directory.</para>
  /// </summary> 
  public class LDAPAttribute : System.ICloneable, nsoftware.core.ipw81e8, IDisposable {
    /// <summary>
    /// Every property and Clone read through this object, so after Dispose sets it to null they
    /// throw.
    /// </summary>
    private nsoftware.core.ipw81dq obj;

    public LDAPAttribute() {
      obj = new nsoftware.core.ipw81dq();
    }

    public LDAPAttribute(string attributeType) {
      obj = new nsoftware.core.ipw81dq(attributeType);
    }

    public LDAPAttribute(string attributeType, string value) {
      obj = new nsoftware.core.ipw81dq(attributeType, value);
    }

    /// <summary>
    /// The mod op is passed to the inner object as its integer enum value.
    /// </summary>
    public LDAPAttribute(string attributeType, string value, LDAPAttributeModOps LDAPAttributeModOp) {
      obj = new nsoftware.core.ipw81dq(attributeType, value, (int)LDAPAttributeModOp);
    }

    /// <summary>
    /// The given object is kept, not copied, so list wrappers around the same object share its
    /// state.
    /// </summary>
    internal LDAPAttribute(nsoftware.core.ipw81dq obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81dq Unwrap() {
      return obj;
    }

    /// <summary>
    /// The name of the attribute.
    ///  
    /// <para>The AttributeType holds a human readable name which can be used to describe the type of an attribute to a user. Note that the field can also be the numeric object identifier (OID) of the attribute type. Such an identifier is a string of dot-delimited numbers, without any spaces (for example, "2.10.1.23").</para>
    /// </summary> 
    public string AttributeType { 
      get { return obj.a(); }
      set {
        // Errors from the inner object are rethrown as BribeNexException, and the same holds for
        // every setter here.
        try { obj.ap(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The modification operation to perform on the attribute.
    /// </summary> 
    public LDAPAttributeModOps ModOp { 
      get { return (LDAPAttributeModOps)obj.c(); }
      set {
        try { obj.br((int)value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The value of the attribute, in byte form.
    ///  
    /// <para>The Value property should be used to get/set textual data. If the attribute being examined is non-textual (like a raw image) then this property should be used.</para>
    /// </summary> 
    public byte[] ValueB { 
      // Returns the inner array directly, while the setter stores a copy, so the caller's array
      // can be reused after a set.
      get { return obj.b(); }
      set {
        try { obj.b8((value != null) ? (byte[])value.Clone() : null); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The string value of the attribute.
    ///  
    /// <para>The Value property should be used to get/set textual data. If the attribute being examined is non-textual (like a raw image) then ValueB should be used.</para>
    /// </summary> 
    public string Value { 
      // Value and ValueB share one byte store; Value only converts it to and from a string.
      get { return nsoftware.core.j2cs.ipw81q.a(obj.b()); }
      set {
        try { obj.b8(nsoftware.core.j2cs.ipw81q.b(value)); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// Sets the value from part of an array, starting at offset for length bytes.
    /// </summary>
    public void SetValue(byte[] value, int offset, int length) { 
      try { obj.cl(value, offset, length); }
      catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
    }

    private bool ShouldSerializeAttributeType() { return !AttributeType.Equals(""); }
    /// <summary>
    /// ModOp is serialized only when it differs from amoAdd, which is taken as the default.
    /// </summary>
    private bool ShouldSerializeModOp() { return !(ModOp == LDAPAttributeModOps.amoAdd); }

    /**
* Disposes of the object's resources.
*/
    public void Dispose() {
      // The inner object is disposed only if it implements IDisposable; the field is cleared
      // either way, so a second Dispose does nothing.
      if ((obj != null) && (obj is IDisposable)) ((IDisposable)obj).Dispose();
obj = null;
    }

    /// <summary>
    /// The copy wraps a clone of the inner object, so changes to one do not show in the other.
    /// </summary>
    public object Clone() {
      return new LDAPAttribute((nsoftware.core.ipw81dq)obj.Clone());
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
