/*
 * A designer-hostable Component that exposes calendar fields, request settings and operations by
 * forwarding each one to an inner object held in obj, which the constructor creates and seeds with
 * starting values. Property setters and operation methods turn the inner object's ipw81ex errors
 * into BribeNexCaldavException. The inner object calls back through the explicit ipw81cd methods,
 * and each callback raises one public event, on the InvokeThrough control's thread when one is
 * set. Each public operation first runs a one-time ipw81bt.v call, unless the constructor has
 * already done so, which is tracked in rtk_pass.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
// *************************************************************************
// The Caldav class.
//

public class Caldav  : System.ComponentModel.Component, nsoftware.core.ipw81cd {
  /// <summary>
  /// Created in the constructor with this passed for both arguments, so the inner object can reach
  /// this component and its ipw81cd callbacks. If creating it throws ipw81ex, the catch leaves obj
  /// null. MyDispose checks for null, but the properties and methods do not.
  /// </summary>
  internal nsoftware.core.ipw81eh obj; // for internal use only.
  /// <summary>
  /// Cached string returned by RuntimeLicense. The constructor stores it only when ipw81cx.ds() is
  /// false and a non-null string was passed. The RuntimeLicense setter can also change it, and the
  /// getter can fill it.
  /// </summary>
  private string rtk;

	private static System.Object GetHttpContextBase()
	{
		return null;
	}

	private static System.Object GetHttpContext()
	{
		try
		{
			return GetHttpContextBase();
		}
		catch
		{
			return null;
		}
	}

  // *************************************************************************
  // Constructor/Destructor.
  //

  public Caldav() : this((System.ComponentModel.IContainer)null, null) {
  }

	public Caldav(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
	}

	public Caldav(System.ComponentModel.IContainer container) : this(container, null) {
	}

	/// <summary>
	/// Starts false and becomes true after the constructor or the first public operation has
	/// handled the ipw81bt.v step. From then on, every operation skips that step.
	/// </summary>
	bool rtk_pass = false;

	/// <summary>
	/// The other three constructors delegate here, passing null for the container or string they
	/// lack.
	/// </summary>
	public Caldav(System.ComponentModel.IContainer container, string rtk) {
    
    // Adding to the container makes the container's own disposal dispose this component as well.
    if (container != null) {
      container.Add(this);
    }

    // Each seed call below uses the same inner method as a property setter further down: ah is
    // Attendees, ct is Depth and a8 is Timeout, for example. So a new instance reads back empty
    // strings, zeros and a Timeout of 60.
    try {
      obj = new nsoftware.core.ipw81eh(this, this);

      obj.ah("");
      obj.ab("");
      obj.aa("");
      obj.t("");
      obj.ai("");
      obj.ct(0);
      obj.ad("");
      obj.p("");
      obj.ac("");
      obj.w("");
      obj.u("");
      obj.cm(0);
      obj.cx(0);
      obj.an("");
      obj.q("");
      obj.ar("");
      obj.x("");
      obj.ck(0);
      obj.cl(0);
      obj.ao("");
      obj.aq("");
      obj.r("");
      obj.a8(60);
      obj.ag("");
      obj.s("");
      obj.o("");
      obj.z("");

    } catch (nsoftware.core.ipw81ex) { }

		// Any ipw81ex thrown while creating or seeding obj was discarded, so construction goes on.
		// Seed calls after the one that threw are skipped. When ds() is true, rtk_pass is set and
		// a passed rtk is not stored.
		if (nsoftware.core.ipw81cx.ds())
		{
			rtk_pass = true;
		}
		else
		{
			// With a null rtk, rtk_pass stays false, so the first public operation makes the same
			// ipw81bt.v call instead.
			if (rtk != null)
			{
		    	this.rtk = rtk;
		    	// This call is outside any try block, so an exception from it leaves the
		    	// constructor. rtk is already stored, but rtk_pass is not yet set.
		    	nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
		    	rtk_pass = true;
			}
		}

  }

  /// <summary>
  /// Called only from Dispose(bool). The null check covers the case where creating obj threw in the
  /// constructor.
  /// </summary>
  private void MyDispose() {
    if (obj != null) obj.Dispose();
  }
		/// <summary>
		/// The getter returns a cached non-empty rtk directly. Otherwise it asks ipw81bt.s with the
		/// same 98 and type used elsewhere, discards the ref int, and swallows any exception. A
		/// null result becomes "". The setter ignores null and "". Setting "-" first stores "-" and
		/// then clears rtk to null, so the next get queries ipw81bt.s again.
		/// </summary>
		public string RuntimeLicense
		{
			get
			{
				if (rtk != null && rtk.Length > 0) return rtk;
				try {
					int r = 0;
					rtk = nsoftware.core.ipw81bt.s(98, typeof(Caldav), ref r);
				} catch (Exception) { }
				return (rtk == null) ? "" : rtk;
			}

			set
			{
				if (value != null && value.Length > 0) rtk = value;
				if (value == "-") rtk = null;
			}
		}
  /// <summary>
  /// The finally block makes base.Dispose run even if disposing the inner object throws.
  /// Component's cleanup, which removes the component from its site's container and raises
  /// Disposed, therefore still happens.
  /// </summary>
  protected override void Dispose(bool disposing) {
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }

  // *************************************************************************
  // The About property.
  //
		public string About
		{
			// Always returns the same fixed text. The empty setter accepts and drops assigned
			// values, such as one written back by a designer.
			get
			{
				return "IP*Works! V8 [Build 4415]";
			}
			set
			{
			}
		}

  // *************************************************************************
  // Event handling.
  //

  public delegate void OnConnectedHandler(object sender, CaldavConnectedEventArgs e);
  /// <summary>
  /// Each event is raised only by the matching ipw81cd callback below. With no handler attached,
  /// that callback builds its event arguments and returns without doing anything more.
  /// </summary>
  public event OnConnectedHandler OnConnected;

  public delegate void OnConnectionStatusHandler(object sender, CaldavConnectionStatusEventArgs e);
  public event OnConnectionStatusHandler OnConnectionStatus;

  public delegate void OnDisconnectedHandler(object sender, CaldavDisconnectedEventArgs e);
  public event OnDisconnectedHandler OnDisconnected;

  public delegate void OnEndTransferHandler(object sender, CaldavEndTransferEventArgs e);
  public event OnEndTransferHandler OnEndTransfer;

  public delegate void OnErrorHandler(object sender, CaldavErrorEventArgs e);
  public event OnErrorHandler OnError;

  public delegate void OnEventDetailsHandler(object sender, CaldavEventDetailsEventArgs e);
  public event OnEventDetailsHandler OnEventDetails;

  public delegate void OnFreeBusyHandler(object sender, CaldavFreeBusyEventArgs e);
  public event OnFreeBusyHandler OnFreeBusy;

  public delegate void OnHeaderHandler(object sender, CaldavHeaderEventArgs e);
  public event OnHeaderHandler OnHeader;

  public delegate void OnRedirectHandler(object sender, CaldavRedirectEventArgs e);
  public event OnRedirectHandler OnRedirect;

  public delegate void OnSetCookieHandler(object sender, CaldavSetCookieEventArgs e);
  public event OnSetCookieHandler OnSetCookie;

  public delegate void OnStartTransferHandler(object sender, CaldavStartTransferEventArgs e);
  public event OnStartTransferHandler OnStartTransfer;

  public delegate void OnStatusHandler(object sender, CaldavStatusEventArgs e);
  public event OnStatusHandler OnStatus;

  public delegate void OnTransferHandler(object sender, CaldavTransferEventArgs e);
  public event OnTransferHandler OnTransfer;

  // *************************************************************************
  // InvokeThrough property.
  //
  private System.Windows.Forms.Control invoker;

  /// <summary>
  /// When set, callbacks that arrive on a thread other than this control's run their handlers on
  /// the control's thread. When null, handlers run on whatever thread makes the callback.
  /// </summary>
  public System.Windows.Forms.Control InvokeThrough {
    get { return invoker; }
    set { invoker = value; }
  }

  /// <summary>
  /// Both accessors pass straight through to obj, so this component keeps no copy of the value.
  /// </summary>
  public System.Object SyncRoot {
    get { return obj.h3(); }
		set { obj.j(value); }
  }

  /// <summary>
  /// The callback pattern shared by every event. When the handler must be marshalled,
  /// ipw81s.c(this) runs before it and ipw81s.b(this) runs in finally, so the two are always
  /// paired. The loop polls IsCompleted and calls ipw81d2.a(this, 10) on each pass instead of
  /// blocking. EndInvoke then rethrows anything the handler threw.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(int statusCode, string description) {
    CaldavConnectedEventArgs e = new CaldavConnectedEventArgs();
    e._StatusCode = statusCode;
    e._Description = description;
    if (OnConnected != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnConnected, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnConnected(this, e);
        }
      } catch (Exception ex) {
        // A handler exception, for example one with message "boom", becomes an ipw81ex with code
        // -1 and text "External application error: boom". That error is shown to OnError and then
        // handed to obj.aa. If the OnError handler itself throws here, that exception leaves the
        // callback and obj.aa is not reached.
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Same marshalling and error handling as the connected callback. The connection event text,
  /// status code and description are copied into the arguments unchanged.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(string connectionEvent, int statusCode, string description) {
    CaldavConnectionStatusEventArgs e = new CaldavConnectionStatusEventArgs();
    e._ConnectionEvent = connectionEvent;
    e._StatusCode = statusCode;
    e._Description = description;
    if (OnConnectionStatus != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnConnectionStatus(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Same pattern as the connected callback, for OnDisconnected. The handler's status code and
  /// description come straight from the inner object.
  /// </summary>
  void nsoftware.core.ipw81cd.cw(int statusCode, string description) {
    CaldavDisconnectedEventArgs e = new CaldavDisconnectedEventArgs();
    e._StatusCode = statusCode;
    e._Description = description;
    if (OnDisconnected != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnDisconnected, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnDisconnected(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Raises OnEndTransfer with the direction value as given. Handler failures take the same
  /// ipw81ex(-1) route to OnError and obj.aa.
  /// </summary>
  void nsoftware.core.ipw81cd.cw(int direction) {
    CaldavEndTransferEventArgs e = new CaldavEndTransferEventArgs();
    e._Direction = direction;
    if (OnEndTransfer != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnEndTransfer, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnEndTransfer(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Unlike the other callbacks, an exception from an OnError handler is not reported to OnError
  /// again, which would re-enter this handler. It goes only to obj.aa.
  /// </summary>
  void nsoftware.core.ipw81cd.cx(int errorCode, string description) {
    CaldavErrorEventArgs e = new CaldavErrorEventArgs();
    e._ErrorCode = errorCode;
    e._Description = description;
    if (OnError != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnError, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnError(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// All four strings, including the calendar data body, pass to the handler as received, with no
  /// parsing here.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(string resourceURI, string responseStatus, string ETag, string calendarData) {
    CaldavEventDetailsEventArgs e = new CaldavEventDetailsEventArgs();
    e._ResourceURI = resourceURI;
    e._ResponseStatus = responseStatus;
    e._ETag = ETag;
    e._CalendarData = calendarData;
    if (OnEventDetails != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnEventDetails, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnEventDetails(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Raises OnFreeBusy with the busy type and range strings as received. Errors follow the shared
  /// route.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(string busyType, string busyRange) {
    CaldavFreeBusyEventArgs e = new CaldavFreeBusyEventArgs();
    e._BusyType = busyType;
    e._BusyRange = busyRange;
    if (OnFreeBusy != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnFreeBusy, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnFreeBusy(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Raised for each header field and value pair the inner object reports. A failing handler is
  /// reported the same way as in the other callbacks.
  /// </summary>
  void nsoftware.core.ipw81cd.cw(string field, string value) {
    CaldavHeaderEventArgs e = new CaldavHeaderEventArgs();
    e._Field = field;
    e._Value = value;
    if (OnHeader != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnHeader, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnHeader(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// accept is a one-element in/out array. It must have at least one element, because accept[0] is
  /// read before the handler check.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(string location, bool[] accept) {
    CaldavRedirectEventArgs e = new CaldavRedirectEventArgs();
    e._Location = location;
    e._Accept = accept[0];
    if (OnRedirect != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnRedirect, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnRedirect(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
      // The value is written back even when the handler threw, so an Accept change made before the
      // exception still reaches the inner object. With no handler, accept is left as it was.
      accept[0] = e._Accept;
    }
  }

  /// <summary>
  /// Copies all six cookie fields into the arguments. Secure is passed as a bool, the rest as
  /// strings.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(string name, string value, string expires, string domain, string path, bool secure) {
    CaldavSetCookieEventArgs e = new CaldavSetCookieEventArgs();
    e._Name = name;
    e._Value = value;
    e._Expires = expires;
    e._Domain = domain;
    e._Path = path;
    e._Secure = secure;
    if (OnSetCookie != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnSetCookie, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnSetCookie(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// Mirrors the end-transfer callback: only the direction is passed, with the same marshalling and
  /// error route.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(int direction) {
    CaldavStartTransferEventArgs e = new CaldavStartTransferEventArgs();
    e._Direction = direction;
    if (OnStartTransfer != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnStartTransfer, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnStartTransfer(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// The HTTP version, numeric status code and description reach the handler separately, as the
  /// inner object gave them.
  /// </summary>
  void nsoftware.core.ipw81cd.cw(string HTTPVersion, int statusCode, string description) {
    CaldavStatusEventArgs e = new CaldavStatusEventArgs();
    e._HTTPVersion = HTTPVersion;
    e._StatusCode = statusCode;
    e._Description = description;
    if (OnStatus != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnStatus, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnStatus(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  /// <summary>
  /// The byte array reaches the handler as the same reference passed in, stored as _TextB.
  /// bytesTransferred is a long, and percentDone is passed through without checks.
  /// </summary>
  void nsoftware.core.ipw81cd.cv(int direction, long bytesTransferred, int percentDone, byte[] text) {
    CaldavTransferEventArgs e = new CaldavTransferEventArgs();
    e._Direction = direction;
    e._BytesTransferred = bytesTransferred;
    e._PercentDone = percentDone;
    e._TextB = text;
    if (OnTransfer != null) {
      try {
        if (invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult asyncResult;
            asyncResult = invoker.BeginInvoke(OnTransfer, new object[] {this, e});
            while (!asyncResult.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally {
            ipw81s.b(this);
          }
        } else {
          OnTransfer(this, e);
        }
      } catch (Exception ex) {
        ipw81ex ex2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          CaldavErrorEventArgs e2 = new CaldavErrorEventArgs();
          e2._ErrorCode = ex2.a();
          e2._Description = ex2.b();
          OnError(this, e2);
        }
        obj.aa(ex2);
      }
    }
  }

  // *************************************************************************
  // Externally visible properties.
  //

  public CalAlarmList Alarms {
    // Each get builds a new CalAlarmList around obj.eo(), so two reads give two separate wrapper
    // objects. The false flag differs from the true passed by FreeBusy and ParsedHeaders.
    get { return new CalAlarmList(obj.eo(), false); }
  }

  /// <summary>
  /// Like Alarms, each read builds a fresh wrapper around the list that obj.f4() returns, with the
  /// false flag.
  /// </summary>
  public HTTPCookieList Cookies {
    get { return new HTTPCookieList(obj.f4(), false); }
  }

  public CalCustomPropList CustomProperties {
    get { return new CalCustomPropList(obj.e5(), false); }
  }

  public Firewall Firewall {
    // The getter maps a null inner value to a null Firewall. The setter unwraps a Firewall, or
    // passes null, and wraps inner errors as BribeNexCaldavException.
    get { nsoftware.core.ipw81dz e = obj.hk(); return e!=null ? new Firewall(e) : null; }
		set { try { obj.a(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  /// <summary>
  /// The designer calls this by naming convention. It serializes Firewall only while the getter
  /// returns a non-null value. EditorBrowsable(Never) hides it from editor completion.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() { return Firewall == null ? false : true; }


  /// <summary>
  /// Each read creates a new CalFreeBusyList over obj.ee() with the true flag.
  /// </summary>
  public CalFreeBusyList FreeBusy {
    get { return new CalFreeBusyList(obj.ee(), true); }
  }

  public CalLock LockProperties {
    // Follows the Firewall pattern: a null inner value reads as null, and a null assignment passes
    // null to obj.ny.
    get { nsoftware.core.ipw81x e = obj.ea(); return e!=null ? new CalLock(e) : null; }
		set { try { obj.ny(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  /// <summary>
  /// Serialized by the designer only when LockProperties reads as non-null.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeLockProperties() { return LockProperties == null ? false : true; }


  public HeaderList ParsedHeaders {
    // Built fresh on every read from obj.fm() with the true flag. There is no setter.
    get { return new HeaderList(obj.fm(), true); }
  }

  public Proxy Proxy {
    // Same null-in, null-out wrapping as Firewall. Errors from obj.li become
    // BribeNexCaldavException.
    get { nsoftware.core.ipw81aj e = obj.fx(); return e!=null ? new Proxy(e) : null; }
		set { try { obj.li(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeProxy() { return Proxy == null ? false : true; }


  /// <summary>
  /// Reads wrap obj.ej() and writes unwrap into obj.nt. A null value passes through as null in both
  /// directions.
  /// </summary>
  public CalRecurrence Recurrence {
    get { nsoftware.core.ipw81c2 e = obj.ej(); return e!=null ? new CalRecurrence(e) : null; }
		set { try { obj.nt(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeRecurrence() { return Recurrence == null ? false : true; }


  /// <summary>
  /// Same wrapping as Recurrence, using obj.ec() for reads and obj.nu for writes.
  /// </summary>
  public CalReportFilter ReportFilter {
    get { nsoftware.core.ipw81b8 e = obj.ec(); return e!=null ? new CalReportFilter(e) : null; }
		set { try { obj.nu(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeReportFilter() { return ReportFilter == null ? false : true; }


  /// <summary>
  /// Reads wrap obj.ep() and writes unwrap into obj.nv. The paired ShouldSerializeTimezone gates
  /// designer output on a non-null value.
  /// </summary>
  public CalTimezone Timezone {
    get { nsoftware.core.ipw81fn e = obj.ep(); return e!=null ? new CalTimezone(e) : null; }
		set { try { obj.nv(value!=null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex e_) { throw new BribeNexCaldavException(e_); } }
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeTimezone() { return Timezone == null ? false : true; }


  /// <summary>
  /// String property pattern used below: the getter and setter call different inner methods. The
  /// setter's method is the one the constructor seeded with "".
  /// </summary>
  public string Attendees {
    get { return obj.eg(); }
		set { try { obj.ah(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Categories {
    get { return obj.ey(); }
		set { try { obj.ab(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Classification {
    get { return obj.d3(); }
		set { try { obj.aa(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Completed {
    get { return obj.d4(); }
		set { try { obj.t(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  /// <summary>
  /// Writing this property passes the value to the inner object through i4; the inner object may
  /// throw, and that is rethrown as BribeNexCaldavException.
  /// </summary>
  public bool Connected {
    // The getter reads obj.g7() while the setter writes through obj.i4. The constructor does not
    // seed this property.
    get { return obj.g7(); }
		set { try { obj.i4(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Created {
    get { return obj.ez(); }
		set { try { obj.ai(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public CaldavDepths Depth {
    // The cast does not range-check, so an inner int with no CaldavDepths member still comes back
    // as that numeric enum value.
    get { return (CaldavDepths) obj.fe(); }
		set { try { obj.ct((int) value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  /// <summary>
  /// The designer writes Depth only when it is not dpUnspecified.
  /// </summary>
  private bool ShouldSerializeDepth() { return Depth == CaldavDepths.dpUnspecified ? false : true; }


  public string Description {
    get { return obj.ex(); }
		set { try { obj.ad(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string DisplayName {
    get { return obj.el(); }
		set { try { obj.p(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Duration {
    get { return obj.eb(); }
		set { try { obj.ac(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string EndDate {
    get { return obj.e4(); }
		set { try { obj.w(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string ETag {
    get { return obj.ef(); }
		set { try { obj.u(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public CaldavEventTypes EventType {
    // Cast both ways without validation. ShouldSerializeEventType below treats vEvent as the value
    // not worth serializing.
    get { return (CaldavEventTypes) obj.e1(); }
		set { try { obj.cm((int) value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  private bool ShouldSerializeEventType() { return EventType == CaldavEventTypes.vEvent ? false : true; }


  public CaldavFollowRedirects FollowRedirects {
    // Stored in the inner object as an int through obj.cx. The designer skips it while it equals
    // frNever.
    get { return (CaldavFollowRedirects) obj.gm(); }
		set { try { obj.cx((int) value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  private bool ShouldSerializeFollowRedirects() { return FollowRedirects == CaldavFollowRedirects.frNever ? false : true; }


  public bool Idle {
    // Read-only and taken from obj.gf() on each access.
    get { return obj.gf(); }
  }

  public string LastModified {
    get { return obj.ei(); }
		set { try { obj.an(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string LocalHost {
    // Not among the constructor's seed calls, so its starting value is whatever obj.cf() reports.
    get { return obj.cf(); }
		set { try { obj.ce(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Location {
    get { return obj.e3(); }
		set { try { obj.q(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Organizer {
    get { return obj.em(); }
		set { try { obj.ar(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string OtherHeaders {
    // Written through obj.v, which the constructor does not seed, unlike most string properties
    // here.
    get { return obj.d8(); }
		set { try { obj.v(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Password {
    // Forwarded on each access with no copy held in this class. The constructor seeded it with ""
    // through obj.x.
    get { return obj.et(); }
		set { try { obj.x(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public int Priority {
    // Seeded to 0 by the constructor's ck(0) call. Values are passed through without a range check
    // here.
    get { return obj.d7(); }
		set { try { obj.ck(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public int Sequence {
    // Starts at 0 through the constructor's cl(0) call. Inner errors on write become
    // BribeNexCaldavException.
    get { return obj.e2(); }
		set { try { obj.cl(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string StartDate {
    get { return obj.en(); }
		set { try { obj.ao(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Status {
    get { return obj.ek(); }
		set { try { obj.aq(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string StatusLine {
    // Read-only. Each access asks obj.gk() again.
    get { return obj.gk(); }
  }

  public string Summary {
    get { return obj.ed(); }
		set { try { obj.r(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  /// <summary>
  /// Starts at 60 from the constructor. Invalid values surface as BribeNexCaldavException from the
  /// inner object.
  /// </summary>
  public int Timeout {
    get { return obj.hv(); }
		set { try { obj.a8(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Timestamp {
    get { return obj.d6(); }
		set { try { obj.ag(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string Transparency {
    get { return obj.d9(); }
		set { try { obj.s(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string UID {
    // Seeded with "" through obj.o in the constructor.
    get { return obj.e0(); }
		set { try { obj.o(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  public string URL {
    // Read-only, with no setter and no seed call.
    get { return obj.ew(); }
  }

  public string User {
    get { return obj.eu(); }
		set { try { obj.z(value); } catch (nsoftware.core.ipw81ex e) { throw new BribeNexCaldavException(e); } }
  }

  // *************************************************************************
  // Methods.
  //

  public void AddCookie(string cookieName, string cookieValue) {
		// Gate shared by every operation below. On the first call while rtk_pass is false, it
		// calls ipw81bt.v with the current rtk, which may be null or set through RuntimeLicense.
		// This call sits outside the try block, so its exceptions are not wrapped, and rtk_pass
		// stays false so the next call repeats it.
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.kf(cookieName, cookieValue);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Same gate as AddCookie, then the name and value go to obj.j6. Inner errors are wrapped.
  /// </summary>
  public void AddCustomProperty(string varName, string varValue) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.j6(varName, varValue);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Passes a configuration string to the inner object and returns its reply. Inner errors are
  /// rethrown as BribeNexCaldavException.
  /// </summary>
  public string Config(string configurationString) {
		if (!rtk_pass) 
		{	
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;
		}
		// This is an exact, case-sensitive match. "NodeID" returns ipw81am.p() without consulting
		// obj, while "nodeid" or "NodeID=x" goes to obj.cb.
		if (configurationString == "NodeID")
		{
			return nsoftware.core.ipw81am.p();
		}
    try {
      string s = obj.cb(configurationString);
      return s;
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Same gate, then both URIs go to obj.j5, source first. Only ipw81ex from obj is wrapped.
  /// </summary>
  public void CopyCalendarEvent(string sourceResourceURI, string destinationResourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.j5(sourceResourceURI, destinationResourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// The gate runs before obj.n is called, so the ipw81bt.v step happens even if the request later
  /// fails.
  /// </summary>
  public void CreateCalendar(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.n(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Gate, then forward to obj.ap. Any error from obj reaches the caller as
  /// BribeNexCaldavException.
  /// </summary>
  public void DeleteCalendarEvent(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.ap(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Takes no arguments. It still passes the gate on first use, like every other operation.
  /// </summary>
  public void DoEvents() {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.hz();
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Returns obj.d5()'s string unchanged after the gate. Inner errors are wrapped.
  /// </summary>
  public string ExportICS() {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      string s = obj.d5();
      return s;
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Gate, then obj.am. Results are not returned here; they come from the inner object.
  /// </summary>
  public void GetCalendarEvent(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.am(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Same gate and wrapping as the other single-URI operations, forwarding to obj.al.
  /// </summary>
  public void GetCalendarOptions(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.al(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Forwards to obj.av after the gate. Nothing is returned to the caller.
  /// </summary>
  public void GetCalendarReport(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.av(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Forwards to obj.af after the gate. Nothing is returned here; free-busy data is read through
  /// the FreeBusy property and the OnFreeBusy event.
  /// </summary>
  public void GetFreeBusyReport(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.af(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Passes the text to the inner object, which may throw; that error is rethrown as
  /// BribeNexCaldavException.
  /// </summary>
  public void ImportICS(string calendarData) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.ae(calendarData);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// A parameterless forward to obj.c4 behind the same first-use gate.
  /// </summary>
  public void Interrupt() {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.c4();
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Gate, then obj.aj with the URI. The paired UnLockCalendar uses obj.ak.
  /// </summary>
  public void LockCalendar(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.aj(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Same two-URI shape as CopyCalendarEvent but forwards to obj.j7, source first.
  /// </summary>
  public void MoveCalendarEvent(string sourceResourceURI, string destinationResourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.j7(sourceResourceURI, destinationResourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Forwards to obj.aw after the gate. Inner errors become BribeNexCaldavException.
  /// </summary>
  public void PutCalendarEvent(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.aw(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Calls obj.dv only. It does not touch rtk or rtk_pass, so the gate is not run again afterward.
  /// </summary>
  public void Reset() {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.dv();
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }

  /// <summary>
  /// Counterpart of LockCalendar, forwarding to obj.ak behind the same gate and error wrapping.
  /// </summary>
  public void UnLockCalendar(string resourceURI) {
		if (!rtk_pass)    
		{                          
			nsoftware.core.ipw81bt.v(98, typeof(Caldav), rtk);
			rtk_pass = true;       
		}                          
    try {
      obj.ak(resourceURI);
    } catch (nsoftware.core.ipw81ex e) {
      throw new BribeNexCaldavException(e);
    }
  }


}

}
