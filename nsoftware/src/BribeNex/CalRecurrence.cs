using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>
	/// The CalRecurrence helper class.
	/// </summary>
	public class CalRecurrence : ICloneable, IDisposable, ipw81e8
	{
		/// <summary>
		/// All properties forward to this engine object; it becomes null after Dispose, so later
		/// access throws NullReferenceException.
		/// </summary>
		private ipw81c2 obj = null;
		public CalRecurrence()
		{
			obj = new ipw81c2();
		}

		/// <summary>
		/// The wrapper shares, not copies, the engine object, so edits show through both the list
		/// and this instance.
		/// </summary>
		internal CalRecurrence(ipw81c2 obj)
		{
			this.obj = obj;
		}
		
		internal ipw81c2 Unwrap()
		{
			return obj;
		}
		
		/// <summary>
		/// A semicolon-delimited list of timepoints specifying when recurring events occur. Timepoints should be specified in UTC.
		/// </summary>
		public String Dates
		{
			get { return obj.j(); }
			set
			{
				// Engine rejections of malformed timepoints or rules are rethrown as
				// BribeNexException.
				try {
					obj.d(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A semicolon-delimited list of timepoints specifying when events do NOT occur. Timepoints should be specified in UTC.
		/// </summary>
		public String ExceptionDates
		{
			get { return obj.i(); }
			set
			{
				try {
					obj.a(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A ruleset specifying a repeating time period in which events are NOT included in the recurrence instances.
		/// </summary>
		public String ExceptionRule
		{
			get { return obj.f(); }
			set
			{
				try {
					obj.e(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// This is used to identify an overridden recurrence instance. The intent is to reference a specific instance of an occurring event instead of the whole recurring event.
		/// </summary>
		public String RecurrenceId
		{
			get { return obj.k(); }
			set
			{
				try {
					obj.b(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A ruleset specifying a repeating time period in which events ARE included in the recurrence instances.
		/// </summary>
		public String Rule
		{
			get { return obj.h(); }
			set
			{
				try {
					obj.c(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		/// <summary>
		/// Every property here defaults to empty, and only non-empty values are serialized by the
		/// designer.
		/// </summary>
		private bool ShouldSerializeDates() {return !Dates.Equals("");}
		private bool ShouldSerializeExceptionDates() {return !ExceptionDates.Equals("");}
		private bool ShouldSerializeExceptionRule() {return !ExceptionRule.Equals("");}
		private bool ShouldSerializeRecurrenceId() {return !RecurrenceId.Equals("");}
		private bool ShouldSerializeRule() {return !Rule.Equals("");}

		public void Dispose()
		{
			if (!(obj == null) && (obj is IDisposable))
			{
				((IDisposable) obj).Dispose();
			}
			// Nulling the reference lets Dispose be called again without effect.
			obj = null;
		}
		
		public object Clone()
		{
			// The engine produces a separate copy, so the clone can be changed independently.
			return new CalRecurrence((ipw81c2)obj.l());
		}

	
        /// <summary>Gets names or short descriptions of design time props which have non-default values.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // Falls back to an empty array, never null, when the engine object does not supply
            // descriptions.
            return (obj is ipw81e8) ? ((ipw81e8)obj).GetDescriptiveProps() : new string[0];
        }
        
        /// <summary>Gets whether to serialize any custom properties for designtime</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            return (obj is ipw81e8) && ((ipw81e8)obj).GetShouldSerialize();
        }
	}
}
