/*
 * Wraps an SMPP recipient core and a list of such cores. SMPPRecipient forwards the address and
 * recipient type, converting the type between the SMPPRecipientTypes enum and the int the core
 * uses. SMPPRecipientList unwraps values to cores on the way in, wraps stored cores in new
 * SMPPRecipient objects on the way out, and blocks mutation when read-only.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Wrapper around an SMPPRecipientCore. Properties pass through to the core, and core
	/// exceptions become BribeNexException.
	/// </summary>
	public class SMPPRecipient : ICloneable, IDisposable, ClusterItem {
		
		private SMPPRecipientCore obj = null;
		
		public SMPPRecipient() {
			obj = new SMPPRecipientCore();
		}
		
		public SMPPRecipient(string address) {
			obj = new SMPPRecipientCore(address);
		}
		
		/// <summary>
		/// The type arrives as a raw int here, unlike the RecipientType property, which takes the
		/// enum.
		/// </summary>
		public SMPPRecipient(string address, int recipientType) {
			obj = new SMPPRecipientCore(address, recipientType);
		}
		
		internal SMPPRecipient(SMPPRecipientCore obj) {
			this.obj = obj;
		}
		
		internal SMPPRecipientCore Unwrap() {
			return obj;
		}
		
		public string Address {
			get {
				return obj.GetAddress();
			}
			set {
				
				try {
					obj.SetAddress(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		/// <summary>
		/// Casting an int to an enum does no validation, so a core value with no named
		/// SMPPRecipientTypes member comes back as an unnamed enum value. The setter likewise
		/// passes any enum value through as its int.
		/// </summary>
		public SMPPRecipientTypes RecipientType {
			get {
				return (SMPPRecipientTypes) obj.GetRecipientType();
			}
			set {
				
				try {
					obj.SetRecipientType((int) value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		private bool ShouldSerializeAddress() {
			return !Address.Equals("");
		}
		
		/// <summary>
		/// smppRecipientTypeNormal counts as the default, so only other types report a change.
		/// Address, like the string properties elsewhere, defaults to empty.
		/// </summary>
		private bool ShouldSerializeRecipientType() {
			return !(RecipientType == SMPPRecipientTypes.smppRecipientTypeNormal);
		}
		
		/// <summary>
		/// Disposes the core only when it is IDisposable and clears obj regardless. The recipient
		/// must not be used afterwards.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is IDisposable)
				((IDisposable) obj).Dispose();
			obj = null;
		}
		
		/// <summary>
		/// Returns a new wrapper around the core's clone, so the original and the clone do not
		/// share a wrapper.
		/// </summary>
		public object Clone() {
			return new SMPPRecipient((SMPPRecipientCore) obj.Clone());
		}
		
		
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
	
	
	/// <summary>
	/// Each element read comes back as a new SMPPRecipient. Identity checks between reads fail,
	/// while Contains and IndexOf still match by core.
	/// </summary>
	public sealed class SMPPRecipientList : System.Collections.ICollection, System.Collections.IList, ICloneable {
		
		private System.Collections.IList m_List = null;
		private bool readOnly = false;
		
		
		internal SMPPRecipientList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			
			this.readOnly = readOnly;
		}
		
		/// <summary>
		/// Mutators throw NotSupportedException before touching m_List when readOnly is set.
		/// </summary>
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
		/// Stops at the end of the array rather than throwing, so a short array gets only the
		/// leading elements.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator e = m_List.GetEnumerator();
			while (e.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(e.Current), index++);
		}
		
		private static object Wrap(object o) {
			if (o is SMPPRecipient)
				return o;
			else return new SMPPRecipient((SMPPRecipientCore) o);
		}
		
		/// <summary>
		/// Any type other than the core or the wrapper throws InvalidCastException.
		/// </summary>
		private static object Unwrap(object o) {
			if (o is SMPPRecipientCore)
				return o;
			else return ((SMPPRecipient) o).Unwrap();
		}
		
		private object WrapHelper(object o) {
			return o == null ? null : Wrap(o);
		}
		
		private object UnwrapHelper(object o) {
			return o == null ? null : Unwrap(o);
		}
		
		public int Count {
			get {
				return m_List.Count;
			}
		}
		
		public bool IsSynchronized {
			get {
				return m_List.IsSynchronized;
			}
		}
		
		public object SyncRoot {
			get {
				return m_List.SyncRoot;
			}
		}
		
		/// <summary>
		/// Clones each recipient before adding it. On a read-only list the first Add throws, unless
		/// coll is empty.
		/// </summary>
		public void AddRange(SMPPRecipientList coll) {
			foreach (SMPPRecipient tpo in coll)
				Add((SMPPRecipient)tpo.Clone());
		}
		
		public void Clear() {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}
		
		public bool IsFixedSize {
			get {
				return m_List.IsFixedSize;
			}
		}

		public bool IsReadOnly {
			get {
				return readOnly;
			}
		}
		
		public void RemoveAt(int index) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}
		
		public SMPPRecipient this[int index] {
			get {
				return (SMPPRecipient) WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ArrayEnumerator(m_List.GetEnumerator(), new WrapCallback(Wrap)); 
		}
		
		/// <summary>
		/// Clones every element into a fresh CoreList; the copy has the same readOnly setting as
		/// this list.
		/// </summary>
		public object Clone() {
			CoreList newlist = new CoreList();
			for(int i = 0; i < Count; i++)
			{
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}
			return new SMPPRecipientList(newlist, readOnly);
		}
	}
}
