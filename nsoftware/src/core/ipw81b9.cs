/*
 * Builds SOAP 1.1 request envelopes from a method name, a method namespace and a list of
 * name/value parameters, stores the envelope as the packet bytes, and parses the reply back into
 * that same parameter list. Operations are chosen by integer codes passed to co and run by
 * processArg. processArg claims curOp under the lock on w so only one operation runs at a time,
 * and when an operation fails it still parses an XML reply so fault details can be read. A
 * separate parser object holds the namespaces and headers used when building, and the parsed reply
 * that the value and fault accessors navigate. The inherited header hook adds a SOAPAction line,
 * and the overridden event methods forward to a listener when one was supplied.
 */
using System;
using System.Text;

namespace nsoftware.core
{
  internal class ipw81b9 : ipw81gl
  {
    /// <summary>
    /// Nonzero while processArg runs an operation; it is claimed and cleared only while holding the
    /// lock on w.
    /// </summary>
    private int curOp = 0;
    /// <summary>
    /// Selects escaping: 0 escapes parameter values and d5 text as XML, 1 leaves values raw but
    /// escapes attribute strings including quotes, 2 makes d5 return the current element wrapped in
    /// its own tag.
    /// </summary>
    private int encodingType = 0;
    /// <summary>
    /// Written by er as the envelope's encodingStyle attribute; an empty string leaves the
    /// attribute out.
    /// </summary>
    private string encodingStyle = ENC_URI;
    /// <summary>
    /// Raw XML inserted verbatim into the Header element by er; an empty string leaves out the
    /// Header element.
    /// </summary>
    private string soapHeaders = "";
    private string methodName = "";
    private string methodURI = "";
    private string soapAction = "";
    /// <summary>
    /// Envelope text from the last er call, kept after sending so the RequestPacket setting can
    /// return it.
    /// </summary>
    private string requestPacket = "";
    /// <summary>
    /// Holds ipw81c7 entries: the request parameters before sending, replaced by the reply's child
    /// elements once ea runs.
    /// </summary>
    private nsoftware.core.j2cs.ipw81b parameters = new nsoftware.core.j2cs.ipw81b();
    /// <summary>
    /// Prefix for the method element and its xmlns declaration; an empty prefix makes the method
    /// URI the default namespace.
    /// </summary>
    private string methodPrefix = "m";
    /// <summary>
    /// Local name of the attribute, written under the envelope prefix, that carries encodingStyle.
    /// </summary>
    private string encStyleAttNSPrefix = "encodingStyle";
    /// <summary>
    /// Holds the namespaces and headers er and getEnvelopePrefix read, and the parsed reply that
    /// the accessors navigate.
    /// </summary>
    private ipw81c parser = null;
    private ipw81fb ctlEvents = null;

    public ipw81b9(object ctlEvents, object parent) : base(ctlEvents, parent)
    {
      if (ctlEvents is ipw81fb)
      {
        this.ctlEvents = (ipw81fb)ctlEvents;
      }
      
      // Defaults
      cd(0L);
      y("text/xml;charset=UTF-8");

      parser = new ipw81c(null, parent);

      // Errors from parser setup and from clearing the parameters are swallowed, so construction
      // always completes.
      try {
        parser.i3(true);
        parser.i4(true);

        setParamCount(0);
      }
      catch(ipw81ex) {

      }
      i3(false);
    }

    public string eo()
    {
      return requestPacket;
    }

    /// <summary>
    /// Config dispatcher: when e.c() is true the current value is returned, otherwise e.g()
    /// supplies a new value and an empty result is returned. XSubTree and RequestPacket are handled
    /// here only when read; a write to either falls through to base.c6.
    /// </summary>
    protected internal override string c6(ipw81bi e) {
      if (e.a("IgnoreBadAttributePrefixes") ||
        e.a("IgnoreBadElementPrefixes") ||
        e.a("CacheContent")) {
        // These properties are handled by the parser object
        return parser.c6(e);
      }
      if (e.a("MethodNamespacePrefix")) {
        if (e.c()) {
          return methodPrefix;
        }
        methodPrefix = e.g();
      }
      else if (e.a("EncodingStyleNamespacePrefix")) {
        if (e.c()) {
          return encStyleAttNSPrefix;
        }
        encStyleAttNSPrefix = e.g();
      }
      else {
        if (e.a("XSubTree") && e.c()) {
          return d9();
        }
        if (e.a("RequestPacket") && e.c()) {
          return eo();
        }
        return base.c6(e);
      }
      return ipw81cx.d;
    }

    /// <summary>
    /// Each of these wrappers only passes a fixed code to co: 3 builds the envelope, 5 parses the
    /// reply, 0 calls bc, 2 resets, 4 runs base.co(2) then clears the packet, and 1 builds, runs
    /// base.co(2) and parses.
    /// </summary>
    public void d0()
    {
      this.co(3);
    }

    public void eh()
    {
      this.co(5);
    }

    public void em() {
      this.co(0);
    }

    public void ei() {
      this.co(2);
    }

    public void d2() {
      this.co(4);
    }

    public void d3() {
      this.co(1);
    }

    /// <summary>
    /// Linear search in list order, so with duplicate names the first match's value wins;
    /// string.Equals makes the comparison ordinal and case-sensitive, and no match throws error
    /// 174.
    /// </summary>
    public string l(string paramName)
    {
      int i;

      for (i = 0; i < parameters.ad(); i++)
      {
        ipw81c7 param = (ipw81c7)parameters.am(i);
        if (param.c().Equals(paramName))
        {
          return param.a();
        }
      } // for
      throw new ipw81ex(174, "The requested parameter was not found.");
    }

    /// <summary>
    /// Adds a request header.
    /// </summary>
    public void j6(string paramName, string paramValue) {
      // Appends to the parser's el() list, the same list ep() returns and getEnvelopePrefix scans.
      parser.el().Add(new ipw81gq(paramValue, paramName));
    }

    /// <summary>
    /// Adds a request parameter.
    /// </summary>
    public void j5(string paramName, string paramValue) {
      // Duplicate names are kept, and er writes one element for each entry.
      parameters.Add(new ipw81c7(paramName, paramValue));
    }

    public string ej() {
      return soapAction;
    }

    public void r(string value) {
      // Any later call to s or k overwrites this value, so a custom action must be set after the
      // method name and URI.
      soapAction = (value != null) ? value : ipw81cx.d;
    }

    /// <summary>
    /// The method that will be called in the SOAP call.
    /// </summary>
    public string dz() {
      return methodName;
    }

    /// <summary>
    /// Whenever the URI or the name is nonempty, soapAction is rebuilt as URI + "#" + name; for
    /// example "urn:calc" and "Add" give "urn:calc#Add".
    /// </summary>
    public void s(string value) {
      methodName = (value != null) ? value : ipw81cx.d;
      if (methodURI.Length > 0 || methodName.Length > 0) {
        soapAction = methodURI + "#" + methodName;
      }
    }

    ///<summary>The namespace of the method.</summary>
    public string ef() {
      return methodURI;
    }

    public void k(string value)
    {
      methodURI = (value != null) ? value : ipw81cx.d;
      if (methodURI.Length > 0 || methodName.Length > 0) {
        soapAction = methodURI + "#" + methodName;
      }
    }

    public string d9()
    {
      return parser.ep();
    }

    public nsoftware.core.j2cs.ipw81b ep()
    {
      return parser.el();
    }

    public nsoftware.core.j2cs.ipw81b ee() {
      return parameters;
    }

    /// <summary>
    /// Negative counts throw error 202; al(0) is how the list is emptied before each build reset
    /// and each reply parse.
    /// </summary>
    private void setParamCount(int value) {
      if (value < 0) {
        throw new ipw81ex(202, "SOAPParamCount must be greater than or equal to 0.");
      }
      parameters.al(value);
    }

    public string o(string attrName)
    {
      return parser.ab(attrName);
    }

    /// <summary>
    /// After ea this is the text of the first child of the reply's method element; it is empty when
    /// the list is empty or that entry is null.
    /// </summary>
    public string du() {
      if (parameters.ad() == 0) {
        return ipw81cx.d;
      }
      ipw81c7 retVal = (ipw81c7)parameters.am(0);
      return (retVal != null) ? retVal.a() : ipw81cx.d;
    }

    /// <summary>
    /// The value of the 'encodingStyle' attribute used to encode the SOAP message.
    /// </summary>
    public string ek() {
      return encodingStyle;
    }

    public void m(string value) {
      encodingStyle = (value != null) ? value : ipw81cx.d;
    }

    public string eb() {
      return soapHeaders;
    }

    public void n(string value) {
      soapHeaders = (value != null) ? value : ipw81cx.d;
    }

    /// <summary>
    /// Uses the f8() bytes, falling back to fq() when f8() is empty, and turns them into the text
    /// that ed hands to the parser.
    /// </summary>
    public string dv() {
      byte[] data = f8();
      return ipw81gf.b8(data.Length != 0 ? data : fq());
    }

    public void q(string value) {
      // A null value clears the packet with ipw81cx.b instead of converting a string.
      ig((value != null) ? ipw81gf.ar(value) : ipw81cx.b);
    }

    public int d7() {
      return encodingType;
    }

    /// <summary>
    /// No range check is made; a value other than 0, 1 or 2 makes d5 return an empty string and
    /// makes er escape neither values nor attributes.
    /// </summary>
    public void cm(int value) {
      encodingType = value;
    }

    public nsoftware.core.j2cs.ipw81b dy() {
      return parser.eg();
    }

    public int d1() {
      return parser.d8().ad();
    }

    public string ec() {
      return parser.eb();
    }

    public string en() {
      return parser.d6();
    }

    public string eg() {
      return parser.ed();
    }

    public string dx() {
      return parser.ec();
    }

    public void p(string value) {
      parser.y(value);
    }

    public string dw() {
      return parser.eo();
    }

    /// <summary>
    /// Works on the parser's current element; for example, text "a&lt;b" gives "a&amp;lt;b" under
    /// type 0 and "a&lt;b" under type 1.
    /// </summary>
    public string d5() {
      string valType = "";
      switch (encodingType) {
        case 0:  // SOAP Encoding
          valType = encodeXml(parser.d4(), false);
          break;
        case 1:  // No encoding at all
          valType = parser.d4();
          break;
        case 2:  // This is a Document/Literal SOAP call
          valType = d6();
          break;
        default:
          break;
      }
      return valType;
    }

    /// <summary>
    /// The name comes from parser.eb() and the text from parser.d4(), with no escaping; for
    /// example, name "x" and text "5" give "&lt;x&gt;5&lt;/x&gt;", and empty text gives
    /// "&lt;x/&gt;".
    /// </summary>
    public string d6() {
      string str;

      if (parser.d4().Length > 0) {
        str = "<";
        str += parser.eb();
        str += ">";
        str += parser.d4();
        str += "</";
        str += parser.eb();
        str += ">";
        return str;
      }
      return "<" + parser.eb() + "/>";
    }

    public void co(int opType) {
      processArg(opType);
    }

    /// <summary>
    /// Always escapes &lt;, &gt; and &amp;, escapes double quotes only when encodeQuotes is true,
    /// and never escapes apostrophes; for example, a"&lt;b with false gives a"&amp;lt;b.
    /// </summary>
    private static string encodeXml(string text, bool encodeQuotes)
    {
      nsoftware.core.j2cs.ipw81d buf = new nsoftware.core.j2cs.ipw81d();
      for (int pos = 0; pos < text.Length; pos++)
      {
        char ch = text[pos];
        switch (ch)
        {
          case '<':
            buf.k("&lt;");
            break;
          case '>':
            buf.k("&gt;");
            break;
          case '&':
            buf.k("&amp;");
            break;
          case '"':
            if (encodeQuotes)
              buf.k("&quot;");
            else
              buf.j(ch);
            break;
          default:
            buf.j(ch);
            break;
        }
      }
      return buf.a();
    }

    private void processArg(int opType)
    {
      // Code 0 calls bc without taking the lock or checking curOp, so it can run while another
      // operation is busy.
      if (opType == 0)
      {
        bc();
        return;
      }

      // The busy check and the claim of curOp happen under one lock, so two threads cannot both
      // start an operation; ev() runs before the claim.
      nsoftware.core.j2cs.ipw81s.c(w);
      try
      {
        if (this.curOp != 0)
        {
          //Busy sending or receiving data or performing a passive read
          throw new ipw81ex(168, "Busy performing current operation.");
        }
        ev();
        this.curOp = opType;
      }
      finally
      {
        nsoftware.core.j2cs.ipw81s.b(w);
      }

      try
      {
        try
        {
          switch (opType)
          {
            // Full call: build the envelope, run base.co(2), then parse the reply into the
            // parameters.
            case 1:
              er();
              base.co(2);
              ea();
              break;
            // Reset: clears the packet, calls parser.ad(), empties the parameters, runs base.co(4)
            // and restores the default content type.
            case 2:
              ig(ipw81cx.b);
              parser.ad();
              setParamCount(0);
              base.co(4);
              y("text/xml;charset=UTF-8");
              break;
            case 3:
              er();
              break;
            case 4:
              base.co(2);
              ig(ipw81cx.b);
              break;
            case 5:
              ea();
              break;
          }
        }
        catch(ipw81ex e) {
          // On failure the packet is cleared, and the reply is parsed only when gc() contains
          // "xml". If that parse throws, for example error 173 for a SOAP Fault, that exception
          // propagates in place of e.
          ig(ipw81cx.b);
          // Only return fault message if necessary
          if(gc().IndexOf("xml") > -1) {
            ea();
          }
          aa(e);
        }
      }
      finally
      {
        // Cleanup takes the lock again, frees curOp, and handles a pending error t: code 201 first
        // calls hm(), then h6() runs for any pending error.
        nsoftware.core.j2cs.ipw81s.c(w);
        try
        {
          this.curOp = 0;
          // Check pending error also.
          if (this.t != null)
          {
            if (this.t.a() == 201)
            {
              hm();
            }
            h6();
          }
        }
        finally
        {
          nsoftware.core.j2cs.ipw81s.b(w);
        }
      }
    }

    protected internal override void ac(nsoftware.core.j2cs.ipw81d headers)
    {
      // The action is written unquoted, exactly as stored, followed by CRLF.
      headers.k("SOAPAction: " + soapAction + "\r\n");
    }

    /// <summary>
    /// Returns the prefix paired with the SOAP envelope URI in the ep() list, compared with
    /// ipw81gf.c7, or "SOAP-ENV" when no entry matches.
    /// </summary>
    private string getEnvelopePrefix()
    {
      for (int i = 0; i < ep().ad(); i++)
      {
        ipw81gq ns = (ipw81gq)ep().an(i);
        if (ipw81gf.c7(SOAP_ENV_URI, ns.b()))
        {
          return ns.a();
        }
      }
      return SOAP_ENV;
    }

    /**
     * Builds the request packet.
     */
    protected internal void er()
    {
      // Both checks must pass before anything is written, so the xmlns branch for the method
      // element below is always taken.
      if (methodName.Length == 0)
      {
        throw new ipw81ex(171, "No method name. Please specify a valid MethodName.");
      }
      if (methodURI.Length == 0)
      {
        throw new ipw81ex(172, "No method URI. Please specify a valid MethodURI.");
      }

      string soapEnv = this.getEnvelopePrefix();
      string soapEnvURI = SOAP_ENV_URI;
      nsoftware.core.j2cs.ipw81d buf = new nsoftware.core.j2cs.ipw81d();

      buf.k("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
      buf.k("<" + soapEnv + ":Envelope xmlns:" + soapEnv + "=\"" + soapEnvURI + "\"");
      if (encodingStyle.Length > 0)
      {
        buf.k(" " + soapEnv + ":" + encStyleAttNSPrefix + "=\"" + encodingStyle + "\"");
      }
      // Declares the parser's namespaces on the envelope, skipping any entry for which
      // ap(SOAP_ENV_URI) is true, since the envelope namespace is already declared above.
      for (int i = 0; i < parser.ei(); i++)
      {
        ipw81gq ns = parser.cm(i);
        if (!ns.ap(SOAP_ENV_URI))
        {
          buf.k(" xmlns:" + ns.a() + "=\"" + ns.b() + "\"");
        }
      }
      buf.k(">");

      if (soapHeaders.Length > 0)
      {
        buf.k("<" + soapEnv + ":Header>" + soapHeaders + "</" + soapEnv + ":Header>");
      }

      // Add the method call tag.
      buf.k("<" + soapEnv + ":Body><");

      // With prefix "m", name "Add" and URI "urn:calc" this writes <m:Add xmlns:m="urn:calc">.
      if (methodPrefix.Length > 0) {
        buf.k(methodPrefix + ":");
      }

      buf.k(methodName);
      if (methodURI.Length > 0)
      {
        buf.k(" xmlns");
        if (methodPrefix.Length > 0)
        {
          buf.k(":" + methodPrefix);
        }
        buf.k("=\"" + methodURI + "\"");
      }
      buf.k(">");

      // Add the method parameters if any were supplied
      for (int i = 0; i < parameters.ad(); i++)
      {
        ipw81c7 param = (ipw81c7)parameters.am(i);

        if (param == null)
        {
          continue;
        }

        String paramName = param.c();
        if (paramName == null)
        {
          paramName = "";
        }

        String paramValue = param.a();
        if (paramValue == null)
        {
          paramValue = "";
        }
        else
        {
          if (encodingType == 0)   // Encode if using SOAP Encoding
          {
            paramValue = encodeXml(paramValue, false);
          }
        }

        String paramAttr = param.b();
        if (paramAttr == null)
        {
          paramAttr = "";
        }
        else if (paramAttr.Length > 0)
        {
          // Under type 1 the whole attribute string is escaped with quotes, so t="i" becomes
          // t=&quot;i&quot;.
          if (this.encodingType == 1)
          {
            paramAttr = encodeXml(paramAttr, true);
          }
          paramAttr = " " + paramAttr;
        }

        buf.k("<" + paramName + paramAttr + ">" + paramValue);
        buf.k("</" + paramName + ">");
      } // for
      
      // Add the closing tags
      if(methodPrefix.Length > 0) {
        buf.k("</" + methodPrefix + ":");
      }
      else {
        buf.k("</");
      }
      buf.k(methodName + "></" + soapEnv + ":Body>");
      buf.k("</" + soapEnv + ":Envelope>");

      // The text is kept for RequestPacket before being converted with ipw81gf.ar and stored as
      // the packet bytes.
      requestPacket = buf.a();
      
      // Create Packet for sending using the XML payload
      ig(ipw81gf.ar(requestPacket));
    }

    protected internal void ed()
    {
      parser.lb(dv(), false);
    }
    
    /// <summary>
    /// Parses dv(). A Fault under Body leaves the parser positioned there and throws error 173.
    /// Otherwise the parameters are replaced by the children of the first Body element, using
    /// 1-based paths.
    /// </summary>
    protected internal void ea()
    {
      ed();
      
      int count, i;
      nsoftware.core.j2cs.ipw81d headerBuf;
      bool first;
      ipw81ah attr;
      
      // If a SOAP:Fault node was returned, throw an exception
      if(parser.aa("/Envelope/Body/Fault")) { 
        parser.y("/Envelope/Body/Fault");
        throw new ipw81ex(173, "SOAP Fault. See the FaultCode or FaultString property for details.");
      }
      
      setParamCount(0);
      
      parser.y("/Envelope/Body/[1]");

      count = parser.d8().ad();

      for (i = 1; i <= count; i++)
      {
        // Each child becomes (name, text, attributes), with the attributes joined as name="value"
        // separated by spaces; for example, <r a="1" b="2">x</r> gives ("r", "x", "a=\"1\"
        // b=\"2\""). The loop leaves the parser on the last child.
        parser.y("/Envelope/Body/[1]/[" + i + "]");

        headerBuf = new nsoftware.core.j2cs.ipw81d();

        first = true;
        for (int attrIndex = 0; attrIndex < parser.avb.ad(); attrIndex++)
        {
          attr = (ipw81ah)parser.avb.am(attrIndex);
          if (!first) headerBuf.j(' '); // separate all but first
          headerBuf.k(attr.c()).k("=\"").k(attr.a()).k("\"");
          first = false;
        }

        parameters.Add(new ipw81c7(parser.eb(), parser.d4(), headerBuf.a()));

      } // for
    }

    /// <summary>
    /// Returns the SOAP:Fault &lt;faultcode&gt; node, or an empty string if none was returned.
    /// </summary>
    public string el()
    {
      // Moves the parser's current element to the fault child when it is present, so calling this,
      // d4 or dt changes what other parser-based accessors return.
      if (parser.aa("/Envelope/Body/Fault/faultcode"))
      {
        parser.y("/Envelope/Body/Fault/faultcode");
        return parser.d4();
      }
      else
        return "";
    }
    
    /// <summary>
    /// Returns the SOAP:Fault &lt;faultstring&gt; node, or an empty string if none was returned.
    /// </summary>
    public string d4()
    {
      if (parser.aa("/Envelope/Body/Fault/faultstring"))
      {
        parser.y("/Envelope/Body/Fault/faultstring");
        return parser.d4();
      }
      else
        return "";
    }

    /// <summary>
    /// Returns the SOAP:Fault &lt;faultactor&gt; node, or an empty string if none was returned.
    /// </summary>
    public string dt()
    {
      if (parser.aa("/Envelope/Body/Fault/faultactor"))
      {
        parser.y("/Envelope/Body/Fault/faultactor");
        return parser.d4();
      }
      else
        return "";
    }

    public override void c7(int statusCode, string description) {
      if(ctlEvents != null)
        ctlEvents.a5(statusCode, description);
    }
    public override void c8(string data, int dataLen, string eolCharacter, string encoding) {
      if(ctlEvents != null)
        ctlEvents.a5(data, dataLen, eolCharacter);
    }
    public override void bh(string field, bool[] values) {
      if(ctlEvents != null)
        ctlEvents.a5(field, values);
    }
    /// <summary>
    /// base.c9 always runs; the listener gets a6 only when h is not null.
    /// </summary>
    public override void c9(int statusCode, string description) {
      base.c9(statusCode, description);

      if(ctlEvents != null && ((ipw81c3)this).h != null)
        ctlEvents.a6(statusCode, description);
    }
    public override void bg(string field, string value) {
      if(ctlEvents != null)
        ctlEvents.a5(field, value);
    }
    public override void bj(string httpVersion, string statusCode, string description, string connectionStatus, string location, bool redirect) {
      if(ctlEvents != null)
        ctlEvents.a5(httpVersion, statusCode, description, connectionStatus, location, redirect);
    }
    public override void da(int direction) {
      // da, db and dd forward only for direction 1; db sends the text held in m[direction] for
      // recordNum instead of its text argument.
      if(direction == 1 && ctlEvents != null)
        ctlEvents.a5(direction);
    }
    public override void db(int direction, long recordNum, byte[] text) {
      if(direction == 1 && ctlEvents != null)
        ctlEvents.a5(direction, recordNum, ((ipw81c8)this).m[direction].a(recordNum));
    }
    public override void dd(int direction) {
      if(direction == 1 && ctlEvents != null)
        ctlEvents.a6(direction);
    }
    public override void de(int messageType, string message) {
      if(ctlEvents != null)
        ctlEvents.a7(messageType, message);
    }

    /// <summary>
    /// Default envelope prefix, used when no declared namespace maps to SOAP_ENV_URI.
    /// </summary>
    private static string SOAP_ENV = "SOAP-ENV";
    /// <summary>
    /// SOAP 1.1 envelope namespace, matched by getEnvelopePrefix and skipped when er writes the
    /// namespace declarations.
    /// </summary>
    private static string SOAP_ENV_URI = "http://schemas.xmlsoap.org/soap/envelope/";
    /// <summary>
    /// SOAP 1.1 encoding namespace, the initial value of encodingStyle.
    /// </summary>
    private static string ENC_URI = "http://schemas.xmlsoap.org/soap/encoding/";
  }
}
