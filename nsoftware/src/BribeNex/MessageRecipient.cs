using System;
using System.ComponentModel;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Mail recipient that wraps an ipw81gt item. Each setter rethrows ipw81ex as BribeNexException,
	/// so callers only ever see BribeNexException.
	/// </summary>
	public class MessageRecipient : System.ICloneable, IDisposable, ipw81e8 {
		private ipw81gt obj = null;

		public MessageRecipient() {
			obj = new ipw81gt();
		}

		public MessageRecipient(string address) {
			obj = new ipw81gt(address);
		}

		/// <summary>
		/// recipientType is a plain int here. The RecipientType property casts it to
		/// EmailRecipientTypes.
		/// </summary>
		public MessageRecipient(string address, int recipientType) {
			obj = new ipw81gt(address, recipientType);
		}

		internal MessageRecipient(ipw81gt obj) {
			this.obj = obj;
		}
		
		internal ipw81gt Unwrap() { return obj; }
		
		///The "To", "CC", or "BCC" email address.
		/// <remarks>
		///<para>This property sets the email address of the message recipient.</para>
		///</remarks>
		public string Address {
			get { return obj.c(); }
			set {
				try { obj.ar(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///The name associated with the email address.
		/// <remarks>
		///<para>This property specifies the name that will be shown in the email client along
		///with the email address. For more information on the rules governing when the
		///Name property must be quoted, see RFC 2822, section 3.4.</para>
		///</remarks>
		public string Name {
			get { return obj.d(); }
			set {
				try { obj.ap(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///RFC3461 requests for Delivery Status Notification to be returned for the recipient.
		/// <remarks>
		///<para>The DSN options are one ore more of:</para>
		///<code>
		///<para>dsnOptSuccess</para>
		///<para>dsnOptFailure</para>
		///<para>dsnOptDelayed</para>
		///<para>dsnOptNever</para>
		///</code>
		///<para>These options can be combined in combination with dsnOptReturnHeadersOnly and/or
		///dsnOptReturnFullMessage.</para>
		///</remarks>
		public string Options {
			get { return obj.e(); }
			set {
				try { obj.aq(value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}
		
		///Specifies if this recipient is a to, cc, or bcc recipient.
		public EmailRecipientTypes RecipientType {
			// The int from the wrapped item is cast to the enum without any range check.
			get { return (EmailRecipientTypes) obj.a(); }
			set {
				try { obj.br((int)value); } 
				catch (ipw81ex ex) { throw new BribeNexException(ex); }
			}
		}




		
		#region ICloneable Members

		public object Clone() {
			return new MessageRecipient((ipw81gt) obj.Clone());
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Dispose may be called more than once. After it, obj is null, so any property access
		/// fails.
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
		/// Returns an empty array when the wrapped item does not implement ipw81e8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() { 
			if (obj is ipw81e8) return ((ipw81e8)obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8) return ((ipw81e8)obj).GetShouldSerialize();
			return false;
		}

		#endregion

		/// <summary>
		/// Address, Name and Options are serialized only when they are not empty.
		/// </summary>
		private bool ShouldSerializeAddress() { return !Address.Equals(""); }
		private bool ShouldSerializeName() { return !Name.Equals(""); }
		private bool ShouldSerializeOptions() { return !Options.Equals(""); }
		/// <summary>
		/// RecipientType is serialized only when it differs from rtTo, which is treated as its
		/// default here.
		/// </summary>
		private bool ShouldSerializeRecipientType() { return (RecipientType != EmailRecipientTypes.rtTo); }
	}
}
