/*
 * Wraps a SOAPParamCore so that its name, value and attribute string are read and set through
 * properties. The ShouldSerialize methods treat an empty string as each property's default.
 */
using System;
using System.ComponentModel;
using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Wrapper around a SOAPParamCore. Properties pass through to the core, and core errors surface
	/// as BribeNexException.
	/// </summary>
	public class SOAPParam : ICloneable, IDisposable, ClusterItem {
		
		private SOAPParamCore obj = null;
		
		public SOAPParam() {
			obj = new SOAPParamCore();
		}
		
		public SOAPParam(string name, string value) {
			obj = new SOAPParamCore(name, value);
		}
		
		/// <summary>
		/// Takes the core as given, without copying; Clone uses this to wrap the core's own copy.
		/// </summary>
		internal SOAPParam(SOAPParamCore obj) {
			this.obj = obj;
		}
		
		internal SOAPParamCore Unwrap() {
			return obj;
		}
		
		public string Attrs {
			get {
				return obj.GetAttrs();
			}
			set {
				
				try {
					obj.SetAttrs(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Name {
			get {
				return obj.GetName();
			}
			set {
				
				try {
					obj.SetName(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Value {
			get {
				return obj.GetValue();
			}
			set {
				
				try {
					obj.SetValue(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		private bool ShouldSerializeAttrs() {
			return !Attrs.Equals("");
		}
		
		private bool ShouldSerializeName() {
			return !Name.Equals("");
		}
		
		private bool ShouldSerializeValue() {
			return !Value.Equals("");
		}
		
		/// <summary>
		/// Only a core that implements IDisposable is disposed. obj is cleared either way, so the
		/// parameter must not be used afterwards, and a second Dispose does nothing.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is IDisposable)
				((IDisposable) obj).Dispose();
			obj = null;
		}
		
		public object Clone() {
			return new SOAPParam((SOAPParamCore) obj.Clone());
		}
		
		
		/// <summary>
		/// Hidden from IntelliSense. Without a ClusterItem core this returns an empty array, and
		/// GetShouldSerialize returns false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetShouldSerialize();
			else return false;
		}
	}
}
