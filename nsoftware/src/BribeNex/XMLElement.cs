using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>An XML element.</summary>
	public class XMLElement : ICloneable, IDisposable, IDescriptiveProps {
		/// <summary>
		/// Everything is read from this object, and nothing is cached in the wrapper.
		/// </summary>
		private XMLElementData obj = null;
		/// <summary>Initializes a new XMLElement Instance.</summary>
		public XMLElement() {
			obj = new XMLElementData();
		}

		/// <summary>
		/// Wraps the given data object without copying it.
		/// </summary>
		internal XMLElement(XMLElementData obj) {
			this.obj = obj;
		}

		internal XMLElementData Unwrap() {
			return obj;
		}


		/// <summary>The short (local) name of the element.</summary>
		public string Name {
			get { return obj.GetName(); }
		}


		/// <summary>The URI of the namespace for the element.</summary>
		public string Namespace {
			get { return obj.GetNamespace(); }
		}


		/// <summary>The namespace prefix.</summary>
		public string Prefix {
			get { return obj.GetPrefix(); }
		}


		/// <summary>The pure text the element contains.</summary>
		public string XText {
			get { return obj.GetXText(); }
		}


		/// <summary>
		/// Empty strings count as defaults and are not serialized.
		/// </summary>
		private bool ShouldSerializeName() {
			// Equals on the result requires the getter to return a non-null string.
			return (!Name.Equals(""));
		}

		private bool ShouldSerializeNamespace() {
			return (!Namespace.Equals(""));
		}

		private bool ShouldSerializePrefix() {
			return (!Prefix.Equals(""));
		}

		private bool ShouldSerializeXText() {
			return (!XText.Equals(""));
		}

		/// <summary>Disposes of this instance and reclaims its resources.</summary>
		public void Dispose() {
			// Clears obj, so the element cannot be read after disposal.
			if (obj != null && obj is IDisposable) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		/// <summary>Returns a copy of this XMLElement instance.</summary>
		public object Clone() {
			// The copy wraps cloned data and is independent of this element.
			return new XMLElement((XMLElementData)obj.Clone());
		}

		/// <summary>Returns the identifier of each descriptive property of the class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// Returns an empty array, never null, when the inner object has no list.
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
