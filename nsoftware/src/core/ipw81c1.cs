/*
 * Builds and sends HTTP form posts. Form variables and file variables are kept in two lists, and a
 * post turns them into parts of the multipart encoder d, which writes the body to a temporary file
 * before control passes to the base class with action 2. Actions run one at a time through
 * DoAction, guarded by currentAction under the lock on w, and every non-zero action ends by
 * clearing that flag and calling f0. Status, transfer and header events from the base class go to
 * the listener when the owner object passed in is an ipw81ao.
 */
using System;

namespace nsoftware.core {
	using ipw81b = nsoftware.core.j2cs.ipw81b;

	internal class ipw81c1 : ipw81gl {
		/// <summary>
		/// Nonzero while an action runs. DoAction throws error 532 if another action starts before
		/// its finally block resets this to 0.
		/// </summary>
		private int currentAction = 0;
		private ipw81b fileVars = new ipw81b();
		private ipw81b formVars = new ipw81b();
		protected internal ipw81b2 d;
		private ipw81ao listener = null;

		public ipw81c1(object obj, object firer) : base(obj, firer) {
			if (obj is ipw81ao) {
				this.listener = (ipw81ao) obj;
			}
			this.d = new ipw81b2(null, firer);
			this.d.i0(false);
			this.d.cq(-1);
		}

		/// <summary>
		/// Only the DontFoldHeaders setting goes to the multipart encoder; every other setting is
		/// handled by the base class.
		/// </summary>
		protected internal override string c6(ipw81bi setting) {
			if (setting.a("DontFoldHeaders")) {
				return this.d.c6(setting);
			} else {
				return base.c6(setting);
			}
		}

		public void j6(string name, string fileName) {
			this.fileVars.Add(new ipw81eb(name, fileName, (nsoftware.core.j2cs.ipw81n) null));
		}

		public void j5(string name, string value) {
			this.formVars.Add(new ipw81ad(name, value));
		}

		public void dy() {
			co(0);
		}

		public void dw() {
			co(2);
		}

		public void ds() {
			co(1);
		}

		/// <summary>
		/// The string is passed to bv first, and then the same post as ds runs.
		/// </summary>
		public void k(string str) {
			bv(str);
			co(1);
		}

		public ipw81ad cr(int i) {
			cs(i);
			return (ipw81ad) this.formVars.am(i);
		}

		/// <summary>
		/// Valid indexes run from 0 to count minus 1. An empty slot is filled with a new blank form
		/// variable, so cr does not return null.
		/// </summary>
		internal void cs(int i) {
			if (i < 0 || i >= this.formVars.ad()) {
				throw new ipw81ex(202, "Invalid FormVarIndex.");
			}
			if (this.formVars.am(i) == null) {
				this.formVars.ai(new ipw81ad(), i);
			}
		}

		public ipw81b dx() {
			return this.formVars;
		}

		public int du() {
			return this.formVars.ad();
		}

		/// <summary>
		/// Only negative counts are rejected; the list's al call applies the new size.
		/// </summary>
		private void SetFormVarCount(int count) {
			if (count < 0) {
				throw new ipw81ex(202, "Invalid FormVarCount.");
			}
			this.formVars.al(count);
		}

		public ipw81eb cn(int i) {
			cq(i);
			return (ipw81eb) this.fileVars.am(i);
		}

		internal void cq(int i) {
			if (i < 0 || i >= this.fileVars.ad()) {
				throw new ipw81ex(202, "Invalid FileVarIndex.");
			}
			if (this.fileVars.am(i) == null) {
				this.fileVars.ai(new ipw81eb(), i);
			}
		}

		public ipw81b dv() {
			return this.fileVars;
		}

		public int dt() {
			return this.fileVars.ad();
		}

		/// <summary>
		/// Growing appends blank file variables, so going from 2 to 5 adds three. Shrinking, or
		/// keeping the same size, goes through al.
		/// </summary>
		private void SetFileVarCount(int i) {
			if (i < 0) {
				throw new ipw81ex(202, "Invalid FileVarCount.");
			} else if (i > this.fileVars.ad()) {
				for (int count = this.fileVars.ad(); count < i; count++) {
					this.fileVars.Add(new ipw81eb());
				}
			} else {
				this.fileVars.al(i);
			}
		}

		public void co(int i) {
			DoAction(i);
		}

		/// <summary>
		/// Action 0 calls bc directly, with no busy check and no cleanup. Actions 1 and 2 must pass
		/// the busy check under the lock, and the outer finally runs even when building the body
		/// throws.
		/// </summary>
		private void DoAction(int action) {
			if (action == 0) {
				bc();
				return;
			}
			nsoftware.core.j2cs.ipw81e tempFile = null;
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				if (this.currentAction != 0) {
					throw new ipw81ex(532, "Busy performing current action.");
				}
				ev();
				this.currentAction = action;
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
			try {
				switch (action) {
					case 2:
						// Action 2 empties both lists before handing the base class action 4.
						SetFormVarCount(0);
						SetFileVarCount(0);
						base.co(4);
						break;
					case 1:
						this.d.cn(5);
						int formVarCount = du();
						int fileVarCount = dt();
						ipw81b parts = this.d.d0();
						// Each form variable becomes a part whose data is the bytes of its value,
						// with its other part fields cleared.
						for (int i2 = 0; i2 < formVarCount; i2++) {
							ipw81ad formVar = cr(i2);
							formVar.b8(ipw81gf.at(formVar.a()));
							formVar.br(0);
							formVar.@as("");
							formVar.az("");
							parts.Add(formVar);
						}
						// File parts are marked application/octet-stream and have br set to 4.
						for (int i3 = 0; i3 < fileVarCount; i3++) {
							ipw81eb fileVar = cn(i3);
							fileVar.az("application/octet-stream");
							fileVar.br(4);
							fileVar.@as("");
							parts.Add(fileVar);
						}
						// When both lists are empty, no temporary file and no multipart content
						// type are set up.
						if (formVarCount + fileVarCount > 0) {
							tempFile = nsoftware.core.j2cs.ipw81e.a("ipw", "tmp");
							this.d.ie(ipw81gf.at(tempFile.i()));
							this.d.cn(3);
							// The content type carries the encoder's boundary, in quotes.
							y("multipart/form-data; boundary=\"" + this.d.dz() + "\"");
							b4(tempFile.i());
						}
						base.co(2);
						break;
				}
			} finally {
				// A failed delete of the temporary file is reported through dr as error 304
				// instead of being thrown, so it cannot replace the action's own outcome.
				if (tempFile != null) {
					try {
						tempFile.m();
					} catch (Exception) {
						dr(new ipw81ex(304, "Could not delete temporary file \"" + tempFile.l() + "\"."));
					}
				}
				nsoftware.core.j2cs.ipw81s.c(w);
				try {
					try {
						if (this.t != null) {
							// When the recorded error has code 201, the connection is closed first
							// and any close error is ignored. h6 then runs for any recorded error.
							if (this.t.a() == 201) {
								try {
									jw(false, false);
								} catch (ipw81ex) {
								}
							}
							h6();
						}
					} finally {
						this.currentAction = 0;
						f0();
					}
				} finally {
					nsoftware.core.j2cs.ipw81s.b(w);
				}
			}
		}

		public override void c7(int i, string str) {
			if (listener != null) {
				listener.c0(i, str);
			}
		}

		public override void c8(string str, int intCode, string str2, string str3) {
			if (listener != null) {
				listener.c0(str, intCode, str2);
			}
		}

		public override void bh(string str, bool[] protectionInfo) {
			if(listener != null)
				listener.c0(str, protectionInfo);
		}

		public override void bi(string version, int code, string description) {
			if (listener != null) {
				listener.c1(version, code, description);
			}
		}

		public override void c9(int statusCode, string description) {
			base.c9(statusCode, description);
			// The status event is forwarded only while h is set.
			if (listener != null && ((ipw81c3)this).h != null) {
				listener.c1(statusCode, description);
			}
		}

		public override void de(int i, string str) {
			if (listener != null) {
				listener.c2(i, str);
			}
		}

		public override void bg(string str, string str2) {
			// Header events reach the listener only while no error is recorded in t.
			if (!(listener == null || this.t != null)) {
				listener.c0(str, str2);
			}
		}

		public override void bj(string eventName, string str, string str2, string str3, string str4, bool flag) {
			if (!(listener == null || this.t != null)) {
				listener.c0(eventName, str, str2, str3, str4, flag);
			}
		}

		public override void da(int i) {
			if (listener != null) {
				if (i == 0) {
					listener.c0(0);
				} else {
					listener.c1(i);
				}
			}
		}

		/// <summary>
		/// The percent comes from the tracker in m for connection i. Connection 0 gets only the
		/// percent; other connections also get the byte count and the data.
		/// </summary>
		public override void db(int i, long seen, byte[] ba) {
			if (listener != null) {
				int percent = ((ipw81c8)this).m[i].a(seen);
				if (i == 0) {
					listener.c0(percent);
				} else {
					listener.c0(i, seen, percent, ba);
				}
			}
		}

		public override void dd(int i) {
			if (listener != null) {
				// Completion of connection 0 is reported to the listener as 100.
				if (i == 0) {
					listener.c0(100);
				} else {
					listener.c2(i);
				}
			}
		}
	}
}
