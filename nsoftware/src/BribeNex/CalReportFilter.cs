using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>
	/// The CalReportFilter helper class.
	/// </summary>
	public class CalReportFilter : ICloneable, IDisposable, ipw81e8
	{
		/// <summary>
		/// Every member forwards here; after Dispose this is null and further access throws
		/// NullReferenceException.
		/// </summary>
		private ipw81b8 obj = null;
		public CalReportFilter()
		{
			obj = new ipw81b8();
		}

		/// <summary>
		/// Wraps the given engine object without copying, so both references see the same filter
		/// state.
		/// </summary>
		internal CalReportFilter(ipw81b8 obj)
		{
			this.obj = obj;
		}
		
		internal ipw81b8 Unwrap()
		{
			return obj;
		}
		
		/// <summary>
		/// The ending time of the range for alarm trigger times.
		/// </summary>
		public String AlarmEnd
		{
			get { return obj.s(); }
			set
			{
				try {
					obj.d(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The starting time of the range for alarm trigger times.
		/// </summary>
		public String AlarmStart
		{
			get { return obj.t(); }
			set
			{
				try {
					obj.b(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A custom filter. Optional.
		/// </summary>
		public String CustomFilter
		{
			get { return obj.v(); }
			set
			{
				try {
					obj.e(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The ending time of the range for datetimestamps (such as the last-modified property).
		/// </summary>
		public String EndDate
		{
			get { return obj.n(); }
			set
			{
				try {
					obj.a(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The type of event. Restricts the types of calendar components returned in the search.
		/// </summary>
		public VEventTypes EventType
		{
			get { return (VEventTypes)obj.o(); }
			set
			{
				// The enum is passed to the engine as its integer value, so the engine decides
				// which values are accepted.
				try {
					obj.x((Int32)value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A general filter. Limits the results of the search to only those items with the specified property. The format to use is a simple string such as "VEVENT".
		/// </summary>
		public String Property
		{
			get { return obj.j(); }
			set
			{
				try {
					obj.g(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The ending time of the range for recurrence instances.
		/// </summary>
		public String RecurEnd
		{
			get { return obj.p(); }
			set
			{
				try {
					obj.h(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The starting time of the range for recurrence instances.
		/// </summary>
		public String RecurStart
		{
			get { return obj.k(); }
			set
			{
				try {
					obj.i(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// Whether to return the full event data in the report.
		/// </summary>
		public Boolean ReturnCalendarData
		{
			get { return obj.r(); }
			set
			{
				try {
					obj.w(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The starting time of the range for datetimestamps (such as the last-modified property).
		/// </summary>
		public String StartDate
		{
			get { return obj.q(); }
			set
			{
				try {
					obj.f(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A filter to restrict the results of the search to events with the given event ID (UID).
		/// </summary>
		public String UID
		{
			get { return obj.m(); }
			set
			{
				try {
					obj.c(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		private bool ShouldSerializeAlarmEnd() {return !AlarmEnd.Equals("");}
		private bool ShouldSerializeAlarmStart() {return !AlarmStart.Equals("");}
		private bool ShouldSerializeCustomFilter() {return !CustomFilter.Equals("");}
		private bool ShouldSerializeEndDate() {return !EndDate.Equals("");}
		/// <summary>
		/// Event is the default type, so only other types are serialized.
		/// </summary>
		private bool ShouldSerializeEventType() {return EventType != VEventTypes.vtEvent;}
		private bool ShouldSerializeProperty() {return !Property.Equals("");}
		private bool ShouldSerializeRecurEnd() {return !RecurEnd.Equals("");}
		private bool ShouldSerializeRecurStart() {return !RecurStart.Equals("");}
		/// <summary>
		/// The designer default is true, so only false is persisted.
		/// </summary>
		private bool ShouldSerializeReturnCalendarData() {return !ReturnCalendarData;}
		private bool ShouldSerializeStartDate() {return !StartDate.Equals("");}
		private bool ShouldSerializeUID() {return !UID.Equals("");}

		public void Dispose()
		{
			if (!(obj == null) && (obj is IDisposable))
			{
				((IDisposable) obj).Dispose();
			}
			obj = null;
		}
		
		public object Clone()
		{
			// The clone wraps a new engine object, so changing it leaves this filter as it was.
			return new CalReportFilter((ipw81b8)obj.u());
		}

	
        /// <summary>Gets names or short descriptions of design time props which have non-default values.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // Returns an empty array, never null, if the engine object lacks the designer
            // interface.
            return (obj is ipw81e8) ? ((ipw81e8)obj).GetDescriptiveProps() : new string[0];
        }
        
        /// <summary>Gets whether to serialize any custom properties for designtime</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            return (obj is ipw81e8) && ((ipw81e8)obj).GetShouldSerialize();
        }
	}
}
