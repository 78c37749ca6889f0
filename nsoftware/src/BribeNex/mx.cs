using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
    using System.Runtime.CompilerServices;

    using System;
    using nsoftware.BribeNex;

    /// <summary>
    /// Exception type for mail server lookups; it wraps core library exceptions.
    /// </summary>
    public class BribeNexMxException : BribeNexException {

      public BribeNexMxException() : base() { }
      public BribeNexMxException(string msg) : base(msg) { }
      public BribeNexMxException(string msg, Exception e) : base(msg, e) { }

      internal BribeNexMxException(nsoftware.core.ipw81ex e) : base(e) { }
    }
  
    public class MxErrorEventArgs : EventArgs {

      
      // Member fields
      
      internal int _ErrorCode = 0;
      internal string _Description = null;
      

      // Default constructor
      public MxErrorEventArgs() : base() { }

      //  A description of the error.
      public string Description { get { return _Description; } }
    
      //  The error code.
      public int ErrorCode { get { return _ErrorCode; } }
    }
    
    /// <summary>
    /// Data for one mail server lookup answer. RequestId ties the answer to the call that raised
    /// the event.
    /// </summary>
    public class MxResponseEventArgs : EventArgs {

      
      // Member fields
      
      internal int _RequestId = 0;
      
      
      internal string _Domain = null;
      
      
      internal string _MailServer = null;
      
      
      /// <summary>
      /// Precedence is a preference value for MailServer, so compare it only between servers for
      /// the same Domain.
      /// </summary>
      internal int _Precedence = 0;
      
      
      internal int _TimeToLive = 0;
      
      
      internal int _StatusCode = 0;
      
      
      internal string _Description = null;
      
      internal bool _Authoritative = false;
      

      // Default constructor
      public MxResponseEventArgs() : base() { }

      //  A string representation of the response.
      public string Description { get { return _Description; } }
    
      //  If True the server is authoritative for Domain.
      public bool Authoritative { get { return _Authoritative; } }
    
      //  The domain (or host) to be mapped to a mail server.
      public string Domain { get { return _Domain; } }
    
      //  The request ID passed to the method that raised this event.
      public int RequestId { get { return _RequestId; } }
    
      //  The response that will be returned. Can be any of the following values:
      //  0 NOERROR No Error
      //  1 FORMERR Format Error
      //  2 SERVFAIL Server Failure
      //  3 NOTNAME Name Not Found
      //  4 NOTIMPL Not Implemented
      //  5 REFUSED Query Refused.
      public int StatusCode { get { return _StatusCode; } }
    
      //  The mail host associated with Domain.
      public string MailServer { get { return _MailServer; } }
    
      //  A preference value for the MailServer.
      public int Precedence { get { return _Precedence; } }
    
      //  The time-to-live for the response.
      public int TimeToLive { get { return _TimeToLive; } }
    }
    

}
