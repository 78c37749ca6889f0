using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>An XML attribute.</summary>
	public class XMLAttribute : ICloneable, IDisposable, IDescriptiveProps {
		/// <summary>
		/// Properties read from this object directly, without any copy in the wrapper.
		/// </summary>
		private XMLAttributeData obj = null;
		/// <summary>Initializes a new XMLAttribute Instance.</summary>
		public XMLAttribute() {
			obj = new XMLAttributeData();
		}

		/// <summary>
		/// Shares the given data object rather than copying it.
		/// </summary>
		internal XMLAttribute(XMLAttributeData obj) {
			this.obj = obj;
		}

		internal XMLAttributeData Unwrap() {
			return obj;
		}


		/// <summary>The short (local) name of the attribute.</summary>
		public string Name {
			get { return obj.GetName(); }
		}


		/// <summary>The URI of the namespace for the attribute.</summary>
		public string Namespace {
			get { return obj.GetNamespace(); }
		}


		/// <summary>The namespace prefix.</summary>
		public string Prefix {
			get { return obj.GetPrefix(); }
		}


		/// <summary>The value of the attribute.</summary>
		public string Value {
			get { return obj.GetValue(); }
		}


		/// <summary>
		/// An empty string is taken as the default and is not serialized.
		/// </summary>
		private bool ShouldSerializeName() {
			// Equals is called on the result, which relies on the getter never returning null.
			return (!Name.Equals(""));
		}

		private bool ShouldSerializeNamespace() {
			return (!Namespace.Equals(""));
		}

		private bool ShouldSerializePrefix() {
			return (!Prefix.Equals(""));
		}

		private bool ShouldSerializeValue() {
			return (!Value.Equals(""));
		}

		/// <summary>Disposes of this instance and reclaims its resources.</summary>
		public void Dispose() {
			// Sets obj to null, so the instance cannot be used after disposal.
			if (obj != null && obj is IDisposable) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		/// <summary>Returns a copy of this XMLAttribute instance.</summary>
		public object Clone() {
			// Clones the inner data, so the copy is independent.
			return new XMLAttribute((XMLAttributeData)obj.Clone());
		}

		/// <summary>Returns the identifier of each descriptive property of the class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// Gives an empty array rather than null when the inner object lists no properties.
			if(obj is IDescriptiveProps) {
				return ((IDescriptiveProps)obj).GetDescriptiveProps();
			}
			return new string[0];
		}

		/// <summary>Reports whether the specified property should be serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if(obj is IDescriptiveProps) {
				return ((IDescriptiveProps)obj).GetShouldSerialize();
			}
			return false;
		}
	}
}
