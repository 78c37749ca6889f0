/*
 * Exposes one directory listing entry held in an inner ipw81fm object. Its properties only read
 * through to that object and it has no setters, so any change has to come through the inner object
 * itself. Clone, Dispose and the ipw81e8 members also delegate to that object.
 */
using System;
using System.ComponentModel;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public class DirEntry : System.ICloneable, IDisposable, ipw81e8 {
		private ipw81fm obj = null;

		public DirEntry() {
			obj = new ipw81fm();
		}

		/// <summary>
		/// Shares the passed object rather than copying it; DirEntryList.Wrap builds entries this
		/// way.
		/// </summary>
		internal DirEntry(ipw81fm obj) {
			this.obj = obj;
		}
		
		internal ipw81fm Unwrap() { return obj; }
		
		///Entry description sent by the server.
		public string Entry {
			get { return obj.e(); }
		}
		
		///The name of the file.
		public string FileName {
			get { return obj.d(); }
		}
		
		///The size in bytes of the file.
		public long FileSize {
			get { return obj.c(); }
		}
		
		///The file's last modified timestamp.
		public string FileTime {
			get { return obj.a(); }
		}
		
		///Used to indicate that an entry is another folder/directory on the server.
		public bool IsDir {
			get { return obj.b(); }
		}


		
		#region ICloneable Members

		/// <summary>
		/// The result is as separate from this entry as the inner object's Clone makes it.
		/// </summary>
		public object Clone() {
			return new DirEntry((ipw81fm) obj.Clone());
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Clears obj afterwards, so later property reads throw NullReferenceException, while a
		/// repeated Dispose has no further effect.
		/// </summary>
		public void Dispose() {
			if (obj != null && (obj is IDisposable)) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		#endregion

		#region ipw81e8  Members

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
		/// The defaults left out of serialization are empty strings, a FileSize of 0 and an IsDir
		/// of false.
		/// </summary>
		private bool ShouldSerializeEntry() { return !Entry.Equals(""); }
		private bool ShouldSerializeFileName() { return !FileName.Equals(""); }
		private bool ShouldSerializeFileSize() { return (FileSize != 0); }
		private bool ShouldSerializeFileTime() { return !FileTime.Equals(""); }
		private bool ShouldSerializeIsDir() { return (IsDir != false); }
	}
}
