/*
 * Exposes one DNS resource record that is held in an inner ipw81f9 object. Every property reads
 * straight through to that object. FieldIndex is the only property that can be set, and an ipw81ex
 * thrown by its setter is rethrown as BribeNexException. The private ShouldSerialize methods let
 * component-model serialization skip properties that still hold their default values.
 */
using System;
using System.ComponentModel;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public class DNSRecord : System.ICloneable, IDisposable, ipw81e8 {
		/// <summary>
		/// This field is null after Dispose, so any property read after that point throws
		/// NullReferenceException.
		/// </summary>
		private ipw81f9 obj = null;

		public DNSRecord() {
			obj = new ipw81f9();
		}

		/// <summary>
		/// Stores the given object without copying it, so this wrapper and the caller share one
		/// record; DNSRecordList.Wrap builds records this way.
		/// </summary>
		internal DNSRecord(ipw81f9 obj) {
			this.obj = obj;
		}
		
		internal ipw81f9 Unwrap() { return obj; }
		
		///Domain name for the current DNS record.
		public string Domain {
			get { return obj.i(); }
		}
		
		///Number of fields in the record.
		public int FieldCount {
			get { return obj.j(); }
		}
		
		///Index of the current field.
		public int FieldIndex {
			get { return obj.b(); }
			set {
				try { obj.bs(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///Name of the field.
		public string FieldName {
			get { return obj.h(); }
		}
		
		///Field value sent.
		public byte[] FieldValueB {
			get { return obj.d(); }
		}
		
		///Field value sent.
		public string FieldValue {
			// Uses the same getter as FieldValueB and passes its bytes through ipw81q.a to produce
			// a string.
			get { return ipw81q.a(obj.d()); }
		}
		
		///Record Data in byte format.
		public byte[] RecordDataB {
			get { return obj.e(); }
		}
		
		///Record Data.
		public string RecordData {
			get { return ipw81q.a(obj.e()); }
		}
		
		///Type of the resource record.
		public DNSRecordTypes RecordType {
			// The raw int is cast without a range check, so an unknown code comes back as an
			// unnamed DNSRecordTypes value rather than an error.
			get { return (DNSRecordTypes) obj.g(); }
		}
		
		///Name of the record type.
		public string RecordTypeName {
			get { return obj.f(); }
		}
		
		///Time to live.
		public int TTL {
			get { return obj.c(); }
		}
		
		
		#region ICloneable Members

		/// <summary>
		/// The copy is only as independent of this record as the inner object's Clone makes it.
		/// </summary>
		public object Clone() {
			return new DNSRecord((ipw81f9) obj.Clone());
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// A second call finds obj already null and does nothing more.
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
		/// EditorBrowsableState.Never hides this member from IDE completion lists, but code can
		/// still call it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() { 
			// When the inner object does not implement ipw81e8, an empty array is returned
			// instead.
			if (obj is ipw81e8) return ((ipw81e8)obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8) return ((ipw81e8)obj).GetShouldSerialize();
			return false;
		}

		#endregion

		private bool ShouldSerializeDomain() { return !Domain.Equals(""); }
		private bool ShouldSerializeFieldCount() { return (FieldCount != 0); }
		/// <summary>
		/// Each ShouldSerialize method compares a property with its default; for example, a
		/// FieldIndex of 1 is left out, while 2 is written.
		/// </summary>
		private bool ShouldSerializeFieldIndex() { return (FieldIndex != 1); }
		private bool ShouldSerializeFieldName() { return !FieldName.Equals("0"); }
		private bool ShouldSerializeRecordType() { return (RecordType != DNSRecordTypes.rtAddress); }
		private bool ShouldSerializeRecordTypeName() { return !RecordTypeName.Equals(""); }
		private bool ShouldSerializeTTL() { return (TTL != 0); }
	}
}
