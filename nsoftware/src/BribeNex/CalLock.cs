using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Representation of a WebDAV Lock.
	/// </summary>
	public class CalLock : ICloneable, IDisposable, ipw81e8
	{
		/// <summary>
		/// Every public member forwards to this engine object; after Dispose it is null, so any
		/// later property access or Clone throws NullReferenceException.
		/// </summary>
		private ipw81x obj = null;
		public CalLock()
		{
			obj = new ipw81x();
		}

		/// <summary>
		/// The wrapper shares the given engine object rather than copying it, so changes made
		/// through either side are seen by both.
		/// </summary>
		internal CalLock(ipw81x obj)
		{
			this.obj = obj;
		}
		
		internal ipw81x Unwrap()
		{
			return obj;
		}
		
		/// <summary>
		/// type of lock.  (read, write)
		/// </summary>
		public String LockType
		{
			get { return obj.f(); }
			// Engine validation errors surface as BribeNexException; the engine exception type
			// never reaches callers.
			set
			{
				try {
					obj.a(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// Represents the owner of the lock.  May be left blank.
		/// </summary>
		public String Owner
		{
			get { return obj.h(); }
			set
			{
				try {
					obj.d(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// Lock:  {exclusive} or {shared}.
		/// </summary>
		public String Scope
		{
			get { return obj.j(); }
			set
			{
				try {
					obj.c(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// Represents the requested length of time to lock the resource before automatically timing out.
		/// </summary>
		public int Timeout
		{
			get { return obj.e(); }
			set
			{
				try {
					obj.m(value);
				}catch(ipw81ex e) {throw new BribeNexException(e);}
			}
		}
		
		/// <summary>
		/// The set of opaque lock tokens (lock ids) that identify this lock.  These strings must be parsable by the WebDAV server.
		/// </summary>
		public String Tokens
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
		/// The designer treats "write" as the default lock type, so only other values are
		/// persisted.
		/// </summary>
		private bool ShouldSerializeLockType() {return !LockType.Equals("write");}
		private bool ShouldSerializeOwner() {return !Owner.Equals("");}
		private bool ShouldSerializeScope() {return !Scope.Equals("");}
		/// <summary>
		/// A zero timeout counts as the default and is not serialized.
		/// </summary>
		private bool ShouldSerializeTimeout() {return Timeout != 0;}
		private bool ShouldSerializeTokens() {return !Tokens.Equals("");}

		public void Dispose()
		{
			if (!(obj == null) && (obj is IDisposable))
			{
				((IDisposable) obj).Dispose();
			}
			// Clearing the reference makes a second Dispose call a no-op.
			obj = null;
		}
		
		/// <summary>
		/// The copy wraps a new engine object produced by the engine, so editing the clone does not
		/// touch this lock.
		/// </summary>
		public object Clone()
		{
			return new CalLock((ipw81x)obj.g());
		}

	
        /// <summary>Gets names or short descriptions of design time props which have non-default values.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // When the engine object lacks the designer interface, an empty array is returned
            // instead of null.
            return (obj is ipw81e8) ? ((ipw81e8)obj).GetDescriptiveProps() : new string[0];
        }
        
        /// <summary>Gets whether to serialize any custom properties for designtime</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            return (obj is ipw81e8) && ((ipw81e8)obj).GetShouldSerialize();
        }
	}
}
