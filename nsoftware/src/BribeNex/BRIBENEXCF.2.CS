#pragma warning disable 108

using System;

namespace nsoftware.BribeNex {
	public class BribeNexWhoisException : BribeNexException {
		public BribeNexWhoisException() {}
		public BribeNexWhoisException(string msg) : base(msg) {}
		public BribeNexWhoisException(string msg, Exception e) : base(msg, e) {}
		internal BribeNexWhoisException(nsoftware.core.ipw81ex e) : base(e) {}
	}

	public class WhoisConnectedEventArgs : EventArgs {
		internal int _StatusCode = 0;
		public int StatusCode { get { return _StatusCode; } }
		internal string _Description = null;
		public string Description { get { return _Description; } }

		public WhoisConnectedEventArgs() {
		}
	}

	public class WhoisConnectionStatusEventArgs : EventArgs {
		internal string _ConnectionEvent = null;
		public string ConnectionEvent { get { return _ConnectionEvent; } }
		internal int _StatusCode = 0;
		public int StatusCode { get { return _StatusCode; } }
		internal string _Description = null;
		public string Description { get { return _Description; } }

		public WhoisConnectionStatusEventArgs() {
		}
	}

	public class WhoisDisconnectedEventArgs : EventArgs {
		internal int _StatusCode = 0;
		public int StatusCode { get { return _StatusCode; } }
		internal string _Description = null;
		public string Description { get { return _Description; } }

		public WhoisDisconnectedEventArgs() {
		}
	}

	public class WhoisErrorEventArgs : EventArgs {
		internal int _ErrorCode = 0;
		public int ErrorCode { get { return _ErrorCode; } }
		internal string _Description = null;
		public string Description { get { return _Description; } }

		public WhoisErrorEventArgs() {
		}
	}

	public class Whois : System.ComponentModel.Component, nsoftware.core.ipw81fa {
		public delegate void OnConnectedHandler(object sender, WhoisConnectedEventArgs e);
		public delegate void OnConnectionStatusHandler(object sender, WhoisConnectionStatusEventArgs e);
		public delegate void OnDisconnectedHandler(object sender, WhoisDisconnectedEventArgs e);
		public delegate void OnErrorHandler(object sender, WhoisErrorEventArgs e);


internal nsoftware.core.ipw81d obj;

string rtk;

OnConnectedHandler OnConnectedEvent;
OnConnectionStatusHandler OnConnectionStatusEvent;
OnDisconnectedHandler OnDisconnectedEvent;
OnErrorHandler OnErrorEvent;

System.Windows.Forms.Control invoker;



static object GetHttpContextBase() {
  return null;
}
static object GetHttpContext() {
  try 
  {
    return GetHttpContextBase();
  }
  catch
  {
    return null;
  }
}

#region Lifecycle

 public Whois() : this(null, null) {}

 public Whois(string rtk) : this(null, rtk) {}




 public Whois(System.ComponentModel.IContainer container) : this(container, null) {}

 bool rtk_pass = false;
 
 public Whois(System.ComponentModel.IContainer container, string rtk) : 
    base() {
  if(container != null) container.Add(this);
  try {
   obj = new nsoftware.core.ipw81d(this, this);
   obj.k("whois.internic.net");
   obj.l("");
   obj.a8(60);

  } catch (nsoftware.core.ipw81ex) {}

  if(nsoftware.core.ipw81cx.ds()) rtk_pass = true;
  else if (rtk != null) 
  {
   this.rtk = rtk;
   nsoftware.core.ipw81bt.v(53, typeof(Whois), rtk);
   rtk_pass = true; 
  }

 }

 void MyDispose() {
  if (obj != null) obj.Dispose();
 }

 public string RuntimeLicense {
  get { 
   if(rtk != null && rtk.Length > 0) return rtk;
   try {
    int stat = 0;
    rtk = nsoftware.core.ipw81bt.s(53, typeof(Whois), ref stat);
   } catch (Exception) { }
   return rtk == null ? "" : rtk;
  }
  set {
   if(value != null && value.Length > 0)
   rtk = value;
   if(value == "-")
   rtk = null;
  }
 }
 protected override void Dispose(bool disposing) {
  try {
   MyDispose();
  } finally {
   base.Dispose(disposing);
  }
 } 

#endregion


#region Events

 public string About {
  get { return "IP*Works! V8 [Build 4415]"; }
  set {}
 }  

 public event OnConnectedHandler OnConnected {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  add { OnConnectedEvent += value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  remove { OnConnectedEvent -= value; }
 }

 public event OnConnectionStatusHandler OnConnectionStatus {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  add { OnConnectionStatusEvent += value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  remove { OnConnectionStatusEvent -= value; }
 }

 public event OnDisconnectedHandler OnDisconnected {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  add { OnDisconnectedEvent += value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  remove { OnDisconnectedEvent -= value; }
 }

 public event OnErrorHandler OnError {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  add { OnErrorEvent += value; }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  remove { OnErrorEvent -= value; }
 }

 public System.Windows.Forms.Control InvokeThrough { 
  get { return invoker; }
    set { invoker = value; }
  } 

 public object SyncRoot {
   get { return obj.h3(); }
   set { obj.j(value); }
 } 



	void  nsoftware.core.ipw81fa.a(int statusCode, string description) {
		if (OnConnectedEvent != null) {
			WhoisConnectedEventArgs e = new WhoisConnectedEventArgs();
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult result;
					nsoftware.core.j2cs.ipw81s.c(this);
					try {
						result = (System.IAsyncResult)invoker.BeginInvoke(OnConnectedEvent, new object[]{this, e});
						while(!result.IsCompleted) {
							nsoftware.core.ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(result);
					} finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else {
					OnConnectedEvent(this, e);
				}
			} catch (System.Exception e1) {
				nsoftware.core.ipw81ex exception = new nsoftware.core.ipw81ex(e1, -1, "External application error: " + e1.Message);
				if (OnErrorEvent != null) {
					WhoisErrorEventArgs errorE = new WhoisErrorEventArgs();
					errorE._ErrorCode = exception.a();
					errorE._Description = exception.b();
					OnErrorEvent(this, errorE);
				}
				obj.aa(exception);
			}
		}
	}

	void  nsoftware.core.ipw81fa.a(string connectionEvent, int statusCode, string description) {
		if (OnConnectionStatusEvent != null) {
			WhoisConnectionStatusEventArgs e = new WhoisConnectionStatusEventArgs();
			e._ConnectionEvent = connectionEvent;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult result;
					nsoftware.core.j2cs.ipw81s.c(this);
					try {
						result = (System.IAsyncResult)invoker.BeginInvoke(OnConnectionStatusEvent, new object[]{this, e});
						while(!result.IsCompleted) {
							nsoftware.core.ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(result);
					} finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else {
					OnConnectionStatusEvent(this, e);
				}
			} catch (System.Exception e1) {
				nsoftware.core.ipw81ex exception = new nsoftware.core.ipw81ex(e1, -1, "External application error: " + e1.Message);
				if (OnErrorEvent != null) {
					WhoisErrorEventArgs errorE = new WhoisErrorEventArgs();
					errorE._ErrorCode = exception.a();
					errorE._Description = exception.b();
					OnErrorEvent(this, errorE);
				}
				obj.aa(exception);
			}
		}
	}

	void  nsoftware.core.ipw81fa.b(int statusCode, string description) {
		if (OnDisconnectedEvent != null) {
			WhoisDisconnectedEventArgs e = new WhoisDisconnectedEventArgs();
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult result;
					nsoftware.core.j2cs.ipw81s.c(this);
					try {
						result = (System.IAsyncResult)invoker.BeginInvoke(OnDisconnectedEvent, new object[]{this, e});
						while(!result.IsCompleted) {
							nsoftware.core.ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(result);
					} finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else {
					OnDisconnectedEvent(this, e);
				}
			} catch (System.Exception e1) {
				nsoftware.core.ipw81ex exception = new nsoftware.core.ipw81ex(e1, -1, "External application error: " + e1.Message);
				if (OnErrorEvent != null) {
					WhoisErrorEventArgs errorE = new WhoisErrorEventArgs();
					errorE._ErrorCode = exception.a();
					errorE._Description = exception.b();
					OnErrorEvent(this, errorE);
				}
				obj.aa(exception);
			}
		}
	}

	void  nsoftware.core.ipw81fa.c(int errorCode, string description) {
		if (OnErrorEvent != null) {
			WhoisErrorEventArgs e = new WhoisErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult result;
					nsoftware.core.j2cs.ipw81s.c(this);
					try {
						result = (System.IAsyncResult)invoker.BeginInvoke(OnErrorEvent, new object[]{this, e});
						while(!result.IsCompleted) {
							nsoftware.core.ipw81d2.a(this, 10);
						}
						invoker.EndInvoke(result);
					} finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else {
					OnErrorEvent(this, e);
				}
			} catch (System.Exception e1) {
				nsoftware.core.ipw81ex exception = new nsoftware.core.ipw81ex(e1, -1, "External application error: " + e1.Message);
				obj.aa(exception);
			}
		}
	}




#endregion

#region Properties

 public Firewall Firewall {
  get { 
      nsoftware.core.ipw81dz val = obj.hk();
      return val != null ? new Firewall(val) : null;
	}
  set {
   try {
    obj.a(value != null ? value.Unwrap() : null); 
   } catch (nsoftware.core.ipw81ex e) {
    throw new BribeNexWhoisException(e);
   }
  }
 }
 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() { return this.Firewall != null; } 
 
 public string DefaultServer {
  get { 
   return obj.du();
  }
  set {
   try {
    obj.k(value); 
   } catch (nsoftware.core.ipw81ex e) {
    throw new BribeNexWhoisException(e);
   }
  }
 }  

 public string DomainInfo {
  get { 
   return obj.ds();
  }
 }  

 public bool Idle {
  get { 
   return obj.dw();
  }
 }  

 public string LocalHost {
  get { 
   return obj.cf();
  }
  set {
   try {
    obj.ce(value); 
   } catch (nsoftware.core.ipw81ex e) {
    throw new BribeNexWhoisException(e);
   }
  }
 }  

 public string Server {
  get { 
   return obj.dt();
  }
  set {
   try {
    obj.l(value); 
   } catch (nsoftware.core.ipw81ex e) {
    throw new BribeNexWhoisException(e);
   }
  }
 }  

 public int Timeout {
  get { 
   return obj.hv();
  }
  set {
   try {
    obj.a8(value); 
   } catch (nsoftware.core.ipw81ex e) {
    throw new BribeNexWhoisException(e);
   }
  }
 }  

#endregion 

#region Methods
 
 public string Config(string configurationString) {
  if(!rtk_pass) {
   nsoftware.core.ipw81bt.v(53, typeof(Whois), rtk);
   rtk_pass = true;
  }
  if(configurationString == "NodeID") {return nsoftware.core.ipw81am.p();}
  try {
   return obj.cb(configurationString);
  } catch (nsoftware.core.ipw81ex e) {
   throw new BribeNexWhoisException(e);
  } 
 }

 public void  DoEvents(
) {
  if(!rtk_pass) {
   nsoftware.core.ipw81bt.v(53, typeof(Whois), rtk);
   rtk_pass = true;
  }
  try {
   obj.hz();
  } catch (nsoftware.core.ipw81ex e) {
   throw new BribeNexWhoisException(e);
  } 
 }
 
 public void  Interrupt(
) {
  if(!rtk_pass) {
   nsoftware.core.ipw81bt.v(53, typeof(Whois), rtk);
   rtk_pass = true;
  }
  try {
   obj.c4();
  } catch (nsoftware.core.ipw81ex e) {
   throw new BribeNexWhoisException(e);
  } 
 }
 
 public void  Query(
  string domain
) {
  if(!rtk_pass) {
   nsoftware.core.ipw81bt.v(53, typeof(Whois), rtk);
   rtk_pass = true;
  }
  try {
   obj.m(domain);
  } catch (nsoftware.core.ipw81ex e) {
   throw new BribeNexWhoisException(e);
  } 
 }
 
 #endregion 

} // end class Whois
 
	public class BribeNexXmlpException : BribeNexException {
		public BribeNexXmlpException() {}
		public BribeNexXmlpException(string msg) : base(msg) {}
		public BribeNexXmlpException(string msg, Exception e) : base(msg, e) {}
		internal BribeNexXmlpException(nsoftware.core.ipw81ex e) : base(e) {}
	}

	public class XmlpCharactersEventArgs : EventArgs {
		internal byte[] _TextB = null;
		public byte[] TextB { get { return _TextB; } }
		public string Text { get { return nsoftware.core.j2cs.ipw81q.a(TextB); } }

		public XmlpCharactersEventArgs() {
		}
	}

	public class XmlpCommentEventArgs : EventArgs {
		internal string _Text = null;
		public string Text { get { return _Text; } }

		public XmlpCommentEventArgs() {
		}
	}

	public class XmlpEndElementEventArgs : EventArgs {
		internal string _Namespace = null;
		public string Namespace { get { return _Namespace; } }
		internal string _Element = null;
		public string Element { get { return _Element; } }
		internal string _QName = null;
		public string QName { get { return _QName; } }
		internal bool _IsEmpty = false;
		public bool IsEmpty { get { return _IsEmpty; } }

		public XmlpEndElementEventArgs() {
		}
	}

	public class XmlpEndPrefixMappingEventArgs : EventArgs {
		internal string _Prefix = null;
		public string Prefix { get { return _Prefix; } }

		public XmlpEndPrefixMappingEventArgs() {
		}
	}

	public class XmlpErrorEventArgs : EventArgs {
		internal int _ErrorCode = 0;
		public int ErrorCode { get { return _ErrorCode; } }
		internal string _Description = null;
		public string Description { get { return _Description; } }

		public XmlpErrorEventArgs() {
		}
	}

	public class XmlpEvalEntityEventArgs : EventArgs {
		internal string _Entity = null;
		public string Entity { get { return _Entity; } }
		internal string _Value = null;
		public string Value {
			get { return _Value; }
			set { _Value = value; }
		}

		public XmlpEvalEntityEventArgs() {
		}
	}

	public class XmlpIgnorableWhitespaceEventArgs : EventArgs {
		internal string _Text = null;
		public string Text { get { return _Text; } }

		public XmlpIgnorableWhitespaceEventArgs() {
		}
	}

	public class XmlpMetaEventArgs : EventArgs {
		internal string _Text = null;
		public string Text { get { return _Text; } }

		public XmlpMetaEventArgs() {
		}
	}

	public class XmlpPIEventArgs : EventArgs {
		internal string _Text = null;
		public string Text { get { return _Text; } }

		public XmlpPIEventArgs() {
		}
	}

	public class XmlpSpecialSectionEventArgs : EventArgs {
		internal string _SectionId = null;
		public string SectionId { get { return _SectionId; } }
		internal string _Text = null;
		public string Text { get { return _Text; } }

		public XmlpSpecialSectionEventArgs() {
		}
	}

	public class XmlpStartElementEventArgs : EventArgs {
		internal string _Namespace = null;
		public string Namespace { get { return _Namespace; } }
		internal string _Element = null;
		public string Element { get { return _Element; } }
		internal string _QName = null;
		public string QName { get { return _QName; } }
		internal bool _IsEmpty = false;
		public bool IsEmpty { get { return _IsEmpty; } }

		public XmlpStartElementEventArgs() {
		}
	}

	public class XmlpStartPrefixMappingEventArgs : EventArgs {
		internal string _Prefix = null;
		public string Prefix { get { return _Prefix; } }
		internal string _URI = null;
		public string URI { get { return _URI; } }

		public XmlpStartPrefixMappingEventArgs() {
		}
	}
 

}
