/*
 * Named-integer option sets in the BribeNex namespace, grouped by a prefix (Http, Smtp, Webdav and
 * so on). Many prefixes declare identical member lists and numbers as separate types. A value of
 * one type therefore moves to another only by a cast through int, and a cast or stored int carries
 * the explicit number, not the member's position. An unset field of any of these types holds zero.
 * In some sets zero is a neutral member, in others it is a real option, and the DNS sets have no
 * member for zero at all.
 */
namespace nsoftware.BribeNex
{
	public enum Actions
	{
		/// <summary>
		/// aNoAlarm takes zero, so an unset Actions field means no alarm rather than one of the
		/// three alarm kinds.
		/// </summary>
		aNoAlarm = 0,
		aAudio = 1,
		aDisplay = 2,
		aEmail = 3,
	}

	/// <summary>
	/// authNone is 3, not 0. An unset field of this type, or of any of the ten auth-scheme enums
	/// with this same member list, therefore means authBasic; set authNone explicitly where no
	/// scheme is wanted.
	/// </summary>
	public enum AtomAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	/// <summary>
	/// Every FollowRedirects enum has these three members and values. Because the numbers match, a
	/// cast through int lands on the same-named member of another redirect type.
	/// </summary>
	public enum AtomFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	/// <summary>
	/// dpUnspecified at 0 keeps an unset depth apart from the three explicit depths; WebdavDepths
	/// uses the same numbers.
	/// </summary>
	public enum CaldavDepths
	{
		dpUnspecified = 0,
		dpResourceOnly = 1,
		dpImmediateChildren = 2,
		dpInfinity = 3,
	}

	/// <summary>
	/// Values 0 to 3 line up with VEventTypes, which adds vtAll at 4; here the zero default is
	/// vEvent itself.
	/// </summary>
	public enum CaldavEventTypes
	{
		vEvent = 0,
		vTodo = 1,
		vJournal = 2,
		vFreeBusy = 3,
	}

	public enum CaldavFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	/// <summary>
	/// Every Channel and Entry text-type enum uses 0 for text, 1 for HTML and 2 for XHTML, so plain
	/// text is what an unset field holds.
	/// </summary>
	public enum ChannelRightsTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum ChannelSubtitleTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum ChannelTitleTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum DAVPropertyOperations
	{
		opNone = 0,
		opSet = 1,
		opDelete = 2,
	}

	/// <summary>
	/// The numbers equal the standard DNS resource-record type codes (address 1, MX 15, AAAA 28,
	/// SRV 33), which is why they jump from 21 to 28, 33 and 35. No member is 0, so an unset field
	/// holds a value with no name.
	/// </summary>
	public enum DNSRecordTypes
	{
		rtAddress = 1,
		rtNS = 2,
		rtMD = 3,
		rtMF = 4,
		rtCName = 5,
		rtSOA = 6,
		rtMailBox = 7,
		rtMailGroup = 8,
		rtMR = 9,
		rtNULL = 10,
		rtWKS = 11,
		rtPointer = 12,
		rtHostInfo = 13,
		rtMailInfo = 14,
		rtMX = 15,
		rtText = 16,
		rtRP = 17,
		rtAFSDB = 18,
		rtX25 = 19,
		rtISDN = 20,
		rtRT = 21,
		rtAAAA = 28,
		rtSRV = 33,
		rtNAPTR = 35,
	}

	/// <summary>
	/// Member for member these match DNSRecordTypes, so a cast through int maps each qt member to
	/// its rt twin; qtRevLookup at 100 has no twin.
	/// </summary>
	public enum DnsQueryTypes
	{
		qtAddress = 1,
		qtNS = 2,
		qtMD = 3,
		qtMF = 4,
		qtCName = 5,
		qtSOA = 6,
		qtMailBox = 7,
		qtMailGroup = 8,
		qtMR = 9,
		qtNULL = 10,
		qtWKS = 11,
		qtPointer = 12,
		qtHostInfo = 13,
		qtMailInfo = 14,
		qtMX = 15,
		qtText = 16,
		qtRP = 17,
		qtAFSDB = 18,
		qtX25 = 19,
		qtISDN = 20,
		qtRT = 21,
		qtAAAA = 28,
		qtSRV = 33,
		qtNAPTR = 35,
		qtRevLookup = 100,
	}

	public enum DnsRecordSources
	{
		rsAnswerSection = 0,
		rsNameServerSection = 1,
		rsAdditionalRecordsSection = 2,
	}

	public enum EmailRecipientTypes
	{
		rtTo = 0,
		rtCc = 1,
		rtBCc = 2,
	}

	public enum EntryContentTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum EntryRightsTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum EntrySummaryTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	public enum EntryTitleTextTypes
	{
		ttText = 0,
		ttHTML = 1,
		ttXHTML = 2,
	}

	/// <summary>
	/// Mechanism numbers are shared across the mail, IMAP and POP sets: 3 is amAPOP and 4 and 5 are
	/// the SASL mechanisms where present. This set therefore jumps from 2 to amKerberos at 6,
	/// keeping Kerberos at 6 in every set.
	/// </summary>
	public enum FilemailerAuthMechanisms
	{
		amUserPassword = 0,
		amCRAMMD5 = 1,
		amNTLM = 2,
		amKerberos = 6,
	}

	/// <summary>
	/// High is 1 and Low is 3, so a larger number means lower importance, and 0 is unspecified
	/// rather than lowest; comparing these by value does not rank them.
	/// </summary>
	public enum FilemailerImportances
	{
		miUnspecified = 0,
		miHigh = 1,
		miNormal = 2,
		miLow = 3,
	}

	/// <summary>
	/// Urgent (2) sits between Normal (1) and NonUrgent (3), so numeric order does not follow
	/// urgency.
	/// </summary>
	public enum FilemailerPriorities
	{
		epUnspecified = 0,
		epNormal = 1,
		epUrgent = 2,
		epNonUrgent = 3,
	}

	public enum FilemailerSensitivities
	{
		esUnspecified = 0,
		esPersonal = 1,
		esPrivate = 2,
		esCompanyConfidential = 3,
	}

	public enum FirewallTypes
	{
		fwNone = 0,
		fwTunnel = 1,
		fwSOCKS4 = 2,
		fwSOCKS5 = 3,
	}

	public enum FtpTransferModes
	{
		tmDefault = 0,
		tmASCII = 1,
		tmBinary = 2,
	}

	public enum HtmlmailerAuthMechanisms
	{
		amUserPassword = 0,
		amCRAMMD5 = 1,
		amNTLM = 2,
		amKerberos = 6,
	}

	public enum HtmlmailerImportances
	{
		miUnspecified = 0,
		miHigh = 1,
		miNormal = 2,
		miLow = 3,
	}

	public enum HtmlmailerPriorities
	{
		epUnspecified = 0,
		epNormal = 1,
		epUrgent = 2,
		epNonUrgent = 3,
	}

	public enum HtmlmailerSensitivities
	{
		esUnspecified = 0,
		esPersonal = 1,
		esPrivate = 2,
		esCompanyConfidential = 3,
	}

	public enum HttpAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum HttpFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum ImapAuthMechanisms
	{
		amUserPassword = 0,
		amCRAMMD5 = 1,
		amNTLM = 2,
		amSASLPlain = 4,
		amSASLDigestMD5 = 5,
		amKerberos = 6,
	}

	public enum JsonAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum JsonFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	/// <summary>
	/// amoAdd is zero, so an unset operation adds rather than doing nothing.
	/// </summary>
	public enum LDAPAttributeModOps
	{
		amoAdd = 0,
		amoDelete = 1,
		amoReplace = 2,
	}

	public enum LdapSearchDerefAliases
	{
		sdaNever = 0,
		sdaInSearching = 1,
		sdaFindingBaseObject = 2,
		sdaAlways = 3,
	}

	public enum LdapSearchScopes
	{
		ssBaseObject = 0,
		ssSingleLevel = 1,
		ssWholeSubtree = 2,
	}

	public enum MIMEPartEncodings
	{
		pe7Bit = 0,
		peQuotedPrintable = 1,
		peBase64 = 2,
		pe8Bit = 3,
		peBinary = 4,
	}

	public enum NetclockProtocols
	{
		tpTime = 0,
		tpSNTP = 1,
	}

	/// <summary>
	/// Reversible encodings and one-way digests share this set: the MD5, SHA-1 and HMAC members
	/// name digests, which unlike the other formats have no inverse.
	/// </summary>
	public enum NetcodeFormats
	{
		fmtUUEncode = 0,
		fmtBase64 = 1,
		fmtQP = 2,
		fmtURL = 3,
		fmtJIS = 4,
		fmtYEncode = 5,
		fmtMD5Hash = 6,
		fmtSHA1Hash = 7,
		fmtHex = 8,
		fmtHTML = 9,
		fmtHMAC = 10,
		fmtUTF8 = 11,
	}

	public enum PopAuthMechanisms
	{
		amUserPassword = 0,
		amCRAMMD5 = 1,
		amNTLM = 2,
		amAPOP = 3,
		amSASLPlain = 4,
		amSASLDigestMD5 = 5,
		amKerberos = 6,
	}

	public enum ProxyAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum RcpProtocols
	{
		protRexec = 0,
		protRshell = 1,
	}

	public enum RestAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum RestFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum RssAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum RssFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	/// <summary>
	/// rssVersionUndefined is 0, so an unset version is undefined rather than 0.91; the numbers
	/// count members, not version numbers.
	/// </summary>
	public enum RssRSSVersions
	{
		rssVersionUndefined = 0,
		rssVersion091 = 1,
		rssVersion092 = 2,
		rssVersion200 = 3,
	}

	public enum SMPPRecipientTypes
	{
		smppRecipientTypeNormal = 0,
		smppRecipientTypeList = 1,
	}

	/// <summary>
	/// Unlike the mail priority sets, these rise with urgency, from Low at 0 to Urgent at 3.
	/// </summary>
	public enum SmppMessagePriorities
	{
		smppMessagePriorityLow = 0,
		smppMessagePriorityNormal = 1,
		smppMessagePriorityHigh = 2,
		smppMessagePriorityUrgent = 3,
	}

	/// <summary>
	/// Numbers run against protocol age: 5.0 is 0 and so the default, and 3.3 is 2.
	/// </summary>
	public enum SmppSMPPVersions
	{
		smppVersion50 = 0,
		smppVersion34 = 1,
		smppVersion33 = 2,
	}

	public enum SmppServiceTypes
	{
		smppServiceDefault = 0,
		smppServiceCMT = 1,
		smppServiceCPT = 2,
		smppServiceVMN = 3,
		smppServiceVMA = 4,
		smppServiceWAP = 5,
		smppServiceUSSD = 6,
		smppServiceCBS = 7,
	}

	public enum SmtpAuthMechanisms
	{
		amUserPassword = 0,
		amCRAMMD5 = 1,
		amNTLM = 2,
		amKerberos = 6,
	}

	public enum SmtpImportances
	{
		miUnspecified = 0,
		miHigh = 1,
		miNormal = 2,
		miLow = 3,
	}

	public enum SmtpPriorities
	{
		epUnspecified = 0,
		epNormal = 1,
		epUrgent = 2,
		epNonUrgent = 3,
	}

	public enum SmtpSensitivities
	{
		esUnspecified = 0,
		esPersonal = 1,
		esPrivate = 2,
		esCompanyConfidential = 3,
	}

	public enum SoapAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum SoapFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum SoapValueFormats
	{
		vfText = 0,
		vfXML = 1,
		vfFullXML = 2,
	}

	/// <summary>
	/// vtAll at 4 extends the four types that CaldavEventTypes also numbers 0 to 3.
	/// </summary>
	public enum VEventTypes
	{
		vtEvent = 0,
		vtTodo = 1,
		vtJournal = 2,
		vtFreeBusy = 3,
		vtAll = 4,
	}

	public enum WebdavAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum WebdavDepths
	{
		dpUnspecified = 0,
		dpResourceOnly = 1,
		dpImmediateChildren = 2,
		dpInfinity = 3,
	}

	public enum WebdavFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum WebformAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum WebformEncodings
	{
		encURLEncoding = 0,
		encMultipartFormData = 1,
		encQueryString = 2,
	}

	public enum WebformFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum WebuploadAuthSchemes
	{
		authBasic = 0,
		authDigest = 1,
		authProprietary = 2,
		authNone = 3,
		authNtlm = 4,
		authNegotiate = 5,
	}

	public enum WebuploadFollowRedirects
	{
		frNever = 0,
		frAlways = 1,
		frSameScheme = 2,
	}

	public enum XMPPBuddySubscriptions
	{
		stNone = 0,
		stTo = 1,
		stFrom = 2,
		stBoth = 3,
		stRemove = 4,
	}

	public enum XmppMessageTypes
	{
		mtNormal = 0,
		mtChat = 1,
		mtGroupChat = 2,
		mtHeadline = 3,
		mtError = 4,
	}

	/// <summary>
	/// pcOffline is zero, so an unset presence reads as offline.
	/// </summary>
	public enum XmppPresences
	{
		pcOffline = 0,
		pcChat = 1,
		pcAway = 2,
		pcXA = 3,
		pcDND = 4,
	}
}
