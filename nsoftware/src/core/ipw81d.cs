/*
 * Runs a whois lookup in two phases. When no server is known, m sends "domain" plus the query to
 * initialServer and reads reply lines until one labelled "whois server:" names the registrar's
 * server. It then passes server, whether found or supplied, to b6, sends the bare query and
 * appends every line read to response, which ds returns. The state field marks a query in
 * progress: m and the setters l and k check it between paired ipw81s.c(w) and ipw81s.b(w) calls
 * and throw 531 when busy. Events reach the listener only when the constructor got an ipw81fa.
 */
using System;

namespace nsoftware.core {

	/// <summary>
	/// Lower-level class for the BribeNexCF.Whois component.
	/// 
	/// This class provides the implementation for the Whois component.
	/// </summary>
	internal class ipw81d : ipw81c8 {
		/// <summary>
		/// 0 is idle and 1 is a running query; the finally block in m always puts 0 back.
		/// </summary>
		private int state = 0;
		/// <summary>
		/// Empty means m must discover the server first; a found value is kept, so later queries
		/// skip discovery until l changes it.
		/// </summary>
		private string server = "";
		private string initialServer = "whois.internic.net";
		private nsoftware.core.j2cs.ipw81d response = new nsoftware.core.j2cs.ipw81d();

		private ipw81fa listener = null;

		/// <summary>
		/// Constructs an instance of this class using the given listener.
		/// </summary>
		public ipw81d(object l, object firer)
													   : base(l, firer) {
			if (l is ipw81fa) {
				this.listener = (ipw81fa) l;
			}
			// An ipw81ex from this setup is swallowed, so construction does not fail on it.
			try {
				ck(43);
				jg(true);
			} catch (ipw81ex) {
			}
		}

		/// <summary> Determines whether the control is ready to accept queries.   </summary>
		public bool dw() {
			return this.state == 0;
		}

		/// <summary> Performs the query.    </summary>
		public void m(string str) {
			// A null query does nothing; an empty one only calls bc, with no busy check.
			if (str != null) {
				if (str.Length == 0) {
					bc();
					return;
				}
				nsoftware.core.j2cs.ipw81s.c(w);
				try {
					if (this.state != 0) {
						throw new ipw81ex(531, "Busy performing current action.");
					}
					ev();
					this.state = 1;
					vl = str;
				} finally {
					nsoftware.core.j2cs.ipw81s.b(w);
				}
				try {
					if (this.server.Length == 0) {
						b6(this.initialServer);
						nsoftware.core.j2cs.ipw81s.c(w);
						try {
							jw(true, true);
						} finally {
							nsoftware.core.j2cs.ipw81s.b(w);
						}
						im(ipw81gf.at("domain " + str + ipw81cx.g));
						// Ends only when a line yields a non-empty server or a call throws.
						while (this.server.Length == 0) {
							@as();
							int start = base.d.ToLower().IndexOf("whois server:");
							int end = 0;
							if (start != -1) {
								try {
									start += "whois server:".Length;
									// Running past the end of the line throws and is caught, which
									// ends the scan there: for "Whois Server:  abc", start is 13
									// after the label, the two blanks move it to 15, and end stops
									// at the length 18.
									while (base.d[start] == ' ' || base.d[start] == '\t') {
										start++;
									}
								} catch (Exception) {
								}
								try {
									for (end = start; base.d[end] != ' ' && base.d[end] != '\t'; end++) {
									}
								} catch (Exception) {
								}
								this.server = ipw81gf.c4(base.d, start, end);
							}
						}
						nsoftware.core.j2cs.ipw81s.c(w);
						try {
							jw(false, true);
						} finally {
							nsoftware.core.j2cs.ipw81s.b(w);
						}
					}
					// Cleared for each query; each line read is appended with ipw81cx.g after it.
					this.response.d(0);
					b6(this.server);
					gt();
					im(ipw81gf.at(str + ipw81cx.g));
					try {
						while (g7()) {
							@as();
							this.response.k(base.d).k(ipw81cx.g);
						}
					} catch (ipw81ex e) {
						// Code 32000 ends reading and keeps what was read; other codes propagate.
						if (e.a() != 32000) {
							throw e;
						}
					}
				} finally {
					// Runs after success or failure and ignores jw errors, so the object is ready
					// for a new query.
					nsoftware.core.j2cs.ipw81s.c(w);
					try {
						try {
							jw(false, true);
						} catch (ipw81ex) {
						}
						this.state = 0;
						f0();
					} finally {
						nsoftware.core.j2cs.ipw81s.b(w);
					}
					// Thrown after cleanup, so it replaces any exception already leaving the try
					// block.
					if (this.server.Length == 0) {
						throw new ipw81ex(125, "Can\'t find registrar server for domain. Please supply in the Server property.");
					}
				}
			}
		}

		protected internal override string c6(ipw81bi setting) {
			if (setting.a("ServerPort")) {
				// A true c() reads the port back as text; otherwise the port is set from h() and
				// ipw81cx.d is returned.
				if (setting.c()) {
					return string.Concat(ipw81cx.d, dv());
				} else {
					ck(setting.h());
				}
			} else {
				return base.c6(setting);
			}
			return ipw81cx.d;
		}

		public string ds() {
			return this.response.a();
		}

		/// <summary> The responsible server.  </summary>
		public string dt() {
			return this.server;
		}

		public void l(string str) {
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				if (this.state != 0) {
					throw new ipw81ex(531, "Busy performing current action.");
				}
				this.server = str != null ? str : ipw81cx.d;
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
		}

		/// <summary> The initial server to consult.  </summary>
		public string du() {
			return this.initialServer;
		}

		public void k(string str) {
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				if (this.state != 0) {
					throw new ipw81ex(531, "Busy performing current action.");
				}
				this.initialServer = str != null ? str : ipw81cx.d;
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
		}

		/// <summary> The port number that the Whois server is listening on; by default it's 43.  </summary>
		public int dv() {
			return hh();
		}

		public void ck(int i) {
			// This is the inherited single-argument c9, not the two-argument override below.
			c9(i);
		}

		public override void c7(int i, string str) {
			if (listener != null) {
				listener.a(i, str);
			}
		}

		public override void c8(string str, int intCode, string str2, string str3) {
			if (listener != null) {
				listener.a(str, intCode, str2);
			}
		}

		public override void c9(int i, string str) {
			if (listener != null) {
				listener.b(i, str);
			}
		}

		public override void de(int i, string str) {
			if (listener != null) {
				listener.c(i, str);
			}
		}
	}
}
