using System;
using System.ComponentModel;

using nsoftware.core;

namespace nsoftware.BribeNex {
	/// <summary>Contains information about a newsgroup. This type is used by the component, but not created by it. For more information, see the GroupInfo schema.</summary>
	public class GroupInfo : ICloneable, IDisposable, IDescriptiveProps {
		/// <summary>
		/// All properties delegate to this object; nothing is held in the wrapper itself.
		/// </summary>
		private GroupInfoData obj = null;
		/// <summary>Initializes a new GroupInfo Instance.</summary>
		public GroupInfo() {
			obj = new GroupInfoData();
		}

		/// <summary>
		/// Shares the data object without copying it.
		/// </summary>
		internal GroupInfo(GroupInfoData obj) {
			this.obj = obj;
		}

		internal GroupInfoData Unwrap() {
			return obj;
		}


		/// <summary>Indicates whether the user has permission to post to the group.</summary>
		public bool CanPost {
			get { return obj.GetCanPost(); }
		}


		/// <summary>Specifies the first article in the group.</summary>
		public int FirstArticle {
			get { return obj.GetFirstArticle(); }
		}


		/// <summary>The name of the group.</summary>
		public string Group {
			get { return obj.GetGroup(); }
		}


		/// <summary>Specifies the last article in the group.</summary>
		public int LastArticle {
			get { return obj.GetLastArticle(); }
		}


		/// <summary>
		/// A false CanPost is treated as the default and is not serialized.
		/// </summary>
		private bool ShouldSerializeCanPost() {
			return (CanPost);
		}

		private bool ShouldSerializeFirstArticle() {
			return (FirstArticle != 0);
		}

		private bool ShouldSerializeGroup() {
			// Assumes Group never returns null, since Equals is called on it.
			return (!Group.Equals(""));
		}

		private bool ShouldSerializeLastArticle() {
			return (LastArticle != 0);
		}

		/// <summary>Disposes of this instance and reclaims its resources.</summary>
		public void Dispose() {
			// Leaves obj null, so later property reads or Clone fail.
			if (obj != null && obj is IDisposable) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		/// <summary>Returns a copy of this GroupInfo instance.</summary>
		public object Clone() {
			// The copy wraps cloned data and shares nothing with this instance.
			return new GroupInfo((GroupInfoData)obj.Clone());
		}

		/// <summary>Returns the identifier of each descriptive property of the class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// Returns an empty array, not null, when the inner object offers no property list.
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
