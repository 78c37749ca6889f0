/*
 * Submits form variables over the HTTP layer it extends, in the format chosen by cl. Format 0
 * sends them URL-encoded as the body, 1 sends a multipart body built by the ipw81b2 encoder, and 2
 * appends them to the URL as a query string. The public actions dy, dt, k and dw all go through
 * DoAction with codes 0 (bc), 1 (submit) and 2 (reset). Codes 1 and 2 set a busy flag between
 * paired ipw81s calls and always clear it when done. Events are forwarded to the listener when the
 * constructor got an ipw81b5.
 */
namespace nsoftware.core {
	internal class ipw81dh : ipw81gl {
		/// <summary>
		/// 0 when idle; otherwise the running action code, and a second action started meanwhile
		/// throws 143.
		/// </summary>
		private int currentAction = 0;
		private int postEncoding = 0;

		private nsoftware.core.j2cs.ipw81b formVars = new nsoftware.core.j2cs.ipw81b();

		private ipw81b2 mimeEncoder = null;
		private ipw81b5 listener = null;

		public ipw81dh(object obj, object firer) : base(obj, firer) {
			if (obj is ipw81b5) {
				this.listener = (ipw81b5) obj;
			}
			this.mimeEncoder = new ipw81b2(null, firer);
			this.mimeEncoder.cq(-1);
		}

		/// <summary>
		/// Appends without checking for an existing name, so repeated names are all sent.
		/// </summary>
		public void j5(string name, string value) {
			this.formVars.Add(new ipw81ad(name, value));
		}

		public void dy() {
			co(0);
		}

		public void dw() {
			co(2);
		}

		public void dt() {
			co(1);
		}

		public void k(string str) {
			bv(str);
			co(1);
		}

		/// <summary>
		/// Joins name=value pairs with '&amp;', adding the separator only between pairs, and passes
		/// each side through ipw81gf.b1(3, ...); with no variables the result is an empty string.
		/// </summary>
		private string EncodedFormVars() {
			nsoftware.core.j2cs.ipw81d stringBuffer = new nsoftware.core.j2cs.ipw81d();
			for (int i = 0; i < dv(); i++) {
				ipw81ad formVar = cm(i);
				stringBuffer.k(ipw81gf.b1(3, formVar.n()));
				stringBuffer.j('=');
				stringBuffer.k(ipw81gf.b1(3, formVar.a()));
				if (i < dv() - 1) {
					stringBuffer.j('&');
				}
			}
			return stringBuffer.a();
		}

		public void co(int i) {
			DoAction(i);
		}
		protected internal override string c6(ipw81bi setting) {
			// Only the query form answers, with "false"; setting it has no effect.
			if (!setting.a("usePlatformURLEncoder")) {
				return base.c6(setting);
			}
			if (setting.c()) {
				return "false";
			}
			return "";
		}

		private void DoAction(int action) {
			if (action == 0) {
				bc();
				return;
			}
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				if (this.currentAction != 0) {
					throw new ipw81ex(143, "Busy performing other action.");
				}
				ev();
				this.currentAction = action;
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
			try {
				// Reset clears the variables, resets the encoder and the base, and returns to
				// encoding 0; the finally block still clears currentAction.
				if (action == 2) {
					this.formVars.Clear();
					this.mimeEncoder.cn(5);
					base.co(4);
					cl(0);
					return;
				}
				// A postEncoding outside 0 to 2, which cl accepts, sends nothing.
				switch (this.postEncoding) {
					case 0:
						ig(ipw81gf.at(EncodedFormVars()));
						base.co(2);
						break;
					case 1:
						// cn(5) comes before the parts are filled and cn(4) after. The ipw81ad
						// objects from formVars themselves gain a body and header and are added as
						// parts, and the boundary from dz goes into the content type.
						this.mimeEncoder.cn(5);
						nsoftware.core.j2cs.ipw81b parts = this.mimeEncoder.d0();
						for (int i2 = 0; i2 < dv(); i2++) {
							ipw81ad formVar = cm(i2);
							formVar.b8(ipw81gf.at(formVar.a()));
							formVar.br(0);
							formVar.au("Content-Disposition: form-data; name=\"" + formVar.n() + "\"" + ipw81cx.g);
							parts.Add(formVar);
						}
						this.mimeEncoder.cn(4);
						y("multipart/form-data; boundary=\"" + this.mimeEncoder.dz() + "\"");
						ig(this.mimeEncoder.d1());
						base.co(2);
						break;
					case 2:
						// With variables a=1 and b=2 the URL becomes the current one plus
						// "?a=1&b=2", provided b1 leaves those characters unchanged.
						bv(ew() + "?" + EncodedFormVars());
						base.co(1);
						break;
				}
			} finally {
				nsoftware.core.j2cs.ipw81s.c(w);
				try {
					this.currentAction = 0;
				} finally {
					nsoftware.core.j2cs.ipw81s.b(w);
				}
			}
		}

		public void cl(int i) {
			// Any value is stored, but only 0 to 2 change the content type; 2 clears it because
			// the values travel in the URL.
			this.postEncoding = i;
			switch (this.postEncoding) {
				case 0:
					y("application/x-www-form-urlencoded");
					return;
				case 1:
					y("multipart/form-data");
					return;
				case 2:
					y("");
					return;
				default:
					return;
			}
		}

		public int du() {
			return this.postEncoding;
		}

		public ipw81ad cm(int index) {
			cn(index);
			return (ipw81ad) this.formVars.am(index);
		}

		/// <summary>
		/// Throws 202 for an index outside 0 to count-1, and replaces a null slot with an empty
		/// ipw81ad before cm reads it.
		/// </summary>
		internal void cn(int index) {
			if (index < 0 || index >= this.formVars.ad()) {
				throw new ipw81ex(202, "Invalid FormVarIndex.");
			}
			if (this.formVars.am(index) == null) {
				this.formVars.ai(new ipw81ad(), index);
			}
		}

		public nsoftware.core.j2cs.ipw81b dx() {
			return this.formVars;
		}

		public int dv() {
			return this.formVars.ad();
		}

		public override void c7(int i, string str) {
			if (listener != null) {
				listener.x(i, str);
			}
		}

		public override void c8(string str, int intCode, string str2, string str3) {
			if (listener != null) {
				listener.x(str, intCode, str2);
			}
		}

		public override void bh(string str, bool[] protectionInfo) {
			if(listener != null)
				listener.x(str, protectionInfo);
		}

		public override void c9(int statusCode, string description) {
			// The base handler always runs; the listener hears only when h is set.
			base.c9(statusCode, description);
			if (listener != null && ((ipw81c3)this).h != null) {
				listener.y(statusCode, description);
			}
		}

		public override void bg(string str, string str2) {
			// Forwarded only while t is null.
			if (!(listener == null || this.t != null)) {
				listener.x(str, str2);
			}
		}

		public override void bj(string eventName, string str, string str2, string str3, string str4, bool flag) {
			if (!(listener == null || this.t != null)) {
				listener.x(eventName, str, str2, str3, str4, flag);
			}
		}

		public override void da(int i) {
			if (listener != null) {
				listener.x(i);
			}
		}

		public override void db(int i, long seen, byte[] ba) {
			if (listener != null) {
				listener.x(i, seen, ((ipw81c8)this).m[i].a(seen), ba);
			}
		}

		public override void dd(int i) {
			if (listener != null) {
				listener.y(i);
			}
		}

		public override void de(int i, string str) {
			if (listener != null) {
				listener.z(i, str);
			}
		}
	}
}
