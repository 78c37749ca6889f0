using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Representation of a VTIMEZONE object.
	/// </summary>
	public class CalTimezone : ICloneable, IDisposable, ipw81e8
	{
		/// <summary>
		/// All timezone fields forward to this engine object; after Dispose it is null and access
		/// throws NullReferenceException.
		/// </summary>
		private ipw81fn obj = null;
		public CalTimezone()
		{
			obj = new ipw81fn();
		}

		/// <summary>
		/// The engine object is shared, not copied, so edits made through this wrapper reach the
		/// original.
		/// </summary>
		internal CalTimezone(ipw81fn obj)
		{
			this.obj = obj;
		}
		
		internal ipw81fn Unwrap()
		{
			return obj;
		}
		
		/// <summary>
		/// The name for daylight savings time.
		/// </summary>
		public String DSTName
		{
			get { return obj.k(); }
			set
			{
				// Offsets, rules and times are checked by the engine; a rejected value surfaces as
				// BribeNexException.
				try {
					obj.v(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The time offset from GMT before the transition to daylight savings time.
		/// </summary>
		public String DSTOffsetFrom
		{
			get { return obj.f(); }
			set
			{
				try {
					obj.ae(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The time offset from GMT after the transition to daylight savings time.
		/// </summary>
		public String DSTOffsetTo
		{
			get { return obj.h(); }
			set
			{
				try {
					obj.ac(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A rule that dictates when daylight savings time takes effect.
		/// </summary>
		public String DSTRule
		{
			get { return obj.r(); }
			set
			{
				try {
					obj.ad(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The start time of daylight savings time.
		/// </summary>
		public String DSTStart
		{
			get { return obj.j(); }
			set
			{
				try {
					obj.t(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The date and time of the last date the timezone was updated.
		/// </summary>
		public String LastModified
		{
			get { return obj.q(); }
			set
			{
				try {
					obj.u(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The name for standard time.
		/// </summary>
		public String StdName
		{
			get { return obj.n(); }
			set
			{
				try {
					obj.ab(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The time offset from GMT before the end of daylight savings time.
		/// </summary>
		public String StdOffsetFrom
		{
			get { return obj.o(); }
			set
			{
				try {
					obj.x(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The time offset from GMT after the end of daylight savings time.
		/// </summary>
		public String StdOffsetTo
		{
			get { return obj.c(); }
			set
			{
				try {
					obj.y(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// A rule that dictates when daylight savings time ends.
		/// </summary>
		public String StdRule
		{
			get { return obj.l(); }
			set
			{
				try {
					obj.aa(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The start time of standard time, or when daylight savings time ends.
		/// </summary>
		public String StdStart
		{
			get { return obj.m(); }
			set
			{
				try {
					obj.w(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The timezone identifier of the given VTIMEZONE object.
		/// </summary>
		public String TimezoneId
		{
			get { return obj.g(); }
			set
			{
				try {
					obj.s(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// URL. Points to the location of an internet calendaring object containing timezone information.
		/// </summary>
		public String URL
		{
			get { return obj.i(); }
			set
			{
				try {
					obj.z(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		/// <summary>
		/// Every field defaults to empty, so only non-empty values are serialized by the designer.
		/// </summary>
		private bool ShouldSerializeDSTName() {return !DSTName.Equals("");}
		private bool ShouldSerializeDSTOffsetFrom() {return !DSTOffsetFrom.Equals("");}
		private bool ShouldSerializeDSTOffsetTo() {return !DSTOffsetTo.Equals("");}
		private bool ShouldSerializeDSTRule() {return !DSTRule.Equals("");}
		private bool ShouldSerializeDSTStart() {return !DSTStart.Equals("");}
		private bool ShouldSerializeLastModified() {return !LastModified.Equals("");}
		private bool ShouldSerializeStdName() {return !StdName.Equals("");}
		private bool ShouldSerializeStdOffsetFrom() {return !StdOffsetFrom.Equals("");}
		private bool ShouldSerializeStdOffsetTo() {return !StdOffsetTo.Equals("");}
		private bool ShouldSerializeStdRule() {return !StdRule.Equals("");}
		private bool ShouldSerializeStdStart() {return !StdStart.Equals("");}
		private bool ShouldSerializeTimezoneId() {return !TimezoneId.Equals("");}
		private bool ShouldSerializeURL() {return !URL.Equals("");}

		public void Dispose()
		{
			if (!(obj == null) && (obj is IDisposable))
			{
				((IDisposable) obj).Dispose();
			}
			// Setting null makes repeated Dispose calls harmless.
			obj = null;
		}
		
		public object Clone()
		{
			// The engine supplies a separate copy, so the clone's offsets and rules can change
			// without touching this instance.
			return new CalTimezone((ipw81fn)obj.e());
		}

	
        /// <summary>Gets names or short descriptions of design time props which have non-default values.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // Returns an empty array, not null, if the engine object offers no descriptions.
            return (obj is ipw81e8) ? ((ipw81e8)obj).GetDescriptiveProps() : new string[0];
        }
        
        /// <summary>Gets whether to serialize any custom properties for designtime</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            // Reports false when the engine object lacks the designer interface.
            return (obj is ipw81e8) && ((ipw81e8)obj).GetShouldSerialize();
        }
	}
}
