/*
 * Implements an SMPP client on top of the base class ipw81eq. It binds with the configured
 * credentials, builds bind, submit, submit_multi, data_sm, query, cancel and replace PDUs in
 * ipw81gv buffers, and reassembles incoming bytes into PDUs. Every outgoing PDU passes through
 * smppSendCommandNoWait, which writes the 16-byte header and takes its sequence number from
 * m_iSequenceNumber. smppSendCommand then loops until c5 records a packet carrying that number in
 * m_iLastResponseReceived, and it returns the PDU that c5 left in m_byPacketResponse. c5 answers
 * deliver_sm and enquire_link itself. Settings are plain fields that can also be reached by name
 * through c6, and events go to an ipw81gj sink given at construction or through cw.
 */
namespace nsoftware.core {
using System;

/// <summary>
/// One instance holds one SMPP session. The read state, the sequence counter and the waiting flag
/// are shared by the senders and by c5. connect, close, enquireLink, dataSend, queryMessage,
/// cancelMessage and replaceMessage take the j2cs.ipw81s.c/b pair on base.w around their work.
/// </summary>
internal class ipw81ec : ipw81eq

{

  //Locals
  private string m_strUserid = ipw81cx.d;
  /// <summary>
  /// The user id and the password are sent as the first two bind fields, so their setters refuse
  /// changes while connected.
  /// </summary>
  private string m_strPassword = ipw81cx.d;
  /// <summary>
  /// Becomes true in connect only after smppSendCommand returns from the bind. disconnect and c9
  /// clear it. It gates the UserId, Password and SMPPVersion setters and c7 forwarding. It also
  /// decides whether simpleSend and dataSend open and close a session themselves.
  /// </summary>
  private bool m_bConnected = false;

  /// <summary>
  /// Indexed by m_iSMPPVersion, which setSMPPVersion limits to 0 through 2, so each allowed value
  /// has exactly one entry. connect writes the selected byte into the bind body as the interface
  /// version.
  /// </summary>
  public static byte[] SMPP_VERSION_TO_BYTE = {(byte)(0x50), (byte)(0x34), (byte)(0x33)};
  /// <summary>
  /// Indexed by m_iSMPPServiceType, which setSMPPServiceType limits to 0 through Length - 1, that
  /// is 7. The chosen string becomes the service_type field of submit, data_sm and cancel requests.
  /// </summary>
  public static string[] SMPP_ST_TO_TYPE = {ipw81cx.d, "CMT", "CPT", "VMN", "VMA", "WAP", "USSD", "CBS"};
  public static int[] RECIPIENT_FLAGS = {0x01, 0x02};
  /// <summary>
  /// Indexed by m_iMessageType, 0 to 2. The values 0, 4 and 32 are the esm_class bits that
  /// getEsmClass ORs in and setEsmClass matches back.
  /// </summary>
  public static int[] MESSAGE_TYPE_BITS = {0x00, 0x01 << 2, 0x01 << 5};
  /// <summary>
  /// Shared scratch buffer. Each request method, and the deliver_sm branch of c5, assigns a fresh
  /// ipw81gv here before filling it.
  /// </summary>
  private ipw81gv rBuffer;
  /// <summary>
  /// Command ids follow SMPP: 1 bind_receiver, 2 bind_transmitter, 3 query_sm, 4 submit_sm, 5
  /// deliver_sm, 6 unbind, 7 replace_sm, 8 cancel_sm and 9 bind_transceiver. Further down, 21
  /// (0x15) is enquire_link, 33 (0x21) is submit_multi and 259 (0x103) is data_sm. getCommandName
  /// turns them into display names.
  /// </summary>
  private const int COMMAND_BR = 1;
  private const int COMMAND_BT = 2;
  private const int COMMAND_Q = 3;
  private const int COMMAND_S = 4;
  private const int COMMAND_D = 5;
  private const int COMMAND_U = 6;
  private const int COMMAND_R = 7;
  private const int COMMAND_C = 8;
  private const int COMMAND_BTRX = 9;
  private const int COMMAND_ENQUIRE_LINK = 21;
  private const int COMMAND_SUBMIT_MULTI = 33;
  private const int COMMAND_SM_SEND = 259;
  /// <summary>
  /// Bit 31 marks a response id. It is ORed onto a request id for replies, so 0x80000005 answers a
  /// deliver_sm, and c5 tests it on incoming packets. unchecked lets 0x80000000 become
  /// int.MinValue.
  /// </summary>
  private const int RESPONSE_FLAG = unchecked((int)0x80000000);
  /// <summary>
  /// These are the values stored in m_iBindAsTransciever. connect maps them to COMMAND_BTRX,
  /// COMMAND_BT and COMMAND_BR respectively.
  /// </summary>
  private const int BIND_TRANSCEIVER = 0;
  private const int BIND_TRANSMITTER = 1;
  private const int BIND_RECEIVER = 2;
  /// <summary>
  /// Per-destination type byte in a submit_multi body. Type 1 is followed by TON, NPI and address;
  /// type 2 is followed only by a distribution list name.
  /// </summary>
  private const int ITEM_TYPE_SME = 0x01;
  private const int ITEM_TYPE_DISTRIB = 0x02;
  /// <summary>
  /// Tag of the message_payload TLV. dataSend puts its whole body under this tag, and c5 searches
  /// for it when a deliver_sm arrives with an empty short message.
  /// </summary>
  private const int TLV_MESSAGE_PAYLOAD = 0x0424;
  /// <summary>
  /// Limit on the short message body, checked by simpleSend before any connect and by
  /// replaceMessage.
  /// </summary>
  private const int MAX_SHORT_MESSAGE = 255;
  /// <summary>
  /// Size of the fixed SMPP header. It is also the size of m_byHeader and of the header-only buffer
  /// used when a command has no body.
  /// </summary>
  private const int BUFFER_INIT_LENGTH = 16;
  /// <summary>
  /// Header field positions, each four bytes wide: command length at 0, command id at 4, command
  /// status at 8 and sequence number at 12.
  /// </summary>
  private const int LENGTH_OFFSET = 0x00;
  private const int ID_OFFSET = 0x04;
  private const int STATUS_OFFSET = 0x08;
  private const int SEQUENCE_OFFSET = 0x0C;

  //Properties
  private int m_iSMPPServiceType = 0;
  /// <summary>
  /// Sent as system_type in the bind. setSMPPSystemType rejects strings longer than 12 characters.
  /// </summary>
  private string m_strSMPPSystemType = ipw81cx.d;
  private int m_iSMPPVersion = 0;
  private int m_iMessagePriority = 1;
  private string m_strSMPPEsmeAddress = ipw81cx.d;
  private int m_iSMPPSourceTON = 0;
  private int m_iSMPPSourceNPI = 1;
  private int m_iSMPPDestinationTON = 0;
  private int m_iSMPPDestinationNPI = 1;
  /// <summary>
  /// Destinations for simpleSend. dataSend and cancelMessage use only entry 0. addSMPPRecipient
  /// caps the list at 255 entries.
  /// </summary>
  private j2cs.ipw81b m_recipientList = new j2cs.ipw81b();
  /// <summary>
  /// ANSI features, GSM features, m_iMessageMode and m_iMessageType are the four parts of
  /// esm_class. getEsmClass packs them into one value and setEsmClass splits one back out.
  /// </summary>
  private int m_iANSISpecificFeatures = 0;
  private int m_iGSMSpecificFeatures = 0;
  /// <summary>
  /// m_iMCReceipt, m_iSMEAcknowledgement and m_bIntermediateNotification are packed into a single
  /// registered_delivery byte by getRegisteredDelivery.
  /// </summary>
  private int m_iMCReceipt = 0;
  private int m_iSMEAcknowledgement = 0;
  private bool m_bIntermediateNotification = false;
  private string m_strValidityPeriod = ipw81cx.d;
  private string m_strScheduledDelivery = ipw81cx.d;
  private int m_iSMPPDataCoding = 0;
  private int m_iProtocolId = 0;
  private string m_strMessageId = ipw81cx.d;
  /// <summary>
  /// When false, simpleSend and interactiveCommand return straight after sending. dataSend,
  /// queryMessage, cancelMessage and replaceMessage always wait.
  /// </summary>
  private bool m_bSynchronousSend = true;
  private string m_strAddressRange = "";
  /// <summary>
  /// One-shot status for the reply to the next deliver_sm, set through c6. c5 sends it once and
  /// then resets it to 0.
  /// </summary>
  private int m_iMessageInError = 0;
  private int m_iMessageMode = 0;
  private int m_iMessageType = 0;
  /// <summary>
  /// Holds BIND_TRANSCEIVER, BIND_TRANSMITTER or BIND_RECEIVER, and starts as transceiver.
  /// </summary>
  private int m_iBindAsTransciever = 0;
  /// <summary>
  /// An empty string means no extra bytes. Otherwise the value is converted and appended after the
  /// message body in simpleSend and dataSend.
  /// </summary>
  private string m_strCustomTLV = "";

  //Packet state
  private byte[] m_byPacketResponse = ipw81cx.b;
  /// <summary>
  /// Collects the 16 header bytes, possibly over several c5 calls, before the full PDU length is
  /// known.
  /// </summary>
  private byte[] m_byHeader = new byte[BUFFER_INIT_LENGTH];
  /// <summary>
  /// Bytes of the current incoming PDU received so far, counting the header. It is reset to 0 after
  /// each PDU.
  /// </summary>
  private int m_iBytesRead = 0;
  private int m_iCommandId = 0;
  private int m_iCommandStatus = 0;
  /// <summary>
  /// Sequence number of the last matched or otherwise unclaimed packet. smppSendCommand sets it to
  /// -1 before sending, so a stale value cannot end its wait.
  /// </summary>
  private int m_iLastResponseReceived = 0;
  /// <summary>
  /// Read state: 0 means reading the header, 1 means reading the body, and 2 means the PDU is
  /// complete and being dispatched.
  /// </summary>
  private int m_iReadState = 0;
  /// <summary>
  /// Next sequence number for outgoing requests. The two- and three-argument smppSendCommandNoWait
  /// overloads use it and then increment it. connect sets it back to 1 when g7() is false.
  /// </summary>
  private int m_iSequenceNumber = 1;
  /// <summary>
  /// True while smppSendCommand waits for its reply. getReadyToSend reports the negation, and c5
  /// matches responses in its first branch only while this is set.
  /// </summary>
  private bool m_bIsWaitingResponse = false;

  //Incoming message
  private string RESMessageInServiceType = "";
  private byte RESMessageInSourceAddressTON = 0;
  private byte RESMessageInSourceAddressNPI = 0;
  private string RESMessageInSourceAddress = "";
  private byte RESMessageInDestinationAddressTON = 0;
  private byte RESMessageInDestinationAddressNPI = 0;
  private string RESMessageInDestinationAddress = "";
  private byte RESMessageInESMClass = 0;
  private byte RESMessageInProtID = 0;
  private byte RESMessageInPriority = 0;
  private string RESMessageInScheduledDelivery = "";
  private string RESMessageInValidityPeriod = "";
  private byte RESMessageInRegisteredDelivery = 0;
  private bool RESMessageInReplaceIfPresent = false;
  private byte RESMessageInDataCoding = 0;
  private byte RESMessageInSMDefaultMsgId = 0;
  private string RESMessageInMessage = "";

  //Events
  private ipw81gj m_eventSink = null;

  /// <summary>
  /// Display names used by getCommandName, assigned once in the static constructor.
  /// </summary>
  private static string SMPP_NO_ERROR_SECS;
  private static string SMPP_BIND_RECEIVER_SECS;
  private static string SMPP_BIND_TRANSMITTER_SECS;
  private static string SMPP_QUERY_SM_SECS;
  private static string SMPP_SUBMIT_SM_SECS;
  private static string SMPP_DELIVER_SM_SECS;
  private static string SMPP_UNBIND_SECS;
  private static string SMPP_REPLACE_SM_SECS;
  private static string SMPP_CANCEL_SECS;
  private static string SMPP_BIND_TRANSCEIVER_SECS;
  private static string SMPP_ENQUIRE_LINK_SECS;
  private static string SMPP_SUBMIT_MULTI_SECS;
  private static string SMPP_SM_SEND_SECS;

  /// <summary>
  /// An ipw81ex thrown by config() is swallowed, so construction still succeeds. callback becomes
  /// the event sink only when it is an ipw81gj.
  /// </summary>
  public ipw81ec(object callback, object debugSource) : base(callback, debugSource)
  {
      try
      {
          config();
      }
      catch (ipw81ex)
      {
      }
      if (callback is ipw81gj)
      {
          m_eventSink = (ipw81gj)callback;
      }
  }

  /// <summary>
  /// Replaces the sink only when the new source is an ipw81gj and keeps the old one otherwise. The
  /// base class receives source in either case.
  /// </summary>
  public override void cw(object source)
  {
    if (source is ipw81gj)
    {
      m_eventSink = (ipw81gj)source;
    }
    base.cw(source);
  }

  /// <summary>
  /// Reports false only while a synchronous request waits. Sends through smppSendCommandNoWait
  /// never set the flag, so they do not affect this result.
  /// </summary>
  public bool getReadyToSend()
  {
    return !m_bIsWaitingResponse;
  }

  /// <summary>
  /// Throws 621 while connected, because the user id only takes effect in the next bind.
  /// </summary>
  public void setUserId(string newUserId)
  {
      if (m_bConnected) throw new ipw81ex(621, "You cannot change UserId while connected.");
    m_strUserid = newUserId;
  }
  public string getUserId()
  {
    return m_strUserid;
  }

  /// <summary>
  /// Same rule as the user id: the password is read only when connect builds the bind.
  /// </summary>
  public void setPassword(string newPassword)
  {
      if (m_bConnected) throw new ipw81ex(621, "You cannot change Password while connected.");
    m_strPassword = newPassword;
  }
  public string getPassword()
  {
    return m_strPassword;
  }

  /// <summary>
  /// Server address and port are stored by base members b6/hf and c9/hh rather than by fields here.
  /// config sets the port to 2775, the usual SMPP port.
  /// </summary>
  public void setSMPPServerAddress(string newSMPPServerAddress)
  {
    b6(newSMPPServerAddress);
  }
  public string getSMPPServerAddress()
  {
    return hf();
  }

  public void setSMPPServerPort(int newSMPPServerPort)
  {
    c9(newSMPPServerPort);
  }
  public int getSMPPServerPort()
  {
    return hh();
  }

  /// <summary>
  /// The bind mode lives in one field, so the two flags exclude each other. Passing true selects
  /// this mode. Passing false always returns to transceiver, even if receiver had been chosen:
  /// setBindAsReceiver(true) followed by setBindAsTransmitter(false) leaves transceiver.
  /// </summary>
  public void setBindAsTransmitter(bool newBindAsTransmitter)
  {
    if (newBindAsTransmitter)
    {
      m_iBindAsTransciever = BIND_TRANSMITTER;
    }
    else
    {
      m_iBindAsTransciever = BIND_TRANSCEIVER;
    }
  }
  public bool getBindAsTransmitter()
  {
    return m_iBindAsTransciever == BIND_TRANSMITTER;
  }

  /// <summary>
  /// Mirrors setBindAsTransmitter: passing false resets to transceiver even when transmitter was
  /// chosen.
  /// </summary>
  public void setBindAsReceiver(bool newBindAsReceiver)
  {
    if (newBindAsReceiver)
    {
      m_iBindAsTransciever = BIND_RECEIVER;
    }
    else
    {
      m_iBindAsTransciever = BIND_TRANSCEIVER;
    }
  }
  public bool getBindAsReceiver()
  {
    return m_iBindAsTransciever == BIND_RECEIVER;
  }

  /// <summary>
  /// The range 0 to 2 matches the three entries of SMPP_VERSION_TO_BYTE. The version is locked
  /// while connected because it is written only into the bind request.
  /// </summary>
  public void setSMPPVersion(int newSMPPVersion)
  {
      if (m_bConnected) throw new ipw81ex(621, "You cannot change SMPPVersion while connected.");
      if (!(newSMPPVersion >= 0 && newSMPPVersion <= 2)) throw new ipw81ex(624, "Unsupported SMPPVersion.");
    m_iSMPPVersion = newSMPPVersion;
  }
  public int getSMPPVersion()
  {
    return m_iSMPPVersion;
  }

  /// <summary>
  /// Value 0 to 3, placed in bits 0-1 of registered_delivery.
  /// </summary>
  public void setMCReceipt(int newMCReceipt)
  {
      if (!(newMCReceipt >= 0 && newMCReceipt <= 3)) throw new ipw81ex(623, "MC receipt must be between 0 and " + 3 + ".");
    m_iMCReceipt = newMCReceipt;
  }
  public int getMCReceipt()
  {
    return m_iMCReceipt;
  }

  /// <summary>
  /// Value 0 to 3, placed in bits 2-3 of registered_delivery by getRegisteredDelivery.
  /// </summary>
  public void setSMEAcknowledgement(int newSMEAcknowledgement)
  {
      if (!(newSMEAcknowledgement >= 0 && newSMEAcknowledgement <= 3)) throw new ipw81ex(623, "SME acknowledgement receipt must be between 0 and " + 3 + ".");
    m_iSMEAcknowledgement = newSMEAcknowledgement;
  }
  public int getSMEAcknowledgement()
  {
    return m_iSMEAcknowledgement;
  }

  /// <summary>
  /// Sets bit 4 of registered_delivery.
  /// </summary>
  public void setIntermediateNotification(bool newIntermediateNotification)
  {
    m_bIntermediateNotification = newIntermediateNotification;
  }
  public bool getIntermediateNotification()
  {
    return m_bIntermediateNotification;
  }

  /// <summary>
  /// Written unchanged as validity_period by simpleSend; no format check is made here.
  /// </summary>
  public void setValidityPeriod(string newValidityPeriod)
  {
    m_strValidityPeriod = newValidityPeriod;
  }
  public string getValidityPeriod()
  {
    return m_strValidityPeriod;
  }

  public void setScheduledDelivery(string newScheduledDelivery)
  {
    m_strScheduledDelivery = newScheduledDelivery;
  }
  public string getScheduledDelivery()
  {
    return m_strScheduledDelivery;
  }

  /// <summary>
  /// Value 0 to 3, written as priority_flag by simpleSend.
  /// </summary>
  public void setMessagePriority(int newMessagePriority)
  {
      if (!(newMessagePriority >= 0 && newMessagePriority <= 3)) throw new ipw81ex(623, "Message Priority must be between 0 and " + 3 + ".");
    m_iMessagePriority = newMessagePriority;
  }
  public int getMessagePriority()
  {
    return m_iMessagePriority;
  }

  /// <summary>
  /// Last message id returned by a synchronous simpleSend or by dataSend. Asynchronous sends leave
  /// it unchanged.
  /// </summary>
  public string getMessageId()
  {
    return m_strMessageId;
  }

  /// <summary>
  /// The upper bound comes from SMPP_ST_TO_TYPE.Length, so the check stays in step with the table.
  /// </summary>
  public void setSMPPServiceType(int newSMPPServiceType)
  {
      if (!(newSMPPServiceType >= 0 && newSMPPServiceType < SMPP_ST_TO_TYPE.Length)) throw new ipw81ex(623, "Service type must be between 0 and " + (SMPP_ST_TO_TYPE.Length - 1) + ".");
    m_iSMPPServiceType = newSMPPServiceType;
  }
  public int getSMPPServiceType()
  {
    return m_iSMPPServiceType;
  }

  /// <summary>
  /// The limit applies to the string's Length in characters. A null argument throws
  /// NullReferenceException before the check is reached.
  /// </summary>
  public void setSMPPSystemType(string newSMPPSystemType)
  {
      if (newSMPPSystemType.Length > 12)
    {
        string strDescription = "System type cannot be longer than 12 bytes.";
        throw new ipw81ex(623, strDescription);
    }

    m_strSMPPSystemType = newSMPPSystemType;
  }
  public string getSMPPSystemType()
  {
    return m_strSMPPSystemType;
  }

  /// <summary>
  /// Validates the index first; an empty slot is filled with a new ipw81cy before the entry is
  /// returned.
  /// </summary>
  public ipw81cy getSMPPRecipient(int index)
  {
      checkSMPPRecipientIndex(index);
    return (ipw81cy)m_recipientList.am(index);
  }
  /// <summary>
  /// Throws 202 unless 0 &lt;= i &lt; m_recipientList.ad(). A null slot at i gets a fresh ipw81cy
  /// stored through ai.
  /// </summary>
  internal void checkSMPPRecipientIndex(int i)
  {
      if (!(i >= 0 && i < m_recipientList.ad())) throw new ipw81ex(202, "Invalid SMPPRecipientIndex.");
      if (m_recipientList.am(i) == null) m_recipientList.ai(new ipw81cy(), i);
  }

  /// <summary>
  /// Returns the field itself, so the caller works on the same list instance that the send methods
  /// read.
  /// </summary>
  public j2cs.ipw81b getSMPPRecipients()
  {
    return m_recipientList;
  }

  /// <summary>
  /// Mode 0 to 3 fills bits 0-1 of esm_class.
  /// </summary>
  public void setSMPPMessageMode(int newSMPPMessageMode)
  {
      if (!(newSMPPMessageMode >= 0 && newSMPPMessageMode <= 3)) throw new ipw81ex(623, "MessageMode must be between 0 and " + 3 + ".");
    m_iMessageMode = newSMPPMessageMode;
  }
  public int getSMPPMessageMode()
  {
    return m_iMessageMode;
  }

  /// <summary>
  /// Type 0 to 2 selects an entry of MESSAGE_TYPE_BITS.
  /// </summary>
  public void setSMPPMessageType(int newSMPPMessageType)
  {
      if (!(newSMPPMessageType >= 0 && newSMPPMessageType <= 2)) throw new ipw81ex(623, "MessageType must be between 0 and " + 2 + ".");
    m_iMessageType = newSMPPMessageType;
  }
  public int getSMPPMessageType()
  {
    return m_iMessageType;
  }

  public int getGSMSpecificFeatures()
  {
    return m_iGSMSpecificFeatures;
  }

  /// <summary>
  /// Value 0 to 3, placed in bits 6-7 of esm_class.
  /// </summary>
  public void setGSMSpecificFeatures(int newGSMSpecificFeatures)
  {
      if (!(newGSMSpecificFeatures >= 0 && newGSMSpecificFeatures <= 3)) throw new ipw81ex(623, "GSMSpecificFeatures must be between 0 and " + 3 + ".");
    m_iGSMSpecificFeatures = newGSMSpecificFeatures;
  }

  public int getANSISpecificFeatures()
  {
    return m_iANSISpecificFeatures;
  }

  /// <summary>
  /// Value 0 to 3, placed in bits 3-4 of esm_class.
  /// </summary>
  public void setANSISpecificFeatures(int newANSISpecificFeatures)
  {
      if (!(newANSISpecificFeatures >= 0 && newANSISpecificFeatures <= 3)) throw new ipw81ex(623, "ANSISpecificFeatures must be between 0 and " + 3 + ".");
    m_iANSISpecificFeatures = newANSISpecificFeatures;
  }

  /// <summary>
  /// When ipw81gf.c7 matches the stored value against "localhost", the base member cf() supplies
  /// the address in its place. Any other value is returned as stored.
  /// </summary>
  public string getSMPPEsmeAddress()
  {
      string addr = m_strSMPPEsmeAddress;
      if (ipw81gf.c7(addr, "localhost"))
          return cf();
      else
          return addr;
  }
  /// <summary>
  /// null is stored as ipw81cx.d, so the getter and the builders never receive null.
  /// </summary>
  public void setSMPPEsmeAddress(string newSMPPEsmeAddress)
  {
    m_strSMPPEsmeAddress = (newSMPPEsmeAddress != null) ? newSMPPEsmeAddress : ipw81cx.d;
  }

  public string getAddressRange()
  {
    return m_strAddressRange;
  }
  /// <summary>
  /// Sent as address_range in the bind request, so a change only takes effect at the next connect.
  /// </summary>
  public void setAddressRange(string newAddressRange)
  {
    m_strAddressRange = newAddressRange;
  }

  public int getSMPPSourceTON()
  {
    return m_iSMPPSourceTON;
  }
  /// <summary>
  /// The TON and NPI setters do no range checks. The source pair is written into bind, submit,
  /// data_sm, query, cancel and replace requests.
  /// </summary>
  public void setSMPPSourceTON(int newSMPPSourceTON)
  {
    m_iSMPPSourceTON = newSMPPSourceTON;
  }

  public int getSMPPSourceNPI()
  {
    return m_iSMPPSourceNPI;
  }
  public void setSMPPSourceNPI(int newSMPPSourceNPI)
  {
    m_iSMPPSourceNPI = newSMPPSourceNPI;
  }

  public int getSMPPDestinationTON()
  {
    return m_iSMPPDestinationTON;
  }
  /// <summary>
  /// The destination TON and NPI are written for each SME destination in submit_sm and
  /// submit_multi, and in data_sm and cancel requests.
  /// </summary>
  public void setSMPPDestinationTON(int newSMPPDestinationTON)
  {
    m_iSMPPDestinationTON = newSMPPDestinationTON;
  }

  public int getSMPPDestinationNPI()
  {
    return m_iSMPPDestinationNPI;
  }
  public void setSMPPDestinationNPI(int newSMPPDestinationNPI)
  {
    m_iSMPPDestinationNPI = newSMPPDestinationNPI;
  }

  public int getSMPPDataCoding()
  {
    return m_iSMPPDataCoding;
  }
  /// <summary>
  /// Written as data_coding by simpleSend; dataSend always writes 2 instead.
  /// </summary>
  public void setSMPPDataCoding(int newSMPPDataCoding)
  {
    m_iSMPPDataCoding = newSMPPDataCoding;
  }

  public int getProtocolId()
  {
    return m_iProtocolId;
  }
  /// <summary>
  /// Written as protocol_id by simpleSend.
  /// </summary>
  public void setProtocolId(int newProtocolId)
  {
    m_iProtocolId = newProtocolId;
  }

  //---------------
  //defaultable config & get/set methods (internal)
  //---------------
  protected internal override string c6(ipw81bi configurationString)
  {
      // Name-keyed access to settings. configurationString.a picks the key, and when c() is true
      // the branch returns the current value as text. Otherwise the new value is read with d(),
      // h() or i() and passed through the matching setter, so its range checks still apply. Set
      // branches end at the final return; keys not known here go to base.c6.
      if (configurationString.a("AddressRange"))
      {
          if (configurationString.c())
          {
              return (this.getAddressRange());
          }
          this.setAddressRange(configurationString.d());
      }
      else if (configurationString.a("SourceTON"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPSourceTON());
          }
          this.setSMPPSourceTON(configurationString.h());
      }
      else if (configurationString.a("SourceNPI"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPSourceNPI());
          }
          this.setSMPPSourceNPI(configurationString.h());
      }
      else if (configurationString.a("DestinationTON"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPDestinationTON());
          }
          this.setSMPPDestinationTON(configurationString.h());
      }
      else if (configurationString.a("DestinationNPI"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPDestinationNPI());
          }
          this.setSMPPDestinationNPI(configurationString.h());
      }
      else if (configurationString.a("ANSISpecificFeatures"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getANSISpecificFeatures());
          }
          this.setANSISpecificFeatures(configurationString.h());
      }
      else if (configurationString.a("GSMSpecificFeatures"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getGSMSpecificFeatures());
          }
          this.setGSMSpecificFeatures(configurationString.h());
      }
      else if (configurationString.a("MessageInError"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + m_iMessageInError);
          }
          // MessageInError has no setter, so any int is accepted here. c5 uses it for one reply
          // and then clears it.
          this.m_iMessageInError = configurationString.h();
      }
      else if (configurationString.a("MessageMode"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPMessageMode());
          }
          this.setSMPPMessageMode(configurationString.h());
      }
      else if (configurationString.a("MessageType"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPMessageType());
          }
          this.setSMPPMessageType(configurationString.h());
      }
      else if (configurationString.a("ProtocolId"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getProtocolId());
          }
          this.setProtocolId(configurationString.h());
      }
      else if (configurationString.a("DataCoding"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMPPDataCoding());
          }
          this.setSMPPDataCoding(configurationString.h());
      }
      else if (configurationString.a("HexString"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d);
          }
          // HexString is an action rather than a stored setting. The value goes through ipw81gf.b3
          // and ipw81gf.at and is sent at once by the byte overload of simpleSend. The result is
          // its message id, or its sequence number when sending is asynchronous.
          return simpleSend(ipw81gf.at(ipw81gf.b3(8, configurationString.d())));
      }
      else if (configurationString.a("MCReceipt"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getMCReceipt());
          }
          this.setMCReceipt(configurationString.h());
      }
      else if (configurationString.a("SMEAcknowledgement"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getSMEAcknowledgement());
          }
          this.setSMEAcknowledgement(configurationString.h());
      }
      else if (configurationString.a("IntermediateNotification"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getIntermediateNotification());
          }
          this.setIntermediateNotification(configurationString.i());
      }
      else if (configurationString.a("BindAsTransmitter"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getBindAsTransmitter());
          }
          this.setBindAsTransmitter(configurationString.i());
      }
      else if (configurationString.a("BindAsReceiver"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + this.getBindAsReceiver());
          }
          this.setBindAsReceiver(configurationString.i());
      }
      else if (configurationString.a("SynchronousSendMessage") || configurationString.a("SynchronousSendCommand"))
      {
          if (configurationString.c())
          {
              return (ipw81cx.d + m_bSynchronousSend);
          }
          m_bSynchronousSend = configurationString.i();
      }
      else if (configurationString.a("MessageInServiceType") && configurationString.c())
      {
          return (RESMessageInServiceType);
      }
      else if (configurationString.a("MessageInSourceAddressTON") && configurationString.c())
      {
          return ("" + RESMessageInSourceAddressTON);
      }
      else if (configurationString.a("MessageInSourceAddressNPI") && configurationString.c())
      {
          return ("" + RESMessageInSourceAddressNPI);
      }
      else if (configurationString.a("MessageInSourceAddress") && configurationString.c())
      {
          return (RESMessageInSourceAddress);
      }
      else if (configurationString.a("MessageInDestinationAddressTON") && configurationString.c())
      {
          return ("" + RESMessageInDestinationAddressTON);
      }
      else if (configurationString.a("MessageInDestinationAddressNPI") && configurationString.c())
      {
          return ("" + RESMessageInDestinationAddressNPI);
      }
      else if (configurationString.a("MessageInDestinationAddress") && configurationString.c())
      {
          return (RESMessageInDestinationAddress);
      }
      else if (configurationString.a("MessageInESMClass") && configurationString.c())
      {
          return ("" + RESMessageInESMClass);
      }
      else if (configurationString.a("MessageInProtID") && configurationString.c())
      {
          return ("" + RESMessageInProtID);
      }
      else if (configurationString.a("MessageInPriority") && configurationString.c())
      {
          return ("" + RESMessageInPriority);
      }
      else if (configurationString.a("messageInScheduledDelivery") && configurationString.c())
      {
          return (RESMessageInScheduledDelivery);
      }
      else if (configurationString.a("MessageInValidityPeriod") && configurationString.c())
      {
          return (RESMessageInValidityPeriod);
      }
      else if (configurationString.a("MessageInRegisteredDelivery") && configurationString.c())
      {
          return ("" + RESMessageInRegisteredDelivery);
      }
      else if (configurationString.a("MessageInReplaceIfPresent") && configurationString.c())
      {
          return ("" + RESMessageInReplaceIfPresent);
      }
      else if (configurationString.a("MessageInDataCoding") && configurationString.c())
      {
          return ("" + RESMessageInDataCoding);
      }
      else if (configurationString.a("MessageInSMDefaultMsgId") && configurationString.c())
      {
          return ("" + RESMessageInSMDefaultMsgId);
      }
      else if (configurationString.a("MessageInMessage") && configurationString.c())
      {
          return (RESMessageInMessage);
      }
      else if (configurationString.a("CustomTLV"))
      {
          if (configurationString.c())
          {
              return m_strCustomTLV;
          }
          // Stored as text and converted each time simpleSend or dataSend appends it.
          m_strCustomTLV = configurationString.d();
      }
      else
          return (base.c6(configurationString));


      return ipw81cx.d;
  }

  //---------------
  //public interface (not part of framework)
  //---------------
  public void addSMPPRecipient(int recipientType, string strAddress)
  {
      // The 256th entry is refused with error 623. recipientType 0 is later sent as an SME address
      // and any other value as a distribution list name.
      if (m_recipientList.ad() < 255)
      {
          ipw81cy newrecipient = new ipw81cy(strAddress, recipientType);
          m_recipientList.Add((object)newrecipient);
      }
      else
      {
          //cannot add new recipient because
          //we have reached maximum recipient count
          string strDescription = "Cannot add recipient: already reached max recipient count.";
          throw new ipw81ex(623, strDescription);
      }
  }
  public void simpleConnect(string user, string pass)
  {
      // Bypasses setUserId and setPassword, so no connected check is made. When already connected,
      // connect does nothing and the new credentials wait for the next bind.
      m_strUserid = user;
      m_strPassword = pass;
    connect();
  }
  public void connect()
  {
      // Synchronize access with other threads
      j2cs.ipw81s.c(base.w);
      try
      {
          // Binds only once per session. m_bConnected is set only after the bind reply, so a 622
          // thrown when the server goes away first leaves it false and a later call tries again.
          if (!(m_bConnected))
          {
              if (!g7())
              {
                  // A new session starts numbering at 1, so the bind below carries sequence 1.
                  m_iSequenceNumber = 1;
                  i4(true);
              }

              rBuffer = new ipw81gv();
              // The bind body follows SMPP field order: system id, password, system type,
              // interface version, TON, NPI and address range.
              rBuffer.ad(m_strUserid);
              rBuffer.ad(m_strPassword);
              rBuffer.ad(m_strSMPPSystemType);
              // This index cannot go out of range, because setSMPPVersion keeps m_iSMPPVersion
              // within 0-2.
              rBuffer.s(SMPP_VERSION_TO_BYTE[m_iSMPPVersion]);
              rBuffer.l(m_iSMPPSourceTON);
              rBuffer.l(m_iSMPPSourceNPI);
              rBuffer.ad(m_strAddressRange);

              switch (m_iBindAsTransciever)
              {
                  case BIND_TRANSCEIVER:
                      this.smppSendCommand(COMMAND_BTRX, rBuffer);
                      break;
                  case BIND_TRANSMITTER:
                      this.smppSendCommand(COMMAND_BT, rBuffer);
                      break;
                  case BIND_RECEIVER:
                      this.smppSendCommand(COMMAND_BR, rBuffer);
                      break;
              }

              // Set before c7, because c7 forwards only while m_bConnected is true.
              m_bConnected = true;
              c7(0, "OK.");
          }
      }
      finally
      {
          // Free thread lock
          j2cs.ipw81s.b(base.w);
      }
  }
  public void disconnect()
  {
    // Unbind is sent with nonstrictParams true, so a server that closes the link instead of
    // replying does not raise 622. m_bConnected is cleared once smppSendCommand returns.
    smppSendCommand(COMMAND_U, null, true);
    m_bConnected = false;
  }

  public void close()
  {
      // Synchronize access with other threads
      j2cs.ipw81s.c(base.w);
      try
      {
          try
          {
              // The unbind is attempted only for a bound session. The inner finally still calls
              // i4(false) whenever g7() holds, even if the unbind throws.
              if (m_bConnected)
              {
                  disconnect();
              }
          }
          finally
          {
              if (g7())
              {
                  // Force connection close
                  i4(false);
              }
          }
      }
      finally
      {
          j2cs.ipw81s.b(base.w);
      }
  }

  // Send a SMPP enquire link command
  public void enquireLink()
  {
      // Synchronize access with other threads
      j2cs.ipw81s.c(base.w);
      try
      {
          // No body is given, so smppSendCommandNoWait builds a header-only 16-byte PDU. The call
          // waits for the enquire_link_resp carrying the same sequence.
          this.smppSendCommand(COMMAND_ENQUIRE_LINK, null);
      }
      finally
      {
          // Free thread lock
          j2cs.ipw81s.b(base.w);
      }
  }

  public byte[] interactiveCommand(int commandId, byte[] commandParams)
  {
    // Sends a caller-built body under any command id. The header fields are written at offsets 0,
    // 4, 8 and 12 of the bytes taken from commandParams. In synchronous mode the whole response
    // PDU is returned; otherwise ipw81cx.b is returned at once and the reply is seen only through
    // c5.
    if (m_bSynchronousSend)
    {
        return smppSendCommand(commandId, new ipw81gv(commandParams)).d();
    }
    else
    {
        smppSendCommandNoWait(commandId, new ipw81gv(commandParams));
        return ipw81cx.b;
    }
  }

  protected internal ipw81gv smppSendCommand(int commandId, ipw81gv commandParams)
  {
    // Default overload: losing the connection during the wait raises 622.
    return smppSendCommand(commandId, commandParams, false);
  }
  protected internal ipw81gv smppSendCommand(int commandId, ipw81gv commandParams, bool nonstrictParams)
    {
        m_bIsWaitingResponse = true;
        ev();
        // From here on, every unclaimed packet c5 completes overwrites this value, and only one
        // carrying reqSequence ends the wait.
        m_iLastResponseReceived = -1;
        int reqSequence = m_iSequenceNumber;

        this.smppSendCommandNoWait(commandId, 0, commandParams);

        j2cs.ipw81s.c(base.w);
        try
        {
            // Ends when the matching sequence has been recorded or g7() turns false. Each pass
            // calls hw() and, while still waiting, ipw81d2.f on base.w, the same object c5 passes
            // to ipw81d2.f after a match.
            while (m_bIsWaitingResponse && g7())
            {
                hw();
                m_bIsWaitingResponse = !(m_iLastResponseReceived == reqSequence);
                if (m_bIsWaitingResponse) ipw81d2.f(base.w);
            }

            // A lost connection is an error unless nonstrictParams is set, as it is for unbind. In
            // that case the buffer of the last completed PDU is returned.
            if (!g7() && !nonstrictParams)
            {
                throw new ipw81ex(622, "Server disconnected before responding.");
            }
        }
        finally
        {
            j2cs.ipw81s.b(base.w);
        }
        return new ipw81gv(m_byPacketResponse);
    }
  protected internal void smppSendCommandNoWait(int commandId, ipw81gv commandParams)
  {
      // Takes the next sequence number and increments the counter, with command_status 0.
      smppSendCommandNoWait(commandId, m_iSequenceNumber++, 0, commandParams);
  }
  protected internal void smppSendCommandNoWait(int commandId, int statusLabel, ipw81gv commandParams)
  {
      // Same as above, but with an explicit command_status.
      smppSendCommandNoWait(commandId, m_iSequenceNumber++, statusLabel, commandParams);
  }
  protected internal void smppSendCommandNoWait(int commandId, int sequenceNumber, int statusLabel, ipw81gv commandParams)
    {
        // This overload takes the sequence number explicitly and leaves the counter untouched, so
        // server requests can be answered with their own sequence. A null body becomes a
        // header-only 16-byte PDU. Otherwise the length written is the full data length, header
        // included, as SMPP counts it. The PDU is logged with direction 0 before ir(data, 2) is
        // called.
        byte[] data = commandParams != null ? commandParams.d() : new byte[BUFFER_INIT_LENGTH];
        //header
        ipw81gf.ck(data.Length, data, LENGTH_OFFSET, 4);
        ipw81gf.ck(commandId, data, ID_OFFSET, 4);
        ipw81gf.ck(statusLabel, data, STATUS_OFFSET, 4);
        ipw81gf.ck(sequenceNumber, data, SEQUENCE_OFFSET, 4);

        string commandName = getCommandName(commandId);
        string statusDescription = getErrorDescription(statusLabel);
        fireLoggedEvent(0, data, data.Length, commandId, commandName, statusDescription, sequenceNumber);

        ir(data, 2);
  }

  public string simpleSend(string strMessage)
  {
    // The text is converted with ipw81gf.at before the 255 check, so the limit applies to the
    // converted bytes.
    return simpleSend(ipw81gf.at(strMessage));
  }

  // Send a simple SMPP SM
  private string simpleSend(byte[] strMessage)
  {
      // The length is checked before any connect, so an oversize body never opens a session.
      if (strMessage.Length > MAX_SHORT_MESSAGE)
      {
          string strDescription = "Message body too long: cannot be longer than " + 255 + ".";
          throw new ipw81ex(625, strDescription);
      }

      // Without a bound session, simpleSend binds here and the finally below closes again, making
      // it a one-shot session. A session that was already bound is left open.
      bool bIsNotPersistent = !(m_bConnected);
      try
      {
          if (bIsNotPersistent) this.connect();

          //write all params
          rBuffer = new ipw81gv();
          // The body follows submit_sm/submit_multi field order: service type, source TON, NPI and
          // address, the destinations, then esm_class and the remaining fields.
          rBuffer.ad(SMPP_ST_TO_TYPE[m_iSMPPServiceType]);
          rBuffer.l(m_iSMPPSourceTON);
          rBuffer.l(m_iSMPPSourceNPI);
          rBuffer.ad(getSMPPEsmeAddress());
          int iCommand;
          // submit_sm is used only for exactly one recipient of type 0. A single distribution
          // list, several recipients or an empty list all go as submit_multi, the last with a
          // destination count of 0.
          if (m_recipientList.ad() == 1 && getSMPPRecipient(0).a() == 0)
          {
              iCommand = COMMAND_S;
              rBuffer.l(m_iSMPPDestinationTON);
              rBuffer.l(m_iSMPPDestinationNPI);
              rBuffer.ad(getSMPPRecipient(0).b());
          }
          else
          {
              iCommand = COMMAND_SUBMIT_MULTI;
              // number_of_dests is a one-octet SMPP field, and addSMPPRecipient keeps the count at
              // or below 255.
              rBuffer.l(m_recipientList.ad());
              for (int i = 0; i < m_recipientList.ad(); i++)
              {
                  if (getSMPPRecipient(i).a() == 0)
                  {  // SME address
                      rBuffer.l(ITEM_TYPE_SME);
                      rBuffer.l(m_iSMPPDestinationTON);
                      rBuffer.l(m_iSMPPDestinationNPI);
                      rBuffer.ad(getSMPPRecipient(i).b());
                  }
                  else
                  { // Distribution List
                      rBuffer.l(ITEM_TYPE_DISTRIB); // type
                      rBuffer.ad(getSMPPRecipient(i).b());
                  }
              }
          }
          rBuffer.l(getEsmClass());
          rBuffer.l(getProtocolId());
          rBuffer.l(m_iMessagePriority);
          rBuffer.ad(m_strScheduledDelivery);
          rBuffer.ad(m_strValidityPeriod);
          // A single packed byte: MC receipt 1, SME acknowledgement 2 and intermediate
          // notification on give 1 | 8 | 16 = 25.
          rBuffer.s(getRegisteredDelivery());
          // Fills replace_if_present_flag, followed by data_coding and a 0 for sm_default_msg_id.
          rBuffer.ac(false);
          rBuffer.l(m_iSMPPDataCoding);
          rBuffer.l(0);
          // The message is the last mandatory field; custom TLV bytes, if any, come after it.
          rBuffer.dk(strMessage);

          if (m_strCustomTLV.Length > 0)
          {
              rBuffer.z(ipw81gf.at(ipw81gf.b3(8, m_strCustomTLV)));
          }

          if (!m_bSynchronousSend)
          {
              // Asynchronous mode returns the sequence number the request will carry instead of a
              // message id. With the counter at 7, iStatus is 7, the request goes out as 7 and the
              // counter moves to 8.
              int iStatus = m_iSequenceNumber;
              smppSendCommandNoWait(iCommand, 0, rBuffer);
              return "" + iStatus;
          }

          ipw81gv response = smppSendCommand(iCommand, rBuffer);

          // A response for which dj() returns 0 is reported as error 622.
          if (response.dj() == 0)
          {
              throw new ipw81ex(622, "Server disconnected before responding.");
          }

          m_strMessageId = response.f();

          // A submit_multi reply lists the failed destinations after the message id. Each one goes
          // through de as error 620, but the method still returns the message id, so partial
          // failure does not throw; two unsuccessful entries give two de calls.
          if (iCommand == COMMAND_SUBMIT_MULTI)
          {
              int noUnsuccess = response.e();
              for (int i = 0; i < noUnsuccess; i++)
              {
                  // TON and NPI must be read to advance to the address and status, even though
                  // only those two reach the event text.
                  byte destTon = response.e();
                  byte destNpi = response.e();
                  string destaddress = response.f();
                  int errorStatusCode = response.h();

                  string strDescription = "Message submission failed for \"" + destaddress + "\": " + getErrorDescription(errorStatusCode) + ".";
                  this.de(620, strDescription);
              }
          }
          return m_strMessageId;
      }
      finally
      {
          if (bIsNotPersistent) this.close();
      }
  }

  /// <summary>
  /// Sends data_sm to recipient 0 only, always synchronously, with the whole body in a
  /// message_payload TLV. The 65535 limit matches that TLV's 16-bit length field. An empty
  /// recipient list throws 202 from getSMPPRecipient. Unlike simpleSend, the one-shot bind and
  /// close run inside the lock on base.w.
  /// </summary>
  public string dataSend(byte[] strMessage)
  {
      if (strMessage.Length > 65535)
      {
          string strDescription = "Data body too long: cannot be longer than " + 65535 + ".";
          throw new ipw81ex(625, strDescription);
      }
      bool bIsNotPersistent = false;
      j2cs.ipw81s.c(base.w);
      try
      {
          try
          {
              bIsNotPersistent = !(m_bConnected);
              if (bIsNotPersistent) this.connect();

              //write all params
              rBuffer = new ipw81gv();
              rBuffer.ad(SMPP_ST_TO_TYPE[m_iSMPPServiceType]);
              rBuffer.l(m_iSMPPSourceTON);
              rBuffer.l(m_iSMPPSourceNPI);
              rBuffer.ad(getSMPPEsmeAddress());
              rBuffer.l(m_iSMPPDestinationTON);
              rBuffer.l(m_iSMPPDestinationNPI);
              rBuffer.ad(getSMPPRecipient(0).b());
              rBuffer.l(getEsmClass());
              rBuffer.s(getRegisteredDelivery());
              // data_coding is fixed at 2 here, whatever m_iSMPPDataCoding holds.
              rBuffer.l(2); // data coding
              if (m_strCustomTLV.Length > 0)
              {
                  rBuffer.z(ipw81gf.at(ipw81gf.b3(8, m_strCustomTLV)));
              }
              // The payload TLV is added after any custom TLV bytes.
              rBuffer.ae(TLV_MESSAGE_PAYLOAD, strMessage);
              ipw81gv response = smppSendCommand(COMMAND_SM_SEND, rBuffer);
              m_strMessageId = response.f();
              return m_strMessageId;
          }
          finally
          {
              if (bIsNotPersistent) this.close();
          }
      }
      finally
      {
          j2cs.ipw81s.b(base.w);
      }
  }

  public void queryMessage(string strMessageId)
  {
    // Sends query_sm with the given id and the source address, and does not bind on its own. The
    // reply is read as message id, final date, message state and error code, in that order, then
    // passed to messageStateQueryResult. strMessageId is overwritten with the id the server sends
    // back.
    j2cs.ipw81s.c(base.w);
    try
    {
        rBuffer = new ipw81gv();
        rBuffer.ad(strMessageId);
        rBuffer.l(m_iSMPPSourceTON);
        rBuffer.l(m_iSMPPSourceNPI);
        rBuffer.ad(getSMPPEsmeAddress());

        ipw81gv response = smppSendCommand(COMMAND_Q, rBuffer);
        strMessageId = response.f();
        string finalDate = response.f();
        int messageState = response.e();
        int errorStatusCode = response.e();
        messageStateQueryResult(strMessageId, messageState, errorStatusCode, finalDate);
    }
    finally
    {
        j2cs.ipw81s.b(base.w);
    }
  }

  public void cancelMessage(string sMessageId)
  {
      // cancel_sm names the message by id, source and destination. Only recipient 0 serves as
      // destination, so an empty recipient list throws 202 before anything is sent.
      j2cs.ipw81s.c(base.w);
      try
      {
          rBuffer = new ipw81gv();
          rBuffer.ad(SMPP_ST_TO_TYPE[m_iSMPPServiceType]);
          rBuffer.ad(sMessageId);
          rBuffer.l(m_iSMPPSourceTON);
          rBuffer.l(m_iSMPPSourceNPI);
          rBuffer.ad(getSMPPEsmeAddress());
          rBuffer.l(m_iSMPPDestinationTON);
          rBuffer.l(m_iSMPPDestinationNPI);
          rBuffer.ad(getSMPPRecipient(0).b());
          // send command cancel
          this.smppSendCommand(COMMAND_C, rBuffer);
      }
      finally
      {
          j2cs.ipw81s.b(base.w);
      }
  }

  public void replaceMessage(string sMessageId, string sMessage)
  {
      // The 255 limit is checked on sMessage.Length, in characters, before conversion with
      // ipw81gf.at.
      if (sMessage.Length > MAX_SHORT_MESSAGE)
      {
          string strDescription = "Message body too long: cannot be longer than " + MAX_SHORT_MESSAGE + ".";
          throw new ipw81ex(625, strDescription);
      }

      j2cs.ipw81s.c(base.w);
      try
      {
          rBuffer = new ipw81gv();
          rBuffer.ad(sMessageId);
          rBuffer.l(m_iSMPPSourceTON);
          rBuffer.l(m_iSMPPSourceNPI);
          rBuffer.ad(getSMPPEsmeAddress());
          // In replace_sm field order, the two ipw81cx.d values fill the schedule and validity
          // slots, and ac(false) fills the slot after registered delivery.
          rBuffer.ad(ipw81cx.d);
          rBuffer.ad(ipw81cx.d);
          rBuffer.s(getRegisteredDelivery());
          rBuffer.ac(false);
          rBuffer.dk(ipw81gf.at(sMessage));
          this.smppSendCommand(COMMAND_R, rBuffer);
      }
      finally
      {
          j2cs.ipw81s.b(base.w);
      }
  }

  private void config()
  {
      // Constructor defaults: calls @in and a8 on the base, sets the server address to ipw81cx.d
      // and the port to 2775.
      @in(ipw81cx.b);
      a8(10);
      setSMPPServerAddress(ipw81cx.d);
      setSMPPServerPort(2775);
  }

  //---------------
  //incoming data
  //---------------
  public override void c5(byte[] data, bool endOfData)
  {
      // Incoming bytes may hold part of a PDU or several PDUs, and m_iReadState carries progress
      // between calls. Example: a 24-byte PDU arrives as 10 and then 30 bytes. The first call
      // stores 10 header bytes. The second adds 6, reads length 24, copies the header, adds 8 body
      // bytes and dispatches; the remaining 16 bytes then start the next header.
      int offset = 0;
      int remaining = data.Length;
      while (remaining > 0)
      {
          int count;
          if (m_iReadState == 0 && remaining > 0)
          {
              // Takes only the bytes still missing from the 16-byte header.
              count = Math.Min(m_byHeader.Length - m_iBytesRead, remaining);
              j2cs.ipw81l.a(data, offset, m_byHeader, m_iBytesRead, count);
              m_iBytesRead += count;
              offset += count;
              remaining -= count;
              if (m_iBytesRead == m_byHeader.Length)
              {
                  // The length includes the header, so a value below 16 cannot be valid. State is
                  // reset, i4(false) is called if g7() holds, and error 2, "command length is
                  // invalid", goes to aa.
                  int pduLength = ipw81gf.cq(m_byHeader, LENGTH_OFFSET, 4);
                  if (pduLength < m_byHeader.Length)
                  {
                      m_iReadState = 0;
                      m_iBytesRead = 0;
                      if (g7())
                      {
                          i4(false);
                      }
                      aa(new ipw81ex(620, "SMPP protocol error: " + getErrorDescription(2) + "."));
                      return;
                  }
                  // Allocated at the announced size. A header-only PDU of length 16 is complete at
                  // once, because the check below finds m_iBytesRead equal to its length.
                  m_byPacketResponse = new byte[pduLength];
                  j2cs.ipw81l.a(m_byHeader, 0, m_byPacketResponse, 0, m_iBytesRead);
                  m_iReadState = 1;
              }
          }
          if (m_iReadState == 1 && remaining > 0)
          {
              // Takes only what this PDU still needs, so bytes of the next PDU stay in data for
              // the next loop pass.
              count = Math.Min(m_byPacketResponse.Length - m_iBytesRead, remaining);
              j2cs.ipw81l.a(data, offset, m_byPacketResponse, m_iBytesRead, count);
              m_iBytesRead += count;
              offset += count;
              remaining -= count;
          }
          if (m_iBytesRead == m_byPacketResponse.Length) m_iReadState = 2;
          if (m_iReadState == 2)
          {
              int packetLength = ipw81gf.cq(m_byPacketResponse, LENGTH_OFFSET, 4);
              m_iCommandId = ipw81gf.cq(m_byPacketResponse, ID_OFFSET, 4);
              m_iCommandStatus = ipw81gf.cq(m_byPacketResponse, STATUS_OFFSET, 4);
              int sequenceNumber = ipw81gf.cq(m_byPacketResponse, SEQUENCE_OFFSET, 4);
              string commandName = getCommandName(m_iCommandId);
              string statusDescription = getErrorDescription(m_iCommandStatus);
              // Each complete incoming PDU is logged with direction 1 before it is handled, error
              // responses included.
              fireLoggedEvent(1, m_byPacketResponse, packetLength, m_iCommandId, commandName, statusDescription, sequenceNumber);
              try
              {
                  // A non-zero command_status is passed to aa as error 620, and none of the
                  // branches below runs for this PDU.
                  if (m_iCommandStatus != 0)
                  {
                      string strDescription = "SMPP protocol error: " + getErrorDescription(m_iCommandStatus) + ".";
                      aa(new ipw81ex(620, strDescription));
                  }
                  else if (m_bIsWaitingResponse && (m_iCommandId & RESPONSE_FLAG) != 0 && sequenceNumber == m_iSequenceNumber - 1)
                  {
                      // A response matches when bit 31 of its id is set and its sequence equals
                      // m_iSequenceNumber - 1, the number of the last request sent with a
                      // counter-assigned sequence.
                      m_iLastResponseReceived = sequenceNumber;
                      ipw81d2.f(base.w);
                  }
                  else if (m_iCommandId == COMMAND_D)
                  {
                      // The esm_class fields are borrowed so the getters show the incoming
                      // esm_class during MessageIn. The finally restores them, so outgoing
                      // settings survive.
                      int oldEsmClass = getEsmClass();
                      try
                      {
                          ipw81gv pdu = new ipw81gv(m_byPacketResponse);
                          // Fields are read in deliver_sm order, one after another, because the
                          // string fields vary in length.
                          RESMessageInServiceType = pdu.f();
                          RESMessageInSourceAddressTON = pdu.e();
                          RESMessageInSourceAddressNPI = pdu.e();
                          RESMessageInSourceAddress = pdu.f();
                          RESMessageInDestinationAddressTON = pdu.e();
                          RESMessageInDestinationAddressNPI = pdu.e();
                          RESMessageInDestinationAddress = pdu.f();
                          RESMessageInESMClass = pdu.e();
                          RESMessageInProtID = pdu.e();
                          RESMessageInPriority = pdu.e();
                          RESMessageInScheduledDelivery = pdu.f();
                          RESMessageInValidityPeriod = pdu.f();
                          RESMessageInRegisteredDelivery = pdu.e();
                          RESMessageInReplaceIfPresent = pdu.g();
                          RESMessageInDataCoding = pdu.e();
                          RESMessageInSMDefaultMsgId = pdu.e();
                          RESMessageInMessage = pdu.c();
                          // An empty short message means the text may be in a message_payload TLV.
                          // Each TLV is a 2-byte tag and a 2-byte length, and TLVs with other tags
                          // are skipped by their length.
                          if (RESMessageInMessage.Length == 0)
                          {
                              // look for the message payload among the optional parameters
                              while (pdu.a())
                              {
                                  short tag = pdu.b();
                                  short length = pdu.b();
                                  if (tag == TLV_MESSAGE_PAYLOAD)
                                  {
                                      RESMessageInMessage = ipw81gf.ca(pdu.r(length));
                                      break;
                                  }
                                  pdu.k(length);
                              }
                          }
                          setEsmClass(RESMessageInESMClass);
                          fireMessageIn(RESMessageInSourceAddress, RESMessageInScheduledDelivery, RESMessageInValidityPeriod, RESMessageInMessage);
                          rBuffer = new ipw81gv();
                          // The reply body holds a single 0, the empty message_id of
                          // deliver_sm_resp.
                          rBuffer.l(0);
                          // A failure status is sent when base.t is non-null or MessageInError was
                          // set. MessageInError is used once and cleared, and a status of 0 here
                          // becomes 254, which getErrorDescription names "delivery failure".
                          if (base.t != null || m_iMessageInError != 0)
                          {
                              int status = m_iMessageInError;
                              m_iMessageInError = 0;
                              if (status == 0)
                              {
                                  status = 254;
                              }
                              // Replies reuse the server's sequence number through the
                              // four-argument overload, leaving m_iSequenceNumber unchanged.
                              smppSendCommandNoWait(RESPONSE_FLAG | COMMAND_D, sequenceNumber, status, rBuffer);
                          }
                          else
                          {
                              smppSendCommandNoWait(RESPONSE_FLAG | COMMAND_D, sequenceNumber, 0, rBuffer);
                          }
                          aa(null);
                      }
                      finally
                      {
                          setEsmClass(oldEsmClass);
                      }
                  }
                  else if (m_iCommandId == COMMAND_ENQUIRE_LINK)
                  {
                      // enquire_link is answered at once with a header-only response carrying the
                      // same sequence.
                      smppSendCommandNoWait(RESPONSE_FLAG | COMMAND_ENQUIRE_LINK, sequenceNumber, 0, null);
                  }
                  else
                  {
                      // Any other packet still records its sequence. This is the value
                      // smppSendCommand compares with reqSequence.
                      m_iLastResponseReceived = sequenceNumber;
                  }
              }
              catch (ipw81ex ex)
              {
                  // An ipw81ex from parsing or replying is passed to aa instead of propagating, so
                  // the state reset below still runs.
                  aa(ex);
              }
              // Reset for the next PDU; offset and remaining already point past this one.
              m_iReadState = 0;
              m_iBytesRead = 0;
          }
      }
  }

  //---------------
  //events
  //---------------
  public override void c8(string name, int code, string description, string extra)
  {
      // extra is dropped; only name, code and description reach the sink.
      if (m_eventSink != null)
      {
          m_eventSink.dn(name, code, description);
      }
  }
  public override void c7(int code, string description)
  {
      // Forwarded only while connected. connect sets m_bConnected first so that its "OK." event
      // gets through.
      if (m_eventSink != null && m_bConnected) m_eventSink.dn(code, description);
  }
  public override void c9(int code, string description)
  {
      // Cleared before the sink is notified, so handlers already see the unbound state and the
      // UserId, Password and SMPPVersion setters accept changes.
      m_bConnected = false;
      if (m_eventSink != null)
      {
          m_eventSink.@do(code, description);
      }
  }
  /// <summary>
  /// Also called by simpleSend once for each failed submit_multi destination.
  /// </summary>
  public override void de(int code, string description)
  {
      if (m_eventSink != null)
      {
          m_eventSink.dp(code, description);
      }
  }
  /// <summary>
  /// direction is 0 for PDUs sent by smppSendCommandNoWait and 1 for PDUs completed in c5.
  /// </summary>
  public virtual void fireLoggedEvent(int direction, byte[] pdu, int pduLength, int commandId, string commandName, string commandStatus, int sequenceNumber)
  {
      if (m_eventSink != null)
      {
          m_eventSink.dn(direction, pdu, pduLength, commandId, commandName, commandStatus, sequenceNumber);
      }
  }
  /// <summary>
  /// c5 raises this for each deliver_sm before the reply is built, so a handler can set
  /// MessageInError through c6 to reject that message.
  /// </summary>
  public virtual void fireMessageIn(string sourceAddress, string scheduledDelivery, string validityPeriod, string message)
  {
      if (m_eventSink != null)
      {
          m_eventSink.dn(sourceAddress, scheduledDelivery, validityPeriod, message);
      }
  }
  /// <summary>
  /// Called by queryMessage with the fields read from the query_sm_resp.
  /// </summary>
  public virtual void messageStateQueryResult(string messageId, int messageState, int errorCode, string finalDate)
  {
      if (m_eventSink != null)
      {
          m_eventSink.dn(messageId, messageState, errorCode, finalDate);
      }
  }

    //Private
    #region Private
    private int getEsmClass()
    {
        // Packs esm_class: mode in bits 0-1, type as bit 2 or bit 5, ANSI features in bits 3-4 and
        // GSM features in bits 6-7. Mode 1, type 2, ANSI 0 and GSM 1 give 1 | 32 | 0 | 64 = 97.
        return m_iMessageMode | MESSAGE_TYPE_BITS[m_iMessageType] | m_iANSISpecificFeatures << 3 | m_iGSMSpecificFeatures << 6;
    }

    private void setEsmClass(int esmClass)
    {
        // Inverse of getEsmClass: 97 gives GSM 1, ANSI 0, type bits 32 and so type 2, and mode 1.
        // If both type bits are set (36), no entry matches and m_iMessageType keeps its previous
        // value.
        m_iGSMSpecificFeatures = (esmClass & 192) >> 6;
        m_iANSISpecificFeatures = (esmClass & 24) >> 3;
        int typeBits = esmClass & 36;
        for (int i = 0; i < MESSAGE_TYPE_BITS.Length; i++)
        {
            if (typeBits == MESSAGE_TYPE_BITS[i])
            {
                m_iMessageType = i;
                break;
            }
        }
        m_iMessageMode = esmClass & 3;
    }

    private byte getRegisteredDelivery()
    {
        // Bits 0-1 hold the MC receipt, bits 2-3 the SME acknowledgement and bit 4 the
        // intermediate notification. The & 3 masks keep each field within its two bits.
        byte registeredDelivery = (byte)(m_iMCReceipt & 3);
        registeredDelivery |= (byte)((m_iSMEAcknowledgement & 3) << 2);
        registeredDelivery |= (byte)((m_bIntermediateNotification ? 1 : 0) << 4);
        return registeredDelivery;
    }

    private string getErrorDescription(int errorCode)
    {
        // Maps SMPP command_status codes, written in decimal here, to text. Codes not listed, such
        // as 9, get a generic message.
        switch (errorCode)
        {
            case 0: return "no error";
            case 1: return "message length is invalid";
            case 2: return "command length is invalid";
            case 3: return "command id is invalid";
            case 4: return "invalid bind status";
            case 5: return "already bound";
            case 6: return "invalid priority value";
            case 7: return "invalid registered delivery value";
            case 8: return "MC error (system unavailable)";
            case 10: return "invalid source address";
            case 11: return "invalid destination address";
            case 12: return "invalid message id";
            case 13: return "bind operation failed";
            case 14: return "invalid password";
            case 15: return "invalid user id";
            case 17: return "cancel operation failed";
            case 19: return "replace operation failed";
            case 20: return "message queue full";
            case 21: return "invalid service type";
            case 51: return "invalid number of recipients";
            case 52: return "invalid distribution list name";
            case 64: return "invalid recipient type";
            case 66: return "submit with replace option invalid";
            case 67: return "invalid esm class";
            case 68: return "cannot submit to distribution list";
            case 69: return "submit operation failed";
            case 72: return "invalid source TON (Type Of Number)";
            case 73: return "invalid source NPI (Numbering Plan Indicator)";
            case 80: return "invalid destination TON (Type Of Number)";
            case 81: return "invalid destination NPI (Numbering Plan Indicator)";
            case 83: return "invalid system type";
            case 84: return "invalid replace if present value";
            case 85: return "invalid number of messages";
            case 88: return "message throttled (exceeded message limit)";
            case 97: return "invalid scheduled delivery value";
            case 98: return "invalid expiration date";
            case 99: return "invalid message id";
            case 100: return "receiver temporary application error (retry message)";
            case 101: return "receiver permanent application error (do not retry message)";
            case 102: return "receiver reject errpr (message rejected)";
            case 103: return "query operation failed";
            case 192: return "error in TLV options";
            case 193: return "TLV not allowed for this PDU";
            case 194: return "invalid TLV length";
            case 195: return "missing an expected TLV";
            case 196: return "invalid TLV value";
            case 254: return "delivery failure";
            case 255: return "unknown error";
            case 256: return "unauthorized use of service type";
            case 257: return "operation prohibited due to use";
            case 258: return "service type unavailable";
            case 259: return "service type denied due to use";
            case 260: return "invalid data coding scheme";
            case 261: return "invalid source address sub unit";
            case 262: return "invalid destination address sub unit";
            case 263: return "invalid broadcast frequency interval";
            case 264: return "invalid broadcast alias name";
            case 265: return "invalid broadcast area format";
            case 266: return "invalid number of broadcast areas";
            case 267: return "invalid broadcast content type";
            case 268: return "invalid broadcast message class";
            case 269: return "broadcast operation failed";
            case 270: return "query broadcast operation failed";
            case 271: return "cancel broadcast operation failed";
            default: return "no error description available";
        }
    }

    private string getCommandName(int commandId)
    {
        string name = "";
        // Bit 31 marks a response. It is stripped so one table serves both directions: 0x80000004
        // becomes 4 and yields "Submit SM Response".
        bool isResponse = (commandId & int.MinValue) == int.MinValue;
        if (isResponse)
        {
            commandId &= int.MaxValue;
        }
        switch (commandId)
        {
            case 0:
                name = SMPP_NO_ERROR_SECS;
                break;
            case COMMAND_BR:
                name = SMPP_BIND_RECEIVER_SECS;
                break;
            case COMMAND_BT:
                name = SMPP_BIND_TRANSMITTER_SECS;
                break;
            case COMMAND_Q:
                name = SMPP_QUERY_SM_SECS;
                break;
            case COMMAND_S:
                name = SMPP_SUBMIT_SM_SECS;
                break;
            case COMMAND_D:
                name = SMPP_DELIVER_SM_SECS;
                break;
            case COMMAND_U:
                name = SMPP_UNBIND_SECS;
                break;
            case COMMAND_R:
                name = SMPP_REPLACE_SM_SECS;
                break;
            case COMMAND_C:
                name = SMPP_CANCEL_SECS;
                break;
            case COMMAND_BTRX:
                name = SMPP_BIND_TRANSCEIVER_SECS;
                break;
            case COMMAND_ENQUIRE_LINK:
                name = SMPP_ENQUIRE_LINK_SECS;
                break;
            case COMMAND_SUBMIT_MULTI:
                name = SMPP_SUBMIT_MULTI_SECS;
                break;
            case COMMAND_SM_SEND:
                name = SMPP_SM_SEND_SECS;
                break;
            default:
                // Unknown ids still get " Response" appended when bit 31 is set.
                name = "Unrecognized command";
                break;
        }
        if (isResponse)
        {
            name += " Response";
        }
        return name;
    }

    static ipw81ec()
    {
        // Runs once per type, before any instance can call getCommandName.
        SMPP_NO_ERROR_SECS = "No Operation";
        SMPP_BIND_RECEIVER_SECS = "Bind As Receiver";
        SMPP_BIND_TRANSMITTER_SECS = "Bind As Transmitter";
        SMPP_QUERY_SM_SECS = "Query SM";
        SMPP_SUBMIT_SM_SECS = "Submit SM";
        SMPP_DELIVER_SM_SECS = "Deliver SM";
        SMPP_UNBIND_SECS = "Unbind";
        SMPP_REPLACE_SM_SECS = "Replace SM";
        SMPP_CANCEL_SECS = "Cancel SM";
        SMPP_BIND_TRANSCEIVER_SECS = "Bind As Transceiver";
        SMPP_ENQUIRE_LINK_SECS = "Enquire Link";
        SMPP_SUBMIT_MULTI_SECS = "Submit Multi";
        SMPP_SM_SEND_SECS = "Data SM";
    }
    #endregion

}
}
