/*
 * Holds connection settings (type, host, port, user, password and an auto-detect flag) as a
 * Firewall whose accessors forward to an ipw81dz. FirewallList stores bare ipw81dz objects and
 * hands out Firewall wrappers, wrapping on every read and unwrapping on every write. A Firewall
 * obtained from the list therefore edits the stored settings directly, and the list's read-only
 * flag does not stop that. Clone on either type copies through ipw81dz.Clone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
	/// <summary>
	/// Wraps an ipw81dz holding connection settings. Only the setters turn ipw81ex into
	/// BribeNexException.
	/// </summary>
	public class Firewall : System.ICloneable, System.IDisposable, ipw81e8  {
		private ipw81dz obj = null;
		public Firewall() {
			obj = new ipw81dz();
		}
		/// <summary>
		/// Shares the given ipw81dz instead of copying it. FirewallList uses this to wrap its
		/// stored items.
		/// </summary>
		internal Firewall(ipw81dz obj) {
			this.obj = obj;
		}
		internal ipw81dz Unwrap() {
			return obj;
		}
		#region Public properties
		public bool AutoDetect {
			get {
					return obj.c();
				}
			set {
				try {
					obj.df(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// Written only when true, which makes false the designer default.
			/// </summary>
			private bool ShouldSerializeAutoDetect() {
				return AutoDetect;
			}
		public FirewallTypes FirewallType {
			get {
					return (FirewallTypes) obj.g();
				}
			set {
				try {
					obj.br((int) value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// fwNone counts as the default and is left out of designer output.
			/// </summary>
			private bool ShouldSerializeFirewallType() {
				return ! (FirewallType == FirewallTypes.fwNone);
			}
		public string Host {
			get {
					return obj.b();
				}
			set {
				try {
					obj.ar(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Password {
			get {
					return obj.h();
				}
			set {
				try {
					obj.aq(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public int Port {
			get {
					return obj.d();
				}
			set {
				try {
					obj.bs(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string User {
			get {
					return obj.i();
				}
			set {
				try {
					obj.ap(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		#endregion
			/// <summary>
			/// String settings are written by the designer only when they are not the empty string.
			/// </summary>
			private bool ShouldSerializeHost() {
				return ! Host.Equals("");
			}
			private bool ShouldSerializePassword() {
				return ! Password.Equals("");
			}
			/// <summary>
			/// Port 0 counts as unset. For example, 8080 is written and 0 is dropped.
			/// </summary>
			private bool ShouldSerializePort() {
				return ! (Port == 0);
			}
			private bool ShouldSerializeUser() {
				return ! User.Equals("");
			}
		/// <summary>
		/// Drops obj even when it is not IDisposable, so a second call does nothing. Any later
		/// property read dereferences null.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is System.IDisposable)
				((System.IDisposable) obj).Dispose();
			obj = null;
		}
		public object Clone() {
			return new Firewall((ipw81dz) obj.Clone());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// After Dispose obj is null and fails the ipw81e8 test, so this returns an empty
			// array.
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

	/// <summary>
	/// m_List holds ipw81dz objects or nulls. A value that is neither a Firewall nor an ipw81dz
	/// fails the cast in Unwrap.
	/// </summary>
	public sealed class FirewallList: System.ICloneable, System.Collections.IList {
		private System.Collections.IList m_List = null;
		private bool readOnly = false;
		/// <summary>
		/// Keeps the caller's list itself, so this view and the caller see the same items.
		/// </summary>
		internal FirewallList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		public int Add(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}

		public bool Contains(object value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}
		object System.Collections.IList.this[int index] {
			get {
				return WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}

		public void Remove(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Remove(UnwrapHelper(value));
		}

		/// <summary>
		/// Stops when the array fills instead of throwing. With two items and index equal to
		/// array.Length, nothing is copied.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator ie = m_List.GetEnumerator();
			while(ie.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(ie.Current), index++);
		}

		private static object Wrap(object o) {
			if (o is Firewall)
				return o;
			else return new Firewall((ipw81dz) o);
		}

		private static object Unwrap(object o) {
			if (o is ipw81dz)
				return o;
			else return ((Firewall) o).Unwrap();
		}
		private object WrapHelper(object o) {
			return (o == null ? null : Wrap(o));
		}

		private object UnwrapHelper(object o) {
			return (o == null ? null : Unwrap(o));
		}
		public int Count {
			get { return m_List.Count; }
		}

		public bool IsSynchronized {
			get { return m_List.IsSynchronized; }
		}
	
		public object SyncRoot {
			get { return m_List.SyncRoot; }
		}
	
		/// <summary>
		/// Adds clones, never the source list's stored objects. A read-only target throws on the
		/// first item.
		/// </summary>
		public void AddRange(FirewallList coll) {
			foreach (Firewall item in coll) Add(item.Clone());
		}

		public void Clear() {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}

		public bool IsFixedSize {
			get { return m_List.IsFixedSize; }
		}

		public bool IsReadOnly {
			get { return readOnly; }
		}

		public void RemoveAt(int index) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}

		public Firewall this[int index] {
			get { return (Firewall) WrapHelper(m_List[index]); }
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}

		/// <summary>
		/// The copy keeps readOnly, so a clone of a read-only list is read-only too.
		/// </summary>
		public object Clone() {
			ipw81b list1 = new ipw81b();
			for (int i = 0; i < Count; i++) {
				list1.Add(UnwrapHelper(this[i].Clone()));
			}
			return new FirewallList(list1, readOnly);
		}

	}
}
