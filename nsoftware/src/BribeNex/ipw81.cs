/*
 * Defines a component that keeps its settings and send operations in an inner ipw81b object and
 * exposes them as properties and methods. It also defines the event-argument and exception types
 * that go with that component and with an IMAP component. The inner object reports incoming data
 * and errors back through the ipw81bz interface, and this class turns those callbacks into .NET
 * events. When InvokeThrough is set, each event is marshalled onto that control's thread. Config,
 * DoEvents and Send first run a one-time runtime-license step controlled by rtk_pass. Property
 * setters turn ipw81ex failures into BribeNexIcmpportException.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using nsoftware.core;
using nsoftware.core.j2cs;
using Assembly = System.Reflection.Assembly;

namespace nsoftware.BribeNex {
  /// <summary>
  /// The internal constructor takes the inner ipw81ex, so every property setter and method below
  /// can rethrow inner failures as this public type.
  /// </summary>
  public class BribeNexIcmpportException : BribeNexException {
    public BribeNexIcmpportException() : base() {}
    public BribeNexIcmpportException(string msg) : base(msg) {}
    public BribeNexIcmpportException(string msg, Exception e) : base(msg, e) {}
    internal BribeNexIcmpportException(ipw81ex e) : base(e) {}
  }
  /// <summary>
  /// Its fields are filled by the ipw81bz.b7 data callback before OnDataIn is raised; until then
  /// the numbers read 0 and the strings and array read null.
  /// </summary>
  public class IcmpportDataInEventArgs : EventArgs {
    public int MessageType { get { return _MessageType; } }
    public int MessageSubType { get { return _MessageSubType; } }
    public byte[] MessageDataB { get { return _MessageDataB; } }
    /// <summary>
    /// Computed from MessageDataB through ipw81q.a on every read, so the text is produced afresh
    /// each time and nothing is cached.
    /// </summary>
    public string MessageData { get { return ipw81q.a(MessageDataB); } }
    public int Checksum { get { return _Checksum; } }
    public string SourceAddress { get { return _SourceAddress; } }

    internal int _MessageType = 0;
    internal int _MessageSubType = 0;
    internal byte[] _MessageDataB = null;
    internal int _Checksum = 0;
    internal string _SourceAddress = null;

    public IcmpportDataInEventArgs() : base() {}
  }
  public class IcmpportErrorEventArgs : EventArgs {
    public int ErrorCode { get { return _ErrorCode; } }
    public string Description { get { return _Description; } }

    internal int _ErrorCode = 0;
    internal string _Description = null;

    public IcmpportErrorEventArgs() : base() {}
  }
  public class IcmpportReadyToSendEventArgs : EventArgs {
    public IcmpportReadyToSendEventArgs() : base() {}
  }

  /// <summary>
  /// It passes itself twice to the ipw81b constructor and implements ipw81bz, so the inner object
  /// can call back into the b7 overloads below.
  /// </summary>
  public class Icmpport : System.ComponentModel.Component, ipw81bz {
    internal ipw81b obj;

    /// <summary>
    /// Always returns null, so GetHttpContext below also yields null; its catch turns any exception
    /// into null as well.
    /// </summary>
    static private Object GetHttpContextBase() { return null; }

    static private Object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }

    /// <summary>
    /// Each shorter constructor forwards to the two-argument one, supplying null for the missing
    /// container or license string.
    /// </summary>
    public Icmpport() : this(null, null) { }
    public Icmpport(string rtk) : this(null, rtk) { }
    public Icmpport(System.ComponentModel.IContainer container) : this(container, null) { }
    private string rtk;
    /// <summary>
    /// Once this is true, Config, DoEvents and Send skip the ipw81bt.v registration call.
    /// </summary>
    bool rtk_pass = false;
    /// <summary>
    /// A non-null container takes this component, so the container's disposal also disposes it.
    /// </summary>
    public Icmpport(System.ComponentModel.IContainer container, string rtk) {
      if (container != null) {
        container.Add(this);
      }

      try {
        // If the ipw81b constructor throws, obj is never assigned and stays null; if one of the
        // three calls after it throws, obj is kept. The calls co(0), cq(0) and n("") are the same
        // ones the MessageSubType, MessageType and RemoteHost setters make, so those start at 0, 0
        // and "".
        obj = new ipw81b(this, this);
        
        obj.co(0);
        obj.cq(0);
        obj.n("");
        
      } catch (ipw81ex) { }

      // When ipw81cx.ds() is false and rtk is null, rtk_pass stays false, so the first Config,
      // DoEvents or Send call runs ipw81bt.v with a null rtk instead.
      if (ipw81cx.ds()) rtk_pass = true;
      else {
        if (rtk != null) {
          this.rtk = rtk;
          ipw81bt.v(16, typeof(Icmpport), rtk);
          rtk_pass = true;
        }
      }
    }

    /// <summary>
    /// Disposes obj only if it was created; Dispose below wraps this call in try/finally so that
    /// base.Dispose still runs if obj.Dispose throws.
    /// </summary>
    private void MyDispose() {
      if (obj != null) obj.Dispose();
    }

    /// <summary>
    /// The getter returns a non-empty cached rtk first; otherwise it asks ipw81bt.s, caches the
    /// answer, ignores any exception, and returns "" rather than null.
    /// </summary>
    public string RuntimeLicense {
      get {
        if (rtk != null && rtk.Length > 0) return rtk;
        try {
          int status = 0;
          rtk = ipw81bt.s(16, typeof(Icmpport), ref status);
        } catch (Exception) { }
        return rtk == null ? "" : rtk;
      }
      set {
        // Null or "" leaves rtk unchanged. For "-", the first line stores "-" because its length
        // is 1, and the second line then resets rtk to null, so the getter looks the key up again.
        if (value != null && value.Length > 0) rtk = value;
        if (value == "-") rtk = null;
      }
    }

    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }

    public String About {
      get {
        return "IP*Works! V8 [Build 4415]";
      }
      set {}
    }

    public delegate void OnDataInHandler(object sender, IcmpportDataInEventArgs e);
    public delegate void OnErrorHandler(object sender, IcmpportErrorEventArgs e);
    public delegate void OnReadyToSendHandler(object sender, IcmpportReadyToSendEventArgs e);

    public event OnDataInHandler OnDataIn;
    public event OnErrorHandler OnError;
    public event OnReadyToSendHandler OnReadyToSend;

    /// <summary>
    /// When this is set and its handle's thread differs from the caller's, events are raised
    /// through BeginInvoke on it; otherwise they are raised directly.
    /// </summary>
    private Control invoker;

    public Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
    }

    public object SyncRoot {
      get { return obj.h3();}
      set { obj.j(value); }
    }

    /// <summary>
    /// Event arguments are built only when OnDataIn has subscribers. On the marshalled path, the
    /// loop calls ipw81d2.a(this, 10) until the UI call completes, and ipw81s.c/b bracket the wait
    /// in try/finally. EndInvoke rethrows any exception from the handler, and that exception
    /// reaches the catch below.
    /// </summary>
    void ipw81bz.b7(int messageType, int messageSubType, byte[] messageData, int checksum, string sourceAddress) {
      if (OnDataIn != null) {
        IcmpportDataInEventArgs args = new IcmpportDataInEventArgs();

        args._MessageType = messageType;
        args._MessageSubType = messageSubType;
        args._MessageDataB = messageData;
        args._Checksum = checksum;
        args._SourceAddress = sourceAddress;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnDataIn, new object[] { this, args });
              while (!result.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          } else {
            OnDataIn(this, args);
          }
        } catch (Exception e) {
          // A handler failure becomes an ipw81ex with code -1 and the prefixed message. OnError is
          // then raised directly on this thread, not through invoker, before the error is handed
          // to obj.aa.
          ipw81ex ex = new ipw81ex(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            IcmpportErrorEventArgs e_ = new IcmpportErrorEventArgs();
            e_._ErrorCode = ex.a();
            e_._Description = ex.b();
            OnError(this, e_);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Unlike the data callback, a failing OnError handler is not re-raised as another OnError,
    /// which would loop back into this method; the failure goes only to obj.aa.
    /// </summary>
    void ipw81bz.b7(int errorCode, string description) {
      if (OnError != null) {
        IcmpportErrorEventArgs args = new IcmpportErrorEventArgs();

        args._ErrorCode = errorCode;
        args._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnError, new object[] { this, args });
              while (!result.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          } else {
            OnError(this, args);
          }
        } catch (Exception e) {
          ipw81ex ex = new ipw81ex(e, -1, "External application error: " + e.Message);
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Follows the same marshal, poll and wrap pattern as the data callback, with event arguments
    /// that carry no data.
    /// </summary>
    private void FireReadyToSend() {
      if (OnReadyToSend != null) {
        IcmpportReadyToSendEventArgs args = new IcmpportReadyToSendEventArgs();

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnReadyToSend, new object[] { this, args });
              while (!result.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          } else {
            OnReadyToSend(this, args);
          }
        } catch (Exception e) {
          ipw81ex ex = new ipw81ex(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            IcmpportErrorEventArgs e_ = new IcmpportErrorEventArgs();
            e_._ErrorCode = ex.a();
            e_._Description = ex.b();
            OnError(this, e_);
          }
          obj.aa(ex);
        }
      }
    }
    /// <summary>
    /// Every setter wraps inner errors in BribeNexIcmpportException so callers see one exception
    /// type for this component.
    /// </summary>
    public bool AcceptData {
      get { return obj.ej(); }
      set {
        try {
          obj.i1(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    public bool Active {
      get { return obj.ek(); }
      set {
        try {
          obj.i5(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// The getter always returns a new empty array, so written data cannot be read back. The setter
    /// clones the array so that later changes to the caller's array do not reach obj; null is
    /// passed on as null.
    /// </summary>
    public byte[] DataToSendB {
      get { return new byte[0]; }
      set {
        try {
          obj.ie(value == null ? null : (byte[])value.Clone());
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// Reads always give ""; writes convert the string with ipw81q.b and feed the same obj.ie call
    /// that DataToSendB uses.
    /// </summary>
    public string DataToSend {
      get { return ""; }
      set {
        try {
          obj.ie(ipw81q.b(value));
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// Passes the result of ipw81gf.cv on value, offset and length to obj.ie, the same sink the
    /// DataToSend properties use.
    /// </summary>
    public void SetDataToSend(byte[] value, int offset, int length) {
      try {
        obj.ie(ipw81gf.cv(value, offset, length));
      } catch(ipw81ex e) {
        throw new BribeNexIcmpportException(e);
      }
    }
    public bool DontRoute {
      get { return obj.el(); }
      set {
        try {
          obj.i4(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    public string LocalHost {
      get { return obj.d8(); }
      set {
        try {
          obj.p(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// The setter's obj.co is the call the constructor makes with 0.
    /// </summary>
    public int MessageSubType {
      get { return obj.d2(); }
      set {
        try {
          obj.co(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    public int MessageType {
      get { return obj.d0(); }
      set {
        try {
          obj.cq(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    public string RemoteHost {
      get { return obj.eh(); }
      set {
        try {
          obj.n(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// The getter uses the parameterless obj.co() overload, while the setter calls obj.cp.
    /// </summary>
    public int TimeToLive {
      get { return obj.co(); }
      set {
        try {
          obj.cp(value);
        } catch(ipw81ex e) {
          throw new BribeNexIcmpportException(e);
        }
      }
    }
    /// <summary>
    /// The "NodeID" test uses ordinal, case-sensitive string equality. "NodeID" is answered by
    /// ipw81am.p without consulting obj, while a string such as "nodeid" is passed on to obj.cb.
    /// </summary>
    public string Config(string configurationString) {
      if (!rtk_pass) { ipw81bt.v(16, typeof(Icmpport), rtk); rtk_pass = true; }
      if (configurationString == "NodeID") return ipw81am.p();
      try {
        return obj.cb(configurationString);
      } catch(ipw81ex e) {
        throw new BribeNexIcmpportException(e);
      }
    }
    /// <summary>
    /// Runs the same one-time license step as Config before delegating to obj.hz.
    /// </summary>
    public void DoEvents() {
      if (!rtk_pass) { ipw81bt.v(16, typeof(Icmpport), rtk); rtk_pass = true; }
      try {
        obj.hz();
      } catch(ipw81ex e) {
        throw new BribeNexIcmpportException(e);
      }
    }
    /// <summary>
    /// The @ prefix is needed because the inner method is named with the C# keyword if; the bytes
    /// are handed to it unchanged.
    /// </summary>
    public void Send(byte[] text) {
      if (!rtk_pass) { ipw81bt.v(16, typeof(Icmpport), rtk); rtk_pass = true; }
      try {
        obj.@if(text);
      } catch(ipw81ex e) {
        throw new BribeNexIcmpportException(e);
      }
    }
  }

  /// <summary>
  /// Mirrors BribeNexIcmpportException, giving the IMAP component its own exception type that wraps
  /// an ipw81ex.
  /// </summary>
  public class BribeNexImapException : BribeNexException {
    public BribeNexImapException() : base() {}
    public BribeNexImapException(string msg) : base(msg) {}
    public BribeNexImapException(string msg, Exception e) : base(msg, e) {}
    internal BribeNexImapException(ipw81ex e) : base(e) {}
  }
  /// <summary>
  /// As with the other argument types here, the internal fields can be written only inside this
  /// assembly, and callers see read-only properties.
  /// </summary>
  public class ImapConnectionStatusEventArgs : EventArgs {
    public string ConnectionEvent { get { return _ConnectionEvent; } }
    public int StatusCode { get { return _StatusCode; } }
    public string Description { get { return _Description; } }

    internal string _ConnectionEvent = null;
    internal int _StatusCode = 0;
    internal string _Description = null;

    public ImapConnectionStatusEventArgs() : base() {}
  }
  public class ImapEndTransferEventArgs : EventArgs {
    public int Direction { get { return _Direction; } }

    internal int _Direction = 0;

    public ImapEndTransferEventArgs() : base() {}
  }
  public class ImapErrorEventArgs : EventArgs {
    public int ErrorCode { get { return _ErrorCode; } }
    public string Description { get { return _Description; } }

    internal int _ErrorCode = 0;
    internal string _Description = null;

    public ImapErrorEventArgs() : base() {}
  }
  public class ImapHeaderEventArgs : EventArgs {
    public string Field { get { return _Field; } }
    public string Value { get { return _Value; } }

    internal string _Field = null;
    internal string _Value = null;

    public ImapHeaderEventArgs() : base() {}
  }
  public class ImapMailboxACLEventArgs : EventArgs {
    public string Mailbox { get { return _Mailbox; } }
    public string User { get { return _User; } }
    public string Rights { get { return _Rights; } }

    internal string _Mailbox = null;
    internal string _User = null;
    internal string _Rights = null;

    public ImapMailboxACLEventArgs() : base() {}
  }
  public class ImapMailboxListEventArgs : EventArgs {
    public string Mailbox { get { return _Mailbox; } }
    public string Separator { get { return _Separator; } }
    public string Flags { get { return _Flags; } }

    internal string _Mailbox = null;
    internal string _Separator = null;
    internal string _Flags = null;

    public ImapMailboxListEventArgs() : base() {}
  }
  /// <summary>
  /// Size is an int and MessageDate is a string, so any parsing of the date is left to the handler.
  /// </summary>
  public class ImapMessageInfoEventArgs : EventArgs {
    public string MessageId { get { return _MessageId; } }
    public string Subject { get { return _Subject; } }
    public string MessageDate { get { return _MessageDate; } }
    public string From { get { return _From; } }
    public string Flags { get { return _Flags; } }
    public int Size { get { return _Size; } }

    internal string _MessageId = null;
    internal string _Subject = null;
    internal string _MessageDate = null;
    internal string _From = null;
    internal string _Flags = null;
    internal int _Size = 0;

    public ImapMessageInfoEventArgs() : base() {}
  }
  public class ImapMessagePartEventArgs : EventArgs {
    public string PartId { get { return _PartId; } }
    public int Size { get { return _Size; } }
    public string ContentType { get { return _ContentType; } }
    public string Filename { get { return _Filename; } }
    public string ContentEncoding { get { return _ContentEncoding; } }
    public string Parameters { get { return _Parameters; } }
    public string MultipartMode { get { return _MultipartMode; } }

    internal string _PartId = null;
    internal int _Size = 0;
    internal string _ContentType = null;
    internal string _Filename = null;
    internal string _ContentEncoding = null;
    internal string _Parameters = null;
    internal string _MultipartMode = null;

    public ImapMessagePartEventArgs() : base() {}
  }
  public class ImapPITrailEventArgs : EventArgs {
    public int Direction { get { return _Direction; } }
    public string Message { get { return _Message; } }

    internal int _Direction = 0;
    internal string _Message = null;

    public ImapPITrailEventArgs() : base() {}
  }
  public class ImapStartTransferEventArgs : EventArgs {
    public int Direction { get { return _Direction; } }

    internal int _Direction = 0;

    public ImapStartTransferEventArgs() : base() {}
  }
  /// <summary>
  /// BytesTransferred is a long so counts beyond int range fit, while PercentDone stays an int.
  /// </summary>
  public class ImapTransferEventArgs : EventArgs {
    public int Direction { get { return _Direction; } }
    public long BytesTransferred { get { return _BytesTransferred; } }
    public int PercentDone { get { return _PercentDone; } }
    public string Text { get { return _Text; } }

    internal int _Direction = 0;
    internal long _BytesTransferred = 0;
    internal int _PercentDone = 0;
    internal string _Text = null;

    public ImapTransferEventArgs() : base() {}
  }
}
