/*
 * Runs an SNPP paging session. It connects, optionally sends LOGI and CALL, then sends PAGE, the
 * message and SEND, checking each command by reading reply lines until one has an accepted code.
 * Operations go through cl and processArg by integer code; curOp is claimed under the lock on w so
 * only one runs at a time, and it is always cleared afterward, with f0() called. Setters only
 * store strings, except k, which also sends its command at once. Connect and disconnect statuses
 * become log messages or errors, and log messages reach the listener when one was supplied.
 */
using System;
namespace nsoftware.core
{
  internal class ipw81dr: ipw81c8
  {
    private int curOp = 0;
    private string fromAddr = "";
    private string pagerPass = "";
    private string command = "";
    private string pagerId = "";
    private string messageToSend = "";
    /// <summary>
    /// When true the message goes out as one MESS command; otherwise it is sent as a DATA block.
    /// </summary>
    private bool messageIsSingleLine = false;

  private ipw81z ctlEvents = null;
  
   public ipw81dr(object ctlEvents, object parent) : base(ctlEvents, parent)
    {
      if (ctlEvents is ipw81z)
      {
        this.ctlEvents = (ipw81z)ctlEvents;
      }
      @in(ipw81cx.k);
      jg(true);
      // Any error from c9(444) is ignored so construction always completes.
      try
      {
        c9(444);
      }
      catch (ipw81ex)
      {
      }
      clearProperties();
    }

    /// <summary>
    /// The stored listener changes only when newEvents has the expected type, but base.cw always
    /// receives it.
    /// </summary>
    public override void cw(Object newEvents)
    {
      if (newEvents is ipw81z)
      {
        this.ctlEvents = (ipw81z)newEvents;
      }
      base.cw(newEvents);
    }

    /// <summary>
    /// Reads return the stored value and writes return an empty string. SingleLineMessage is read
    /// as text built from the bool and written with e.i(), while LoginId reads and writes
    /// pagerPass, the value doReset sends with LOGI.
    /// </summary>
    protected internal override string c6(ipw81bi e)
    {
      if (e.a("SingleLineMessage"))
      {
        if (e.c())
        {
          return ipw81cx.d + this.messageIsSingleLine;
        }
        messageIsSingleLine = e.i();
      }
      else if (e.a("LoginId"))
      {
        if (e.c())
        {
          return this.pagerPass;
        }
        this.pagerPass = e.d();
      }
      else
        return base.c6(e);
      return ipw81cx.d;
    }

    /// <summary>
    /// Fixed codes for processArg: d4 connects (1), eq quits (2), d2 clears the properties (4), and
    /// dy connects and sends the page (3).
    /// </summary>
    public void d4()
    {
      cl(1);
    }

    public void eq()
    {
      cl(2);
    }

    public void d2()
    {
      cl(4);
    }

    public void dy()
    {
      cl(3);
    }

    /// <summary>
    /// Each reply line is logged as type 1. A first digit of 1 reads on; 2 accepts, except 214,
    /// which reads on; 3, 8 and 9 accept. Any other first digit, or an empty line, throws error 321
    /// with the line. For example, "250 OK" returns and "550 x" throws.
    /// </summary>
    internal void o(string str)
    {
      if(str != null)
        c3(0, str);

      kg(str, ipw81cx.g);
      int cCode = 0;
      while (true)
      {
        c3(1, base.d);
        if(base.d.Length > 0)
        {
          switch(base.d[0])
          {
            case '1':
              break;
            case '2':
              if(base.d.StartsWith("214"))
                break;
              return;
            case '3':
            case '8':
            case '9':
              return;
            default:
              cCode = 1;
              break;
          }
        }
        else
          cCode = 1;

        if(cCode ==  1)
          throw new ipw81ex(321, "SNPP protocol error. " + base.d + ".");

        @as();
      }
    }

    /// <summary>
    /// True when no operation holds curOp.
    /// </summary>
    public bool d1()
    {
      return curOp == 0;
    }
    
    /// <summary>
    /// pagerId must be nonempty (error 324). A multi-line message is followed by CRLF and a lone
    /// "." line to end the DATA block. Each o call throws on a rejected reply, so a failure stops
    /// the rest of the sequence.
    /// </summary>
    private void buildAndSendPageCommands()
    {
      if(pagerId.Length == 0)
        throw new ipw81ex(324, "Please specify a pagerId.");
      o("PAGE " + pagerId); // send the command
      if(messageIsSingleLine)
        o("MESS " + messageToSend);
      else
      {
        o("DATA");
        o(messageToSend + "\r\n."); // The CRLF is part of the protocol
      }
      o("SEND"); // send the message
    }
    
    /// <summary>
    /// Clears only these four strings; pagerPass and messageIsSingleLine keep their values.
    /// </summary>
    private void clearProperties()
    {
      fromAddr = command = pagerId = messageToSend = "";
    }
    
    /// <summary>
    /// Connects only when g7() is false, then reads the greeting with o(null). LOGI and CALL are
    /// sent only for nonempty values. On any failure a QUIT is attempted, its errors are ignored,
    /// and the original error is rethrown.
    /// </summary>
    private void doReset()
    {
      if (!this.g7())
      {
        // Not connected so connect.

        c3(2, "Connecting to SNPP server.");
        gt();
        try
        {
          o(null); // just to process the welcome message
          if (pagerPass.Length > 0)
          {
            o("LOGI " + pagerPass);
          }
          if (fromAddr.Length > 0)
          {
            o("CALL " + fromAddr);
          }
        }
        catch (ipw81ex e)
        {
          try
          {
            this.doQuit();  // Ignore any errors
          }
          catch (ipw81ex)
          {
          }
          throw e;
        }
      }
    }
    
    /// <summary>
    /// Sends QUIT only when g7() is true; i4(false) runs in finally so the session is marked
    /// disconnected even if QUIT fails.
    /// </summary>
    private void doQuit()
    {
      if (this.g7())
      {
        try
        {
          c3(2, "Forcing disconnection from SNPP server.");
          o("QUIT");
        }
        finally
        {
          this.i4(false); // Mark as disconnected
        }
      }
    }
    
    public void cl(int opType)
    {
      processArg(opType);
    }
    
    private void processArg(int opType)
    {
      // Code 0 calls bc without taking the lock or checking curOp.
      if (opType == 0)
      {
        bc();
        return;
      }

      nsoftware.core.j2cs.ipw81s.c(w);
      try
      {
        if (curOp != 0)
          throw new ipw81ex(323, "Busy performing current action.");
        ev();
        curOp = opType;
      }
      finally
      {
        nsoftware.core.j2cs.ipw81s.b(w);
      }

      try
      {
        // Code 3 connects if needed and sends the page, 1 only connects, 2 quits, 4 clears the
        // properties, and 5 sends the raw command when it is nonempty.
        switch (opType)
        {
          case 3:
            doReset();
            buildAndSendPageCommands();
            break;
          case 1:
            doReset();
            break;
          case 2:
            doQuit();
            break;
          case 4:
            clearProperties();
            break;
          case 5:
            // The user is required to supply the commands
            if (command.Length > 0)
              o(command);
            break;
        }
      }
      finally
      {
        // Under the lock, a pending error t with code 201 closes the connection with jw(false,
        // false), ignoring its errors, before h6(); curOp is reset and f0() runs even if h6
        // throws.
        nsoftware.core.j2cs.ipw81s.c(w);
        try
        { // reset busy flag
          try
          {
            if (t != null)
            {
              if (t.a() == 201)
              { // If connection is reset by peer, close it.
                try
                {
                  jw(false, false);
                }
                catch (ipw81ex)
                {
                }
              }
              h6();
            }
          }
          finally
          {
            curOp = 0;
            f0();
          }
        }
        finally
        {
          nsoftware.core.j2cs.ipw81s.b(w);
        }
      }
    } // processArg

    public string dw()
    {
      return hf();
    }

    public void l(string value)
    {
      try
      {
        b6(value);
      }
      catch (ipw81ex e)
      {
        throw e; // Protocol, Might be closed, etc.

      }
    }

    public int d0()
    {
      return hh();
    }

    public void cm(int value)
    {
      c9(value);
    }

    public string dx()
    {
      return pagerId;
    }

    public void p(string value)
    {
      pagerId = (value != null) ? value : ipw81cx.d;
    }

    public string dz()
    {
      return messageToSend;
    }

    public void m(string value)
    {
      messageToSend = (value != null) ? value : ipw81cx.d;
    }
    
    public string d3()
    {
      return fromAddr;
    }

    public void n(string value)
    {
      fromAddr = (value != null) ? value : ipw81cx.d;
    }

    /// <summary>
    /// Sends at once through processArg(5), so it fails with error 323 while another operation
    /// runs; an empty command sends nothing but still goes through the cleanup.
    /// </summary>
    public void k(string value)
    {
      command = (value != null) ? value : ipw81cx.d;
      processArg(5);
    }

    public override void c8(string data, int dataLen, string eolCharacter, string encoding)
    {
      if (ctlEvents != null)
      {
        ctlEvents.c4(data, dataLen, eolCharacter);
      }
    }

    /// <summary>
    /// Status 0 logs "Connected."; any other status records error 322 through dr.
    /// </summary>
    public override void c7(int statusCode, string description)
    {
      if (statusCode == 0)
      {
        c3(2, "Connected.");
      }
      else
      {
        dr(new ipw81ex(322, "Error communicating with server."));
      }
    }

    public override void c9(int statusCode, String description)
    {
      // Nothing happens when h is null; otherwise status 0 logs "Disconnected." and any other
      // status records error 322.
      if (((ipw81c3)this).h != null)
      {
        if (statusCode == 0)
        {
          c3(2, "Disconnected.");
        }
        else
        {
          dr(new ipw81ex(322, "Error communicating with server."));
        }
      }
    }

    public override void c3(int msgType, string message)
    {
      if (this.ctlEvents != null)
        this.ctlEvents.c5(msgType, message);
    }

    public override void de(int dir, string text)
    {
      if (this.ctlEvents != null)
        this.ctlEvents.c4(dir, text);
    }
  }

}
