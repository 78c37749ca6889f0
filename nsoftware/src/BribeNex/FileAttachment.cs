using System;
using System.ComponentModel;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Mail attachment that wraps an ipw81aq item. Setters rethrow ipw81ex as BribeNexException.
	/// </summary>
	public class FileAttachment : System.ICloneable, IDisposable, ipw81e8 {
		private ipw81aq obj = null;

		public FileAttachment() {
			obj = new ipw81aq();
		}

		public FileAttachment(string file) {
			obj = new ipw81aq(file);
		}

		public FileAttachment(string name, string file) {
			obj = new ipw81aq(name, file);
		}

		
		/// <summary>
		/// The stream is converted by ipw81n before it reaches the wrapped item.
		/// </summary>
		public FileAttachment(string name, System.IO.Stream inputStream) {
			obj = new ipw81aq(name, ipw81n.i(inputStream));
		}

		/// <summary>
		/// Same as the constructor above, but it also passes the encoding to the wrapped item.
		/// </summary>
		public FileAttachment(string name, System.IO.Stream inputStream, string encoding) {
			obj = new ipw81aq(name, ipw81n.i(inputStream), encoding);
		}

		internal FileAttachment(ipw81aq obj) {
			this.obj = obj;
		}
		
		internal ipw81aq Unwrap() { return obj; }
		
		///The file to attach.
		public string File {
			get { return obj.a(); }
			set {
				try { obj.ap(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///The content for the attachment.
		/// <remarks>
		///<para>This property should be set before message for the attachment is sent. Before
		///setting this property the attachment name should be set. Also, the proper encoding
		///should be specified. For example, "binary", "base64", etc... Be sure to use official
		///IANA registered encoding types only.</para>
		///</remarks>
		public System.IO.Stream InputStream {
			// The getter converts the stored value back into a Stream on every call.
			get { return ipw81n.h(obj.b()); }
			set {
				try { obj.db(ipw81n.i(value)); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///The name of the attachment.
		/// <remarks>
		///<para>The name of the attachment to be sent. This property must be set before the File
		///property, or before the ContentType property if specifying the Content-Type header
		///manually. MIME encoding will be applied to the attachment name, should it contain non-ASCII
		///information.</para>
		///</remarks>
		public string Name {
			get { return obj.n(); }
			set {
				try { obj.h(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}


		
		#region ICloneable Members

		public object Clone() {
			return new FileAttachment((ipw81aq) obj.Clone());
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Dispose may be called more than once. After it, obj is null, so any property access
		/// fails.
		/// </summary>
		public void Dispose() {
			if (obj != null && (obj is IDisposable)) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		#endregion

		#region ipw81e8  Members

		/// <summary>
		/// Returns an empty array when the wrapped item does not implement ipw81e8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() { 
			if (obj is ipw81e8) return ((ipw81e8)obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8) return ((ipw81e8)obj).GetShouldSerialize();
			return false;
		}

		#endregion

		/// <summary>
		/// File and Name are serialized only when they are not empty.
		/// </summary>
		private bool ShouldSerializeFile() { return !File.Equals(""); }
		private bool ShouldSerializeName() { return !Name.Equals(""); }
	}
}
