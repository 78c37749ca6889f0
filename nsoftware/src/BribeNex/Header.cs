/*
 * Holds one field and value pair as a Header whose accessors forward to an ipw81f8. Clone wraps
 * obj.Clone() in a new Header. Dispose releases obj if it is IDisposable and then nulls it, after
 * which the properties must not be used.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
	/// <summary>
	/// Wraps an ipw81f8 holding a field and value pair. Only the setters convert ipw81ex into
	/// BribeNexException.
	/// </summary>
	public class Header : System.ICloneable, System.IDisposable, ipw81e8  {
		private ipw81f8 obj = null;
		public Header() {
			obj = new ipw81f8();
		}
		public Header(string field, string value) {
			obj = new ipw81f8(field, value);
		}
		internal Header(ipw81f8 obj) {
			this.obj = obj;
		}
		internal ipw81f8 Unwrap() {
			return obj;
		}
		#region Public properties
		public string Field {
			get {
					return obj.b();
				}
			set {
				try {
					obj.ap(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// Field and Value are each written by the designer only when they are not the empty
			/// string.
			/// </summary>
			private bool ShouldSerializeField() {
				return ! Field.Equals("");
			}
		public string Value {
			get {
					return obj.a();
				}
			set {
				try {
					obj.ar(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			private bool ShouldSerializeValue() {
				return ! Value.Equals("");
			}
		#endregion
		public void Dispose() {
			if (obj != null && obj is System.IDisposable)
				((System.IDisposable) obj).Dispose();
			obj = null;
		}
		public object Clone() {
			return new Header((ipw81f8) obj.Clone());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetDescriptiveProps();
			else return new string[0];
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetShouldSerialize();
			else return false;
		}
	}
}
