using System;
using System.Text;
using System.ComponentModel;

namespace nsoftware.BribeNex {

  /// <summary>
  /// A part of a MIME message.
  ///  
  /// <para>The MIMEPart type describes a MIME part within a message.</para>
  /// </summary> 
  public class MIMEPart : System.ICloneable, nsoftware.core.ipw81e8, IDisposable {
    /// <summary>
    /// Every property and Clone read through this object, so after Dispose sets it to null they
    /// throw.
    /// </summary>
    private nsoftware.core.ipw81ds obj;

    public MIMEPart() {
      obj = new nsoftware.core.ipw81ds();
    }

    public MIMEPart(string decodedFile) {
      obj = new nsoftware.core.ipw81ds(decodedFile);
    }

    /// <summary>
    /// The array is copied first, so later changes by the caller do not alter the part; null is
    /// passed through as null.
    /// </summary>
    public MIMEPart(byte[] decodedString) {
      obj = new nsoftware.core.ipw81ds((decodedString != null) ? (byte[])decodedString.Clone() : null);
    }

    /// <summary>
    /// The stream is converted for the inner object and is not read here.
    /// </summary>
    public MIMEPart(System.IO.Stream partInputStream) {
      obj = new nsoftware.core.ipw81ds(nsoftware.core.j2cs.ipw81n.i(partInputStream));
    }

    public MIMEPart(System.IO.Stream partInputStream, string encoding) {
      obj = new nsoftware.core.ipw81ds(nsoftware.core.j2cs.ipw81n.i(partInputStream), encoding);
    }

    /// <summary>
    /// The given object is kept, not copied, so list wrappers around the same object share its
    /// state.
    /// </summary>
    internal MIMEPart(nsoftware.core.ipw81ds obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81ds Unwrap() {
      return obj;
    }

    /// <summary>
    /// The Content-Disposition header of the MIME part.
    ///  
    /// <para>The ContentDisposition property provides the Content-Disposition header of the MIME part. To view/use other header lines on this MIME part, see the documentation of the Headers property.</para>
    /// </summary> 
    public string ContentDisposition { 
      get { return obj.m(); }
      set {
        // Errors from the inner object are rethrown as BribeNexException, and the same holds for
        // every setter here.
        try { obj.aw(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The base value of the Content-Disposition header.
    ///  
    /// <para>If the ContentDisposition property is "attachment; filename=users.dat"; the ContentDispositionAttr property would be "attachment".</para>
    /// </summary> 
    public string ContentDispositionAttr { 
      get { return obj.g(); }
      set {
        try { obj.ar(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The Content-ID header of the MIME part.
    ///  
    /// <para>The ContentID property provides the Content-ID header of the MIME part. To view/use other header lines on this MIME part, see the Headers property.</para>
    /// </summary> 
    public string ContentId { 
      get { return obj.i(); }
      set {
        try { obj.ax(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The Content-Type header of the MIME part.
    ///  
    /// <para>The ContentType property provides the Content-Type header of the MIME part. To view/use other header lines on this MIME part, see the documentation of the Headers property.</para>
    /// </summary> 
    public string ContentType { 
      get { return obj.h(); }
      set {
        try { obj.az(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The base value of the Content-Type header.
    ///  
    /// <para>If the ContentType property is "text/html; charset=us-ascii"; the ContentTypeAttr would be "text/html".</para>
    /// </summary> 
    public string ContentTypeAttr { 
      get { return obj.k(); }
      set {
        try { obj.at(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The file containing the contents of the part.
    ///  
    /// <para>If you wish to specify the contents of the part within a file, set this property. Note that either DecodedFile, DecodedString, or PartInputStream must be specified.</para>
    /// </summary> 
    public string DecodedFile { 
      get { return obj.d(); }
      set {
        try { obj.ay(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The decoded data of the MIME part.
    ///  
    /// <para>DecodedString should be used when you have text which you would like to include in the part. If you are sending a file it is recommended that either DecodedFile or PartInputStream be used. Either DecodedString, DecodedFile, or PartInputStream must be specified in each MIMEpart.</para>
    /// </summary> 
    public byte[] DecodedStringB { 
      // Returns the inner array directly, while the setter stores a copy, so the caller's array
      // can be reused after a set.
      get { return obj.r(); }
      set {
        try { obj.b8((value != null) ? (byte[])value.Clone() : null); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The decoded data of the MIME part.
    ///  
    /// <para>DecodedString should be used when you have text which you would like to include in the part. If you are sending a file it is recommended that either DecodedFile or PartInputStream be used. Either DecodedString, DecodedFile, or PartInputStream must be specified in each MIMEpart.</para>
    /// </summary> 
    public string DecodedString { 
      // DecodedString and DecodedStringB share one byte store; the string form only converts to
      // and from bytes.
      get { return nsoftware.core.j2cs.ipw81q.a(obj.r()); }
      set {
        try { obj.b8(nsoftware.core.j2cs.ipw81q.b(value)); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// Sets the content from part of an array, starting at offset for length bytes.
    /// </summary>
    public void SetDecodedString(byte[] decodedString, int offset, int length) { 
      try { obj.cl(decodedString, offset, length); }
      catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
    }

    /// <summary>
    /// The encoding method to be used on the part.
    /// </summary> 
    public MIMEPartEncodings Encoding { 
      // Encoding is stored as an integer and cast back to the enum, so any integer the inner
      // object holds comes back unchanged.
      get { return (MIMEPartEncodings)obj.j(); }
      set {
        try { obj.br((int)value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The file name of the part.
    ///  
    /// <para>If there is no Filename included with the part, it will be an empty string. Note that this field is specified within the ContentDisposition of the part; but it is provided as its own property for convenience.</para>
    /// </summary> 
    public string Filename { 
      get { return obj.q(); }
      set {
        try { obj.aq(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// Additional header lines for this MIME part.
    ///  
    /// <para>This property allows you to specify any other header lines under the part. Note that CRLF pairs must exist at the end of inserted lines.</para>
    /// </summary> 
    public string Headers { 
      get { return obj.e(); }
      set {
        try { obj.au(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The Name of the part in the HTML form.
    ///  
    /// <para>This field indicates the name of the part as specified within an HTML form.</para>
    /// </summary> 
    public string Name { 
      get { return obj.n(); }
      set {
        try { obj.h(value); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// A stream from which the contents of the part are read.
    /// </summary> 
    public System.IO.Stream PartInputStream { 
      // Both stream properties convert between the platform stream and the inner stream type on
      // each get and set.
      get { return nsoftware.core.j2cs.ipw81n.h(obj.f()); }
      set {
        try { obj.dc(nsoftware.core.j2cs.ipw81n.i(value)); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The stream in which the part is to be emitted.
    /// </summary> 
    public System.IO.Stream PartOutputStream { 
      get { return nsoftware.core.j2cs.ipw81n.h(obj.o()); }
      set {
        try { obj.dd(nsoftware.core.j2cs.ipw81n.i(value)); }
        catch(nsoftware.core.ipw81ex ex) { throw new BribeNexException(ex); } 
      }
    }

    /// <summary>
    /// The size of the part's content.
    ///  
    /// <para>This readonly property returns the size of the part's content.</para>
    /// </summary> 
    public int Size { 
      get { return obj.c(); }
    }

    /// <summary>
    /// Each text property is left out of designer serialization only when it is an empty string.
    /// </summary>
    private bool ShouldSerializeContentDisposition() { return !ContentDisposition.Equals(""); }
    private bool ShouldSerializeContentDispositionAttr() { return !ContentDispositionAttr.Equals(""); }
    private bool ShouldSerializeContentId() { return !ContentId.Equals(""); }
    private bool ShouldSerializeContentType() { return !ContentType.Equals(""); }
    private bool ShouldSerializeContentTypeAttr() { return !ContentTypeAttr.Equals(""); }
    private bool ShouldSerializeDecodedFile() { return !DecodedFile.Equals(""); }
    /// <summary>
    /// Encoding is serialized only when it differs from pe7Bit, and Size only when it is not zero.
    /// </summary>
    private bool ShouldSerializeEncoding() { return !(Encoding == MIMEPartEncodings.pe7Bit); }
    private bool ShouldSerializeFilename() { return !Filename.Equals(""); }
    private bool ShouldSerializeHeaders() { return !Headers.Equals(""); }
    private bool ShouldSerializeName() { return !Name.Equals(""); }
    private bool ShouldSerializeSize() { return !(Size == 0); }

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
      return new MIMEPart((nsoftware.core.ipw81ds)obj.Clone());
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      // Delegates only when the inner object supports the descriptive interface; otherwise it
      // returns an empty array, and GetShouldSerialize returns false.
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
