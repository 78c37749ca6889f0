/*
 * Implements an XMPP client on top of the base connection class. em runs the login: it opens the
 * connection, sends the stream header through e3, authenticates through SASL or the older iq:auth
 * scheme, may switch to zlib compression, binds a resource, starts a session, fetches the roster
 * and announces presence. Outgoing text goes through Send, which first runs it through outParser
 * and then writes it, compressed when a compressor is set. Incoming bytes enter c5 and go to
 * inParser, which was built with this instance as its handler, so u, ai and ab receive the stream
 * header, the stream close and each stanza. SendAndWait records the reply it expects, sends, and
 * calls hw() until ab clears awaitingResponse. Most operations place their work between
 * ipw81s.c(base.w) and ipw81s.b(base.w) in try/finally, and ab ends with ipw81d2.f(base.w).
 */
namespace nsoftware.core {
using System;
using System.Collections;
using nsoftware.core.j2cs;
internal class ipw81e4 : ipw81c8, ipw81bw
{
  /// <summary>
  /// Closing tag of the client stream; ea sends it once per open stream.
  /// </summary>
  private static string StreamClose;
  private static byte[] StreamCloseBytes;
  private static string NsTls;
  private static string NsSasl;
  private static string NsBind;
  private static string NsSession;
  private static string NsStreams;
  private static string NsAuth;
  private static string NsRegister;
  private static string NsRoster;
  private static string NsData;
  private static string NsCompress;
  /// <summary>
  /// Empty expectation arrays passed by Request, so ab falls back to matching the iq result that
  /// carries lastId.
  /// </summary>
  private static string[] NoNames;
  /// <summary>
  /// The Names and Ns arrays come in parallel pairs: ab accepts a reply only when the element name
  /// equals entry i of a Names array and its namespace equals entry i of the matching Ns array.
  /// </summary>
  private static string[] DigestReplyNames;
  private static string[] DigestReplyNs;
  private static string[] SaslResultNames;
  private static string[] SaslResultNs;
  private static string[] NtlmReplyNames;
  private static string[] NtlmReplyNs;
  private static string[] GssapiReplyNames;
  private static string[] GssapiReplyNs;
  /// <summary>
  /// SendAndWait compares these arrays by reference; a caller that passes them, as ey does, expects
  /// the server to drop the connection.
  /// </summary>
  private static string[] StreamErrorNames;
  private static string[] StreamErrorNs;
  /// <summary>
  /// Both arrays are indexed by presence level: ShowValues[i] is the show element text and
  /// ShowTexts[i] is the default status text, with index 0 meaning offline.
  /// </summary>
  private static string[] ShowValues;
  private static string[] ShowTexts;
  /// <summary>
  /// Method names carry a SASL/ or AuthIQ/ prefix so one list can hold both families; ParseFeatures
  /// adds the same prefix to the mechanisms the server offers.
  /// </summary>
  private static string MechDigestMd5;
  private static string MechPlain;
  private static string MechNtlm;
  private static string MechGssapi;
  private static string MechFacebook;
  private static string MechMessengerOAuth2;
  private static string IqDigest;
  private static string IqPlaintext;
  /// <summary>
  /// Its order is the preference order Authenticate tries. For '*', q returns this same array
  /// instance, and ex relies on that reference to report '*'.
  /// </summary>
  private static string[] AllAuthMethods;
  /// <summary>
  /// Subscription states, indexed the way ParseRosterItem stores them in ayr; ApplyBuddyUpdate
  /// treats index 4 as removal.
  /// </summary>
  internal static string[] bd;
  /// <summary>
  /// Indexed by messageType when sending; HandleMessage treats index 4 as an error message.
  /// </summary>
  private static string[] MessageTypes;

  /// <summary>
  /// Turns a comma list into the matching entries of AllAuthMethods, keeping the order of the input
  /// list. Unknown names are dropped, and a name listed twice is added twice. For example
  /// 'AuthIQ/Plaintext,SASL/PLAIN' gives those two entries in that order.
  /// </summary>
  public static string[] q(string A_0) {
    string[] parts;
    if (A_0.Equals("*"))
    {
      // The shared array is returned, not a copy, which is what lets ex detect the wildcard.
      return AllAuthMethods;
    }
    else
    {
        parts = ipw81gf.bw(A_0, ",", true);
        ipw81b val = new ipw81b();
        for (int i = 0; i < parts.Length; i++)
        {
            string cur = parts[i];
            for (int j = 0; j < AllAuthMethods.Length; j++)
            {
              if (ipw81gf.c7(cur, AllAuthMethods[j]))
              {
                  val.Add(AllAuthMethods[j]);
              }
            }
        }
      return (string[])val.ToArray(typeof(string));
    }
  }
  /// <summary>
  /// outParser only checks outgoing text and has no handler. inParser splits the incoming stream.
  /// stanzaParser is loaded with one stanza at a time for path navigation. htmlParser is driven by
  /// ah and calls back into this instance.
  /// </summary>
  private ipw81ca outParser = null;
  private ipw81ca inParser = null;
  private ipw81c stanzaParser = null;
  private ipw81c htmlParser = null;
  private bool streamOpen = false;
  /// <summary>
  /// Set by u. e3 keeps waiting until both this flag and featuresReceived are true.
  /// </summary>
  private bool streamHeaderReceived = false;
  /// <summary>
  /// Becomes 1 when the server header declares version 1.0; ParseFeatures reads the features stanza
  /// only in that case.
  /// </summary>
  private int streamVersion = 0;
  private bool bindAvailable = false;
  private bool sessionAvailable = false;
  private bool mechanismsLocked = false;
  private bool ignorePresence = false;
  private bool retrieveRoster = true;
  private bool useCompression = false;
  /// <summary>
  /// Holds the user name (c), the domain (d) and the resource (e); h7 rewrites all three parts
  /// together.
  /// </summary>
  private ipw81e5 jid = new ipw81e5(ipw81cx.d, ipw81cx.d, ipw81cx.d);
  private string authorizationIdentity = ipw81cx.d;
  private string domain = ipw81cx.d;
  private string serverDomain = ipw81cx.d;
  /// <summary>
  /// True only when af filled serverDomain from the host name, so a later af call can undo it
  /// without erasing a value the caller set through w.
  /// </summary>
  private bool serverDomainAutoSet = false;
  private string userDomain = ipw81cx.d;
  private string password = ipw81cx.d;
  private string digestResponse = ipw81cx.d;
  private string streamId = ipw81cx.d;
  /// <summary>
  /// Index into ShowValues and ShowTexts; the starting level 1 pairs with the status text
  /// ShowTexts[1].
  /// </summary>
  private int presence = 1;
  private string status = ShowTexts[1];
  private bool online = false;
  /// <summary>
  /// Starts as the shared AllAuthMethods array, so ex reports '*' until aj replaces it.
  /// </summary>
  private string[] authMethods = AllAuthMethods;
  private string[] defaultAuthMethods = new string[]{IqDigest, IqPlaintext};
  private ipw81b serverAuthMethods = new ipw81b();
  private ipw81b compressionMethods = new ipw81b();
  private Hashtable userInfo = new Hashtable();
  private ipw81b buddies = new ipw81b();
  /// <summary>
  /// Extra XML appended verbatim inside the next outgoing message; r clears it after building that
  /// message.
  /// </summary>
  private ipw81d messageOther = new ipw81d();
  private string messageThread = ipw81cx.d;
  private string messageSubject = ipw81cx.d;
  private string messageText = ipw81cx.d;
  private string messageHtml = ipw81cx.d;
  private string messageXml = ipw81cx.d;
  /// <summary>
  /// These builders are created by ah only when ParseHTML is on. AppendText and AppendChar skip
  /// null builders, so the HTML callbacks write nothing before then.
  /// </summary>
  private ipw81d textBuilder = null;
  private ipw81d htmlBuilder = null;
  private bool parseHtml = false;
  /// <summary>
  /// True between PRE start and end tags; inside them, whitespace is copied to the text output
  /// unchanged.
  /// </summary>
  private bool inPre = false;
  /// <summary>
  /// Stored wrapped in commas, so HandleMessage can search for ',code,' as a whole item; e.g. '503'
  /// is stored as ',503,' and can't match inside ',5030,'.
  /// </summary>
  private string fireAsMessage = ipw81cx.d;
  private int messageType = 0;
  /// <summary>
  /// Both counters are incremented before use by NextIqId and NextMessageId; Reset zeroes iqCounter
  /// but not messageCounter.
  /// </summary>
  private int iqCounter = 0;
  private int messageCounter = 0;
  /// <summary>
  /// The last id generated from either counter; ab uses it to recognise the result of a Request.
  /// </summary>
  private string lastId = ipw81cx.d;
  private bool featuresReceived = false;
  /// <summary>
  /// Set by ExpectResponse and cleared by ab once a matching stanza has been dispatched;
  /// SendAndWait loops while it stays true.
  /// </summary>
  private bool awaitingResponse = false;
  private string[] expectedNames = null;
  private string[] expectedNamespaces = null;
  /// <summary>
  /// When true, an incoming subscribe request is decided through the os event and answered
  /// automatically instead of being reported as presence.
  /// </summary>
  private bool sendSubscriptionResponse = true;
  /// <summary>
  /// Non-null after StartCompression: Send compresses through b and c5 decompresses through a.
  /// </summary>
  private ipw81c6 compressor = null;
  private ipw81du eventSink = null;
  /// <summary>
  /// Used only by the two token-based SASL mechanisms.
  /// </summary>
  private string accessToken = ipw81cx.d;
  private string clientId = ipw81cx.d;
  private bool escapeNameAndGroup = false;
  /// <summary>
  /// Both encoding settings on s are set to utf-8 before any stream text passes through. An ipw81ex
  /// thrown by Initialize is swallowed, leaving whatever defaults were applied before it.
  /// </summary>
  public ipw81e4(object A_0, object A_1) : base(A_0, A_1) {
    if (A_0 is ipw81du) {
      eventSink = (ipw81du)A_0;
    }
    ((ipw81cx)this).s.aq("utf-8");
    ((ipw81cx)this).s.at("utf-8");
    outParser = new ipw81ca(null, A_1);
    outParser.i1(false);
    // inParser and htmlParser get this instance as handler, so their results come back through u,
    // ai and ab, and through the bv to b5 callbacks.
    inParser = new ipw81ca(this, A_1);
    inParser.i1(false);
    stanzaParser = new ipw81c(null, A_1);
    stanzaParser.i1(false);
    htmlParser = new ipw81c(this, A_1);
    htmlParser.i1(false);
    try {
        Initialize();
    }
    catch (ipw81ex) {
    }
  }

  /// <summary>
  /// Keeps eventSink in step when the owner object is replaced, then lets the base class store the
  /// object as well.
  /// </summary>
  public override void cw(object A_0) {
    if (A_0 is ipw81du) {
      eventSink = (ipw81du)A_0;
    }
    base.cw(A_0);
  }
  /// <summary>
  /// Fetches a registration field from userInfo through ipw81d2.p. With A_1 true, a missing field
  /// is created with an empty value and stored, so the result is never null; ax uses this to make
  /// sure the username and password fields exist.
  /// </summary>
  public ipw81gr lb(string A_0, bool A_1) {
    ipw81gr val = (ipw81gr)ipw81d2.p(userInfo, A_0);
    if (val == null && A_1)
    {
      val = new ipw81gr(A_0, "");
      ipw81d2.b(userInfo, A_0, val);
    }

    return val;
  }
  public Hashtable d7() {
    return userInfo;
  }
  public string es() {
    return authorizationIdentity;
  }
  public void ag(string A_0) {
    authorizationIdentity = A_0;
  }
  /// <summary>
  /// Builds the user@domain identity used by SASL PLAIN. The domain is chosen in this order:
  /// userDomain if set, else domain if it differs from e1(), else serverDomain if it differs from
  /// ei(). If none applies, only the user name is returned. E.g. user 'a', an empty userDomain,
  /// domain 'x' and e1() 'y' give 'a@x'.
  /// </summary>
  public string en() {
    string val = jid.c;
    string add = ipw81cx.d;
    if (userDomain.Length > 0)
    {
      add  = userDomain ;
    }
    else
    {
        if (!ipw81gf.c7(domain, e1()))
        {
          add  = domain ;
        }
        else
        {
            if (!ipw81gf.c7(serverDomain, ei()))
            {
              add  = serverDomain ;
            }
        }
    }
    if (add.Length > 0)
    {
      val  += "@" + add ;
    }

    return val;
  }
  public string eh() {
    return jid.c;
  }
  /// <summary>
  /// Throws 602 when g7() is true. Otherwise it rebuilds jid from the new user, with e5() as the
  /// domain and the current resource.
  /// </summary>
  public void al(string A_0) {
    if (g7() )
    {
      throw new ipw81ex(602, "Cannot change User while connected.");
    }
    h7(A_0, e5(), eb());
  }
  public string eo() {
    // Falls back to the domain stored in jid when no explicit domain is set.
    return  domain.Length > 0 ? domain : jid.d ;
  }
  public void ak(string A_0) {
    domain  = A_0 != null ? A_0 : ipw81cx.d;
  }
  /// <summary>
  /// This domain goes into the stream header's to attribute and into iq to attributes; without an
  /// explicit server domain it falls back to ei(), which returns hf().
  /// </summary>
  public string e1() {
    return serverDomain.Length > 0 ? serverDomain : ei() ;
  }
  /// <summary>
  /// Setting the value explicitly clears the auto-set flag, so af no longer overwrites or clears
  /// it.
  /// </summary>
  public void w(string A_0) {
    serverDomain  = A_0 != null ? A_0 : ipw81cx.d;
    serverDomainAutoSet = false;
  }
  public string e5() {
    return userDomain;
  }
  public void ap(string A_0) {
    userDomain  = A_0 != null ? A_0 : ipw81cx.d;
  }
  public string er() {
    return password;
  }
  public void ar(string A_0) {
    password = A_0;
  }
  public string eb() {
    return jid.e;
  }
  /// <summary>
  /// Refused with 602 when g7() is true, like the user setter; keeps the current user and the eo()
  /// domain.
  /// </summary>
  public void z(string A_0) {
    if (g7() )
    {
      throw new ipw81ex(602, "Cannot change Resource while connected.");
    }
    h7(eh(), eo(), A_0);
  }
  /// <summary>
  /// Every outgoing address is built here from the given string with eo() passed alongside as the
  /// domain.
  /// </summary>
  public ipw81e5 ae(string A_0) {
    return new ipw81e5(A_0, eo());
  }
  public string ez() {
    return jid.ayk;
  }
  /// <summary>
  /// jid.b() runs before a, so no part of the previous identity survives.
  /// </summary>
  public void h7(string A_0, string A_1, string A_2) {
    jid.b();
    jid.a(A_0, A_1, A_2);
  }
  public int d8() {
    return presence;
  }
  /// <summary>
  /// A_0 must be a valid ShowTexts index (0 to 4), or the array access throws before anything is
  /// stored.
  /// </summary>
  public void co(int A_0) {
    k5(A_0, ShowTexts[A_0]);
  }
  /// <summary>
  /// Going online sends a bare presence, then the current show and status through k5. Going offline
  /// sends unavailable only if online was previously true. Nothing is sent when g7() is false or
  /// IgnorePresence is set, but online is updated in every case.
  /// </summary>
  public void i1(bool A_0) {
    if (g7() && !ignorePresence)
    {
      if (A_0)
      {
        Send("<presence/>");
        k5(presence, status);
      }
      else
      {
          if (online)
          {
            Send("<presence type='unavailable'/>");
          }
      }
    }

    online = A_0;
  }
  public string ek() {
    return status;
  }
  public void y(string A_0) {
    k5(presence, A_0);
  }
  /// <summary>
  /// Reference comparison: '*' is reported only while authMethods is the shared array itself, not
  /// merely an equal list.
  /// </summary>
  public string ex() {
    if (authMethods == AllAuthMethods) {
      return "*";
    }
    else {
      return ipw81gf.b7(authMethods, ",");
    }
  }
  /// <summary>
  /// A list that matched nothing throws 202, and authMethods is left holding the empty array.
  /// </summary>
  public void aj(string A_0) {
    authMethods = q(A_0);
    if (authMethods.Length == 0) {
      string msg = "Invalid argument: authentication method list contained no recognizable methods.";
      throw new ipw81ex(202, msg);
    }
  }
  public string ep() {
    return ipw81gf.b7(defaultAuthMethods, ",");
  }
  /// <summary>
  /// Unlike aj, an empty result is stored without error.
  /// </summary>
  public void x(string A_0) {
    defaultAuthMethods = q(A_0);
  }
  public string ei() {
    return hf();
  }
  /// <summary>
  /// Host setter with a side effect. Two specific host names also set the server domain to a fixed
  /// value and mark it auto-set. Any other host clears the server domain only if it was auto-set
  /// earlier, so a value set through w survives.
  /// </summary>
  public void af(string A_0) {
    b6(A_0);
    if (ipw81gf.c7(A_0, "talk.google.com") || ipw81gf.c7(A_0, "talkx.l.google.com"))
    {
      w("gmail.com");
      serverDomainAutoSet = true;
    }
    else
    {
        if (serverDomainAutoSet)
        {
          w("");
          serverDomainAutoSet = false;
        }
    }
  }
  public int ej() {
    return hh();
  }
  public void cq(int A_0) {
    c9(A_0);
  }
  public string ew() {
    return messageOther.a();
  }
  /// <summary>
  /// Like the other message setters that r reads and clears, this one is bracketed by the same
  /// ipw81s calls on base.w that r uses.
  /// </summary>
  public void ao(string A_0) {
    ipw81s.c(base.w);
    try {
      messageOther.d(0);
      messageOther.k(A_0 != null ? A_0 : ipw81cx.d);
    } finally {
      ipw81s.b(base.w);
    }
  }
  public string eg() {
    return messageThread;
  }
  public void an(string A_0) {
    ipw81s.c(base.w);
    try {
      messageThread = A_0;
    } finally {
      ipw81s.b(base.w);
    }
  }
  public string ed() {
    return messageSubject;
  }
  public void aw(string A_0) {
    ipw81s.c(base.w);
    try {
      messageSubject = A_0;
    } finally {
      ipw81s.b(base.w);
    }
  }
  public int el() {
    return messageType;
  }
  public void cn(int A_0) {
    ipw81s.c(base.w);
    try {
      messageType = A_0;
    } finally {
      ipw81s.b(base.w);
    }
  }
  public string e0() {
    return messageText;
  }
  public void ad(string A_0) {
    messageText = A_0;
  }
  public string ec() {
    return messageHtml;
  }
  /// <summary>
  /// With ParseHTML on, htmlParser parses the input and its callbacks fill fresh builders; the
  /// rebuilt HTML and its plain-text rendering then replace both messageHtml and messageText. With
  /// it off, only messageHtml changes.
  /// </summary>
  public void ah(string A_0) {
    if (parseHtml)
    {
      htmlBuilder = new ipw81d();
      textBuilder = new ipw81d();
      htmlParser.ae(A_0);
      messageHtml = htmlBuilder.a();
      messageText = textBuilder.a();
    }
    else
    {
        messageHtml = A_0;
    }
  }
  public string eu() {
    return messageXml;
  }
  /// <summary>
  /// The index must lie in 0..count-1, or EnsureBuddy throws 202; an empty slot gets a new buddy
  /// object first.
  /// </summary>
  public ipw81bo cm(int A_0) {
    EnsureBuddy(A_0);
    return (ipw81bo)buddies.am(A_0);
  }
  private void SetBuddy(int A_0, ipw81bo A_1) {
    EnsureBuddy(A_0);
    buddies.ai(A_1, A_0);
  }
  /// <summary>
  /// Only fills a null slot and never grows the list, so a caller appending a buddy adds a
  /// placeholder first, as ApplyBuddyUpdate does.
  /// </summary>
  private void EnsureBuddy(int A_0) {
    if (A_0 < 0 || A_0 >= buddies.ad())
    {
      throw new ipw81ex(202, "Invalid XMPPBuddyIndex.");
    }
    if (buddies.am(A_0) == null)
    {
      buddies.ai(new ipw81bo(this), A_0);
    }
  }
  public ipw81b et() {
    return buddies;
  }
  public int d9() {
    return buddies.ad();
  }
  /// <summary>
  /// Configuration dispatcher. Each recognised name returns its current value when A_0.c() is true;
  /// otherwise it applies A_0's value and falls through to return an empty string. Booleans are
  /// returned as the bool appended to an empty string. Unlisted names go to the base class.
  /// </summary>
  protected internal override string c6(ipw81bi A_0) {
    if (A_0.a("MessageXML"))
    {
      // MessageXML can only be read: a set call is ignored and returns an empty string.
      if (A_0.c())
      {
        return eu();
      }
    }
    else if (A_0.a("ParseHTML"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + parseHtml;
      }

      parseHtml = A_0.i();
    }
    else if (A_0.a("AuthorizationIdentity"))
    {
      if (A_0.c())
      {
        return es();
      }

      ag(A_0.d());
    }
    else if (A_0.a("DefaultAuthMethods"))
    {
      if (A_0.c())
      {
        return ep();
      }

      x(A_0.d());
    }
    else if (A_0.a("IgnorePresence"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + ignorePresence;
      }
      ignorePresence = A_0.i();
    }
    else if (A_0.a("RetrieveRoster"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + retrieveRoster;
      }
      retrieveRoster = A_0.i();
    }
    else if (A_0.a("UseCompression"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + useCompression;
      }

      useCompression = A_0.i();
    }
    else if (A_0.a("SendSubscriptionResponse"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + sendSubscriptionResponse;
      }

      sendSubscriptionResponse = A_0.i();
    }
    else if (A_0.a("FireAsMessage"))
    {
      if (A_0.c())
      {
        return fireAsMessage.Length > 0 ? ipw81gf.c4(fireAsMessage, 1, fireAsMessage.Length - 1) : fireAsMessage;
      }

      // E.g. setting '404,503' stores ',404,503,'.
      fireAsMessage = "," + A_0.d() + ",";
    }
    else if (A_0.a("FacebookAccessToken") || A_0.a("AccessToken"))
    {
      if (A_0.c())
      {
        return accessToken;
      }

      accessToken = A_0.d();
    }
    else if (A_0.a("FacebookAppId") || A_0.a("ClientId"))
    {
      if (A_0.c())
      {
        return clientId;
      }

      clientId = A_0.d();
    }
    else if (A_0.a("EscapeNameAndGroup"))
    {
      if (A_0.c())
      {
        return ipw81cx.d + escapeNameAndGroup;
      }

      escapeNameAndGroup = A_0.i();
    }
    else
    {
        return base.c6(A_0);
    }
    return ipw81cx.d;
  }
  /// <summary>
  /// Clears the jid domain, sets user and password, then logs in. If em fails, eq tears down the
  /// partial session before the exception is rethrown.
  /// </summary>
  public void j6(string A_0, string A_1) {
    jid.d = "";
    al(A_0);
    ar(A_1);
    hu();
    try {
      em();
    } catch (ipw81ex ex) {
      eq();
      throw ex;
    }
  }
  /// <summary>
  /// Applies the default resource, port 5222 and other base settings, then calls Reset so the
  /// parsers and flags start in their state before connecting.
  /// </summary>
  private void Initialize() {
    z("IP*Works! XMPP Agent");
    je(true);
    a8(20);
    af(ipw81cx.d);
    cq(5222);
    Reset();
  }
  /// <summary>
  /// Runs before every stream is opened or reopened. A new stream after SASL success or after
  /// compression needs fresh parsers and fresh features, so ids, feature flags, iqCounter and the
  /// server method lists are cleared. messageCounter is kept.
  /// </summary>
  private void Reset() {
    inParser.ad();
    inParser.i4(false);
    inParser.i3(true);
    outParser.ad();
    outParser.i4(false);
    outParser.i3(true);
    stanzaParser.ad();
    stanzaParser.i2(true);
    stanzaParser.i4(true);
    streamId = ipw81cx.d;
    streamVersion = 0;
    bindAvailable = false;
    sessionAvailable = false;
    mechanismsLocked = false;
    featuresReceived = false;
    iqCounter = 0;
    lastId = ipw81cx.d;
    base.d = ipw81cx.d;
    awaitingResponse = false;
    streamOpen = false;
    streamHeaderReceived = false;
    serverAuthMethods.al(0);
    compressionMethods.al(0);
  }
  public void i4(bool A_0) {
    if (A_0)
    {
      em();
    }
    else
    {
        if (g7())
        {
          base.i4(false);
        }
    }
  }
  /// <summary>
  /// The login order matters. Reset precedes connecting. e3 must finish receiving features before
  /// Authenticate can read serverAuthMethods. SASL success reopens the stream inside
  /// SaslAuthenticate, so bindAvailable and sessionAvailable come from the features sent after
  /// authentication. Compression also reopens the stream, before binding.
  /// </summary>
  public void em() {
    ipw81s.c(base.w);
    try {
      Reset();
      c3(2, "Connecting to server.");
      jw(true, true);
      c3(2, "Opening XML streams.");
      e3();
      Authenticate();
      // Tried only when compression is enabled and the server advertised methods; StartCompression
      // acts only on zlib.
      if (useCompression && compressionMethods.ad() > 0)
      {
        StartCompression();
      }

      if (bindAvailable)
      {
        c3(2, "Binding resource.");
        e4();
      }

      if (sessionAvailable)
      {
        c3(2, "Initiating IM session.");
        ee();
      }

      if (retrieveRoster)
      {
        ef();
      }

      c3(2, "Setting status to 'available'.");
      // Presence goes out only after the roster step, because ef blocks in Request until its reply
      // arrives.
      i1(true);
      c3(2, "Login complete.");
      f0();
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// Logout, which acts only when a stream is open and g7() is true. The inner finally makes
  /// base.eq run and hw() get called until g7() turns false, even if sending the unavailable
  /// presence or the close tag throws; the base field e is then set to 0.
  /// </summary>
  public void eq() {
    ipw81s.c(base.w);
    try {
      if (streamOpen && g7())
      {
        try {
          hu();
          i1(false);
          ea();
        } finally {
          base.eq();
          // Calls hw() repeatedly until g7() returns false.
          while (g7()) {
            hw();
          }

          ((ipw81c3)this).e = 0L;
        }
      }
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// Sends the opening stream header addressed to e1(), then calls hw() until u has seen the server
  /// header and featuresReceived is set, either by ParseFeatures or by u for streams older than
  /// 1.0. streamOpen is set before waiting, so ea knows a close tag is owed even if the wait fails.
  /// </summary>
  public void e3() {
    string msg = "<?xml version='1.0'?>"+"<stream:stream to='"+e1()+"' "+"xmlns='jabber:client' "+"xmlns:stream='"+NsStreams+"' "+"version='1.0'>";
    Send(msg);
    streamOpen = true;
    ipw81s.c(base.w);
    try {
      // Both flags are reset by Reset, so each reopened stream waits for its own header and
      // features.
      while (!streamHeaderReceived || !featuresReceived) {
        hw();
      }
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// Sends the close tag once; streamOpen guards against closing twice. The compressor is released
  /// only after the close tag has gone out through it.
  /// </summary>
  public void ea() {
    if (streamOpen)
    {
      outParser.i3(false);
      inParser.i3(false);
      Send(StreamClose);
      streamOpen = false;
      if (compressor != null)
      {
        compressor.c();
        compressor = null;
      }
    }
  }
  /// <summary>
  /// Fetches the registration form. When g7() is false, it connects to host A_0 only far enough to
  /// open the stream, without logging in, and the finally disconnects again even on failure.
  /// HandleIq parses the reply into userInfo through ParseRegistrationFields.
  /// </summary>
  public void t(string A_0) {
    ipw81s.c(base.w);
    try {
      bool connected = g7();
      if (!connected)
      {
        Reset();
        hu();
        af(A_0);
        jw(true, true);
        e3();
      }

      string req = "<iq type='get' to='" + e1() + "' id='" + NextIqId() + "'><query xmlns='" + NsRegister + "'/></iq>";
      try {
        SendAndWait(req, "iq", "", false);
      } finally {
        if (!connected)
        {
          eq();
        }
      }
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// Rebuilds userInfo from the children of the query element, skipping instructions and any
  /// data-form x element in the data namespace. Any parser error becomes code 603 carrying the
  /// original message.
  /// </summary>
  private void ParseRegistrationFields() {
    try {
      userInfo.Clear();
      stanzaParser.y("/iq/query");
      int childCount = stanzaParser.d8().ad();
      // Child positions are 1-based in the parser's path syntax.
      for (int i = 1; i <= childCount; i++) {
        stanzaParser.y("/iq/query/[" + i + "]");
        string elementName = stanzaParser.eb();
        if (!(ipw81gf.c7(elementName, "instructions") || IsElement("x", NsData)))
        {
          ipw81d2.b(userInfo, elementName, new ipw81gr(elementName, stanzaParser.d4()));
        }
      }
    }
    catch (ipw81ex ex) {
      string msg = "XML data is invalid: " + ipw81ex.f(ex);
      throw new ipw81ex(603, msg);
    }
  }
  /// <summary>
  /// Adds or replaces one field that ax will send.
  /// </summary>
  public void j7(string A_0, string A_1) {
    ipw81d2.b(userInfo, A_0, new ipw81gr(A_0, A_1));
  }
  /// <summary>
  /// Submits the registration form. Empty username and password fields default to the current user
  /// and password. Every field with a non-empty value becomes an escaped child element, so empty
  /// fields are left out. Connecting and disconnecting work as in t.
  /// </summary>
  public void ax(string A_0) {
    ipw81s.c(base.w);
    try {
      bool connected = g7();
      if (!connected)
      {
        Reset();
        hu();
        af(A_0);
        jw(true, true);
        e3();
      }

      // Created on demand so the user name is sent even when the form never listed it.
      ipw81gr user = lb("username", true);
      if (user.a().Length == 0)
      {
        user.aq(jid.c);
      }

      ipw81gr pass = lb("password", true);
      if (pass.a().Length == 0)
      {
        pass.aq(password);
      }

      ipw81d attributes = new ipw81d();
      IEnumerator enumerator = ipw81d2.h(userInfo);
      while (enumerator.MoveNext()) {
        ipw81gr element = (ipw81gr)ipw81d2.p(userInfo, enumerator.Current);
        if (element.ayu.Length > 0)
        {
          attributes.k("<" + element.ayt + ">" + EscapeXml(element.ayu) + "</" + element.ayt + ">");
        }
      }
      string req = "<iq type='set' to='" + e1() + "' id='" + NextIqId() + "'>" + "<query xmlns='jabber:iq:register'>" + attributes.a() + "</query>" + "</iq>";
      try {
        SendAndWait(req, "iq", "", false);
      } finally {
        if (!connected)
        {
          eq();
        }
      }
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// Account removal. It waits for stream:error and passes true, so a server disconnect resets
  /// state instead of throwing 601; eq then closes whatever remains.
  /// </summary>
  public void ey() {
    string req = "<iq type='set' id='" + NextIqId() + "'>" + "<query xmlns='jabber:iq:register'>" + "<remove/>" + "</query></iq>";
    SendAndWait(req, StreamErrorNames, StreamErrorNs, true);
    eq();
  }
  /// <summary>
  /// Legacy iq authentication in two round trips: the first asks which fields the server wants for
  /// this user, the second echoes them back filled in. A_0 allows digest and A_1 allows plaintext.
  /// E.g. with fields username, digest, password and resource offered and A_0 true, the reply
  /// carries username, digest and resource, plus the password element only if the server gave it
  /// text.
  /// </summary>
  public void jv(bool A_0, bool A_1) {
    string msg = "<iq type='get' id='" + NextIqId() + "'>" + "<query xmlns='" + NsAuth + "'>" + "<username>" + EscapeXml(eh()) + "</username>" + "</query></iq>";
    Request(msg);
    stanzaParser.y("/iq/query/");
    bool canDigest = stanzaParser.aa("digest");
    bool canPlain = stanzaParser.aa("password");
    if (!(canDigest || canPlain))
    {
      string msg2 = "Cannot authenticate using known IQ authentication methods.";
      throw new ipw81ex(607, msg2);
    }

    // A_1 false forbids plaintext, so digest has to be on offer.
    if (!A_1 && !canDigest)
    {
      string msg2 = "Cannot authenticate using digest IQ authentication.";
      throw new ipw81ex(607, msg2);
    }

    // A_0 false forbids digest, so a password field has to be on offer.
    if (!A_0 && !canPlain)
    {
      string msg2 = "Cannot authenticate using plaintext IQ authentication.";
      throw new ipw81ex(607, msg2);
    }

    int childCount = stanzaParser.d8().ad();
    ipw81d attributes = new ipw81d();
    attributes.k("<iq type='set' id='" + NextIqId() + "'>");
    attributes.k("<query xmlns='" + NsAuth + "'>");
    for (int i = 1; i <= childCount; i++) {
      // The path is relative to /iq/query; the '..' at the end of the loop body returns there
      // before the next index.
      stanzaParser.y("["  + i + "]");
      if (IsElement("resource"))
      {
        if (eb().Length > 0)
        {
          attributes.k("<resource>" + EscapeXml(eb()) + "</resource>");
        }
        else
        {
            attributes.k("<resource/>");
        }
      }
      else
      {
          if (IsElement("username"))
          {
            attributes.k("<username>" + EscapeXml(eh()) + "</username>");
          }
          else
          {
              if (IsElement("digest") && A_0)
              {
                attributes.k("<digest>" + ComputeDigest() + "</digest>");
              }
              else
              {
                  if (IsElement("password") && (!A_0 || !canDigest))
                  {
                    attributes.k("<password>" + EscapeXml(er()) + "</password>");
                  }
                  else
                  {
                      if (stanzaParser.d4().Length > 0)
                      {
                        string elementName = stanzaParser.eb();
                        attributes.k("<" + elementName + ">" +
                                     EscapeXml(stanzaParser.d4()) + "</" + elementName + ">");
                      }
                  }
              }
          }
      }

      stanzaParser.y("..");
    }

    attributes.k("</query>");
    attributes.k("</iq>");
    Request(attributes.a());
  }
  /// <summary>
  /// Runs one SASL mechanism. Each branch talks to the server through SendAndWait, so the last
  /// stanza left in stanzaParser is the server's final reply, and the checks after the branches
  /// read it. On success the parsers are reset and the stream is reopened.
  /// </summary>
  private void SaslAuthenticate(string A_0) {
    c3(2, "Authenticating using " + A_0 + ".");
    if (ipw81gf.c7(A_0, MechPlain))
    {
      ipw81d3 auth = new ipw81d3();
      // PLAIN sends its response inline, built from en(), the password and the authorization
      // identity, then encoded by ipw81gf.b1.
      string ir = ipw81gf.b1(1, auth.dm(en(), er(), authorizationIdentity));
      SendAndWait("<auth xmlns='" + NsSasl + "' mechanism='PLAIN'>" +
                   ir + "</auth>", SaslResultNames, SaslResultNs, false);
    }
    else
    {
        if (ipw81gf.c7(A_0, MechDigestMd5))
        {
          SendAndWait("<auth xmlns='" + NsSasl + "' mechanism='DIGEST-MD5'/>",
           "challenge", NsSasl, false);
          // The md5 helper is given the service name built from e1() and the challenge text from
          // stanzaParser.
          ipw81gx md5 = new ipw81gx();
          md5.a(1);
          md5.g("xmpp/" + e1());
          md5.f(stanzaParser.d4());
          string ir = md5.dm(eh(), er(), authorizationIdentity);
          // Line breaks are removed so the response stays one text node.
          string ir2 = ir.Replace("\r\n", "");
          SendAndWait("<response xmlns='" + NsSasl + "'>" +
            ir2 + "</response>", DigestReplyNames, DigestReplyNs, false);
          // A second challenge is fed back to md5 and its i() result kept in digestResponse; an
          // empty response then ends the exchange.
          if (IsElement("challenge", NsSasl))
          {
            md5.f(stanzaParser.d4());
            digestResponse = md5.i();
            SendAndWait("<response xmlns='" + NsSasl + "'/>", SaslResultNames, SaslResultNs, false);
          }
        }
        else
        {
            if (ipw81gf.c7(A_0, MechNtlm))
            {
              SendAndWait("<auth xmlns='" + NsSasl + "' mechanism='NTLM'/>",
                "challenge", NsSasl, false);
              // NTLM may take several rounds: every further challenge gets a new response from dj
              // until the reply is success or failure.
              while (IsElement("challenge", NsSasl))
              {
                string request = dj("NTLM", eh(), er(), e1(), stanzaParser.d4());
                SendAndWait("<response xmlns='" + NsSasl + "'>" +
                             request + "</response>", NtlmReplyNames, NtlmReplyNs, false);
              }
            }
            else
            {
                if (ipw81gf.c7(A_0, MechGssapi))
                {
                  // The target name falls back to 'XMPP/' plus hf() when ha() gives nothing.
                  string target = ha();
                  if (target == null || target.Length == 0)
                    target = "XMPP/" + hf();
                  string ds = dj("Kerberos", eh(), er(), target, "");
                  SendAndWait("<auth xmlns='" + NsSasl + "' mechanism='GSSAPI'>" + ds + "</auth>",
                               "challenge", NsSasl, false);
                  if (IsElement("challenge", NsSasl))
                  {
                    // The first challenge is answered with '='; a second challenge is answered
                    // with the value kh builds from it and the user name.
                    SendAndWait("<response xmlns='" + NsSasl + "'>" + "=" + "</response>",
                      GssapiReplyNames, GssapiReplyNs, false);
                    if (IsElement("challenge", NsSasl))
                    {
                      string request = kh(stanzaParser.d4(), eh());
                      SendAndWait("<response xmlns='" + NsSasl + "'>" +
                                   request + "</response>", GssapiReplyNames, GssapiReplyNs, false);
                    }
                  }
                }
                else
                {
                    if (ipw81gf.c7(A_0, MechFacebook))
                    {
                      // The challenge is passed through b2 into reqbuf, then access_token and
                      // api_key are appended with & separators, each value passed through b0(3,
                      // ...), before the whole is encoded with b0(1, ...).
                      SendAndWait("<auth xmlns='" + NsSasl + "' mechanism='X-FACEBOOK-PLATFORM'/>", "challenge", NsSasl, false);
                      ipw81dt reqbuf = new ipw81dt();
                      reqbuf.f(ipw81gf.b2(1, stanzaParser.d4()));
                      reqbuf.d('&');
                      reqbuf.e('&');
                      reqbuf.h("access_token=");
                      reqbuf.h(ipw81gf.b0(3, accessToken));
                      reqbuf.e('&');
                      reqbuf.h("api_key=");
                      reqbuf.h(ipw81gf.b0(3, clientId));
                      SendAndWait("<response xmlns='" + NsSasl + "'>" +
                                   ipw81gf.b0(1, reqbuf.i()) + "</response>", SaslResultNames, SaslResultNs, false);
                    }
                    else
                    {
                        if (ipw81gf.c7(A_0, MechMessengerOAuth2))
                        {
                          // The token goes inline in the auth element and only success or failure
                          // is awaited; this is the one place the SASL namespace is written out
                          // literally.
                          SendAndWait("<auth xmlns=\"urn:ietf:params:xml:ns:xmpp-sasl\" mechanism=\"X-MESSENGER-OAUTH2\">" + accessToken + "</auth>", SaslResultNames, SaslResultNs, false);
                        }

                    }
                }
            }
        }
    }

    // Failure is checked first, so only a success element leads to reopening the stream.
    if (IsElement("failure", NsSasl))
    {
      throw new ipw81ex(607, "SASL authentication failed.");
    }

    // Anything other than success, such as a leftover challenge, is reported as 604.
    if (IsElement("success", NsSasl))
    {
      c3(2, "SASL authentication succeeded. Reopening XML streams.");
      Reset();
      e3();
    }
    else
    {
        throw new ipw81ex(604, "Invalid server response during SASL authentication.");
    }

  }
  /// <summary>
  /// Picks the first method, in authMethods order, that the server also advertised, runs it and
  /// returns: SASL names go to SaslAuthenticate, and each iq name goes to jv with only itself
  /// allowed. If nothing matches, it falls back to jv with whichever iq methods authMethods
  /// contains, and throws 607 if it contains neither. E.g. ['SASL/PLAIN','AuthIQ/Digest'] against a
  /// server offering only 'SASL/DIGEST-MD5' calls jv(true, false).
  /// </summary>
  private void Authenticate() {
    for (int i = 0; i < authMethods.Length; i++) {
      for (int j = 0; j < serverAuthMethods.ad(); j++)
      {
        if (ipw81gf.c7(authMethods[i], (string)serverAuthMethods.am(j)))
        {
          if (ipw81gf.c7(authMethods[i], MechDigestMd5) || ipw81gf.c7(authMethods[i], MechPlain) ||
              ipw81gf.c7(authMethods[i], MechNtlm) || ipw81gf.c7(authMethods[i], MechGssapi) ||
              ipw81gf.c7(authMethods[i], MechFacebook) || ipw81gf.c7(authMethods[i], MechMessengerOAuth2))
          {
            SaslAuthenticate(authMethods[i]);
          }
          else
          {
              if (ipw81gf.c7(authMethods[i], IqDigest) || ipw81gf.c7(authMethods[i], IqPlaintext))
              {
                // Gives jv(true, false) for the digest method and jv(false, true) for the
                // plaintext method.
                jv(ipw81gf.c7(authMethods[i], IqDigest), ipw81gf.c7(authMethods[i], IqPlaintext));
              }
          }

          return;
        }
      }

    }
    bool isdigest = false;
    bool isplain = false;
    for (int i = 0; i < authMethods.Length; i++) {
      if (ipw81gf.c7(authMethods[i], IqDigest))
      {
        isdigest = true;
      }
      else
      {
          if (ipw81gf.c7(authMethods[i], IqPlaintext))
          {
            isplain = true;
          }
      }

    }

    if (!(isdigest || isplain))
    {
      string msg = "Cannot authenticate using current AuthMethods.";
      throw new ipw81ex(607, msg);
    }

    jv(isdigest, isplain);
  }
  /// <summary>
  /// Only zlib is handled. Request waits for the server's answer, and compressor is set before
  /// Reset and e3, so the new stream header already goes out compressed.
  /// </summary>
  private void StartCompression() {
    for (int i = 0; i < compressionMethods.ad(); i++) {
      if (ipw81gf.c7("zlib", (string)compressionMethods.am(i)))
      {
        Request("<compress xmlns='http://jabber.org/protocol/compress'><method>zlib</method></compress>");
        compressor = new ipw81c6();
        Reset();
        e3();
      }

    }
  }
  /// <summary>
  /// Binds the configured resource, or asks the server to choose one when the resource is empty.
  /// HandleIq handles the result and passes the returned jid text to h7.
  /// </summary>
  public void e4() {
    string req = "<iq type='set' id='" + NextIqId() + "'>";
    string bind = ipw81cx.d;
    string fr = eb();
    if (fr.Length > 0) bind = "<bind xmlns='" + NsBind + "'>" + "<resource>" + EscapeXml(fr) + "</resource>" + "</bind>"; else bind = "<bind xmlns='" + NsBind + "'/>";
    Request(req + bind + "</iq>");
  }
  /// <summary>
  /// Waits in Request for the iq result carrying this id.
  /// </summary>
  public void ee() {
    string req = "<iq type='set' id ='" + NextIqId() + "'>" + "<session xmlns='" + NsSession + "'/>" + "</iq>";
    Request(req);
  }
  /// <summary>
  /// The reply reaches ParseRoster through HandleIq, which rebuilds buddies and fires e2 before
  /// Request returns.
  /// </summary>
  public void ef() {
    c3(2, "Retrieving roster (buddy list).");
    string req = "<iq id='" + NextIqId() + "' type='get'>" + "<query xmlns='" + NsRoster + "'/>" + "</iq>";
    Request(req);
  }
  /// <summary>
  /// Builds and sends one message and returns its generated id. messageType must be 0 to 4 for the
  /// MessageTypes lookup. When g7() is false it logs in through em, sends, calls hw() once and logs
  /// out.
  /// </summary>
  public string r(string A_0) {
    ipw81s.c(base.w);
    try {
      bool connected = g7();
      string csTo = " to='" + EscapeXml(ae(A_0).ayk) + "'";
      string csFrom = " from='" + ez() + "'";
      string csType = " type='" + MessageTypes[messageType] + "'";
      string csId = "XMPPMessage" + NextMessageId();
      string csThread = "";
      string csSubject = "";
      string csBody = "";
      if (messageThread.Length > 0) {
        csThread = "<thread>" + EscapeXml(messageThread) + "</thread>";
      }

      if (messageSubject.Length > 0) {
        csSubject = "<subject>" + EscapeXml(messageSubject) + "</subject>";
      }

      // Thread and subject go out only when non-empty. With only HTML set, an empty body element
      // comes before the HTML.
      if (messageText.Length > 0) {
        csBody = "<body>" + EscapeXml(messageText) + "</body>";
      }
      else if (messageHtml.Length > 0) {
        csBody = "<body/>";
      }
      string post = "<message" + csTo + csFrom + csType + " id='" + csId + "'>" + csThread + csSubject + csBody + messageHtml +
                    messageOther.a() + "</message>";
      // All message fields are cleared right after the text is built, before login and sending, so
      // they are cleared even when either of those fails.
      messageThread = messageSubject = messageHtml = messageText = "";
      messageOther.d(0);
      if (!connected)
      {
        em();
      }

      Send(post);
      if (!connected) {
        hw();
        eq();
      }

      return csId;
    } finally {
      ipw81s.b(base.w);
    }
  }
  public void v(string A_0) {
    Send(A_0);
  }
  /// <summary>
  /// Sends subscribed, then a plain directed presence to the same address.
  /// </summary>
  public void aq(string A_0) {
    A_0 = EscapeXml(ae(A_0).ayj);
    Send("<presence to='" + A_0 + "' type='subscribed'/>");
    Send("<presence to='" + A_0 + "'/>");
  }
  public void av(string A_0) {
    Send("<presence to='" + EscapeXml(ae(A_0).ayj) + "' type='unsubscribed'/>");
  }
  public void am(string A_0) {
    Send("<presence to='" + EscapeXml(ae(A_0).ayj) + "' type='subscribe'/>");
  }
  public void ac(string A_0) {
    Send("<presence to='" + EscapeXml(ae(A_0).ayj) + "' type='unsubscribe'/>");
  }
  /// <summary>
  /// Sends a roster set for one buddy. Groups come from its comma list ays, and the name and
  /// nickname attributes appear only when non-empty. Group, name and nickname are escaped only when
  /// EscapeNameAndGroup is on; the jid is always escaped.
  /// </summary>
  public void o0(ipw81bo A_0) {
    ipw81d groups = new ipw81d();
    if (A_0.ays.Length > 0)
    {
      ipw81a val = new ipw81a(A_0.ays, ",");
      while (val.c()) {
        string group = val.b();
        if (escapeNameAndGroup) group = EscapeXml(group);
        groups.k("<group>" + group + "</group>");
      }

    }
    string req = "<iq from='" + ez() + "' type='set' id='" + NextIqId() + "'>" + "<query xmlns='jabber:iq:roster'>" + "<item jid='" + EscapeXml(A_0.ayo.ayj) + "'" + (A_0.ayp.Length > 0 ? " name='" + (escapeNameAndGroup ? EscapeXml(A_0.ayp) : A_0.ayp) + "'" : "") +
                 (A_0.ayq.Length > 0 ? " nickname='" + (escapeNameAndGroup ? EscapeXml(A_0.ayq) : A_0.ayq) + "'" : "") + ">" +
                 groups.a() + "</item>" +
                 "</query>" +
                 "</iq>";
    Request(req);
  }
  /// <summary>
  /// Linear search with ipw81bo.Equals against a JID; returns null when absent. Going through cm
  /// also fills any empty slot it passes.
  /// </summary>
  private ipw81bo FindBuddy(ipw81e5 A_0) {
    for (int i = 0; i < d9(); i++) {
      if (cm(i).Equals(A_0))
      {
        return cm(i);
      }

    }

    return null;
  }
  /// <summary>
  /// Adds groups to a buddy and sends the merged list. If the contact isn't in buddies, a new
  /// object named A_1 is built but not stored; A_1 is ignored for an existing buddy. Existing
  /// groups come first and duplicates are dropped: 'a,b' plus 'b,c' gives 'a,b,c'.
  /// </summary>
  public void h8(string A_0, string A_1, string A_2) {
    ipw81e5 target = ae(A_0);
    ipw81bo b = FindBuddy(target);
    if (b == null)
    {
      b = new ipw81bo(this);
      b.ayo = target;
      b.ayp = A_1;
    }

    string[] cur = ipw81gf.c8(b.c(), ",");
    string[] groups = ipw81gf.c8(A_2, ",");
    ipw81b val = new ipw81b();
    for (int i = 0; i < cur.Length; i++) {
      if (val.IndexOf(cur[i]) < 0)
      {
        val.Add(cur[i]);
      }

    }

    for (int i = 0; i < groups.Length; i++) {
      if (val.IndexOf(groups[i]) < 0)
      {
        val.Add(groups[i]);
      }

    }
    b.ays = ipw81gf.b7((string[])val.ToArray(typeof(string)), ",");
    o0(b);
  }
  /// <summary>
  /// Does nothing for an unknown contact, and A_1 is not used. An empty A_2 removes the buddy from
  /// the roster. Otherwise the listed groups are taken out and the rest sent, e.g. 'a,b,c' minus
  /// 'b' sends 'a,c'.
  /// </summary>
  public void h9(string A_0, string A_1, string A_2) {
    ipw81e5 target = ae(A_0);
    ipw81bo b = FindBuddy(target);
    if (b == null)
    {
      return;
    }

    if (A_2 == null || A_2.Length == 0)
    {
      string req = "<iq from ='" + ez() + "' type='set' id='" + NextIqId() + "'>" + "<query xmlns='" + NsRoster + "'>" + "<item jid='" + EscapeXml(target.ayj) + "' subscription='remove'/>" + "</query></iq>";
      Request(req);
    }
    else
    {
        string[] cur = ipw81gf.c8(b.c(), ",");
        string[] groups = ipw81gf.c8(A_2, ",");
        ipw81b val = new ipw81b();
        for (int i = 0; i < cur.Length; i++) {
          if (val.IndexOf(cur[i]) < 0)
          {
            val.Add(cur[i]);
          }

        }

        for (int i = 0; i < groups.Length; i++) {
          val.Remove(groups[i]);
        }

        b.ays = ipw81gf.b7((string[])val.ToArray(typeof(string)), ",");
        o0(b);
    }

  }
  /// <summary>
  /// Password change through the register namespace under the current user name; the stored
  /// password field is left unchanged.
  /// </summary>
  public void s(string A_0) {
    string req = "<iq from='" + ez() + "' type='set' id='" + NextIqId() + "'>" + "<query xmlns='" + NsRegister + "'>" +
        "<username>" + EscapeXml(jid.c) + "</username>" +
        "<password>" + EscapeXml(A_0) + "</password>" +
        "</query></iq>";
    Request(req);
  }
  /// <summary>
  /// The level and text are stored even when g7() is false, so i1(true) sends them at login. A_0
  /// must be 0 to 4 for SendPresence.
  /// </summary>
  public void k5(int A_0, string A_1) {
    presence = A_0;
    status = A_1;
    if (g7())
    {
      SendPresence();
    }

  }
  /// <summary>
  /// Asks the server for the current presence of the given address.
  /// </summary>
  public void aa(string A_0) {
    Send("<presence type='probe' to='" + EscapeXml(ae(A_0).ayk) + "'/>");
  }
  /// <summary>
  /// SendAndWait calls this before Send, so ab already knows what to match when the reply is
  /// processed.
  /// </summary>
  private void ExpectResponse(string[] A_0, string[] A_1) {
    expectedNames = A_0;
    expectedNamespaces = A_1;
    awaitingResponse = true;
    hu();
  }
  /// <summary>
  /// Inspects the stanza last loaded into stanzaParser. An iq of type error throws through
  /// ThrowStanzaError; a result, any other type or a non-iq stanza is ignored.
  /// </summary>
  private void CheckIqError() {
    stanzaParser.y("/");
    if (IsElement("iq"))
    {
      string type = stanzaParser.ab("type");
      if (ipw81gf.c7(type, "result"))
      {
        return;
      }

      if (ipw81gf.c7(type, "error"))
      {
        ThrowStanzaError();
      }

    }

  }
  /// <summary>
  /// The counter is incremented first, so the first id after Reset comes from 1. The value passes
  /// through ipw81gf helpers to form the id text and is recorded in lastId.
  /// </summary>
  private string NextIqId() {
     return lastId = ipw81gf.ca(ipw81gf.c2(8, ipw81gf.bu(++iqCounter)));
  }
  private string NextMessageId() {
     return lastId = ipw81gf.ca(ipw81gf.c2(8, ipw81gf.bu(++messageCounter)));
  }
  private void SendAndWait(string A_0, string A_1, string A_2, bool A_3) {
    SendAndWait(A_0, new string[]{A_1}, new string[]{A_2}, A_3);
  }
  /// <summary>
  /// Records the expected reply, sends, then calls hw() until ab clears awaitingResponse or g7()
  /// turns false. If g7() is false afterwards, the last stanza is examined: a stream error goes to
  /// HandleStreamError and an iq error is thrown. A_3 true then resets state quietly, while false
  /// throws 601.
  /// </summary>
  private void SendAndWait(string A_0, string[] A_1, string[] A_2, bool A_3) {
    ipw81s.c(base.w);
    try {
      ExpectResponse(A_1, A_2);
      Send(A_0);
      while (awaitingResponse && g7()) {
        hw();
      }
    } finally {
      ipw81s.b(base.w);
    }

    // Reference comparison: only callers that pass the StreamErrorNames and StreamErrorNs arrays
    // themselves skip this block.
    if (!g7() && A_1 != StreamErrorNames && A_2 != StreamErrorNs)
    {
      stanzaParser.y("/");
      if (IsElement("stream:error"))
      {
        HandleStreamError(true);
      }
      else {
        CheckIqError();
      }

      if (A_3)
      {
        Reset();
      }
      else {
        throw new ipw81ex(601, "Server disconnected.");
      }

    }

    ((ipw81c3)this).e = 0L;
  }
  /// <summary>
  /// With empty expectations, ab accepts either the iq result carrying lastId or any non-iq stanza
  /// as the reply.
  /// </summary>
  private void Request(string A_0) {
    SendAndWait(A_0, NoNames, NoNames, false);
  }
  /// <summary>
  /// Every outgoing string is first parsed by outParser, whose state is reset in the finally
  /// whether or not parsing threw; a parse exception therefore propagates before anything is
  /// written.
  /// </summary>
  private void Send(string A_0) {
    h6();
    ipw81s.c(base.w);
    try {
      try {
        outParser.ae(A_0);
      } finally {
        outParser.ad();
      }

      // Nothing is written when g7() is false. Otherwise the text is logged through c3 at level 0,
      // base.d is cleared, and the encoded bytes go to im, compressed when a compressor is active.
      if (g7())
      {
        c3(0, A_0);
        base.d = ipw81cx.d;
        if (compressor != null)
        {
          im(compressor.b(((ipw81cx)this).s.ap(A_0)));
        }
        else {
          im(((ipw81cx)this).s.ap(A_0));
        }

      }
    } finally {
      ipw81s.b(base.w);
    }
  }
  /// <summary>
  /// presence must be 0 to 4 for the ShowValues lookup; the status text is escaped but the show
  /// value is not.
  /// </summary>
  private void SendPresence() {
    Send("<presence><show>" + ShowValues[presence] + "</show><status>" + EscapeXml(status) + "</status></presence>");
  }
  /// <summary>
  /// Builds the message from the first child element's name plus any text element, e.g. 'conflict:
  /// Replaced', and hands an exception with code 600 to aa, then calls dr with base.t. With A_0
  /// true it also calls h6.
  /// </summary>
  private void HandleStreamError(bool A_0) {
    int code = 600;
    string msg = "XMPP protocol error.";
    stanzaParser.y("/");
    if (stanzaParser.d8().ad() > 0)
    {
      stanzaParser.y("[1]");
      msg = stanzaParser.eb();
      stanzaParser.y("..");
    }

    if (stanzaParser.aa("str:text"))
    {
      stanzaParser.y("str:text");
      msg = (msg.Length > 0 ? msg + ": " : "") + stanzaParser.d4();
      stanzaParser.y("..");
    }

    aa(new ipw81ex(code, msg));
    dr(base.t);
    if (A_0)
    {
      h6();
    }

  }
  private void ThrowStanzaError() {
    HandleStanzaError(true);
  }
  /// <summary>
  /// Reads the error child of the current stanza: its code attribute, then the text of a text
  /// child, or of error itself when there is none. E.g. code 404 with text 'Not found' gives 'XMPP
  /// protocol error (404): Not found', and no text gives 'XMPP protocol error (404).'. Parser
  /// failures become 603 wrapping the cause. A_0 chooses between throwing and passing the error to
  /// dr.
  /// </summary>
  private void HandleStanzaError(bool A_0) {
    string msg = "XMPP protocol error";
    ipw81ex err = null;
    try {
      stanzaParser.y("error");
      string val = stanzaParser.ab("code");
      if (val.Length > 0)
      {
        msg  += " (" + val + ")" ;
      }

      if (stanzaParser.aa("text"))
      {
        // Without a text child, the d4 call below reads the error element itself.
        stanzaParser.y("text");
      }

      val = stanzaParser.d4();
      if (val.Length > 0)
      {
        msg  += ": " + val ;
      }
      else {
        msg  += "." ;
      }

      err = new ipw81ex(600, msg);
    }
    catch (ipw81ex ex) {
      msg = "XML data is invalid: " + ipw81ex.f(ex);
      err = new ipw81ex(ex, 603, msg);
    }

    if (A_0)
    {
      throw err;
    }
    else {
      dr(err);
    }

  }
  /// <summary>
  /// Reads the features stanza only for 1.0 streams. Legacy auth adds both iq methods, bind and
  /// session set their flags, and compression methods are collected by name. featuresReceived is
  /// set in every case so e3 stops waiting.
  /// </summary>
  private void ParseFeatures() {
    if (streamVersion >= 1)
    {
      for (int i = 1; i <= stanzaParser.d8().ad(); i++) {
        stanzaParser.y("["  + i + "]");
        if (IsElement("mechanisms", NsSasl))
        {
          for (int n = 1; n <= stanzaParser.d8().ad() && !mechanismsLocked; n++) {
            stanzaParser.y("mechanism["  + n + "]");
            // E.g. a server mechanism PLAIN is stored as 'SASL/PLAIN', matching MechPlain.
            serverAuthMethods.Add("SASL/" + stanzaParser.d4());
            stanzaParser.y("..");
          }

        }
        else
        {
            if (IsElement("auth", NsAuth))
            {
              serverAuthMethods.Add(IqPlaintext);
              serverAuthMethods.Add(IqDigest);
            }
            else
            {
                if (IsElement("bind", NsBind))
                {
                  bindAvailable = true;
                }
                else
                {
                    if (IsElement("session", NsSession))
                    {
                      sessionAvailable = true;
                    }
                    else
                    {
                        if (IsElement("starttls", NsTls))
                        {
                          // Only a required TLS offer matters; when base.am is false the login
                          // stops with 605.
                          if (stanzaParser.aa("required"))
                          {
                            if (!base.am)
                              throw new ipw81ex(605, "TLS required but component is operating in plaintext mode.");
                          }
                        }
                        else
                        {
                            if (IsElement("compression", NsCompress))
                            {
                              for (int j = 1; j <= stanzaParser.d8().ad(); j++) {
                                stanzaParser.y("method["  + j + "]");
                                compressionMethods.Add(stanzaParser.d4());
                                stanzaParser.y("..");
                              }

                            }
                        }
                    }
                }
            }
        }

        stanzaParser.y("..");
      }

    }

    featuresReceived = true;
  }
  private bool IsElement(string A_0) {
    return IsElement(A_0, ipw81cx.d);
  }
  /// <summary>
  /// An empty namespace skips the namespace check. Otherwise the current namespace and name must
  /// both equal the arguments exactly, case included, by string.Equals.
  /// </summary>
  private bool IsElement(string A_0, string A_1) {
    if (!(A_1.Length <= 0 || stanzaParser.d6().Equals(A_1))) return false;
    return stanzaParser.eb().Equals(A_0);
  }
  /// <summary>
  /// Error presences go to HandleStanzaError without throwing. A subscribe request with
  /// SendSubscriptionResponse on asks the os event whether to accept and answers subscribed or
  /// unsubscribed. Every other presence becomes an ol event with a show level and a text.
  /// </summary>
  private void HandlePresence() {
    string from = stanzaParser.ab("from");
    string to = stanzaParser.ab("to");
    string type = stanzaParser.ab("type");
    if (ipw81gf.c7(type, "error"))
    {
      HandleStanzaError(false);
    }
    else {
      // Only subscribe can lead to an automatic answer; every other type is reported through ol.
      bool notify = ipw81gf.c7(type, "subscribe") ? !sendSubscriptionResponse : true;
      if (!notify)
      {
        bool[] reqAdded = new bool[1];
        os(from, reqAdded);
        if (reqAdded[0])
        {
          aq(from);
        }
        else {
          av(from);
        }

      }
      else {
        // The level starts at 1 for a presence without a type and at 0 (offline) for any typed one
        // such as unavailable; a show child overrides it.
        int pshow = type.Length <= 0 ? 1 : 0;
        string ptext = ipw81cx.d;
        int count = stanzaParser.d8().ad();
        for (int i = 1; i <= count; i++) {
          stanzaParser.y("["  + i + "]");
          string elem = stanzaParser.eb();
          if (ipw81gf.c7(elem, "show"))
          {
            string val = stanzaParser.d4();
            for (int j = 0; j < ShowValues.Length; j++) {
              if (ipw81gf.c7(val, ShowValues[j]))
              {
                pshow = j;
                // A status element wins over the default show text whichever order the two come
                // in, because status always overwrites while show only fills an empty text.
                if (ptext.Length == 0)
                {
                  ptext = ShowTexts[j];
                }

              }

            }

          }
          else
          {
              if (ipw81gf.c7(elem, "status"))
              {
                ptext = stanzaParser.d4();
              }
          }

          stanzaParser.y("..");
        }

        // E.g. <show>away</show> with no status gives level 2 and 'Away.'.
        if (ptext.Length == 0)
        {
          ptext = ShowTexts[pshow];
        }

        ol(from, pshow, ptext);
      }

    }

  }
  /// <summary>
  /// Maps the type attribute to a MessageTypes index, defaulting to 0 for unknown or missing types.
  /// For an error message it reads the numeric code (700 when not a number) and raises de with the
  /// code and the error text. It then delivers the message event as well only if that code appears
  /// in fireAsMessage.
  /// </summary>
  private void HandleMessage() {
    string from = stanzaParser.ab("from");
    string to = stanzaParser.ab("to");
    string id = stanzaParser.ab("id");
    string type = stanzaParser.ab("type");
    int typeIndex = 0;
    for (int I = 0; I < MessageTypes.Length; I++) {
      if (ipw81gf.c7(type, MessageTypes[I]))
      {
        typeIndex = I;
        break;
      }

    }

    string cerror = ipw81cx.d;
    // E.g. with FireAsMessage '503', an error with code 503 raises de and is also delivered as a
    // message; code 404 raises de only.
    if (typeIndex == 4)
    {
      stanzaParser.y("error");
      int ci = 700;
      try {
        ci = int.Parse(stanzaParser.ab("code"));
      }
      catch (FormatException) {
      }

      string me = stanzaParser.em();
      stanzaParser.y("..");
      de(ci, me);
      cerror = "," + ci + ",";
    }

    if (!(typeIndex == 4 && (cerror.Length <= 0 || fireAsMessage.IndexOf(cerror) < 0)))
    {
      string subject = "";
      string thread = "";
      string body = "";
      string real = "";
      ipw81d xml = new ipw81d();
      int childCount = stanzaParser.d8().ad();
      for (int i = 1; i <= childCount; i++) {
        // An absolute path is used on every pass, so each child is reached from the stanza root.
        stanzaParser.y("/message/[" + i + "]");
        string elemName = stanzaParser.eb();
        if (ipw81gf.c7(elemName, "body"))
        {
          body = stanzaParser.d4();
        }
        else
        {
            if (ipw81gf.c7(elemName, "thread"))
            {
              thread = stanzaParser.d4();
            }
            else
            {
                if (ipw81gf.c7(elemName, "html"))
                {
                  real = stanzaParser.ep();
                }
                else
                {
                    if (ipw81gf.c7(elemName, "subject"))
                    {
                      subject = stanzaParser.d4();
                    }
                    else
                    {
                        // Unrecognised children are collected as XML through ep() and passed as
                        // the last event argument.
                        xml.k(stanzaParser.ep());
                    }
                }
            }
        }

      }

      ipw81s.c(base.w);
      try {
        // messageXml exposes the raw stanza, which ab stored in base.d, only while the event runs.
        messageXml = base.d;
        @or(id, from, typeIndex, subject, thread, body, real, xml.a());
        messageXml = ipw81cx.d;
      } finally {
        ipw81s.b(base.w);
      }
    }

  }
  /// <summary>
  /// The ow event sees the raw stanza first and can mark it handled, which skips all built-in
  /// processing. Otherwise an error type throws, and the first child is routed to ParseRoster,
  /// ParseRegistrationFields or h7 for a bind result.
  /// </summary>
  private void HandleIq() {
    string id = "";
    string type = "";
    id = stanzaParser.ab("id");
    type = stanzaParser.ab("type");
    bool[] handled = {false};
    ow(base.d, id, type, handled);
    if (!handled[0])
    {
      if (ipw81gf.c7(type, "error"))
      {
        ThrowStanzaError();
      }

      try {
        if (stanzaParser.d8().ad() > 0)
        {
          stanzaParser.y("[1]");
          if (IsElement("query", NsRoster))
          {
            ParseRoster(type);
          }
          else
          {
              if (IsElement("query", NsRegister))
              {
                ParseRegistrationFields();
              }
              else
              {
                  if (IsElement("bind", NsBind))
                  {
                    stanzaParser.y("jid");
                    h7(stanzaParser.d4(), ipw81cx.d, ipw81cx.d);
                  }
              }
          }
        }
      }
      catch (Exception) {
        // If that processing throws, an incoming set with an id is answered with an error iq and
        // the exception is not passed on.
        if (ipw81gf.c7(type, "set") && id.Length > 0)
        {
          Send("<iq from='" + ez() + "' to='" + e1() + "' id='" + EscapeXml(id) + "' type='error'/>");
        }

        return;
      }

      if (ipw81gf.c7(type, "result"))
      {
        return;
      }

      // A successful incoming set with an id is acknowledged with an empty result iq; result
      // stanzas get no reply.
      if (ipw81gf.c7(type, "set") && id.Length > 0)
      {
        Send("<iq from='" + ez() + "' to='" + e1() + "' id='" + EscapeXml(id) + "' type='result'/>");
      }

    }

  }
  /// <summary>
  /// A result replaces the whole list, while a set merges each item through ApplyBuddyUpdate; e2
  /// fires once after all items in both cases.
  /// </summary>
  private void ParseRoster(string A_0) {
    int childCount = stanzaParser.d8().ad();
    if (ipw81gf.c7(A_0, "result"))
    {
      buddies.Clear();
    }

    // i is 0-based here; ParseRosterItem converts it to the parser's 1-based position.
    for (int i = 0; i < childCount; i++) {
      ipw81bo cur = ParseRosterItem(i);
      if (ipw81gf.c7(A_0, "result"))
      {
        buddies.Add(cur);
      }
      else
      {
          if (ipw81gf.c7(A_0, "set"))
          {
            ApplyBuddyUpdate(cur);
          }
      }

    }

    e2();
  }
  /// <summary>
  /// Moves to child A_0 + 1, requires it to be an item element (603 otherwise) and fills a new
  /// buddy from its attributes. The final '..' returns to the query element for the caller's next
  /// index.
  /// </summary>
  private ipw81bo ParseRosterItem(int A_0) {
    ipw81bo roster = new ipw81bo(this);
    stanzaParser.y("[" + (++A_0) + "]");
    if (!IsElement("item"))
    {
      string msg = "XML data is invalid: expected \"item\" tag but found \"" +
                   stanzaParser.eb() + "\".";
      throw new ipw81ex(603, msg);
    }

    roster.ayo = ae(stanzaParser.ab("jid"));
    roster.ayp = stanzaParser.ab("name");
    roster.f = stanzaParser.ab("ask");
    roster.ayq = stanzaParser.ab("nickname");
    string st = stanzaParser.ab("subscription");
    // An unknown subscription text leaves ayr as the new object set it.
    for (int i = 0; i < bd.Length; i++) {
      if (ipw81gf.c7(st, bd[i]))
      {
        roster.ayr = i;
      }

    }

    int childCount = stanzaParser.d8().ad();
    for (int i1 = 1; i1 <= childCount; i1++) {
      stanzaParser.y("[" + i1 + "]");
      if (!IsElement("group"))
      {
        string msg = "XML data is invalid: expected \"group\" tag but found \"" +
                     stanzaParser.eb() + "\".";
        throw new ipw81ex(603, msg);
      }

      // Group children are joined with commas, e.g. 'work' then 'home' gives 'work,home'; any
      // other child element throws 603.
      roster.ays = roster.ays + (i1 > 1 ? "," : "") + stanzaParser.d4();
      stanzaParser.y("..");
    }

    stanzaParser.y("..");
    return roster;
  }
  /// <summary>
  /// Finds the buddy by Equals. For any state but remove (bd index 4), it replaces the existing
  /// entry, or appends a placeholder and fills it when new, and fires cr with that index.
  /// </summary>
  private void ApplyBuddyUpdate(ipw81bo A_0) {
    int indexc = 0;
    for (; indexc < d9(); indexc++) {
      if (cm(indexc).Equals(A_0))
      {
        break;
      }

    }

    if (A_0.ayr != 4)
    {
      if (indexc == d9())
      {
        buddies.Add(new ipw81bo(this));
      }

      SetBuddy(indexc, A_0);
      cr(indexc);
    }
    else {
      // A remove for an unknown buddy is ignored. For a known one, cr fires while the updated
      // entry is still in place, then the entry is deleted, so later buddies shift down one index.
      if (indexc == buddies.ad())
      {
        return;
      }
      SetBuddy(indexc, A_0);
      cr(indexc);
      buddies.af(indexc);
    }

  }
  /// <summary>
  /// The legacy iq digest comes from streamId followed by the password, passed through two
  /// ipw81gf.c2 transforms and ipw81gf.ca; it depends on the id of the current stream header.
  /// </summary>
  private string ComputeDigest() {
    byte[] p = ipw81gf.at(streamId + password);
    p = ipw81gf.c2(7, p);
    p = ipw81gf.c2(8, p);
    return ipw81gf.ca(p);
  }
  /// <summary>
  /// Incoming bytes are decompressed when compression is active, decoded by s.b8 and fed to
  /// inParser. A parse error is handed to aa rather than thrown to the caller.
  /// </summary>
  public override void c5(byte[] A_0, bool A_1) {
    try {
      if (compressor != null) {
        A_0 = compressor.a(A_0);
      }

      inParser.ae(((ipw81cx)this).s.b8(A_0));
    }
    catch (ipw81ex ex) {
      aa(ex);
    }

  }
  /// <summary>
  /// Handles the stream header: stores the id that ComputeDigest uses and reads the version.
  /// </summary>
  public void u(string A_0) {
    c3(1, A_0);
    streamId = inParser.ab("id");
    string version = inParser.ab("version");
    // Any other version gets no features stanza, so both iq methods are assumed here and
    // featuresReceived is set to release e3.
    if (version.Equals("1.0") )
    {
      streamVersion = 1;
    }
    else
    {
        serverAuthMethods.Add(IqPlaintext);
        serverAuthMethods.Add(IqDigest);
        featuresReceived = true;
    }

    streamHeaderReceived = true;
  }
  /// <summary>
  /// When the server closes its stream, ea sends our close tag if our stream is still open.
  /// </summary>
  public void ai(string A_0) {
    c3(1, A_0);
    ea();
  }
  /// <summary>
  /// Handles each complete stanza. It stores the text in base.d, loads it into stanzaParser,
  /// decides whether it is the reply SendAndWait waits for, then dispatches by element name. The
  /// wait is cleared only after dispatch, so SendAndWait sees the handler's effects.
  /// </summary>
  public void ab(string A_0) {
    base.d = A_0;
    c3(1, A_0);
    stanzaParser.lb(A_0, true);
    string elem = stanzaParser.eb();
    string root = stanzaParser.eo();
    string elemNS = stanzaParser.d6();
    bool matched = false;
    if (awaitingResponse) {
      // With named expectations, a stanza matches when its namespace equals entry i of
      // expectedNamespaces and its name equals entry i of expectedNames; e.g. a failure element in
      // the SASL namespace matches SaslResultNames.
      if (expectedNames != null && expectedNames.Length > 0 || expectedNamespaces != null && expectedNamespaces.Length > 0) {
        for (int i = 0; i < expectedNamespaces.Length && !matched; i++) {
          if (ipw81gf.c7(elemNS, expectedNamespaces[i]))
          {
            matched = ipw81gf.c7(elem, expectedNames[i]);
          }

        }

      }
      else
      {
          // With no names, as from Request, an iq matches only as the result carrying lastId,
          // while any non-iq stanza matches.
          stanzaParser.y("/");
          if (IsElement("iq"))
          {
            string id = stanzaParser.ab("id");
            string type = stanzaParser.ab("type");
            matched = ipw81gf.c7(id, lastId) && ipw81gf.c7(type, "result");
          }
          else {
            matched = true;
          }

      }

    }

    try {
      if (ipw81gf.c7(elem, "stream:features"))
      {
        ParseFeatures();
      }
      else {
        if (ipw81gf.c7(elem, "presence"))
        {
          HandlePresence();
        }
        else {
          if (ipw81gf.c7(elem, "message"))
          {
            HandleMessage();
          }
          else {
            if (ipw81gf.c7(elem, "iq"))
            {
              HandleIq();
            }
            else {
              // A stream error that is the awaited reply is not handled here and is left to the
              // waiting caller.
              if (ipw81gf.c7(elem, "stream:error") && !matched)
              {
                HandleStreamError(false);
              }
              else {
                // An unknown element directly under the stream root is reported with 603 through
                // aa, and processing goes on.
                if (ipw81gf.c7(root, "stream:stream"))
                {
                  string msg = "XML data is invalid: encountered unknown root element tag \"" +
                      stanzaParser.eb() + "\".";
                  aa(new ipw81ex(603, msg));
                }
              }
            }
          }
        }
      }

    }
    catch (ipw81ex ex) {
      // Handler exceptions go to aa when this stanza is the awaited reply and to dr otherwise;
      // either way ab itself does not throw them.
      if (matched)
      {
        aa(ex);
      }
      else {
        dr(ex);
      }

    }

    // The expectation is cleared only by a match, so an unrelated stanza leaves SendAndWait
    // waiting.
    if (awaitingResponse && matched)
    {
      expectedNames = expectedNamespaces = null;
      awaitingResponse = false;
    }

    ipw81d2.f(base.w);
  }
  /// <summary>
  /// This and the event methods below forward to eventSink only when one is set; with no sink the
  /// events are dropped.
  /// </summary>
  public void cr(int A_0) {
    if (eventSink != null) {
      eventSink.c7(A_0);
    }
  }
  public override void c8(string A_0, int A_1, string A_2, string A_3) {
    if (eventSink != null) {
      eventSink.c7(A_0, A_1, A_2);
    }
  }
  public override void c7(int A_0, string A_1) {
    if (eventSink != null) {
      eventSink.c7(A_0, A_1);
    }
  }
  /// <summary>
  /// Releases the compressor before forwarding, so Send writes the next stream uncompressed.
  /// </summary>
  public override void c9(int A_0, string A_1) {
    if (compressor != null)
    {
      compressor.c();
      compressor = null;
    }

    if (eventSink != null)
    {
      eventSink.c8(A_0, A_1);
    }

  }
  public override void de(int A_0, string A_1) {
    if (eventSink != null) {
      eventSink.c9(A_0, A_1);
    }
  }
  /// <summary>
  /// Splits the sender address into user (c), domain (d) and resource (e) for the event.
  /// </summary>
  public void @or(string A_0, string A_1, int A_2, string A_3, string A_4, string A_5, string A_6, string A_7) {
    if (eventSink != null) {
      ipw81e5 sender = new ipw81e5(A_1);
      eventSink.c7(A_0, sender.c, sender.d, sender.e, A_2, A_3, A_4, A_5, A_6, A_7);
    }
  }
  public override void c3(int A_0, string A_1) {
    if (eventSink != null) {
      eventSink.da(A_0, A_1);
    }
  }
  public void ow(string A_0, string A_1, string A_2, bool[] A_3) {
    if (eventSink != null) {
      eventSink.c7(A_0, A_1, A_2, A_3);
    }
  }
  public void e2() {
    if (eventSink != null) {
      eventSink.c7();
    }
  }
  /// <summary>
  /// The sender address is split into its three parts here as well.
  /// </summary>
  public void ol(string A_0, int A_1, string A_2) {
    if (eventSink != null) {
      ipw81e5 sender = new ipw81e5(A_0);
      eventSink.c7(sender.c, sender.d, sender.e, A_1, A_2);
    }
  }
  public void os(string A_0, bool[] A_1) {
    if (eventSink != null) {
      ipw81e5 sender = new ipw81e5(A_0);
      eventSink.c7(sender.c, sender.d, A_1);
    }
  }
  /// <summary>
  /// Escapes the five XML special characters, so the result can go into text or into attributes
  /// quoted with ' or ". E.g. a&lt;b&amp;'c' becomes a&amp;lt;b&amp;amp;&amp;apos;c&amp;apos;.
  /// </summary>
  private string EscapeXml(string A_0) {
    ipw81d result = new ipw81d();
    for (int i = 0; i < A_0.Length; i++) {
      char c = A_0[i];
      switch (c) {
          case '<':
            result.k("&lt;");
            break;
          case '>':
            result.k("&gt;");
            break;
          case '\'':
            result.k("&apos;");
            break;
          case '"':
            result.k("&quot;");
            break;
          case '&':
            result.k("&amp;");
            break;
          default:
            result.j(c);
            break;
      }
    }

    return result.a();
  }
  /// <summary>
  /// A null builder means no HTML parse is in progress, so the write is skipped.
  /// </summary>
  private static void AppendText(ipw81d A_0, string A_1) {
    if (A_0 != null) {
      A_0.k(A_1);
    }
  }
  private static void AppendChar(ipw81d A_0, char A_1) {
    if (A_0 != null) {
      A_0.j(A_1);
    }
  }
  /// <summary>
  /// Text callback from htmlParser during ah; each byte is cast to one char. Outside PRE, runs of
  /// whitespace collapse to one space in the text output, while the HTML output keeps every
  /// character. Control characters 1 to 5 are the placeholders bz substitutes for lt, gt, amp, nbsp
  /// and quot. E.g. 'a  b' gives the text 'a b'.
  /// </summary>
  public void bv(byte[] A_0) {
    bool addSpace = false;
    if (messageText.Length > 0)
    {
      char c = messageText[messageText.Length - 1];
      if (c == ' ' || c == '\n')
      {
        addSpace = true;
      }

    }

    for (int i = 0; i < A_0.Length; i++) {
      char chr = (char)A_0[i];
      switch (chr) {
          case '\t':
          case '\n':
          case '\r':
          case ' ': {
            AppendChar(htmlBuilder, chr);
            if (inPre)
            {
              AppendChar(textBuilder, chr);
            }
            else {
              if (addSpace)
              {
                // This break leaves the switch, so addSpace stays true and the extra whitespace is
                // dropped from the text.
                break;
              }

              AppendChar(textBuilder, ' ');
            }

            addSpace = true;
            break;
          }
          // Each placeholder becomes the real character in the text and a re-escaped entity in the
          // HTML; only nbsp counts as whitespace for collapsing.
          case '\u0001': {
            AppendChar(textBuilder, '<');
            addSpace = false;
            AppendText(htmlBuilder, "&lt;");
            break;
          }
          case '\u0002': {
            AppendChar(textBuilder, '>');
            addSpace = false;
            AppendText(htmlBuilder, "&gt;");
            break;
          }
          case '\u0003': {
            AppendChar(textBuilder, '&');
            addSpace = false;
            AppendText(htmlBuilder, "&amp;");
            break;
          }
          case '\u0004': {
            AppendChar(textBuilder, ' ');
            addSpace = true;
            AppendText(htmlBuilder, "&nbsp;");
            break;
          }
          case '\u0005': {
            AppendChar(textBuilder, '"');
            addSpace = false;
            AppendText(htmlBuilder, "&quot;");
            break;
          }
          default: {
            AppendChar(textBuilder, chr);
            addSpace = false;
            AppendChar(htmlBuilder, chr);
            break;
          }
      }
    }

  }
  public void bw(string A_0, string A_1) {
  }
  public void bx(string A_0) {
  }
  /// <summary>
  /// Appends A_0 unchanged to the HTML and, unless messageText ends in a space or newline, a
  /// separating space to the text.
  /// </summary>
  public void by(string A_0) {
    if (messageText.Length > 0)
    {
      char c = messageText[messageText.Length - 1];
      if (c != ' ' && c != '\n')
      {
        AppendChar(textBuilder, ' ');
      }

    }

    AppendText(htmlBuilder, A_0);
  }
  /// <summary>
  /// Maps the five entity names to placeholder control characters returned through A_1[0], so bv
  /// and b0 can tell escaped characters apart from markup; any other name leaves A_1[0] untouched.
  /// </summary>
  public void bz(string A_0, string[] A_1) {
    if (ipw81gf.c7(A_0, "lt"))
    {
      A_1[0] = "" + '\u0001';
    }
    else {
      if (ipw81gf.c7(A_0, "gt"))
      {
        A_1[0] = "" + '\u0002';
      }
      else {
        if (ipw81gf.c7(A_0, "amp"))
        {
          A_1[0] = "" + '\u0003';
        }
        else {
          if (ipw81gf.c7(A_0, "nbsp"))
          {
            A_1[0] = "" + '\u0004';
          }
          else {
            if (ipw81gf.c7(A_0, "quot"))
            {
              A_1[0] = "" + '\u0005';
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Start tag callback: writes the tag and its attributes back into htmlBuilder, restoring entity
  /// placeholders, and adds line breaks to the text output for block tags. Tag names are compared
  /// with ipw81gf.c7 against upper-case names.
  /// </summary>
  public void b0(string A_0, string A_1, string A_2, bool A_3) {
    AppendText(htmlBuilder, "<" + A_2);
    if (ipw81gf.c7(A_2, "PRE")) inPre = true;
    for (int i = 0; i < htmlParser.avb.ad(); i++) {
      ipw81ah att = (ipw81ah)htmlParser.avb.am(i);
      string name = att.c();
      string value = att.a();
      AppendText(htmlBuilder, " " + name);
      if (value.Length > 0)
      {
        // The delimiter is ' when the value holds a double quote after its first character, else
        // "; e.g. a"b is written as 'a"b'.
        char delim = value.IndexOf("\"") > 0 ? '\'' : '"';
        AppendText(htmlBuilder, "=" + delim);
        char[] cs = value.ToCharArray();
        for (int j = 0; j < cs.Length; j++) {
          switch (cs[j]) {
              case '\u0001': {
                AppendText(htmlBuilder, "&lt;");
                break;
              }
              case '\u0002': {
                AppendText(htmlBuilder, "&gt;");
                break;
              }
              case '\u0003': {
                AppendText(htmlBuilder, "&amp;");
                break;
              }
              case '\u0004': {
                AppendText(htmlBuilder, "&nbsp;");
                break;
              }
              case '\u0005': {
                AppendText(htmlBuilder, "&quot;");
                break;
              }
              default: {
                AppendChar(htmlBuilder, cs[j]);
                break;
              }
          }
        }

        AppendChar(htmlBuilder, delim);
      }

    }

    AppendText(htmlBuilder, ">");
    // P adds two line breaks to the text; BR, LI, DT, DD, UL, H1 to H9 and DIV add one.
    if (ipw81gf.c7(A_2, "P"))
    {
      AppendText(textBuilder, "\r\n\r\n");
    }
    else {
      if (ipw81gf.c7(A_2, "BR") || ipw81gf.c7(A_2, "LI") || ipw81gf.c7(A_2, "DT") || ipw81gf.c7(A_2, "DD") || ipw81gf.c7(A_2, "UL") || ipw81gf.c7(A_2, "H1") || ipw81gf.c7(A_2, "H2") || ipw81gf.c7(A_2, "H3") || ipw81gf.c7(A_2, "H4") || ipw81gf.c7(A_2, "H5") || ipw81gf.c7(A_2, "H6") || ipw81gf.c7(A_2, "H7") || ipw81gf.c7(A_2, "H8") || ipw81gf.c7(A_2, "H9") || ipw81gf.c7(A_2, "DIV"))
      {
        AppendText(textBuilder, "\r\n");
      }

    }

  }
  /// <summary>
  /// End tag: leaving PRE ends whitespace preservation; closing tags add nothing to the text
  /// output.
  /// </summary>
  public void b1(string A_0, string A_1, string A_2, bool A_3) {
    if (ipw81gf.c7(A_2, "PRE")) inPre = false;
    AppendText(htmlBuilder, "</" + A_2 + ">");
  }
  /// <summary>
  /// This callback and the three below copy processing instructions, comments, bracketed sections
  /// and declarations to the HTML output only, never to the text.
  /// </summary>
  public void b2(string A_0) {
    AppendText(htmlBuilder, "<?" + A_0 + ">");
  }
  public void b3(string A_0) {
    AppendText(htmlBuilder, "<!--" + A_0 + "-->");
  }
  public void b4(string A_0, string A_1) {
    AppendText(htmlBuilder, "<![ " + A_0 + " [" + A_1 + "]]>");
  }
  public void b5(string A_0) {
    AppendText(htmlBuilder, "<!" + A_0 + ">");
  }
  /// <summary>
  /// The Names and Ns pairs must keep equal lengths, because ab indexes expectedNames with the
  /// counter of its loop over expectedNamespaces.
  /// </summary>
  static ipw81e4() {
    StreamClose = "</stream:stream>";
    StreamCloseBytes = ipw81gf.at(StreamClose);
    NsTls = "urn:ietf:params:xml:ns:xmpp-tls";
    NsSasl = "urn:ietf:params:xml:ns:xmpp-sasl";
    NsBind = "urn:ietf:params:xml:ns:xmpp-bind";
    NsSession = "urn:ietf:params:xml:ns:xmpp-session";
    NsStreams = "http://etherx.jabber.org/streams";
    NsAuth = "jabber:iq:auth";
    NsRegister = "jabber:iq:register";
    NsRoster = "jabber:iq:roster";
    NsData = "jabber:x:data";
    NsCompress = "http://jabber.org/features/compress";
    NoNames = new string[0];
    DigestReplyNames = new string[]{  "success", "challenge", "failure" };
    DigestReplyNs = new string[]{  NsSasl, NsSasl, NsSasl };
    SaslResultNames = new string[]{  "success", "failure" };
    SaslResultNs = new string[]{  NsSasl, NsSasl };
    NtlmReplyNames = new string[]{  "success", "challenge", "failure" };
    NtlmReplyNs = new string[]{  NsSasl, NsSasl, NsSasl };
    GssapiReplyNames = new string[]{  "success", "challenge", "failure" };
    GssapiReplyNs = new string[]{  NsSasl, NsSasl, NsSasl };
    StreamErrorNames = new string[]{  "stream:error" };
    StreamErrorNs = new string[]{  NsStreams };
    ShowValues = new string[]{  "offline", "chat", "away", "xa", "dnd" };
    ShowTexts = new string[]{  "Offline.", "Available for Chat.", "Away.", "Extended Away.", "Do Not Disturb." };
    MechDigestMd5 = "SASL/DIGEST-MD5";
    MechPlain = "SASL/PLAIN";
    MechNtlm = "SASL/NTLM";
    MechGssapi = "SASL/GSSAPI";
    MechFacebook = "SASL/X-FACEBOOK-PLATFORM";
    MechMessengerOAuth2 = "SASL/X-MESSENGER-OAUTH2";
    IqDigest = "AuthIQ/Digest";
    IqPlaintext = "AuthIQ/Plaintext";
    // This order is the preference order Authenticate tries when AuthMethods is '*'.
    AllAuthMethods = new string[]{  MechDigestMd5, IqDigest, MechPlain, IqPlaintext, MechNtlm, MechGssapi, MechFacebook, MechMessengerOAuth2 };
    bd = new string[]{  "none", "to", "from", "both", "remove" };
    MessageTypes = new string[]{  "normal", "chat", "groupchat", "headline", "error" };
  }
}
}
