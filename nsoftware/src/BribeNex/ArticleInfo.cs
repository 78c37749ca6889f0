using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>Contains information about a message. This type is used by the component but not created by it. For more information, refer to the ArticleInfo schema.</summary>
	public class ArticleInfo : ICloneable, IDisposable, IDescriptiveProps {
		/// <summary>
		/// Every property reads straight from this inner object, and the wrapper caches nothing.
		/// </summary>
		private ArticleInfoData obj = null;
		/// <summary>Initializes a new ArticleInfo Instance.</summary>
		public ArticleInfo() {
			obj = new ArticleInfoData();
		}

		/// <summary>
		/// The given data object is shared, not copied, so lists wrapping the same data see one
		/// record.
		/// </summary>
		internal ArticleInfo(ArticleInfoData obj) {
			this.obj = obj;
		}

		/// <summary>
		/// Hands out the inner object itself, which lists store in place of the wrapper.
		/// </summary>
		internal ArticleInfoData Unwrap() {
			return obj;
		}


		/// <summary>Indicates the length of the message body in lines, as reported by the server.</summary>
		public int ArticleLines {
			get { return obj.GetArticleLines(); }
		}


		/// <summary>Indicates the position of the message within a given newsgroup.</summary>
		public int ArticleNumber {
			get { return obj.GetArticleNumber(); }
		}


		/// <summary>Indicates the size of the message body, as reported by the server.</summary>
		public int ArticleSize {
			get { return obj.GetArticleSize(); }
		}


		/// <summary>Indicates the date of the message, as specified in the Date header.</summary>
		public string Date {
			get { return obj.GetDate(); }
		}


		/// <summary>Indicates the author of the message, as specified in the From header.</summary>
		public string From {
			get { return obj.GetFrom(); }
		}


		/// <summary>Indicates the Message-ID of the message.</summary>
		public string MessageId {
			get { return obj.GetMessageId(); }
		}


		/// <summary>Any additional headers for the message, as reported by the server.</summary>
		public string OtherHeaders {
			get { return obj.GetOtherHeaders(); }
		}


		/// <summary>A list of Message-IDs referenced by the message, as specified in the References header.</summary>
		public string References {
			get { return obj.GetReferences(); }
		}


		/// <summary>The subject of the message, as specified in the Subject header.</summary>
		public string Subject {
			get { return obj.GetSubject(); }
		}


		/// <summary>
		/// The ShouldSerialize methods are found by name through reflection. A zero count or an
		/// empty string counts as a default value and is not written out.
		/// </summary>
		private bool ShouldSerializeArticleLines() {
			return (ArticleLines != 0);
		}

		private bool ShouldSerializeArticleNumber() {
			return (ArticleNumber != 0);
		}

		private bool ShouldSerializeArticleSize() {
			return (ArticleSize != 0);
		}

		private bool ShouldSerializeDate() {
			// Calling Equals on the result relies on the getter never returning null. A null Date
			// would throw here.
			return (!Date.Equals(""));
		}

		private bool ShouldSerializeFrom() {
			return (!From.Equals(""));
		}

		private bool ShouldSerializeMessageId() {
			return (!MessageId.Equals(""));
		}

		private bool ShouldSerializeOtherHeaders() {
			return (!OtherHeaders.Equals(""));
		}

		private bool ShouldSerializeReferences() {
			return (!References.Equals(""));
		}

		private bool ShouldSerializeSubject() {
			return (!Subject.Equals(""));
		}

		/// <summary>Disposes of this instance and reclaims its resources.</summary>
		public void Dispose() {
			// After Dispose, obj is null, so every property, Clone and ShouldSerialize call then
			// fails.
			if (obj != null && obj is IDisposable) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		/// <summary>Returns a copy of this ArticleInfo instance.</summary>
		public object Clone() {
			// The inner data is cloned, so the copy changes independently of this record.
			return new ArticleInfo((ArticleInfoData)obj.Clone());
		}

		/// <summary>Returns the identifier of each descriptive property of the class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// An inner object that does not describe itself yields an empty array, never null.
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
			// Defaults to not serializing when the inner object gives no answer.
			return false;
		}
	}
}
