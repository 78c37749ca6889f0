namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using nsoftware.core;
  using nsoftware.core.j2cs;
  using System.Runtime.CompilerServices;
// <remarks>
// <para>The component is used for constructing request-response transactions. Some common situations in which JSON are used include:</para>
// <list type="unordered">
// <item>Submitting a form.</item>
// <item>Getting information from resources.</item>
// <item>Interfacing with APIs.</item>
// </list>
// <para>The component may be used to interface with RESTful services.</para>
// </remarks>
public class Json : System.ComponentModel.Component, nsoftware.core.ipw81e7 {

  internal nsoftware.core.ipw81d9 obj;

  /// <summary>Callback interface for <see cref="OnCharacters"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonCharactersEventArgs"/> that contains the event data.</param>
  public delegate void OnCharactersHandler(object sender, JsonCharactersEventArgs e);

  /// <summary>Callback interface for <see cref="OnConnected"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonConnectedEventArgs"/> that contains the event data.</param>
  public delegate void OnConnectedHandler(object sender, JsonConnectedEventArgs e);

  /// <summary>Callback interface for <see cref="OnConnectionStatus"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonConnectionStatusEventArgs"/> that contains the event data.</param>
  public delegate void OnConnectionStatusHandler(object sender, JsonConnectionStatusEventArgs e);

  /// <summary>Callback interface for <see cref="OnDisconnected"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonDisconnectedEventArgs"/> that contains the event data.</param>
  public delegate void OnDisconnectedHandler(object sender, JsonDisconnectedEventArgs e);

  /// <summary>Callback interface for <see cref="OnEndElement"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonEndElementEventArgs"/> that contains the event data.</param>
  public delegate void OnEndElementHandler(object sender, JsonEndElementEventArgs e);

  /// <summary>Callback interface for <see cref="OnError"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonErrorEventArgs"/> that contains the event data.</param>
  public delegate void OnErrorHandler(object sender, JsonErrorEventArgs e);

  /// <summary>Callback interface for <see cref="OnHeader"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonHeaderEventArgs"/> that contains the event data.</param>
  public delegate void OnHeaderHandler(object sender, JsonHeaderEventArgs e);

  /// <summary>Callback interface for <see cref="OnIgnorableWhitespace"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonIgnorableWhitespaceEventArgs"/> that contains the event data.</param>
  public delegate void OnIgnorableWhitespaceHandler(object sender, JsonIgnorableWhitespaceEventArgs e);

  /// <summary>Callback interface for <see cref="OnRedirect"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonRedirectEventArgs"/> that contains the event data.</param>
  public delegate void OnRedirectHandler(object sender, JsonRedirectEventArgs e);

  /// <summary>Callback interface for <see cref="OnSetCookie"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonSetCookieEventArgs"/> that contains the event data.</param>
  public delegate void OnSetCookieHandler(object sender, JsonSetCookieEventArgs e);

  /// <summary>Callback interface for <see cref="OnStartElement"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonStartElementEventArgs"/> that contains the event data.</param>
  public delegate void OnStartElementHandler(object sender, JsonStartElementEventArgs e);

  /// <summary>Callback interface for <see cref="OnStatus"/></summary>
  /// <param name="sender">The object that fired the event.</param>
  /// <param name="e">An <see cref="JsonStatusEventArgs"/> that contains the event data.</param>
  public delegate void OnStatusHandler(object sender, JsonStatusEventArgs e);

  /// <summary>
  /// In this build it always returns null. GetHttpContext wraps it so that any exception also
  /// yields null.
  /// </summary>
  private static object GetHttpContextBase() {
  	return null;
  }

  private static object GetHttpContext() {
    try {
      return GetHttpContextBase();
    } catch {
      return null;
    }
  }

  /// <summary>
  /// This delegates to the full constructor with no container and no runtime license.
  /// </summary>
  public Json() : this(null, null) {}

  public Json(string rtk) : this(null, rtk) {}

  public Json(IContainer container) : this(container, null) {}

  /// <summary>
  /// Holds the runtime license. It is null until supplied through a constructor, the RuntimeLicense
  /// setter, or the lookup in the RuntimeLicense getter.
  /// </summary>
  private String rtk;

  /// <summary>
  /// Once true, the license registration in the public methods is skipped, so it runs at most once
  /// per instance unless construction already set it.
  /// </summary>
  private bool rtk_pass = false;
  /// <summary>
  /// All four public constructors end here. A null container simply means the component is not
  /// added to any designer container.
  /// </summary>
  public Json(IContainer container, string rtk) {
    if(container != null) {
      container.Add(this);
    }

    try {
      // The defaults below go straight to the core object, bypassing the property setters, so a
      // failure is swallowed here instead of surfacing as BribeNexJsonException. Matching the
      // setters further down, they give Accept "", AuthScheme 0, BuildDOM true, FollowRedirects 0,
      // LocalFile "", Password "", Timeout 60, TransferredDataLimit 0, URL "", User "", XErrorPath
      // "" and XPath "".
      obj = new nsoftware.core.ipw81d9(this, this);
      obj.br("");
      obj.cw(0);
      obj.i0(true);
      obj.cx(0);
      obj.@as("");
      obj.x("");
      obj.a8(60);
      obj.cd(0);
      ((nsoftware.core.ipw81gl)obj).bv("");
      obj.z("");
      obj.n("");
      obj.m("");
    } catch(nsoftware.core.ipw81ex ex) {
    }

    // When this check passes, no key is recorded and every later method skips its own license
    // step. Otherwise a non-null rtk is stored and registered once here. A null rtk leaves
    // rtk_pass false, so the first public method call registers instead.
    if(nsoftware.core.ipw81cx.ds()) {
      rtk_pass = true;
    } else if(rtk != null){
      this.rtk = rtk;
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
  }
  /// <summary>
  /// The null check covers a constructor whose core object creation failed.
  /// </summary>
  private void MyDispose() {
    if(obj != null) obj.Dispose();
  }
  /// <summary>
  /// The getter returns a cached non-empty key first. Otherwise it asks ipw81bt.s for one, and a
  /// failure there is ignored. It never returns null: with no key found, the result is "".
  /// </summary>
  public string RuntimeLicense {
    get {
      if(rtk != null && rtk.Length > 0) return rtk;
      try {
        int version = 0;
        rtk = nsoftware.core.ipw81bt.s(68, typeof(Json), ref version);
      } catch(Exception exc) {
      }
      return rtk != null ? rtk : "";
    }
    set {
      // A null or empty value is ignored and leaves the current key in place.
      if( value != null && value.Length > 0) rtk = value;
      // The single-character value "-" clears the cached key, so the next get repeats the lookup.
      if(value == "-") rtk = null;
    }
  }

  /// <summary>
  /// Destroys an instance of the class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The finally block ensures the base Component disposal still runs when disposing the core
    // object throws.
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }

  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string About {
    get { return "IP*Works! V8 [Build 4415]"; }
    set {}
  }

  #region Events

  public event OnCharactersHandler OnCharacters;

  public event OnConnectedHandler OnConnected;

  public event OnConnectionStatusHandler OnConnectionStatus;

  public event OnDisconnectedHandler OnDisconnected;

  public event OnEndElementHandler OnEndElement;

  public event OnErrorHandler OnError;

  public event OnHeaderHandler OnHeader;

  public event OnIgnorableWhitespaceHandler OnIgnorableWhitespace;

  public event OnRedirectHandler OnRedirect;

  public event OnSetCookieHandler OnSetCookie;

  public event OnStartElementHandler OnStartElement;

  public event OnStatusHandler OnStatus;
  #endregion

  /// <summary>
  /// When this is null, or when the caller is already on the control's thread, handlers run
  /// synchronously on the thread raising the event.
  /// </summary>
  private Control invoker;

  /// <summary>
  /// This property determines which thread events will be fired on.                          
  /// </summary>                                                                              
  /// <remarks>                                                                               
  /// <para>                                                                                  
  /// This property is useful in situations where events will fire on non-GUI threads,        
  /// often causing problems in the calling application.                                      
  /// Setting this property to a <see cref="Control">Control</see> in your application will cause it to 
  /// synchronize events to the thread that that control was created on.                      
  /// </para>                                                                                 
  /// <para>                                                                                  
  /// Synchronized methods (such as <see cref="DoEvents">DoEvents</see> and [Set]<see cref="Config">Config</see>) 
  /// are not subject to the effects of this property, as they are always synchronized.       
  /// </para>                                                                                 
  /// </remarks>                                                                              
  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Control InvokeThrough {
    get { return invoker; }
    set { invoker = value; }
  }

  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public object SyncRoot {
    // Both accessors pass straight through to the core object. This class holds no lock of its
    // own.
    get { return obj.h3(); }
    set { obj.j(value); }
  }

  /// <summary>
  /// Every event bridge below follows one pattern. It does nothing when the event has no
  /// subscribers, so no args object is built. With an InvokeThrough control on another thread, it
  /// marshals with BeginInvoke and polls every 10 ms until done. EndInvoke rethrows any exception
  /// from the handler, and the catch below turns it into an "External application error" with code
  /// -1. That error goes to OnError and then to the core object through aa.
  /// </summary>
  void nsoftware.core.ipw81e7.dc(byte[] text) {
    if (OnCharacters != null) {
      JsonCharactersEventArgs e = new JsonCharactersEventArgs();
      e._TextB = text;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          // ipw81s.c is paired with ipw81s.b in the finally block, so b runs even when
          // BeginInvoke, the wait or EndInvoke throws.
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnCharacters, new Object[] { this, e });
            // Polling through ipw81d2.a, instead of blocking in EndInvoke, keeps the raising
            // thread active while the UI thread runs the handler.
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnCharacters( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dc(int statusCode, string description) {
    if (OnConnected != null) {
      JsonConnectedEventArgs e = new JsonConnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnConnected, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnConnected( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dc(string connectionEvent, int statusCode, string description) {
    if (OnConnectionStatus != null) {
      JsonConnectionStatusEventArgs e = new JsonConnectionStatusEventArgs();
      e._ConnectionEvent = connectionEvent;
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnConnectionStatus, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnConnectionStatus( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dd(int statusCode, string description) {
    if (OnDisconnected != null) {
      JsonDisconnectedEventArgs e = new JsonDisconnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnDisconnected, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnDisconnected( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dc(string element) {
    if (OnEndElement != null) {
      JsonEndElementEventArgs e = new JsonEndElementEventArgs();
      e._Element = element;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnEndElement, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnEndElement( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  /// <summary>
  /// Unlike the other bridges, a handler exception here is not sent back into OnError, which would
  /// recurse. It goes to the core object only.
  /// </summary>
  void nsoftware.core.ipw81e7.de(int errorCode, string description) {
    if (OnError != null) {
      JsonErrorEventArgs e = new JsonErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnError, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnError( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dc(string field, string value) {
    if (OnHeader != null) {
      JsonHeaderEventArgs e = new JsonHeaderEventArgs();
      e._Field = field;
      e._Value = value;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnHeader, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnHeader( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dd(string text) {
    if (OnIgnorableWhitespace != null) {
      JsonIgnorableWhitespaceEventArgs e = new JsonIgnorableWhitespaceEventArgs();
      e._Text = text;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnIgnorableWhitespace, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnIgnorableWhitespace( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  /// <summary>
  /// accept is a one-element array used as an in/out flag. The handler's choice travels back to the
  /// caller through accept[0].
  /// </summary>
  void nsoftware.core.ipw81e7.dc(string location, bool[] accept) {
    if (OnRedirect != null) {
      JsonRedirectEventArgs e = new JsonRedirectEventArgs();
      e._Location = location;
      // Only the first element is read. An empty array would throw before any handler runs.
      e._Accept = accept[0];
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnRedirect, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnRedirect( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
      // This write-back sits after the try/catch, so the handler's Accept value still reaches the
      // caller when the handler throws, but only if OnRedirect has subscribers. Without
      // subscribers, accept[0] is left unchanged.
      accept[0] = e._Accept;
    }
  }

  void nsoftware.core.ipw81e7.dc(string name, string value, string expires, string domain, string path, bool secure) {
    if (OnSetCookie != null) {
      JsonSetCookieEventArgs e = new JsonSetCookieEventArgs();
      e._Name = name;
      e._Value = value;
      e._Expires = expires;
      e._Domain = domain;
      e._Path = path;
      e._Secure = secure;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnSetCookie, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnSetCookie( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.de(string element) {
    if (OnStartElement != null) {
      JsonStartElementEventArgs e = new JsonStartElementEventArgs();
      e._Element = element;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnStartElement, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnStartElement( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  void nsoftware.core.ipw81e7.dd(string HTTPVersion, int statusCode, string description) {
    if (OnStatus != null) {
      JsonStatusEventArgs e = new JsonStatusEventArgs();
      e._HTTPVersion = HTTPVersion;
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            System.IAsyncResult r = invoker.BeginInvoke(OnStatus, new Object[] { this, e });
            while (!r.IsCompleted) {
              ipw81d2.a(this,  10 );//Sleep
            }

            invoker.EndInvoke(r);
          } finally {
            ipw81s.b(this);
          }
        } else {
          OnStatus( this, e);
        }
      } catch (Exception exc) {
        nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exc, -1, "External application error: " + exc.Message);
        if(OnError != null) {
          JsonErrorEventArgs _e = new JsonErrorEventArgs();
          _e._ErrorCode = ex.a();
          _e._Description = ex.b();
          OnError( this, _e );
        }
        obj.aa( ex );
      }
    }
  }

  /// <summary>
  /// Each read wraps the core list in a new HTTPCookieList. The false flag differs from
  /// ParsedHeaders and XChildren, which pass true.
  /// </summary>
  public HTTPCookieList Cookies { get { return new HTTPCookieList(obj.f4(), false); } }

  public Firewall Firewall {
    get {
      nsoftware.core.ipw81dz val = obj.hk();
      // A null from the core object maps to a null Firewall rather than an empty wrapper.
      return val != null ? new Firewall(val) : null;
    }
    set {
      try {
        // Assigning null passes null down to the core object.
        obj.a((value != null ? value.Unwrap() : null));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>
  /// Designer serialization writes Firewall only when one is set. ShouldSerializeProxy does the
  /// same for Proxy.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() {
    return Firewall != null;
  }

  /// <summary>A collection of Header objects.</summary>
  public HeaderList ParsedHeaders { get { return new HeaderList(obj.fm(), true); } }

  public Proxy Proxy {
    get {
      nsoftware.core.ipw81aj val = obj.fx();
      return val != null ? new Proxy(val) : null;
    }
    set {
      try {
        obj.li((value != null ? value.Unwrap() : null));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeProxy() {
    return Proxy != null;
  }

  /// <summary>A collection of JSONElement objects.</summary>
  public JSONElementList XChildren { get { return new JSONElementList(obj.dv(), true); } }

  /// <summary>Specifies which content type to accept from the server.</summary>
  /// <remarks>
  /// <para>This determines the value of the "Accept" header, when present.</para>
  /// </remarks>
  public string Accept {
    get {
      return obj.f7();
    }
    set {
      try {
        obj.br(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>
  /// This property includes the authorization scheme to be used by the client when authorizing to the server.
  /// </summary>
  /// 
  /// <remarks>
  /// <para>
  /// This property includes the authorization scheme to be used by the component when authorizing to the server
  /// with Basic, Digest, NTLM, or Negotiate authentication (as specified by the server).
  /// Possible values are Basic (default), Digest, NTLM, and Negotiate.
  /// </para>
  /// <para>
  /// The User and Password properties are used to authorize as necessary.
  /// See the RFC for the corresponding authorization scheme for more information.
  /// </para>
  /// </remarks>
  public JsonAuthSchemes AuthScheme {
    get {
      return (JsonAuthSchemes) obj.fr();
    }
    set {
      try {
        obj.cw((int) value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>
  /// The designer persists AuthScheme only when it differs from authBasic.
  /// ShouldSerializeFollowRedirects does the same for frNever.
  /// </summary>
  private bool ShouldSerializeAuthScheme() {
    return ! (AuthScheme == JsonAuthSchemes.authBasic);
  }

  /// <summary>If true then internal document object is built as data is loaded.</summary>
  /// <remarks>This builds the internal DOM, the Element* properties may then be used to
  /// navigate the document.</remarks>
  public bool BuildDOM {
    get {
      return obj.d1();
    }
    set {
      try {
        obj.i0(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>Set this to true to create a connection with the remote host.</summary>
  public bool Connected {
    get {
      return obj.g7();
    }
    set {
      try {
        obj.i4(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The content-type of the HTTP document.</summary>
  /// <remarks><para>This is the Content-Type field in the HTTP request.</para></remarks>
  public string ContentType {
    get {
      return obj.es();
    }
    set {
      try {
        obj.y(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>Determines if and how the component should follow server redirect instructions.</summary>
  /// <remarks>
  /// <para>Determines if and how the component should follow server redirect instructions.</para>
  /// </remarks>
  public JsonFollowRedirects FollowRedirects {
    get {
      return (JsonFollowRedirects) obj.gm();
    }
    set {
      try {
        obj.cx((int) value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  private bool ShouldSerializeFollowRedirects() {
    return ! (FollowRedirects == JsonFollowRedirects.frNever);
  }

  /// <summary>The value to be sent in the "From" header.</summary>
  /// <remarks>
  /// <para>This determines the value of the "From" header.</para>
  /// </remarks>
  public string From {
    get {
      return obj.ft();
    }
    set {
      try {
        obj.bp(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The HTTP method to execute.</summary>
  public string HTTPMethod {
    get {
      return obj.f2();
    }
    set {
      try {
        obj.bo(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>If true, the component is free and available to make a request. If false, a request is currently being made and the component is unavailable to make another request.</summary>
  /// <remarks>If true, the component is free and available to make a request. If false, a request is currently being made and the component is unavailable to make another request.</remarks>
  public bool Idle {
    get {
      return obj.gf();
    }
  }

  /// <summary>Specifies the date for an "If-Modified-Since" header.</summary>
  /// <remarks>
  /// <para>This determines the value of the "If-Modified-Since" header.</para>
  /// </remarks>
  public string IfModifiedSince {
    get {
      return obj.f9();
    }
    set {
      try {
        obj.bq(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The file where the document should be stored (on the local machine).</summary>
  public string LocalFile {
    get {
      return obj.fy();
    }
    set {
      try {
        obj.@as(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The network interface (by name or IP address) through which to establish connections.</summary>
  /// <remarks>This property specifies the network interface through which connections are made. It is typically left blank to allow the OS to determine the local network interface, but it may also be set to an IP address or name to force the component to bind to a particular interface.</remarks>
  public string LocalHost {
    get {
      return obj.cf();
    }
    set {
      try {
        obj.ce(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>CRLF separated headers to be sent in the next request.</summary>
  /// <remarks>
  /// <para>Use this property to specify a list of headers to be sent to the server.</para>
  /// </remarks>
  public string OtherHeaders {
    get {
      return obj.d8();
    }
    set {
      try {
        obj.v(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The password to be used for HTTP authentication.</summary>
  public string Password {
    get {
      return obj.et();
    }
    set {
      try {
        obj.x(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The data that is posted (sent to the server) using HTTP POST. Note that this is a user input.</summary>
  /// <remarks>
  /// <para>Changing the value of this property will affect the next HTTP request made.</para>
  /// </remarks>
  [ComVisible(false)]
  public byte[] PostDataB {
    get {
      return obj.fq();
    }
    set {
      try {
        // The array is cloned so that later changes to the caller's buffer do not alter the
        // pending request body. The getter returns the core object's array directly.
        obj.ig( (value != null ? (byte[]) value.Clone() : null));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The data that is posted (sent to the server) using HTTP POST. Note that this is a user input.</summary>
  /// <remarks>
  /// <para>Changing the value of this property will affect the next HTTP request made.</para>
  /// </remarks>
  [ComVisible(false)]
  public string PostData {
    get {
      // The string forms of PostData and TransferredData convert through ipw81q in both directions
      // over the same byte storage as the B properties. A set through one form is therefore
      // visible through the other.
      return ipw81q.a(obj.fq());
    }
    set {
      try {
        obj.ig(ipw81q.b(value));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>
  /// This passes the slice value[offset, offset + length) to ipw81gf.cv, which builds the stored
  /// body. For example, offset 2 and length 3 on a 10-byte array select bytes 2 to 4.
  /// </summary>
  public void SetPostData( byte[] value, int offset, int length ) {
    try {
      obj.ig((nsoftware.core.ipw81gf.cv(value, offset, length)));
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>The value for the "Referer" (sic) header.</summary>
  /// <remarks>
  /// <para>This determines the value for the "Referer" header.</para>
  /// </remarks>
  public string Referer {
    get {
      return obj.f1();
    }
    set {
      try {
        obj.bs(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The status line as received from the HTTP server.</summary>
  public string StatusLine {
    get {
      return obj.gk();
    }
  }

  /// <summary>A timeout for the component.</summary>
  /// <remarks>A timeout for the component. If TimeOut expires before the operation completes, the component will throw an exception. Depending on the type of event or method call that is interrupted, this may be a fatal error.</remarks>
  public int Timeout {
    get {
      return obj.hv();
    }
    set {
      try {
        // The constructor sets this to 60 through the same call.
        obj.a8(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>Holds the transfer data (the response from the server) as a byte array.</summary>
  /// <remarks>
  /// <para>The <see cref="StatusLine">StatusLine</see> property indicates the status returned by the server.</para>
  /// </remarks>
  [ComVisible(false)]
  public byte[] TransferredDataB {
    get {
      return obj.f8();
    }
    set {
      try {
        // As with PostDataB, the array is cloned so that the caller's later writes do not change
        // the stored data.
        obj.ih( (value != null ? (byte[]) value.Clone() : null));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>Holds the transfer data (the response from the server) as a string.</summary>
  /// <remarks>
  /// <para>The <see cref="StatusLine">StatusLine</see> property indicates the status returned by the server.</para>
  /// </remarks>
  [ComVisible(false)]
  public string TransferredData {
    get {
      return ipw81q.a(obj.f8());
    }
    set {
      try {
        obj.ih(ipw81q.b(value));
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>
  /// This takes the same offset and length slice as SetPostData, but for the transferred data.
  /// </summary>
  public void SetTransferredData( byte[] value, int offset, int length ) {
    try {
      obj.ih((nsoftware.core.ipw81gf.cv(value, offset, length)));
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>The maximum number of bytes to read from the socket.</summary>
  /// <remarks>
  /// <para>This controls how many bytes of response data is read from a server.</para>
  /// </remarks>
  public long TransferredDataLimit {
    get {
      return obj.gi();
    }
    set {
      try {
        // The constructor sets this to 0 through the same call.
        obj.cd(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>CRLF separated response headers (read-only).</summary>
  public string TransferredHeaders {
    get {
      return obj.gg();
    }
  }

  /// <summary>URL of the JSON object.</summary>
  /// <remarks>
  /// <para>Use this property to set the URL of the JSON document to get or post.</para>
  /// </remarks>
  public string URL {
    get {
      return obj.ew();
    }
    set {
      try {
        ((nsoftware.core.ipw81gl)obj).bv(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The name of the user for HTTP authentication.</summary>
  public string User {
    get {
      return obj.eu();
    }
    set {
      try {
        obj.z(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The value of the currently selected XML element.</summary>
  public string XElement {
    get {
      return obj.dy();
    }
  }

  /// <summary>The location in the XML data where parsing failed.</summary>
  /// <remarks>This is used to indicate the location in the document where an exception during parsing was encountered.</remarks>
  public string XErrorPath {
    get {
      return obj.dt();
    }
    set {
      try {
        obj.n(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The name of the currently selected XML element's parent node.</summary>
  public string XParent {
    get {
      return obj.dz();
    }
  }

  /// <summary>
  /// Setting the path selects a node in the parsed document. The X* getters then read that
  /// selection, so a failing set throws BribeNexJsonException.
  /// </summary>
  public string XPath {
    get {
      return obj.du();
    }
    set {
      try {
        obj.m(value);
      } catch(nsoftware.core.ipw81ex ex) {
        throw new BribeNexJsonException(ex);
      }
    }
  }

  /// <summary>The text of the currently selected XML element including all tags.</summary>
  public string XSubTree {
    get {
      return obj.dx();
    }
  }

  /// <summary>The text of the currently selected XML element (excluding all tags).</summary>
  public string XText {
    get {
      return obj.dw();
    }
  }

  /// <summary>Adds a cookie.</summary>
  public void AddCookie(string cookieName, string cookieValue) {
    // This license step, repeated at the top of every public method, registers the stored key on
    // the first call when the constructor did not. It passes rtk even when it is null.
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    // Core exceptions are rethrown as BribeNexJsonException so that callers only see the public
    // exception type. Every property setter and method here follows this rule.
    try {
      obj.kf(cookieName, cookieValue);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>
  /// "NodeID" is answered locally by ipw81am.p and never reaches the core configuration. Every
  /// other string goes to the core object.
  /// </summary>
  public string Config(string configurationString) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    if(configurationString == "NodeID") {
        return nsoftware.core.ipw81am.p();
    }

    try {
      return obj.cb(configurationString);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Sends a DELETE request to the server.</summary>
  public void Delete(string URL) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.bu(URL);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>
  /// DoEvents goes directly to the core object. It is not marshalled through InvokeThrough.
  /// </summary>
  public void DoEvents() {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.hz();
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Sends a GET request to the server to get the desired resource from the server.</summary>
  /// <remarks>
  /// <para>This method launches an HTTP GET request to fetch the JSON document located at the supplied URL.</para>
  /// </remarks>
  public void Get(string URL) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      // The URL argument goes to the core call directly. Whether it also updates the URL property
      // depends on the core object.
      obj.az(URL);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>
  /// Input passes the text to the core object. It does not go through URL or LocalFile.
  /// </summary>
  public void Input(string text) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.o(text);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Interrupts the current method that the component is involved in.</summary>
  public void Interrupt() {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      // Interrupt runs the same license step first, so on an unlicensed instance even a stop
      // request can throw before reaching the core object.
      obj.c4();
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Parses a local JSON-formatted file.</summary>
  public void ParseFile(string fileName) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.l(fileName);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Sends a POST request to the server.</summary>
  /// <remarks>
  /// <para>This method makes a POST request to the specified URL with the data set in <see cref="PostDataB">PostData</see> or <see cref="PostData">PostData</see>.</para>
  /// </remarks>
  public void Post(string URL) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.at(URL);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>Sends a PUT request to the server.</summary>
  /// <remarks>
  /// <para>This method will make a PUT request to the specified URL, with any data set in <see cref="PostDataB">PostData</see> or <see cref="PostData">PostData</see>.</para>
  /// </remarks>
  public void Put(string URL) {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.au(URL);
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

  /// <summary>
  /// Reset clears core state through d0. The constructor defaults are not reapplied here.
  /// </summary>
  public void Reset() {
    if(!rtk_pass) {
      nsoftware.core.ipw81bt.v(68, typeof(Json), rtk);
      rtk_pass = true;
    }
    try {
      obj.d0();
    } catch(nsoftware.core.ipw81ex ex) {
      throw new BribeNexJsonException(ex);
    }
  }

}
}
