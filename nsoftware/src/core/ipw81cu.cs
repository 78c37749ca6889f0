/*
 * Implements an LDAP client on top of the inherited connection. Public methods set state and call
 * cn, which runs performActionCore to bind first when needed, build and send one BER-encoded
 * request through sendLDAPMessage, and wait until c5 marks the pending response done. Incoming
 * bytes collect in responseBuffer, and c5 decodes each complete message, updates resultCode,
 * resultDescription, matchedDN, the attribute list and the referrals, and forwards results to the
 * owner through the event firers at the end. attributeList is used in both directions: callers
 * fill it before add, modify, compare and search, and search result entries replace it. Paged
 * searches continue inside c5 by resending the search with the server's cookie, and SASL binds
 * repeat while the server answers with result code 14.
 */
using nsoftware.core.j2cs;
using System;

namespace nsoftware.core {
  internal class ipw81cu : ipw81c8 {

    private static byte[] pagedResultsOid = ipw81gf.@as("1.2.840.113556.1.4.319");        // pagedResults
    private static byte[] sortRequestOid = ipw81gf.@as("1.2.840.113556.1.4.473");        // sortRequest

    /// <summary>
    /// Holds the server's SASL challenge from a bind response with result code 14, then the
    /// credentials sasl() derives from it; null before the first round.
    /// </summary>
    private byte[] saslCredentials = null;
    /// <summary>
    /// Kept between SASL rounds so that DIGEST-MD5 challenges after the first go to the same
    /// client.
    /// </summary>
    private ipw81gx digestClient = null;

    /* Variables */
    private int protocolVersion = 2;
    /// <summary>
    /// Zero when idle; otherwise the action code passed to cn, which blocks a second action and
    /// lets buildNewSuperiorSequence recognise a modify.
    /// </summary>
    private int currentAction = 0;
    private int abandonMessageId = 0;
    /// <summary>
    /// ID of the next request; sendLDAPMessage writes it and then increments it, so a pending
    /// response created just before the send matches the sent request.
    /// </summary>
    private int messageId = 1;
    /// <summary>
    /// Cap on the number of entries parseLDAPAttribute stores; -1 means no cap.
    /// </summary>
    private int maxAttributes = -1;

    private j2cs.ipw81b attributeList = new j2cs.ipw81b();
    /// <summary>
    /// Attribute names from the first page of a paged search, reused for later pages because search
    /// results overwrite attributeList.
    /// </summary>
    private j2cs.ipw81b searchAttributeNames = new j2cs.ipw81b();
    private j2cs.ipw81b referralUrls = new j2cs.ipw81b();
    /// <summary>
    /// True only while c5 sends the next page, so the search request reads searchAttributeNames
    /// instead of attributeList.
    /// </summary>
    private bool continuingPagedSearch = false;

    /*
	   *	Search variables
	   */
    private string dn = "";
    private string newRdn = "";
    private bool deleteOldRdn = true;
    private string newSuperior = "";
    private string password = "";
    private int resultCode = 0;
    private string resultDescription = "";
    private string matchedDN = "";
    private int derefAliases = 0;
    private string searchFilter = "";
    private bool returnValues = true;
    private int searchScope = 2;
    private int sizeLimit = 0;
    private int timeLimit = 0;
    /// <summary>
    /// Accumulates bytes across c5 calls until a complete message can be taken out.
    /// </summary>
    private ipw81bn responseBuffer = new ipw81bn(ipw81cx.b);
    private string sortAttributes = ipw81cx.d;
    private ipw81bn sortControl = new ipw81bn();
    private int pageSize = 0;
    /// <summary>
    /// Server cookie from the last paged results control; empty for the first page.
    /// </summary>
    private byte[] pageCookie = ipw81cx.b;
    private ipw81bn pagingControl = new ipw81bn();
    private byte[] extendedName = ipw81cx.b;
    private byte[] extendedValue = ipw81cx.b;
    private bool ignoreUnidentified = false;
    private j2cs.ipw81b responseControlTypes = new j2cs.ipw81b();    // response control types
    private j2cs.ipw81b responseControlValues = new j2cs.ipw81b();    // response control values
    private j2cs.ipw81b requestControlTypes = new j2cs.ipw81b();    // request control types
    private j2cs.ipw81b requestControlValues = new j2cs.ipw81b();    // request control values

    private ipw81ay owner = null;

    /// <summary>
    /// Keeps the parent as owner when it is an ipw81ay; 389, the standard LDAP port, is set through
    /// c9, the same setter cv uses, and a failure there is ignored.
    /// </summary>
    public ipw81cu(object parentObj, object selfObj) : base(parentObj, selfObj) {
      if (parentObj is ipw81ay) { owner = (ipw81ay)parentObj; }
      try {
        int localPortDefault = 389;

        c9(localPortDefault);

      } catch (ipw81ex) {
        // ignore
      }

      a8(60);

    }

    /// <summary>
    /// Rebinds the owner that receives events when the new sender is an ipw81ay.
    /// </summary>
    public override void cw(object sender) {
      if (sender is ipw81ay) {
        owner = (ipw81ay)sender;
      }
      base.cw(sender);
    }

    /* *********************************************************
	   * Public methods
	   * **********************************************************/
    public string p(string attrType) {
      // Returns the first value of the first entry whose type equals attrType exactly
      // (case-sensitive); entries with an empty type, which hold further values, never match, and
      // no match gives an empty string.
      int i;

      for (i = 0; i < attributeList.ad(); i++) {
        if (((ipw81dq)attributeList.am(i)).a().Equals(attrType)) return ipw81gf.ca(((ipw81dq)attributeList.am(i)).b());
      }

      return ipw81cx.d;
    }

    /// <summary>
    /// The stored ID is the one the abandon request (case 9 in sendLDAPMessage) names.
    /// </summary>
    public void co(int messageToAbandon) {
      this.abandonMessageId = messageToAbandon;
      cn(9);					// abandon
    }

    public void eg() {
      cn(6);					// add
    }

    public void ej() {
      cn(1);					// bind
    }

    public void d0() {
      cn(8);					// compare
    }

    public void d3() {
      cn(7);					// delete
    }

    public void dw() {
      cn(4);					// modify
    }

    /// <summary>
    /// Renames in place: the old RDN is kept, and newSuperior is cleared so the request carries no
    /// new parent.
    /// </summary>
    public void m(string newRDN) {
      this.newRdn = newRDN;
      this.newSuperior = "";
      this.deleteOldRdn = false;
      cn(5);					// modify DN
    }

    /// <summary>
    /// Moves the entry under superior with its current first RDN and deletes the old RDN value; for
    /// example, dn "cn=a,ou=x" gives newRdn "cn=a". newSuperior is cleared in finally, even when
    /// the request throws, so a later m call does not carry it.
    /// </summary>
    public void l(string superior) {
      this.newSuperior = superior;
      this.newRdn = firstRDN(this.dn);
      this.deleteOldRdn = true;
      try {
        cn(5);					// modify DN
      } finally {
        this.newSuperior = ipw81cx.d;
      }
    }

    /// <summary>
    /// Same move as l, but the old RDN value is kept.
    /// </summary>
    public void r(string superior) {
      this.newSuperior = superior;
      this.newRdn = firstRDN(this.dn);
      this.deleteOldRdn = false;
      try {
        cn(5);					// modify DN
      } finally {
        this.newSuperior = ipw81cx.d;
      }
    }

    /// <summary>
    /// Adds outer parentheses when they are missing: "cn=a" becomes "(cn=a)", "(cn=a)" is kept, and
    /// a null filter becomes empty.
    /// </summary>
    public void s(string filter) {
      if (filter == null) {
        this.searchFilter = ipw81cx.d;
      } else if (!filter.StartsWith("(") || !filter.EndsWith(")")) {
        this.searchFilter = "(" + filter + ")";
      } else {
        this.searchFilter = filter;
      }
      cn(3);					// search
    }

    public void d5() {
      cn(2);					// unbind
    }

    public void m5(string tagName, byte[] data) {
      extendedName = ipw81gf.aw(tagName);
      extendedValue = data;
      cn(10);					// extended request
    }

    public int ed() {
      return this.protocolVersion;
    }

    public void cx(int newVersion) {
      this.protocolVersion = newVersion;
    }

    /// <summary>
    /// For each keyword, when keyword.c() is false the value is stored and an empty string is
    /// returned; otherwise the current value is returned as text. Unknown keywords go to the base
    /// class.
    /// </summary>
    protected internal override string c6(ipw81bi keyword) {
      if (keyword.a("IgnoreUnidentifiedPackets")) {
        if (!keyword.c()) {
          ignoreUnidentified = keyword.i();
          return ipw81cx.d;
        } else {
          return ipw81cx.d + ignoreUnidentified;
        }
      } else if (keyword.a("RequestControls")) {
        if (!keyword.c()) {
          // The text is split into type/value pairs by m0, and sendLDAPMessage then attaches these
          // controls to every request.
          m0(keyword.g(), requestControlTypes, requestControlValues);
          return ipw81cx.d;
        } else {
          return mx(requestControlTypes, requestControlValues);
        }
      } else if (keyword.a("ResponseControls")) {
        if (!keyword.c()) {
          m0(keyword.g(), responseControlTypes, responseControlValues);
          return ipw81cx.d;
        } else {
          return mx(responseControlTypes, responseControlValues);
        }
      } else if (keyword.a("MaxAttributes")) {
        if (!keyword.c()) {
          maxAttributes = keyword.h();
          return ipw81cx.d;
        } else {
          return ipw81cx.d + maxAttributes;
        }
      } else if (keyword.a("AuthMechanism") || keyword.a("AuthScheme")) {
        if (!keyword.c()) {
          // Goes through the ao override, so values outside 0..3 become 0.
          ao(keyword.h());
          return ipw81cx.d;
        } else {
          return ipw81cx.d + gp();
        }
      } else return base.c6(keyword);
    }

    /// <summary>
    /// After the base call, calling c5 with no new bytes processes any complete messages that
    /// stayed in responseBuffer while g0() was false.
    /// </summary>
    public void i5(bool value) {
      base.i5(value);
      if (g0()) {
        c5(ipw81cx.b, false);
      }
    }

    /* *********************************************************
	   * Private methods
	   * **********************************************************/
    public bool du() {
      // True when no action is running.
      return currentAction == 0;
    }

    private void startConnection() {
      gt();
    }

    internal void ev() {
      base.ev();
    }

    public void cn(int action) {
      performActionCore(action);
    }

    /// <summary>
    /// Runs one action to completion; action 0 only calls bc(). The first bracketed section throws
    /// error 334 while another action is set and, when g7() is false, first runs a full bind
    /// (action 1) through a recursive call.
    /// </summary>
    private void performActionCore(int action) {
      if (action == 0) {
        bc();						// Cancel action
        return;
      }

      j2cs.ipw81s.c(base.w);

      try {
        if (currentAction != 0) {
          throw new ipw81ex(334, "Busy performing current action.");
        }

        ev();

        if (((ipw81c3)this).e == 0L) f0();

        if (!g7() && action != 1 && action != 2) {	// bind first when not connected
          performActionCore(1);
        }

        // The recursive bind resets currentAction to 0 in its own finally, so it is set here only
        // after that bind and the busy check above still passes.
        currentAction = action;
      } finally {
        j2cs.ipw81s.b(base.w);
      }

      // Results of the previous action are cleared, and dz() rebuilds the paging control with an
      // empty cookie so that each new search starts at the first page.
      matchedDN = "";
      resultDescription = "";
      resultCode = 0;
      pageCookie = ipw81cx.b;
      dz();

      try {
        switch (action) {
        case 1:
          // i5(true) is forced for the bind, and the previous value is restored in finally
          // whatever the outcome.
          bool save = g0();
          try {
            if (!g7()) {
              startConnection();
            }
            i5(true);
            // Each bind starts without a challenge, so sasl() builds the first message; each later
            // round uses the challenge that c5 stored from a result code 14 response.
            saslCredentials = null;
            do {
              sasl();
              sendLDAPMessage(action);
              if (!g7()) break;
            } while (resultCode == 14);		// saslBindInProgress
          } finally {
            i5(save);
          }
          break;
        case 2:
          // Unbind is sent only when g7() is true, and sendLDAPMessage does not wait for a reply
          // to it.
          if (g7()) {
            sendLDAPMessage(action);
            i4(false);
          }
          break;
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
          sendLDAPMessage(action);
          break;
        default:
          break;
        };
      } finally {
        j2cs.ipw81s.c(base.w);

        try {
          try {
            if (base.t != null) {
              if (base.t.a() == 201) {
                try {
                  jw(false, true);
                } catch (ipw81ex) {
                  // ignore 
                }
              }
              h6();
            }
          } finally {
            // The finally returns currentAction to 0 even when the request throws, so a failed
            // action does not leave the object busy.
            currentAction = 0;
            if (((ipw81c3)this).e != 0L) {
              f0();
            }
          }
        } finally {
          j2cs.ipw81s.b(base.w);
        }
      }
    }

    /// <summary>
    /// Builds the next SASL message from the stored challenge, which is empty on the first round,
    /// using the mechanism chosen by gp(): 1 DIGEST-MD5, 2 Negotiate, 3 Kerberos. These match the
    /// mechanism names sendLDAPMessage writes. For any other value pwd stays null and
    /// saslCredentials is cleared.
    /// </summary>
    private void sasl() {
      string tmpChal = ipw81gf.cc(saslCredentials == null ? ipw81cx.b : saslCredentials);
      string username = "u:" + d1();
      string pwd = null;
      string SPN;

      switch (gp()) {
      case 1:
        if (saslCredentials == null)				// no challenge
        {
          // The first DIGEST-MD5 round creates a new client; later rounds give the new challenge
          // to the same client.
          digestClient = new ipw81gx();
          digestClient.a(1);
          digestClient.f(tmpChal);
          pwd = digestClient.dm(d1(), d6(), username);
        } else {
          digestClient.f(tmpChal);
          pwd = digestClient.i();
        }
        break;
      case 2:
        pwd = dj("Negotiate", d1(), d6(), hf(), tmpChal);
        break;
      case 3:
        SPN = ha();
        // Without a configured SPN, "ldap/" followed by hf() is used.
        if (SPN == null || SPN.Length == 0) SPN = "ldap/" + hf();
        pwd = dj("Kerberos", d1(), d6(), SPN, tmpChal);
        break;
      }

      if (pwd != null) {
        saslCredentials = ipw81gf.ce(ipw81gf.@as(pwd));
      } else {
        saslCredentials = null;
      }
    }

    /// <summary>
    /// A pending response keyed to the ID about to be sent is created only when e is nonzero; when
    /// it is null, the inner overload returns right after sending.
    /// </summary>
    private void sendLDAPMessage(int LDAPMessageType) {
      ((ipw81c3)this).c = ((ipw81c3)this).e != 0L ? new ipw81az(messageId) : null;

      sendLDAPMessage(LDAPMessageType, ((ipw81c3)this).c);
    }

    /// <summary>
    /// Builds and sends one LDAPMessage: the messageID, the protocolOp for the type, then optional
    /// controls under tag 160. Unless the type is unbind or pendingResponse is null, it waits for
    /// c5 to mark the response done. Response controls from earlier operations are cleared first.
    /// </summary>
    private void sendLDAPMessage(int LDAPMessageType, ipw81az pendingResponse) {
      this.responseControlTypes.al(0);
      this.responseControlValues.al(0);

      /*
		   * Build and send an LDAPMessage
		   */
      ipw81bn LDAPMessage = new ipw81bn();

      LDAPMessage.af(messageId);
      messageId++;

      /*
		   * Now build a protocolOp and add it to the message
		   */
      ipw81bn protocolOp = new ipw81bn();

      switch (LDAPMessageType) {
      case 1:	// bind
        protocolOp.af(protocolVersion);
        protocolOp.ao(ipw81gf.at(dn));

        // When gp() is 0 the password is sent as the simple choice; otherwise a SASL credentials
        // sequence holds the mechanism name and, when present, the credentials from sasl().
        if (gp() == 0) {					// simple authentication
          protocolOp.am(ipw81gf.at(password), 128);
        } else {
          ipw81bn credentials = new ipw81bn();
          string mech = null;
          switch (gp()) {
          case 1:
            mech = "DIGEST-MD5";
            break;
          case 2:			// SSPI NEGOTIATE - kerberos and fallback NTLM
            mech = "GSS-SPNEGO";
            break;
          case 3:		// Kerberos V5 only
            mech = "GSSAPI";
            break;
          }
          credentials.ao(ipw81gf.at(mech));
          if (saslCredentials != null)
            credentials.ao(saslCredentials);
          protocolOp.an(credentials.k(), 163);
        }

        protocolOp.ah((byte)96);		// app constructed 0
        break;
      case 2:	// unbind
        protocolOp.ad(66);
        break;
      case 3:	// search
        protocolOp.ao(ipw81gf.at(dn));					// baseDN
        protocolOp.ae(searchScope);							// scope
        protocolOp.ae(derefAliases);								// derefPolicy
        protocolOp.af(sizeLimit);								// sizeLimit
        protocolOp.af(timeLimit);								// timeLimit
        protocolOp.aq(returnValues == false);					// typesOnly
        ipw81fh filter = new ipw81fh(ipw81gf.at(searchFilter), 0);
        protocolOp.ak(filter.d());					// filter
        ipw81bn attributes = new ipw81bn();
        // Later pages take the names from searchAttributeNames because parseLDAPAttribute has
        // already replaced attributeList with the previous page's results.
        if (continuingPagedSearch) {
          for (int index = 0; index < searchAttributeNames.ad(); index++) {
            attributes.ao(ipw81gf.at((string)searchAttributeNames.an(index)));
          }
        } else {
          for (int index = 0; index < d2(); index++) {
            attributes.ao(ipw81gf.at(ct(index).a()));
          }

          // remember the requested attributes for the following pages
          if (pageSize > 0) {
            searchAttributeNames.Clear();
            for (int index = 0; index < d2(); index++) {
              searchAttributeNames.Add(ct(index).a());
            }
          }
        }
        attributes.g();
        protocolOp.ak(attributes);							// attributes
        protocolOp.ah((byte)99);				// app constructed 3
        break;
      case 4:	// modify
        protocolOp.ao(ipw81gf.at(dn));							// entry
        // Each attribute group in attributeList becomes one change wrapped with its operation
        // code.
        protocolOp.ak(buildNewSuperiorSequence(true));		// changes
        protocolOp.ah((byte)102);				// app constructed 6
        break;
      case 5:	// modify DN
        protocolOp.ao(ipw81gf.at(dn));							// entry
        protocolOp.ao(ipw81gf.at(newRdn));							// newRDN
        protocolOp.aq(deleteOldRdn);							// deleteOldRDN
        if (newSuperior.Length != 0)							// newSuperior
          protocolOp.am(ipw81gf.at(newSuperior), 128);
        protocolOp.ah((byte)108);			// app constructed 12
        break;
      case 6:	// add
        protocolOp.ao(ipw81gf.at(dn));							// entry
        // Uses the same grouping, without operation codes.
        protocolOp.ak(buildNewSuperiorSequence(false));		// attributes
        protocolOp.ah((byte)104);			// app constructed 8
        break;
      case 7:	// delete
        protocolOp.am(ipw81gf.at(dn), 74);
        break;
      case 8:	// compare
        attributes = new ipw81bn();									// assertion
        // Compare asserts the type and value of the first entry; an empty attributeList makes
        // ct(0) throw error 202.
        attributes.ao(ipw81gf.at(ct(0).a()));
        attributes.ao(ct(0).b());
        attributes.g();
        protocolOp.ao(ipw81gf.at(dn));							// entry
        protocolOp.ak(attributes);
        protocolOp.ah((byte)110);		// app constructed 14
        break;
      case 9:	// abandon
        protocolOp.x(abandonMessageId, 80);								// msgID
        break;
      case 10:	// extended
        protocolOp.ah((byte)119);
        protocolOp.ao(extendedName);					// requestName
        protocolOp.ao(extendedValue);					// requestValue
        break;
      default:
        break;
      }		// end switch

      // Add protocolOp to LDAPMessage
      LDAPMessage.ak(protocolOp);

      ipw81bn controls = null;
      // Paging and sort controls go only on searches, and both are added when either has a
      // non-zero i().
      if (LDAPMessageType == 3 && (pagingControl.i() != 0 || sortControl.i() != 0)) {
        controls = new ipw81bn();
        controls.ak(pagingControl);
        controls.ak(sortControl);
      }

      if (requestControlTypes.ad() > 0)					// there are controls to send
      {
        if (controls == null)
          controls = new ipw81bn();
        for (int controlIter = 0; controlIter < requestControlTypes.ad(); controlIter++) {
          ipw81bn controlInSeq = new ipw81bn();
          controlInSeq.ao((byte[])requestControlTypes.am(controlIter));	// type
          // Request controls are always sent non-critical, and an empty value is left out.
          controlInSeq.aq(false);					// criticality
          byte[] val = (byte[])requestControlValues.am(controlIter);
          if (val.Length > 0)
          {
            controlInSeq.ao(val);					// value (optional) octet string
          }
          controlInSeq.g();
          controls.ak(controlInSeq);
        }
      }
      if (controls != null) {
        controls.ah((byte)160);					// controls [0]
        LDAPMessage.ak(controls);
      }

      LDAPMessage.g();

      // Send the message
      ij(LDAPMessage.k());

      // If UNBIND or no responses requested we are done
      if (LDAPMessageType == 2 || pendingResponse == null) return;

      // Wait for the response
      while (!pendingResponse.b) {
        // Make sure that we are connected
        if (!g7()) {
          // The loop calls hw() until c5 sets pendingResponse.b; if g7() becomes false first,
          // error 336 ends the wait.
          throw new ipw81ex(336, "Protocol error.");
        }
        hw();
      }
    }

    /// <summary>
    /// Turns attributeList into a sequence of attribute groups. An entry with a non-empty type
    /// starts a group, and the entries with an empty type that follow add values to it. The loop
    /// runs one step past the end (i == d2()) to close the last group. With includeChangeBuffer,
    /// each group is wrapped with the c() code of its first entry as an enumerated value. Example:
    /// (cn,a),("",b),(sn,x) gives cn {a,b} and sn {x}.
    /// </summary>
    private ipw81bn buildNewSuperiorSequence(bool includeChangeBuffer) {
      ipw81bn changes = new ipw81bn();

      ipw81bn changeSeq = null;
      ipw81bn thisChange = null;
      int thisChangeType = -1;
      for (int i = 0; i <= d2(); i++) {
        if (i == d2() || ct(i).a().Length > 0) {
          // this is a new type start a new change here
          if (thisChange != null) {
            thisChange.q();
            changeSeq.ak(thisChange);
            changeSeq.g();
            if (thisChangeType != -1) {
              ipw81bn specialChange = new ipw81bn();
              specialChange.x(thisChangeType, 10);
              specialChange.ak(changeSeq);
              specialChange.g();
              changes.ak(specialChange);
            } else {
              changes.ak(changeSeq);
            }
          }

          changeSeq = new ipw81bn();
          thisChange = new ipw81bn();
          if (i < d2()) {
            changeSeq.ao(ipw81gf.at(ct(i).a()));			// entry
            thisChangeType = (includeChangeBuffer) ? ct(i).c() : -1;
          }
        }
        if (i < d2()) {
          byte[] foo = ct(i).b();
          // This check reads currentAction, which performActionCore sets before the request is
          // built.
          if (currentAction == 4 && thisChangeType == 1 && (foo == null || foo.Length <= 0)) {
            // a delete without a value removes the whole attribute
          } else {
            thisChange.ao(foo);
          }
        }
      }		// end for each thisChange

      changes.g();

      return changes;
    }

    /// <summary>
    /// Copies inStr up to the first comma after '=' that lies outside double quotes:
    /// "cn=John,ou=People" gives "cn=John", and 'cn="a,b",ou=x' gives 'cn="a,b"'. A string without
    /// such a comma is returned whole.
    /// </summary>
    private string firstRDN(string inStr) {
      string retStr = "";

      bool bNameTag = true;
      bool inQuote = false;
      for (int iter = 0; iter < inStr.Length; iter++) {
        char thisChar = inStr[iter];

        if (bNameTag) {					// in the attribute name
          if (thisChar == '=') {
            bNameTag = false;
          }
          retStr += thisChar;
        } else if (inQuote) {		// inside a quoted string
          if (thisChar == '"') {
            inQuote = false;
          }
          retStr += thisChar;
        } else {					// not in quote or name
          if (thisChar == '"') {
            inQuote = true;
            retStr += thisChar;
          } else if (thisChar == ',') {
            bNameTag = true;
            break;
          } else {
            retStr += thisChar;
          }
        }
      }

      return retStr;
    }

    /// <summary>
    /// Replaces attributeList with one entry per value. The first value of each attribute carries
    /// its type and the others carry an empty type, the same layout buildNewSuperiorSequence reads.
    /// Reading stops at error 447, and any other error propagates. Values past maxAttributes are
    /// still read so the loop reaches 447; with a cap of 2 and values a, b, c, only a and b are
    /// stored.
    /// </summary>
    private void parseLDAPAttribute(ipw81bn val) {
      attributeList = new j2cs.ipw81b();
      for (int j = 0; ; j++) {
        ipw81bn LDAPAttribute;
        try {
          LDAPAttribute = val.ac(j);
        } catch (ipw81ex ex) {
          if (ex.a() == 447) {	// no more attributes
            return;
          }
          throw ex;
        }

        ipw81bn vals = LDAPAttribute.ac(1);

        byte[] val1 = ipw81cx.b;

        // An attribute with no values still gets an entry, with an empty value.
        try {
          val1 = vals.aa(0);
        } catch (ipw81ex) {
          // ignore exception
        }

        if (maxAttributes == -1 || attributeList.ad() < maxAttributes) attributeList.Add(new ipw81dq(ipw81gf.ca(LDAPAttribute.aa(0)), val1, 0));
        int k = 1;
        while (true) {
          try {
            if (maxAttributes == -1 || attributeList.ad() < maxAttributes) {
              attributeList.Add(new ipw81dq(ipw81cx.d, vals.aa(k++), 0));
            } else {
              vals.aa(k++);
            }
          } catch (ipw81ex ex) {
            if (ex.a() == 447) break;				// No more values

            throw ex;
          }
        }		// Look for next value
      }		// Move to next attribute in LDAP Attribute Sequence
    }

    public ipw81dq ct(int AttributeIndex) {
      cs(AttributeIndex);
      return (ipw81dq)attributeList.am(AttributeIndex);
    }

    /// <summary>
    /// Valid indexes run from 0 to d2()-1; any other index throws error 202.
    /// </summary>
    internal void cs(int AttributeIndex) {
      if (!(AttributeIndex >= 0 && AttributeIndex < attributeList.ad())) {
        throw new ipw81ex(202, "Invalid LDAPAttributeIndex.");
      }
    }

    public j2cs.ipw81b ek() {
      return attributeList;
    }

    public int d2() {
      return attributeList.ad();
    }

    public j2cs.ipw81b d7() {
      return referralUrls;
    }

    public string d1() {
      return dn;
    }

    public void q(string newValue) {
      dn = newValue != null ? newValue : ipw81cx.d;
    }

    public bool ee() {
      return deleteOldRdn;
    }

    public void i1(bool newValue) {
      deleteOldRdn = newValue;
    }

    public int eb() {
      return messageId;
    }

    public void cz(int newValue) {
      messageId = newValue;
    }

    public string d6() {
      return password;
    }

    public void o(string newValue) {
      password = newValue != null ? newValue : ipw81cx.d;
    }

    /// <summary>
    /// Mechanism codes outside 0..3 are stored as 0; for example, 7 becomes 0.
    /// </summary>
    public override void ao(int newValue) {
      if (newValue < 0 || newValue >= 4) newValue = 0;
      base.ao(newValue);
    }

    public int dv() {
      return resultCode;
    }

    public string ef() {
      return resultDescription;
    }

    public string ei() {
      return matchedDN;
    }

    public int ec() {
      return derefAliases;
    }

    public void cr(int newValue) {
      derefAliases = newValue;
    }

    public bool d8() {
      return returnValues;
    }

    public void i0(bool newValue) {
      returnValues = newValue;
    }

    public int eh() {
      return searchScope;
    }

    public void cu(int newValue) {
      searchScope = newValue;
    }

    public int el() {
      return sizeLimit;
    }

    public void cy(int newValue) {
      sizeLimit = newValue;
    }

    public int d9() {
      return timeLimit;
    }

    public void cq(int newValue) {
      timeLimit = newValue;
    }

    public string dy() {
      return hf();
    }

    public void n(string newValue) {
      b6(newValue);
    }

    public int d4() {
      return hh();
    }

    public void cv(int newValue) {
      c9(newValue);
    }

    // Controls are imported and exported as strings
    public void m0(string attrs, j2cs.ipw81b vals1, j2cs.ipw81b vals2) {
      // Splits attrs with the ipw81a tokenizer into pairs of control type and value. Each value is
      // passed through the converter, and a type with no following token gets an empty value. Both
      // lists are emptied first, so a new setting replaces the earlier controls.
      j2cs.ipw81a tokenizer = new j2cs.ipw81a(attrs);

      ipw81ci converter = new ipw81ci(null, base.w);

      converter.cm(8);

      vals1.al(0);
      vals2.al(0);
      while (tokenizer.c()) {
        string ThisControl = tokenizer.b();
        byte[] ThisCriticality = ipw81cx.b;
        if (tokenizer.c()) {
          converter.ie(ipw81gf.@as(tokenizer.b()));
          converter.cn(1);
          ThisCriticality = converter.et();
        }
        vals1.ah(ipw81gf.@as(ThisControl));
        vals2.ah(ThisCriticality);
      }
    }

    /// <summary>
    /// Writes the pairs back as text, passing each value through a converter set up as in m0.
    /// </summary>
    public string mx(j2cs.ipw81b vals1, j2cs.ipw81b vals2) {
      j2cs.ipw81d retString = new j2cs.ipw81d();
      ipw81ci converter = new ipw81ci(null, base.w);

      converter.cm(8);

      for (int i = 0; i < vals1.ad(); i++) {
        converter.@if((byte[])vals2.am(i));
        converter.cn(2);

        if (i > 0) retString.j(' ');
        retString.k(ipw81gf.b9((byte[])vals1.am(i)));			// append control type
        retString.j(' ');
        byte[] crit = converter.ea();
        // An empty value is written as "-" so the text output keeps its pairs; every pair after
        // the first is preceded by a space.
        string critString = crit.Length > 0 ? ipw81gf.b9(crit) : "-";				// "-" means an empty value
        retString.k(critString);
      }

      return retString.a();
    }

    public string ea() {
      return sortAttributes;
    }

    /// <summary>
    /// Rebuilds the sort control from tokens. A leading '-' is removed and recorded as the boolean
    /// written with tag 129, and text after '/' goes into a tag 128 field. Example: "-cn/rule sn"
    /// gives key cn with option rule and the flag true, then key sn with the flag false. An empty
    /// value leaves sortControl empty, so no sort control is sent.
    /// </summary>
    public void t(string value) {
      sortControl = new ipw81bn();
      sortAttributes = ipw81gf.ax(value);

      if (sortAttributes.Length == 0) return;

      j2cs.ipw81a tokenizer = new j2cs.ipw81a(ipw81gf.ax(sortAttributes));

      ipw81bn autoPagers = new ipw81bn();
      while (tokenizer.c()) {
        string option = null;
        string value1 = tokenizer.b();
        bool critical = value1.StartsWith("-");

        if (critical) value1 = ipw81gf.bp(value1, 1);		// remove the -
        int valueSep = value1.IndexOf("/");
        if (valueSep != -1) {
          option = ipw81gf.bp(value1, valueSep + 1);
          value1 = ipw81gf.c4(value1, 0, valueSep);
        }
        ipw81bn thisPager = new ipw81bn();

        thisPager.ao(((ipw81cx)this).s.ap(value1));
        if (option != null)
          thisPager.am(((ipw81cx)this).s.ap(option), 128);

        thisPager.al(critical, 129);
        thisPager.g();
        autoPagers.ak(thisPager);
      }
      autoPagers.g();

      // sortRequest control, not critical
      sortControl.ao(sortRequestOid);
      sortControl.aq(false);
      sortControl.ao(autoPagers.k());
      sortControl.g();
    }

    /// <summary>
    /// Builds the paged results control from pageSize and the current cookie; with pageSize 0 it
    /// stays empty and searches carry no paging control.
    /// </summary>
    internal void dz() {
      pagingControl = new ipw81bn();
      if (pageSize == 0) return;

      ipw81bn cookieBuffer = new ipw81bn();				// page size and cookie
      cookieBuffer.af(pageSize);
      cookieBuffer.ao(pageCookie);

      // close it out
      cookieBuffer.g();

      ai_pack:
      pagingControl.ao(pagedResultsOid);						// pagedResults, non critical
      pagingControl.aq(false);
      pagingControl.ao(cookieBuffer.k());
      pagingControl.g();
    }

    public int dx() {
      return pageSize;
    }

    /// <summary>
    /// A new page size resets the cookie so that the next search starts at the first page.
    /// </summary>
    public void cw(int newValue) {
      pageSize = newValue;
      pageCookie = ipw81cx.b;
      dz();
    }

    /// <summary>
    /// Gives the text used when a result carries no description; codes not listed give an empty
    /// string.
    /// </summary>
    internal static string ck(int LDAPResultCode) {
      switch (LDAPResultCode) {
      case 0: return "[ok]";
      case 1: return "[operations error]";
      case 2: return "[protocol error]";
      case 3: return "[time limit exceeded]";
      case 4: return "[size limit exceeded]";
      case 5: return "[false]";
      case 6: return "[true]";
      case 7: return "[auth method not supported]";
      case 8: return "[strong auth required]";
      case 16: return "[no such attribute]";
      case 17: return "[undefined attribute type]";
      case 18: return "[inappropriate matching]";
      case 19: return "[constraint violation]";
      case 20: return "[attribute or value exists]";
      case 21: return "[invalid attribute syntax]";
      case 32: return "[no such object]";
      case 33: return "[alias problem]";
      case 34: return "[invalid dn syntax]";
      case 35: return "[is leaf]";
      case 36: return "[alias dereferencing problem]";
      case 48: return "[inappropriate authentication]";
      case 49: return "[invalid credentials]";
      case 50: return "[insufficient access rights]";
      case 51: return "[busy]";
      case 52: return "[unavailable]";
      case 53: return "[unwilling to perform]";
      case 54: return "[loop detect]";
      case 64: return "[naming violation]";
      case 65: return "[object class violation]";
      case 66: return "[not allowed on non leaf]";
      case 67: return "[not allowed on rdn]";
      case 68: return "[entry already exists]";
      case 69: return "[object class mods prohibited]";
      case 80: return "[other]";
      default: return "";
      }
    }

    /// <summary>
    /// Reads response controls until ac(i) fails. Each control has a type, an optional element that
    /// is skipped when its h() is 1, and an optional value. A paged results control stores its
    /// cookie and, while this client is paging, is left out of responseControlTypes. A control that
    /// fails in the second block is dropped without ending the loop.
    /// </summary>
    internal void m4(ipw81bn controls) {
      ipw81bn value = null;
      for (int i = 0; ; i++) {
        ipw81bn thisControl;
        byte[] type;
        byte[] actValue;
        try {
          thisControl = controls.ac(i);
          type = thisControl.aa(0);
          int of = 1;
          value = null;
          try {
            value = thisControl.ac(of);
          } catch (ipw81ex) {
            // ignore fail - no optional value
          }
          if (value != null && value.h() == 1) {
            try {
              value = thisControl.ac(++of);
            } catch (ipw81ex) {
              // ignore fail - no optional value
            }
          }

          actValue = value != null ? thisControl.aa(of) : ipw81cx.b;
        } catch (ipw81ex) {
          return;		// no more controls
        }
        try {
          if (ipw81bh.j(type, pagedResultsOid)) {
            value.s();
            pageCookie = value.aa(1);
            if (pagingControl.i() != 0) continue;
          }
          responseControlTypes.ah(type);
          responseControlValues.ah(actValue);
        } catch (ipw81ex) {
          // Silently ignore malformed controls
        }
      }		// End of forEach thisControl;
    }

    /// <summary>
    /// Rebuilds referralUrls from each string element until reading fails; for search result
    /// references (115) k6 also fires once per URL, while results only record the URLs.
    /// </summary>
    private void parseReferrals(int LDAPMessageType, ipw81bn ldapMessage, int messageID) {
      try {
        referralUrls.Clear();
        for (int foo = 0; ; foo++) {
          string url = ipw81gf.ca(ldapMessage.aa(foo));
          referralUrls.Add(new ipw81ap(url));

          if (LDAPMessageType == 115) {		// search result reference
            k6(messageID, url);
          }
        }		// ends when no more URLs are present

      } catch (ipw81ex) {
      }
    }

    /// <summary>
    /// Protocol version 3 or higher decodes with b8; older versions decode with ca.
    /// </summary>
    private string decodeString(byte[] s) {
      if (protocolVersion >= 3) return ipw81gf.b8(s); else return ipw81gf.ca(s);
    }

    /// <summary>
    /// Appends the bytes, then handles each complete message while responseBuffer.n() holds. When
    /// g0() is false it returns and leaves the data buffered for i5 to process. Setting the pending
    /// response's b ends the wait in sendLDAPMessage, and errors go to dr.
    /// </summary>
    public override void c5(byte[] readsofar, bool wantMoreData) {
      responseBuffer.ap(readsofar);

      try {
        while (responseBuffer.n()) {
          if (!g0()) return;

          ipw81bn ldapResponse;

          /*
			     * Now we have a buffer that contains a single LDAPMessage type response,
			     * let's parse it!
			     */
          ldapResponse = responseBuffer.r();

          int messageID;

          messageID = ldapResponse.ab(0);

          /*
			      * See if we care about this response - if we don't - give up now
			      */
          if (ignoreUnidentified && ((ipw81c3)this).c != null && !(((ipw81c3)this).c.a == messageID && !((ipw81c3)this).c.b)) {
            // With IgnoreUnidentifiedPackets set and a pending response, a message with another
            // ID, or one arriving after completion, ends processing of the buffer.
            return;
          }

          /*
			      * Now let's parse the protocol response
			      */
          ipw81bn protocolResponse = ldapResponse.ac(1);

          int rspType;

          rspType = protocolResponse.i();

          switch (rspType) {
          case 97:	                // bind response
          case 101:	                // search result done
          case 103:	                // modify response
          case 105:	                // add response
          case 107:	                // delete response
          case 109:	                // modify DN response
          case 111:	                // compare response
            // Parse Sequence
            resultCode = protocolResponse.ab(0);
            matchedDN = decodeString(protocolResponse.aa(1));
            resultDescription = decodeString(protocolResponse.aa(2));
            if (resultDescription.Length == 0) {
              resultDescription = ck(resultCode);
            }

            if (resultCode == 14) {		// SASL bind in progress
              // The server's challenge is saved and the wait ends, so the bind loop in
              // performActionCore calls sasl() again.
              saslCredentials = protocolResponse.aa(3);
              if (((ipw81c3)this).c != null)
                ((ipw81c3)this).c.b = true;
            } else {
              try {
                parseReferrals(101, protocolResponse.ac(3), messageID);
              } catch (System.Exception) { }
              // Search result done (101) is completed by the second switch, which handles paging.
              if (rspType != 101) {
                mz(messageID, matchedDN, resultCode, resultDescription);
                referralUrls = new j2cs.ipw81b();
                if (((ipw81c3)this).c != null)
                  ((ipw81c3)this).c.b = true;
              }
            }
            break;
          case 115:	                // search result reference
            parseReferrals(115, protocolResponse, messageID);
            break;
          case 100:	                // search result entry
            // For an entry, matchedDN holds the entry's DN while k5 fires.
            matchedDN = decodeString(protocolResponse.aa(0));
            ipw81bn tmp = protocolResponse.ac(1);
            parseLDAPAttribute(tmp);

            k5(messageID, matchedDN);
            break;
          case 120:	                // extended response
            resultCode = protocolResponse.ab(0);
            matchedDN = decodeString(protocolResponse.aa(1));
            resultDescription = decodeString(protocolResponse.aa(2));
            if (resultDescription.Length == 0) {
              resultDescription = ck(resultCode);
            }
            try {
              extendedName = protocolResponse.aa(3);			// name OPTIONAL provided by server
            } catch (ipw81ex) {
              extendedName = ipw81cx.b;
            }
            try {
              extendedValue = protocolResponse.aa(4);			// value OPTIONAL
            } catch (ipw81ex) {
              extendedValue = ipw81cx.b;
            }

            // The name is converted with s.b8 before m6 fires, and then the wait ends.
            m6(messageID, matchedDN, resultCode, resultDescription, ((ipw81cx)this).s.b8(extendedName), extendedValue);
            if (((ipw81c3)this).c != null)
              ((ipw81c3)this).c.b = true;

            break;
          default:
            // An unknown response type sets result 336 and reports a protocol error through aa and
            // dr.
            resultCode = 336;
            resultDescription = "unknown response type: " + protocolResponse.i() + ".";
            aa(new ipw81ex(336, "LDAP protocol error. " + resultDescription));
            dr(base.t);
            break;
          }		// End switch

          /*
	             * A number of response types may come with an optional controls sequence
	             */
          switch (rspType) {
          case 97:	                // bind response
          case 103:	                // modify response
          case 105:	                // add response
          case 107:	                // delete response
          case 109:	                // modify DN response
          case 111:	                // compare response
            try {
              m4(ldapResponse.ac(2));
            } catch (ipw81ex) {
              // no controls
            }
            break;
          case 101:	                // search result done
            // The cookie is cleared so that only a paged results control in this response can set
            // it again.
            pageCookie = ipw81cx.b;
            try {
              m4(ldapResponse.ac(2));
            } catch (ipw81ex) {
              // no controls
            }
            if (pageCookie.Length > 0) {
              bool[] cancel = new bool[1];
              // A non-empty cookie means more pages remain; m2 fires and may set cancel[0].
              m2(messageID, matchedDN, resultCode, resultDescription, cancel);
              if (pagingControl.i() != 0 && !cancel[0]) {
                // The next page is requested with the new cookie and no pending response of its
                // own. The original pending response therefore stays open, and the wait continues
                // until the last page's result arrives.
                dz();
                try {
                  continuingPagedSearch = true;
                  sendLDAPMessage(3, null);
                } finally {
                  continuingPagedSearch = false;
                }
              } else {
                // When paging is off or cancelled, the wait ends without firing my().
                if (((ipw81c3)this).c != null)
                  ((ipw81c3)this).c.b = true;
              }
            } else {
              // The last or only page fires my() and clears the referral list.
              my(messageID, matchedDN, resultCode, resultDescription);
              referralUrls = new j2cs.ipw81b();
              if (((ipw81c3)this).c != null)
                ((ipw81c3)this).c.b = true;
            }
            break;
          default:
            break;
          }
        }
      } catch (ipw81ex e) {
        dr(e);
      }
      responseBuffer.m();
    }

    public override void c7(int errorCode, string description) {
      if (owner != null) {
        owner.dg(errorCode, description);
      }
    }

    public override void c8(string statusCode, int errorCode, string description, string serverName) {
      if (owner != null) {
        owner.dg(statusCode, errorCode, description);
      }
    }

    public override void c9(int errorCode, string description) {
      bool cliff = owner == null;
      if (!cliff) {
        // The event is forwarded to owner.dh unless there is no owner, or h is null while e is
        // nonzero.
        cliff = ((ipw81c3)this).h == null && ((ipw81c3)this).e != 0L;
        if (!cliff) owner.dh(errorCode, description);
      }
    }

    public override void de(int errorCode, string description) {
      if (owner != null) owner.di(errorCode, description);
    }

    /* *********************************************************
	   * Event firers for derived implementation.
	   * **********************************************************/
    public virtual void mz(int messageID, string matchedDN, int ldapResultCode, string description) {
      // Each firer below forwards to the owner and does nothing when no owner is set; a subclass
      // may override them.
      if (owner != null) {
        owner.dg(messageID, matchedDN, ldapResultCode, description);
      }
    }

    public virtual void k5(int messageID, string DN) {
      if (owner != null) {
        owner.dj(messageID, DN);
      }
    }

    public virtual void k6(int messageID, string url) {
      if (owner != null) {
        owner.dk(messageID, url);
      }
    }

    public virtual void my(int messageID, string matchedDN, int ldapResultCode, string description) {
      if (owner != null) {
        owner.dh(messageID, matchedDN, ldapResultCode, description);
      }
    }

    public virtual void m2(int messageID, string matchedDN, int ldapResultCode, string description, bool[] cancel) {
      if (owner != null) {
        owner.dg(messageID, matchedDN, ldapResultCode, description, cancel);
      }
    }

    public virtual void m6(int messageID, string matchedDN, int ldapResultCode, string description, string oid, byte[] value) {
      if (owner != null) {
        owner.dg(messageID, matchedDN, ldapResultCode, description, oid, value);
      }
    }
  }
}
