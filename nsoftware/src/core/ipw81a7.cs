/*
 * Implements an FTP client on top of a line-oriented control connection. Each public operation
 * sets its inputs and passes a numeric action code to Do_Execute. Do_Execute runs one action at a
 * time under the instance lock and logs on first when needed. Control commands go through
 * _sendCommand and _readReply, while transfers and listings open a second connection through
 * _setupDataConnection and pump DoEvents until the data channel's DataMode drops back to 0.
 * Afterwards Do_Execute drains that channel, closes the streams it owns, reads any reply still
 * owed and throws the first error it recorded. ParseDirEntry splits listing lines into fields for
 * OnDirList, which fills _dirEntries, and events raised off the owner thread are queued and waited
 * for.
 */
using System;
using System.IO;
using nsoftware.core.j2cs;


namespace nsoftware.core {
internal class ipw81a7 : ipw81c8 {
  /* Regular expressions */
  // Used to recognise UNIX and DOS style server listings.

  private static string _sp0  = @"\s+";  // white space (spaces and tabs) as token delimiter
  private static string _msk0 = @"(.*)"; // match group for the rest of the line
  // UNIX regexps
  private static string _regRWX = "([dl\\-])(?:(?:[r\\-][w\\-][x\\-]){3})"; // Match dir or link followed by 3 rwx's

  private static string _regEhmDay   =  @"[ \d]\d";   // day " 5" or "05"
  private static string _regEhmMonth = @"[A-Z][a-z][a-z]"; // month "Jan"
  /// <summary>
  /// One- or two-digit day with no leading space, unlike _regEhmDay.
  /// </summary>
  private static string _regEml2Day =  @"\d?\d";

  /// <summary>
  /// Day-before-month order, e.g. " 5 Jan" or "05 Jan".
  /// </summary>
  private static string _regEhmTime  = _regEhmDay   + _sp0 + _regEhmMonth;
  /// <summary>
  /// Month-before-day order, e.g. "Jan  5" or "Jan 05".
  /// </summary>
  private static string _regEml2Time = _regEhmMonth + _sp0 + _regEhmDay;
  /// <summary>
  /// Two numeric fields, each followed by exactly one word character, separated by white space.
  /// </summary>
  private static string _regYyTime   = _regEml2Day  + @"\w" + _sp0 + _regEhmDay + @"\w";

  /// <summary>
  /// Non-capturing alternation of the three day/month layouts, so the whole date forms one piece
  /// inside _regDTy.
  /// </summary>
  private static string _regTime = @"(?:(?:"
    + _regEhmTime   + ")|(?:"
    + _regEml2Time  + ")|(?:"
    + _regYyTime    + "))";

  /// <summary>
  /// Four digits with an optional trailing word character.
  /// </summary>
  private static string _regHmOrYear="(?:" + @"\d\d\d\d\w?" + ")";
  /// <summary>
  /// Hour and minute such as "9:41" or "12:05 PM"; the AM/PM suffix is optional.
  /// </summary>
  private static string _regHourMin = @"(?:" + @"\d{1,2}:" + @"\d\d(?:" + _sp0 + @"(?:AM|PM))?" + ")";
  /// <summary>
  /// Capturing group that holds the date plus the year or time; in _regEntrySameLine it is group 3,
  /// which ParseDirEntry reads as the time text.
  /// </summary>
  private static string _regDTy  = @"(" + _regTime + _sp0 +@"(?:" + _regHmOrYear + "|" + _regHourMin + "))";

  private static string _regBytes = @"\d+"; // matches number of bytes in file

  // Match names without spaces.
  private static string _regNames = @"(?:\S+" + _sp0 + "){0,2}" + @"\S+";

  private static string _regGroupBytes    = @"(\d+)";     // match group for byte column
  /// <summary>
  /// UNIX long-listing line with four groups: 1 the type letter, 2 the size, 3 the date and time, 4
  /// the rest of the line as the name. For example, "-rw-r--r-- 1 u g 120 Jan  5 10:00 a.txt" gives
  /// "-", "120", "Jan  5 10:00" and "a.txt". Up to three name tokens may sit between the link count
  /// and the size.
  /// </summary>
  private static string _regEntrySameLine = _regRWX
    + _sp0 + _regBytes
    + _sp0 + _regNames
    + _sp0 + _regGroupBytes
    + _sp0 + _regDTy
    + _sp0 + _msk0;

  // DOS/Windows
  private static string _regDateTimeDOS = @"(\d\d-\d\d-\d\d" + _sp0 + @"\d\d:\d\d(?:AM|PM)?)"; // dos dir
  /// <summary>
  /// Size column of a DOS listing: either the literal &lt;DIR&gt; marker or digits.
  /// </summary>
  private static string _regDOSSize     = @"(<DIR>|\d+)";
  /// <summary>
  /// DOS listing line with three groups: 1 the date and time, 2 the size or &lt;DIR&gt;, 3 the rest
  /// of the line as the name.
  /// </summary>
  private static string _regEntrySameLineDOS = _regDateTimeDOS
    + _sp0 + _regDOSSize
    + _sp0 + _msk0;


  /// <summary>
  /// Raw text for action 17; when it is empty, that action only reads the next reply.
  /// </summary>
  private string _command = "";
  private ipw81by _dataIn = null; // data channel
  /// <summary>
  /// Action code of the running operation; 0 means idle. Do_Execute uses it to refuse overlapping
  /// calls and to let Abort wait for the running call to finish.
  /// </summary>
  private int _currentAction = 0;
  /// <summary>
  /// 0 leaves the server's type alone, 1 sends TYPE A, 2 sends TYPE I.
  /// </summary>
  internal int _transferMode = 0;
  /// <summary>
  /// Kept as text; Do_Execute parses it on every action and sends REST only when it is not "0".
  /// </summary>
  private string _startByte = "0";
  /// <summary>
  /// Prefixes from IgnoreEntries; a listing line that starts with any of them, compared
  /// case-insensitively, is dropped.
  /// </summary>
  private string[] _listingIgnoreFormats = new string[0];
  /// <summary>
  /// Three-digit reply codes that do not raise an error; reset to empty at the end of every action.
  /// </summary>
  private string[] _ignoredReplyCodes = new string[0];
  /// <summary>
  /// When set, the USER reply loop also skips lines that do not start with a digit.
  /// </summary>
  private bool _multilineBanner_ = false;
  private bool _passive = false;
  private string _user = "";
  private string _ftpProxyUser = "";
  private string _password = "";
  private string _account = "";
  private bool _loggedIn = false;
  private string _remotePath = "";
  private string _remoteFile = "";
  private string _renameTo = "";
  /// <summary>
  /// When set, a custom Command accepts a 1xx reply as the final one.
  /// </summary>
  private bool _singleLineCommandResponse = false;
  /// <summary>
  /// Cleared when a command is sent and set once its reply has been read; if it is still false,
  /// Do_Execute reads the leftover reply at the end of the action.
  /// </summary>
  private bool _responseRead = false;
  private bool _overwrite = true;
  private bool _useEPSV = false;
  private bool _useEPRT = false;
  private bool _blockConnectOnPASV_ = false;
  /// <summary>
  /// Passive mode connects to the control connection's address instead of the host in the PASV
  /// reply; this flag does not affect EPSV.
  /// </summary>
  private bool _useRemoteHostAddressForPassive = false;
  /// <summary>
  /// When non-empty, sent as the PORT/EPRT argument in place of the computed local address and
  /// port.
  /// </summary>
  private string _activeModePORTAddress = ipw81cx.Empty;
  /// <summary>
  /// -1 stores every listing entry and a positive value caps how many are stored; 0 or any other
  /// negative value stores none.
  /// </summary>
  private int _maxDirEntries = -1;
  private ipw81ak _dirEntryFormat = null;
  private ipw81en _dirEntryRegex = null;
  private string _dirEntryPattern = "";
  /// <summary>
  /// Group indexes read from DirEntryPattern; -1 means that field is not taken from the match.
  /// </summary>
  private int _sizeGroup = -1;
  private int _timeGroup = -1;
  private int _nameGroup = -1;
  private int _isDirGroup = -1;
  /// <summary>
  /// Text the _isDirGroup capture must equal exactly for an entry to count as a directory.
  /// </summary>
  private string _isDirValue = "";
  /// <summary>
  /// Built-in UNIX and DOS patterns, tried in that order only when the custom pattern does not
  /// match and no DirEntryFormat is set.
  /// </summary>
  private ipw81en _regEntrySameLinePattern = new ipw81en(_regEntrySameLine,5);
  private ipw81en _regEntrySameLineRightAlignedC2Pattern = new ipw81en(_regEntrySameLineDOS,5);
  private ipw81e9 _owner = null;
  /// <summary>
  /// Holds events raised off the owner thread until DoEvents dispatches them on the owner thread.
  /// </summary>
  private ipw81ed _eventQueue = null;
  /// <summary>
  /// SynchronizeDIEvents; when true, transfer and listing events from other threads go through
  /// _eventQueue.
  /// </summary>
  private bool _autoSync = true;
  /// <summary>
  /// Filled by OnDirList; cleared before each listing and after every directory change.
  /// </summary>
  private ipw81b _dirEntries = new ipw81b();
  /// <summary>
  /// Controls whether SIZE is requested before a download and whether the Transfer event computes a
  /// percentage.
  /// </summary>
  private bool _calculatePercent = true;

  /// <summary>
  /// Init runs first so that _owner is set when the parent is an ipw81e9. InitFTPClient then
  /// creates the event queue and the data channel, which most other members use without a null
  /// check.
  /// </summary>
  public ipw81a7(Object ipwclass, Object owner) : base(ipwclass, owner) { Init(ipwclass); InitFTPClient(); }
  public override void Init(Object parent) {
    if (parent is ipw81e9) _owner = (ipw81e9) parent;
    base.Init(parent);
  }
  /// <summary>
  /// Defaults: control port 21, line mode so replies arrive as lines, active mode, and no transfer
  /// type.
  /// </summary>
  private void InitFTPClient() {
    _eventQueue = new ipw81ed(this, this.instanceId);
    _dataIn       = new ipw81by(this, this.instanceId);
    this.RemotePort(21);
    this.Eol(ipw81cx.DefaultEol);
    this.LineMode(true);
    _currentAction = 0;
    _transferMode = 0;
    _passive = false;
    _overwrite = true;
    _useEPSV = _useEPRT = false;
    _blockConnectOnPASV_ = false;
    _useRemoteHostAddressForPassive = false;
    _loggedIn = false;
    _singleLineCommandResponse = false;
    InitSettings();
  }

  /* Public Methods */

  public void Abort() {Do_Execute(1);}
  public void Append() {Do_Execute(12);}
  /// <summary>
  /// DeleteFile, MakeDirectory and RemoveDirectory overwrite RemoteFile, so a later Download or
  /// Upload uses that name.
  /// </summary>
  public void DeleteFile(String remoteFile) {RemoteFile(remoteFile); Do_Execute(6);}
  public void Download() {Do_Execute(4);}
  /// <summary>
  /// Reaches Do_Execute(0), which closes both connections without sending ABOR.
  /// </summary>
  public override void Interrupt() {
    Cancel();
  }
  public void ListDirectory() {Do_Execute(8);}
  public void ListDirectoryLong() {Do_Execute(9);}
  public void Logoff() {Do_Execute(3);}
  public void Logon() {Do_Execute(2);}
  public void MakeDirectory(String remoteFile) {RemoteFile(remoteFile); Do_Execute(10);}
  public void RemoveDirectory(String remoteFile) {RemoteFile(remoteFile); Do_Execute(11);}
  /// <summary>
  /// Renames the current RemoteFile to newName by sending RNFR and then RNTO.
  /// </summary>
  public void RenameFile(String newName) {_renameTo = newName; Do_Execute(7);}
  public void StoreUnique() {Do_Execute(13);}
  public void Upload() {Do_Execute(5);}
  /// <summary>
  /// A non-null stream clears localFile so Do_Execute uses the stream; passing null leaves any
  /// local file in place.
  /// </summary>
  public void SetUploadStream(ipw81n stream) {UploadStream(stream); if(stream != null) {localFile = ipw81cx.Empty;}}
  public void SetDownloadStream(ipw81n stream) {DownloadStream(stream); if(stream != null) {localFile = ipw81cx.Empty;}}

  /// <summary>
  /// Named configuration settings: each branch either stores the parsed value or, when getting,
  /// returns it as text. Unknown names go to the base class, and setters return an empty string.
  /// </summary>
  protected internal override String CreateProperty(ipw81bi parser) {
    // Both names set and read the same flag.
    if (parser.IsNext("BlockConnectOnPASV") || parser.IsNext("ConnectDIFirst")) {
      if (!parser.IsGetting()) {_blockConnectOnPASV(parser.GetBool()); }
      else { return ipw81cx.Empty + _blockConnectOnPASV(); }
    } else if (parser.IsNext("MultilineBanner")) {
      if (!parser.IsGetting()) {_multilineBanner_ = parser.GetBool(); }
      else { return "" + _multilineBanner_; }
    } else if (parser.IsNext("FTPProxyUser")) {
      if (!parser.IsGetting()) {_ftpProxyUser = parser.GetValue(); }
      else { return _ftpProxyUser; }
    } else if (parser.IsNext("PortRange")) {
      // Data-channel settings are forwarded to _dataIn rather than stored here.
      if (!parser.IsGetting()) {_dataIn.PortRange(parser.GetValue()); }
      else { return ipw81cx.Empty + _dataIn.PortRange(); }
    } else if (parser.IsNext("UseRemoteHostAddressForPassive")) {
      if (!parser.IsGetting()) {_useRemoteHostAddressForPassive = parser.GetBool(); }
      else { return ipw81cx.Empty + _useRemoteHostAddressForPassive; }
    } else if (parser.IsNext("ActiveModePORTAddress")) {
      if (!parser.IsGetting()) {_activeModePORTAddress = parser.GetString(); }
      else { return ipw81cx.Empty + _activeModePORTAddress; }
    } else if (parser.IsNext("MaxDirEntries")) {
      if (!parser.IsGetting()) {_maxDirEntries = parser.GetInt(); }
      else { return ipw81cx.Empty + _maxDirEntries; }
    } else if (parser.IsNext("UseEPSV")) {
      if (!parser.IsGetting()) {_useEPSV = parser.GetBool(); }
      else { return ipw81cx.Empty + _useEPSV; }
    } else if (parser.IsNext("UseEPRT")) {
      if (!parser.IsGetting()) {_useEPRT = parser.GetBool(); }
      else { return ipw81cx.Empty + _useEPRT; }
    } else if (parser.IsNext("SingleLineCommandResponse")) {
      if (!parser.IsGetting()) {_singleLineCommandResponse = parser.GetBool(); }
      else { return ipw81cx.Empty + _singleLineCommandResponse; }
    } else if (parser.IsNext("DirEntryFormat")) {
      // ParseDirEntry uses this object only when there is no DirEntryPattern regex or that regex
      // does not match.
      if (!parser.IsGetting()) {_dirEntryFormat = new ipw81ak(parser.GetString()); }
      else { return _dirEntryFormat != null ? (_dirEntryFormat.ToPropertyString()) : ipw81cx.Empty; }
    } else if (parser.IsNext("DirEntryPattern")) {
      if (!parser.IsGetting()) {DirEntryPattern(parser.GetString()); }
      else { return DirEntryPattern(); }
    } else if (parser.IsNext("IgnoreEntries")) {
      // Comma-separated list of prefixes; getting it returns the same list joined with commas.
      if (!parser.IsGetting()) {_listingIgnoreFormats = ipw81gf.Tokenize(parser.GetString(), ",", true, false); }
      else { return ipw81gf.JoinList(_listingIgnoreFormats, ","); }
    } else if (parser.IsNext("SynchronizeDIEvents")) {
      if (!parser.IsGetting()) {_autoSync = parser.GetBool(); }
      else { return ipw81cx.Empty + _autoSync; }
    } else if (parser.IsNext("CalculatePercentDone")) {
      if (!parser.IsGetting()) {CalculatePercentDone(parser.GetBool()); }
      else { return "" + CalculatePercentDone(); }
    } else if (parser.IsNext("DILingerTime")) {
      if (!parser.IsGetting()) {_dataIn.LingerTime(parser.GetInt()); }
      else { return "" + _dataIn.LingerTime(); }
    } else if (parser.IsNext("DILinger")) {
      if (!parser.IsGetting()) {_dataIn.Linger(parser.GetBool()); }
      else { return "" + _dataIn.Linger(); }
    } else if (parser.IsNext("DIMaxLineLength")) {
      if (!parser.IsGetting()) {_dataIn.MaxLineLength(parser.GetInt()); }
      else { return "" + _dataIn.MaxLineLength(); }
    } else { return base.CreateProperty(parser); }
    return ipw81cx.Empty;
  }
  /// <summary>
  /// A non-empty local file drops the upload stream, so Do_Execute reads from the file; an empty
  /// value keeps the stream.
  /// </summary>
  public new void LocalFile(String value) {
    base.LocalFile(value);

    // A local file replaces any upload stream.
    if (localFile.Length != 0) uploadStream = null;
  }

  public bool CalculatePercentDone() {return _calculatePercent;}
  public void CalculatePercentDone(bool bCalculatePercentDone) {_calculatePercent = bCalculatePercentDone;}

  /* Private Methods */
  private bool _blockConnectOnPASV() {return _blockConnectOnPASV_;}
  private void _blockConnectOnPASV(bool bBlockConnectOnPASV) {_blockConnectOnPASV_ = bBlockConnectOnPASV;}

  /// <summary>
  /// Applies the timeout to both the data channel and the control connection while holding the
  /// instance lock.
  /// </summary>
  public override void Timeout(int value) {
    ipw81s.Enter(instanceId);
    try {
      if (_dataIn != null) _dataIn.Timeout(value);
      base.Timeout(value);
    } finally {
      ipw81s.Exit(instanceId);
    }
  }

  /// <summary>
  /// Buffer sizes are kept the same on the control connection and the data channel.
  /// </summary>
  public override void InBufferSize(int value) {
    ipw81s.Enter(instanceId);
    try {
      base.InBufferSize(value);
      _dataIn.InBufferSize(value);
    } finally {
      ipw81s.Exit(instanceId);
    }
  }

  public override void OutBufferSize(int value) {
    ipw81s.Enter(instanceId);
    try {
      base.OutBufferSize(value);
      _dataIn.OutBufferSize(value);
    } finally {
      ipw81s.Exit(instanceId);
    }
  }

  /// <summary>
  /// Also clears localFile, which is shared with the base class.
  /// </summary>
  private void InitSettings() {
    _user = _password = _account = localFile = _remotePath = _remoteFile = ipw81cx.Empty;
    _calculatePercent = true;
  }

  public void Overwrite(bool bOverwrite) {_overwrite = bOverwrite;}
  public bool Overwrite() {return _overwrite;}

  public String DirEntryPattern() {return _dirEntryPattern;}
  /// <summary>
  /// The format is "name,size,time,isDir[=value]|regex". For example, "4,2,1,3=&lt;DIR&gt;|pattern"
  /// reads the name from group 4, the size from 2 and the time from 1, and treats an entry as a
  /// directory when group 3 equals "&lt;DIR&gt;". Null or empty turns the custom regex off but
  /// keeps the old group indexes.
  /// </summary>
  public void DirEntryPattern(String bvListingPattern)
  {
    if(bvListingPattern == null || bvListingPattern.Length == 0){
      _dirEntryRegex = null;
    } else {
      // The text before the first "|" is the group list; everything after it, which may itself
      // contain "|", is the regex.
      int spos = bvListingPattern.IndexOf("|");
      String[] fields = ipw81gf.Split(ipw81gf.Mid(bvListingPattern,0,spos),",",true);
      _nameGroup = Int32.Parse(fields[0]);
      _sizeGroup = Int32.Parse(fields[1]);
      _timeGroup = Int32.Parse(fields[2]);
      String[] subFields = ipw81gf.Split(fields[3],"=",true);
      _isDirGroup = Int32.Parse(subFields[0]);
      _isDirValue = "";
      // Without "=value", _isDirValue stays empty, so an entry is a directory when its group text
      // is empty.
      if(subFields.Length>1) {
        _isDirValue = subFields[1];
      }
      _dirEntryRegex = new ipw81en(ipw81gf.SubstringFrom(bvListingPattern,spos+1),5);
    }
    _dirEntryPattern = bvListingPattern;
  }

  // Checks whether RemoteFile shows up in a name listing of the server.
  public bool FileExists() {
    if (!IsConnected())
      Logon();
    // MaxDirEntries is lifted during the listing so the search sees every name, and it is restored
    // in the finally block.
    int maxEntries = _maxDirEntries;
    _maxDirEntries = -1;
    try
    {
      DoEvents();
      // ListDirectory sends NLST with RemoteFile itself as the argument.
      ListDirectory();
      for (int indexDirEntries = 0; indexDirEntries < _dirEntries.Count(); indexDirEntries++) {
        ipw81fm de = (ipw81fm) _dirEntries.Get(indexDirEntries);
        // Names are compared case-insensitively, so "A.TXT" matches "a.txt".
        if(ipw81gf.EqualsIgnoreCase(_remoteFile, de.FileName())) {
          return true;
        }
      }
    } catch (Exception) {
    } finally {
      // Any listing error is swallowed and the pending error cleared, so a failure yields false
      // instead of throwing. The entries are also cleared, so DirEntries is empty afterwards.
      SetPendingError(null);
      _dirEntries.Clear();
      _maxDirEntries = maxEntries;
    }
    return false;
  }
  private void _sendCommand(String command)
  {
    _sendCommand(command,null,false,true);
  }
  private void _sendCommand(String command, String bvParams)
  {
    _sendCommand(command,bvParams,false,true);
  }
  /// <summary>
  /// Used for custom commands, where a 1xx reply may end the wait.
  /// </summary>
  private void _sendCommandParams(String command, String bvParams, bool acceptPreliminary)
  {
    _sendCommand(command,bvParams,acceptPreliminary,true);
  }
  /// <summary>
  /// Builds "COMMAND params", logs it as PITrail direction 0 and sends it with CRLF. When readReply
  /// is false, the caller must read the reply itself.
  /// </summary>
  private void _sendCommand(String command, String bvParams, bool acceptPreliminary, bool readReply)
  {
    String cmd = command;
    if(!(bvParams == null|| (bvParams.Length <= 0))){
      // A CR or LF in the parameter would let one call send more than one command line, so such a
      // parameter is refused.
      if (bvParams.IndexOf('\r') >= 0 || bvParams.IndexOf('\n') >= 0)
        throw new ipw81ex(141, "Invalid line break in command parameter.");
      cmd = cmd + " " + bvParams;
    }
    OnPITrail(0, cmd);
    // Cleared before sending, so Do_Execute knows a reply is still owed if reading is skipped or
    // fails.
    _responseRead = false;
    SendLine(cmd + ipw81cx.CRLF);
    if (readReply)
      _readReply(acceptPreliminary);
  }
  private void _readReply(bool acceptPreliminary) {
    _readReply(acceptPreliminary, true);
  }
  // Reads server lines until a complete reply has arrived.
  private void _readReply(bool acceptPreliminary, bool throwOnError) {
    // Holds the three-digit code and a space while a multi-line reply is in progress; code[0] ==
    // '\0' means no multi-line reply is open.
    char[] code = new char[5];
    bool done = false;
    ipw81ex error = null;
    while (!done) {
      // Blank lines are skipped but still logged.
      do {
        ReadResponseLine();
        OnPITrail(1, lastResponse);
      } while (lastResponse.Length == 0);
      if (code[0] == '\0') {
        // A line such as "230-Welcome" opens a multi-line reply: "230 " is remembered and reading
        // continues.
        if (lastResponse.Length > 3 && lastResponse[3] == '-') {
          code[0] = lastResponse[0];
          code[1] = lastResponse[1];
          code[2] = lastResponse[2];
          code[3] = ' ';
          code[4] = '\0';
          continue;
        }
      } else {
        // Inside a multi-line reply, only the bare code or the code followed by a space closes it.
        // For example, "230 Done" ends a "230-" reply, while "230-more" or plain text lines are
        // skipped.
        if (!(lastResponse.Length >= 3 && code[0] == lastResponse[0] && code[1] == lastResponse[1] && code[2] == lastResponse[2]
              && (lastResponse.Length == 3 || code[3] == lastResponse[3])))
          continue;
        code[0] = '\0';
      }
      // The first digit decides. 1xx starts the data transfer and ends the wait only when
      // acceptPreliminary is set; 2xx and 3xx end it; 4xx and 5xx end it with an error unless the
      // code is ignored; anything else is unexpected.
      switch (lastResponse[0]) {
      case '1':
        _dataIn.BeginTransfer();
        if (acceptPreliminary) done = true;
        break;
      case '2':
      case '3':
        done = true;
        break;
      case '4':
      case '5':
        // The data channel is dropped and, once closed, its DataMode reset to 0, so Do_Execute's
        // wait loops can end.
        _dataIn.Disconnect(false, false);
        if (!_dataIn.IsConnected()) _dataIn.DataMode(0);
        String replyCode = ipw81gf.Mid(lastResponse, 0, 3);
        // An ignored code turns off throwing for the rest of this call.
        if (ipw81gf.Contains(_ignoredReplyCodes, replyCode)) throwOnError = false;
        if (throwOnError) error = new ipw81ex(141, "FTP protocol error: " + lastResponse);
        done = true;
        break;
      default:
        if (throwOnError) error = new ipw81ex(141, "Unexpected server response: " + lastResponse);
        done = true;
        break;
      }
    }
    // The reply counts as read even when an error is about to be thrown.
    _responseRead = true;
    if (throwOnError && error != null)
      throw error;
  }

  public void User(String s) {_user = (s != null ? s : ipw81cx.Empty);}
  public String User() {return _user;}
  public void Password(String s) {_password = (s != null ? s : ipw81cx.Empty);}
  public String Password() {return _password;}
  public void Account(String s) {_account = (s != null ? s : ipw81cx.Empty);}
  public String Account() {return _account;}

  /// <summary>
  /// Refused while an action runs. When connected, the change is applied at once through action 16
  /// (CDUP for "..", CWD otherwise); otherwise it is applied at the next logon.
  /// </summary>
  public void RemotePath(String path) {
    if (_currentAction != 0)
      throw new ipw81ex(143, "Busy performing current action.");
    if (path == null) path = "";
    _remotePath = path;
    if (IsConnected())
      Do_Execute(16);
  }
  /// <summary>
  /// Sends PWD, finds the first double quote and the next one after it, and returns the text
  /// between them. The cached value is cleared first, so a disconnected client gets an empty
  /// string.
  /// </summary>
  public String RemotePath() {
    _remotePath = ipw81cx.Empty;
    if (IsConnected()) {
      _sendCommand("PWD");
      int start = 0;
      while (start < lastResponse.Length) {
        if (lastResponse[start++] == '"') break;
      }
      int end = start;
      while (end < lastResponse.Length && lastResponse[end] != '"')
        end++;
      _remotePath = ipw81gf.Mid(lastResponse, start, end);
    }
    return _remotePath;
  }

  public void RemoteFile(String s) {_remoteFile = (s != null ? s : ipw81cx.Empty);}
  public String RemoteFile() {return _remoteFile;}

  // Converts an MDTM time stamp (YYYYMMDDhhmmss, UTC) to local time.
  private String ParseFileTime(String value) {
    // Reads fixed positions: year 0-3, month 4-5, day 6-7, hour 8-9, minute 10-11, second 12-13. A
    // shorter or non-numeric value throws, which FileTime turns into an empty string.
    DateTime time = new DateTime(Int32.Parse(value.Substring(0, 4)), Int32.Parse(value.Substring(4, 2)), Int32.Parse(value.Substring(6, 2)),
      Int32.Parse(value.Substring(8, 2)), Int32.Parse(value.Substring(10, 2)), Int32.Parse(value.Substring(12, 2)));
    // The DateTime has an unspecified kind, which ToLocalTime treats as UTC.
    return time.ToLocalTime().ToString();
  }
  /// <summary>
  /// FileTime and FileSize swallow every failure and return an empty string or 0; GetFileTime and
  /// GetFileSize let it propagate.
  /// </summary>
  public String FileTime() {
    try {
      return GetFileTime();
    } catch (Exception) {
      return ipw81cx.Empty;
    }
  }
  public String GetFileTime() {
    Do_Execute(19);
    // Skips the three-digit code and the space that follows it before parsing.
    return ParseFileTime(ipw81gf.SubstringFrom(lastResponse, 4));
  }
  public long FileSize() {
    try {
      return GetFileSize();
    } catch (Exception) {
      return 0;
    }
  }
  public long GetFileSize() {
    Do_Execute(18);
    // For example, "213 1024" gives 1024.
    return Int64.Parse(ipw81gf.SubstringFrom(lastResponse, 4));
  }

  public virtual void Passive(bool bPassive) {_passive = bPassive;}
  public bool Passive() {return _passive;}

  public void TransferMode(int mode) {
    if (IsConnected()) {
      if (mode == 1) Do_Execute(14);
      else if (mode == 2) Do_Execute(15);
    }
    _transferMode = mode;
  }
  public int TransferMode() {return _transferMode;}

  public String StartByte() {return _startByte;}
  /// <summary>
  /// Null or empty becomes "0", meaning the transfer starts at the beginning.
  /// </summary>
  public void StartByte(String value) {_startByte = (value == null || value.Length == 0) ? "0" : value;}

  // Opens the data connection, passive or active.
  private void _setupDataConnection() {
    // The previous data connection is closed and drained first, pumping both event loops in 20 ms
    // steps, so the new one does not overlap it.
    _dataIn.Disconnect(false, false);
    while (!_dataIn.IsClosed()) {
      DoEvents();
      _dataIn.DoEvents(20);
    }
    _dataIn.ResetState();
    // With an IPv6 control connection, EPSV and EPRT are always used, because PASV and PORT only
    // carry IPv4 addresses.
    bool useEPSV = _useEPSV, useEPRT = _useEPRT;
    if (IsIPv6()) {
      useEPSV = useEPRT = true;
      _dataIn.UseIPv6(true);
    }
    _dataIn.LocalHost(LocalHost());
    try {
      if (_passive) {
        if (useEPSV)
          _sendCommand("EPSV");
        else
          _sendCommand("PASV");

        // Only a reply starting with 22 is parsed. Any other reply just raises an error event, and
        // no data connection is opened.
        if (lastResponse[0] == '2' && lastResponse[1] == '2') {
          // The data connection gets its own copy of the control connection's firewall settings; a
          // failing clone is ignored.
          if (firewall == null) {
            _dataIn.Firewall(null);
          } else {
            try {
              _dataIn.Firewall((ipw81dz) firewall.Clone());
            } catch (Exception) {
            }
          }
          String remoteValues = lastResponse;
          int start = remoteValues.IndexOf("(")+1;
          int end = remoteValues.IndexOf(")", start);

          // PASV replies are parsed leniently. Without "(" parsing starts after the code, without
          // ")" it runs to the end, and the span is then trimmed to its first and last digit,
          // leaving "h1,h2,h3,h4,p1,p2".
          if (!useEPSV) {
            if (start == 0) start = 4;
            if (end == -1) end = remoteValues.Length;
            while(start < remoteValues.Length && !char.IsDigit(remoteValues[start]))
              start++;
            while(end > start && !char.IsDigit(remoteValues[end-1]))
              end--;
          }
          String tempString = ipw81gf.Mid(remoteValues,start,end);

          int remotePort=0;
          String remoteHost="";

          if (useEPSV){
            // An EPSV reply such as "|||6446|" yields port 6446 from field 3. A non-empty field 1
            // means the host comes from field 2; otherwise the control connection's address is
            // used.
            String [] tempStringParts = ipw81gf.Tokenize(tempString,"|",true,true);
            if(tempStringParts.Length<4)
              throw new ipw81ex(141, "FTP protocol error: invalid server response to EPSV command.");

            if(tempStringParts[1].Length > 0)
              remoteHost = tempStringParts[2];
            else
              remoteHost = RemoteAddress();

            try {
              remotePort = Int32.Parse(tempStringParts[3]);
            } catch (FormatException e) {
              throw new ipw81ex(141, "FTP protocol error: cannot parse port (" + ipw81ex.Describe(e) +").");
            }
          } else {
            String[] remoteValuesBytes = ipw81gf.Split(tempString,",",true);
            if(remoteValuesBytes.Length<6)
              throw new ipw81ex(141, "FTP protocol error: invalid server response to PASV command.");
            try {
              // The port is p1*256 + p2; for example, "...,19,137" gives 19*256 + 137 = 5001.
              for (int i=0; i < 2; i++)
              {
                remotePort*=256;
                remotePort+=Int32.Parse(remoteValuesBytes[4+i]);
              }
            } catch (FormatException e) {
              throw new ipw81ex(141, "FTP protocol error: cannot parse port (" + ipw81ex.Describe(e) +").");
            }

            if (_useRemoteHostAddressForPassive)
              remoteHost = RemoteAddress();
            else
              remoteHost = ipw81gf.JoinRange(".",remoteValuesBytes,0,4);
          }
          _dataIn.RemoteHost(remoteHost);
          _dataIn.RemotePort(remotePort);
          // If connecting from the configured local interface fails, an error event is raised and
          // one retry binds to any interface.
          try {
            _dataIn.Connect();
          } catch (ipw81ex e) {
            OnError(e.Code(),"Could not open a connection bound to a specific interface, trying INADDR_ANY.");
            _dataIn.LocalHost("");
            _dataIn.Connect();
          }
          // With BlockConnectOnPASV, this waits until the data socket is connected, before the
          // transfer command is sent.
          if (_blockConnectOnPASV()) {
            while (!_dataIn.IsConnected()) {
              DoEvents();
            }
          }
        } else
          OnError(141, "Unexpected server reply.");
      } else {
        // Active mode listens on a system-chosen port (0) and then tells the server where to
        // connect.
        _dataIn.LocalPort(0);
        _dataIn.Listen(true);
        String portParamString = _activeModePORTAddress;
        if (portParamString == null || portParamString.Length == 0) {
          int localPort = _dataIn.LocalPort();
          String localAddress = _dataIn.LocalHost();
          if (useEPRT){
            int protocol = 1;
            if (IsIPv6()) {
              protocol = 2;
              int scope = localAddress.IndexOf("%");
              if (scope > -1) localAddress = ipw81gf.Mid(localAddress, 0, scope);
            }
            // The EPRT argument is "|1|addr|port|" for IPv4 or "|2|addr|port|" for IPv6, with any
            // "%scope" suffix removed from the address.
            portParamString = "|" + protocol + "|" + localAddress + "|" + localPort + "|";
          } else {
            // The PORT argument turns the address's dots into commas and splits the port into high
            // and low bytes; for example, port 5001 ends in ",19,137".
            String [] localAddressParts = ipw81gf.Split(localAddress,".",true);
            portParamString = ipw81gf.Join(",",localAddressParts)+ "," +
                              (localPort / 256)   + "," + (localPort % 256);
          }
        }
        if (useEPRT){
          _sendCommand("EPRT",portParamString);
        } else {
          _sendCommand("PORT",portParamString);
        }
      }
    } catch (Exception ex) {
      // Any failure resets the data channel's mode so Do_Execute's wait loops cannot hang, and is
      // rethrown wrapped.
      _dataIn.DataMode(0);
      throw new ipw81ex(ex);
    }
  }

  /// <summary>
  /// After the base event pump, queued events are dispatched only when running on the owner thread;
  /// other threads leave them for it.
  /// </summary>
  internal override void DoEvents(int milliseconds) {
    try {
      base.DoEvents(milliseconds);
    } finally {
      if (ipw81d2.CurrentThread() == ownerThread && !_eventQueue.IsIdle())
        _eventQueue.Dispatch();
    }
  }

  // Waits until the queued events were delivered on the owner's thread.
  private void _waitForEvents() {
    // Wakes waiting threads, then polls in 20 ms steps until the queue is empty, blocking the
    // calling thread meanwhile.
    ipw81s.Enter(instanceId);
    try {
      ipw81d2.NotifyAll(instanceId);
      while (!_eventQueue.IsIdle())
        ipw81d2.Wait(instanceId, 20);
      ipw81d2.NotifyAll(instanceId);
    } finally {
      ipw81s.Exit(instanceId);
    }
  }

  /// <summary>
  /// Waits for the control connection, then reads the server greeting; a 4xx or 5xx greeting
  /// throws.
  /// </summary>
  private void _connectAndGreet() {
    WaitForConnection();
    _readReply(false);
  }

  private void _logonToServer() {
    if (_user.Length>0) {
      // USER is sent without reading its reply, so the loop below can skip blank lines and, with
      // MultilineBanner, banner lines that do not start with a digit.
      _sendCommand("USER", _user, false, false);
      do {
        ReadResponseLine();
        ResponsePending(false);
        OnPITrail(1, lastResponse);
      } while (lastResponse.Length == 0 || (_multilineBanner_ && !char.IsDigit(lastResponse[0])));
      // A "220-" reply means a banner came back instead. USER is then resent with FTPProxyUser or
      // with the part of User before "@", so "name@host" sends "name".
      if (lastResponse.StartsWith("220-")) {
        String temp = _ftpProxyUser;
        if( temp.Length == 0 ) {
          int atMarkIndex = _user.IndexOf("@");
          if(atMarkIndex > -1)
            temp = ipw81gf.Mid(_user,0,atMarkIndex);
          else
            temp = _user;
        }
        _sendCommand("USER", temp, false, true);
      }
      else if (lastResponse[3] == '-')
        _readReply(false);
      else
        _responseRead = true;
    }

    // PASS is also sent when the server answered 331, even with an empty password; the command
    // then carries no argument.
    if (_password.Length > 0 || lastResponse.StartsWith("331"))
      _sendCommand("PASS", _password);

    if (_account.Length>0)
      _sendCommand("ACCT", _account);

    _loggedIn = true;
  }

  /// <summary>
  /// Connecting also reads the greeting; disconnecting closes the control connection first and then
  /// the data channel.
  /// </summary>
  public new void Connected(bool connect) {
    if (connect) {
      if (!IsConnected()) {
        OnPITrail(2, "Connecting to FTP server.");
        StartConnecting(true);
        _connectAndGreet();
      }
    } else {
      base.Connected(connect);
      _dataIn.Disconnect(false, false);
    }
  }

  /// <summary>
  /// Sends a raw command line; with an empty command, action 17 only reads the next reply.
  /// </summary>
  public void Command(String command) {
    _command = (command != null ? command : ipw81cx.Empty);
    Do_Execute(17);
  }

  internal override void Cancel() {
    Do_Execute(0);
  }

  public bool IsIdle() {return _currentAction == 0;}

  /// <summary>
  /// Only Cancel (0) and Abort (1) are accepted while an action runs. Any other action resets
  /// state, logs on if needed and runs. Afterwards it always drains the data channel, closes the
  /// streams it owns, reads any reply still owed and throws the first error recorded.
  /// </summary>
  private void Do_Execute(int action) {
    ipw81s.Enter(instanceId);
    try {
      if (_currentAction != 0) {
        if (action != 1 && action != 0)
          throw new ipw81ex(143, "Busy performing current action.");
        bool aborting = action == 1;
        bool abortSent = false;
        if (action == 1) {
          try {
            // An interrupt sequence is sent as out-of-band data ahead of ABOR, whose reply is read
            // only after the running action has ended.
            byte[] interrupt = new byte[] {255, 244, 255, 242};
            OutOfBand(true);
            SendBytes(interrupt);
            _sendCommand("ABOR", null, false, false);
            abortSent = true;
          } catch (ipw81ex e) {
            // If ABOR cannot be sent, the abort falls back to a cancel that closes both
            // connections.
            OnError(141, "Failed to send ABOR command: " + ipw81ex.Describe(e));
            action = 0;
          }
        }
        if (action == 0) {
          base.Cancel();
          _dataIn.Disconnect(false, false);
        }
        // Abort waits for the running action to finish, polling every 20 ms. The limit is
        // timeout*timeoutScale, or 10 s when no timeout is set, after which a Timeout error is
        // thrown.
        if (aborting) {
          ipw81d2.NotifyAll(instanceId);
          ipw81ej deadline = new ipw81ej().AddMilliseconds(timeout > 0 ? timeout * timeoutScale : 10000);
          while (_currentAction != 0) {
            if (deadline.Compare(ipw81ej.Now()) < 0)
              throw new ipw81ex(201, "Timeout.");
            ipw81d2.Wait(instanceId, 20);
          }
        }
        if (abortSent)
          _readReply(false);
        return;
      }
      // Cancel or Abort while idle does nothing.
      if (action == 0 || action == 1)
        return;
      ResetState();
    } finally {
      ipw81s.Exit(instanceId);
    }

    // Log on first unless this is a log on or log off.
    if (!IsConnected() && action != 2 && action != 3)
      Do_Execute(2);

    // From here until the final block resets it, every call other than Cancel or Abort is refused.
    _currentAction = action;
    ipw81n uploadSource = null;
    ipw81n downloadTarget = null;
    ipw81e localFileObject = null;
    if (localFile.Length > 0)
      localFileObject = new ipw81e(localFile);
    // Streams opened here from LocalFile are always closed at the end; caller-supplied streams are
    // closed only when autoCloseStreams is set.
    bool closeStreams = autoCloseStreams;
    long startByte = 0;
    try {
      if (_startByte != null && _startByte.Length > 0)
        startByte = Int64.Parse(_startByte);
    } catch (FormatException e) {
      // The action is cleared before throwing, because the cleanup below is skipped.
      _currentAction = 0;
      throw new ipw81ex(202, "Invalid StartByte: " + ipw81ex.Describe(e));
    }
    _dataIn.StartByte(startByte);

    ipw81ex error = null;
    try {
      ipw81s.Enter(instanceId);
      try {
        switch (action) {
        // Logon connects and reads the greeting, logs on, then applies the transfer type and the
        // starting directory.
        case 2:
          _loggedIn = false;
          Connected(true);
          if (!_loggedIn)
            _logonToServer();
          if (_transferMode == 1)
            _sendCommand("TYPE", "A");
          else if (_transferMode == 2)
            _sendCommand("TYPE", "I");
          if (_remotePath.Length != 0) {
            if (_remotePath.Equals(".."))
              _sendCommand("CDUP");
            else
              _sendCommand("CWD", _remotePath);
            _dirEntries.Clear();
          }
          break;
        case 16:
          if (_remotePath.Equals(".."))
            _sendCommand("CDUP");
          else
            _sendCommand("CWD", _remotePath);
          _dirEntries.Clear();
          break;
        case 3:
          if (IsConnected()) {
            try {
              try {
                _sendCommand("QUIT");
              } catch (ipw81ex e) {
                if (e.Code() == 301)
                  OnPITrail(2, "Forcing disconnection from FTP server.");
                SetPendingError(e);
              }
            } finally {
              Connected(false);
            }
          }
          break;
        case 4:
          // Download refuses to replace an existing local file when Overwrite is false. A
          // StartByte above 0 requires the local file to exist, and that condition is passed to
          // ipw81j.
          if (!_overwrite && localFileObject != null && localFileObject.Exists())
            throw new ipw81ex(148, "LocalFile already exists and Overwrite is False.");
          if (_remoteFile == null || _remoteFile.Length == 0)
            throw new ipw81ex(146, "Please specify a remote file for download.");
          if (localFileObject != null) {
            if (startByte > 0 && !localFileObject.Exists())
              throw new ipw81ex(145, "Local file does not exist and StartByte > 0");
            downloadTarget = new ipw81j(localFileObject, startByte > 0);
            closeStreams = true;
          } else {
            downloadTarget = downloadStream;
          }
          transfers[1].total = 0;
          // SIZE supplies the total used for percent progress; if the server rejects it, the total
          // stays 0.
          if (_calculatePercent) {
            try {
              _sendCommand("SIZE", _remoteFile);
              transfers[1].total = Int64.Parse(ipw81gf.SubstringFrom(lastResponse, 4));
            } catch (ipw81ex) {
            }
          }
          _dataIn.DataMode(downloadTarget != null ? 3 : 1);
          _setupDataConnection();
          _dataIn.SetDownloadStream(downloadTarget);
          // REST is sent only for a non-zero StartByte, and always before RETR, STOR, APPE or
          // STOU.
          if (_startByte.Length > 0 && !_startByte.Equals("0"))
            _sendCommand("REST", _startByte);
          _sendCommand("RETR", _remoteFile);
          // The loop ends when the data channel finishes or a failure reply resets its mode to 0.
          while (_dataIn.DataMode() != 0)
            DoEvents();
          break;
        case 5:
        case 12:
        case 13:
          // STOU may go without a remote name; STOR and APPE need one.
          if (action != 13 && (_remoteFile == null || _remoteFile.Length == 0))
            throw new ipw81ex(146, "Please specify a remote file for upload.");
          if (localFileObject == null && uploadStream == null)
            throw new ipw81ex(145, "Plese specify a local file for upload.");
          uploadSource = uploadStream;
          transfers[1].total = 0;
          if (uploadSource == null) {
            uploadSource = new ipw81h(localFileObject);
            closeStreams = true;
            if (_calculatePercent)
              transfers[0].total = localFileObject.Length();
          } else if (_calculatePercent) {
            try {
              transfers[0].total = uploadStream.Length();
            } catch (IOException) {
            }
          }
          // The source is advanced by StartByte, so only the remaining bytes are sent.
          if (startByte != 0)
            uploadSource.Skip(startByte);
          _dataIn.DataMode(2);
          _setupDataConnection();
          _dataIn.SetUploadStream(uploadSource);
          if (_startByte.Length > 0 && !_startByte.Equals("0"))
            _sendCommand("REST", _startByte);
          if (action == 5)
            _sendCommand("STOR", _remoteFile);
          else if (action == 12)
            _sendCommand("APPE", _remoteFile);
          else
            _sendCommand("STOU", _remoteFile);
          while (_dataIn.DataMode() != 0)
            DoEvents();
          break;
        case 6:
          _sendCommand("DELE", _remoteFile);
          break;
        case 7:
          _sendCommand("RNFR", _remoteFile);
          _sendCommand("RNTO", _renameTo);
          break;
        case 8:
          // Old entries are cleared first; NLST runs in DataMode 4 and LIST in DataMode 5.
          _dirEntries.Clear();
          _dataIn.DataMode(4);
          _setupDataConnection();
          _sendCommand("NLST", _remoteFile);
          while (_dataIn.DataMode() != 0)
            DoEvents();
          break;
        case 9:
          _dirEntries.Clear();
          _dataIn.DataMode(5);
          _setupDataConnection();
          _sendCommand("LIST", _remoteFile);
          while (_dataIn.DataMode() != 0)
            DoEvents();
          break;
        case 10:
          _sendCommand("MKD", _remoteFile);
          break;
        case 11:
          _sendCommand("RMD", _remoteFile);
          break;
        case 14:
          _sendCommand("TYPE", "A");
          // The mode is recorded only after TYPE succeeded, because a failing reply throws first.
          _transferMode = 1;
          break;
        case 15:
          _sendCommand("TYPE", "I");
          _transferMode = 2;
          break;
        case 18:
          _sendCommand("SIZE", _remoteFile);
          break;
        case 19:
          _sendCommand("MDTM", _remoteFile);
          break;
        case 17:
          // With SingleLineCommandResponse, a 1xx reply ends the wait.
          if (_command != null && _command.Length > 0)
            _sendCommandParams(_command, null, _singleLineCommandResponse);
          else
            _readReply(_singleLineCommandResponse);
          break;
        default:
          break;
        }
      } finally {
        ipw81s.Exit(instanceId);
      }
    } catch (IOException e) {
      error = new ipw81ex(303, "Could not open LocalFile: " + ipw81ex.Describe(e));
    } catch (ipw81ex e) {
      error = new ipw81ex((Exception) e);
    } catch (Exception e) {
      error = new ipw81ex(e, 0, "Unknown error: " + ipw81ex.Describe(e));
    }

    // An error stored elsewhere, such as a failed QUIT, is used when nothing was thrown.
    if (error == null)
      error = GetPendingError();
    SetPendingError(null);
    try {
      try {
        ipw81s.Enter(instanceId);
        try {
          // Lets the data channel finish delivering, closes it and waits for its mode to return to
          // 0; a failure here is kept only if there is no earlier error.
          while (_dataIn.HasPendingData())
            DoEvents();
          _dataIn.Disconnect(false, false);
          _dataIn.FinishTransfer();
          while (_dataIn.DataMode() != 0)
            DoEvents();
        } finally {
          ipw81s.Exit(instanceId);
        }
      } catch (Exception e) {
        if (error == null)
          error = new ipw81ex(e);
      }
    } finally {
      if (downloadTarget != null && closeStreams) {
        try {
          downloadTarget.Close();
        } catch (IOException) {
        }
        downloadTarget = null;
      }
      try {
        if (uploadSource != null && closeStreams)
          uploadSource.Close();
        uploadSource = null;
      } catch (Exception) {
      }
    }

    if (error != null) {
      // Remove an empty file left behind by a failed download.
      if (action == 4 && localFileObject != null && localFileObject.Length() == 0)
        localFileObject.Delete();
      // Code 301 reads "Interrupted." while the control connection is still up and "Timeout." once
      // it is gone.
      if (error.Code() == 301)
        error = new ipw81ex((Exception) error, error.Code(), IsConnected() ? "Interrupted." : "Timeout.");
    }

    if (error == null)
      error = GetPendingError();
    SetPendingError(null);
    try {
      try {
        // If the last command's reply was never read, it is read now; it may throw only when no
        // other error is pending.
        if (!_responseRead && IsConnected())
          _readReply(false, error == null);
      } catch (Exception e) {
        if (error == null)
          error = new ipw81ex(e);
      }
    } finally {
      // State is reset whether or not that read failed, so the next action can start.
      FinishAction();
      _ignoredReplyCodes = new string[0];
      _dataIn.DataMode(0);
      _currentAction = 0;
    }
    // A failed logon drops the connection, so the next call starts over.
    if (error != null && action == 2 && IsConnected())
      Connected(false);
    SetPendingError(error);
    ThrowPendingError();
  }

  public ipw81b DirEntries() {return _dirEntries;}

  // Splits a listing line into name, size, time and directory flag.
  public void ParseDirEntry(String lFormat, bool parseEntry) {
    // A line starting with an IgnoreEntries prefix, compared case-insensitively, produces no entry
    // at all.
    for (int i = 0; i <_listingIgnoreFormats.Length; i++)
      if (lFormat.ToLower().StartsWith(_listingIgnoreFormats[i].ToLower()))
        return;

    try
    {
      // "total N" lines of UNIX listings are skipped.
      if (lFormat.ToLower().StartsWith("total")) return;
      String fileName="", dateTime="";
      Int64 fileSize = 0;
      bool isDir = false;
      ipw81cv m = null;

      // For name-only listings, the whole line is the name.
      if (!parseEntry) { fileName = lFormat; }
      else if (_dirEntryRegex != null
        && (m = _dirEntryRegex.Match(lFormat)).Success()){
        // The directory test is an exact match between the configured group and _isDirValue.
        if(_isDirGroup != -1) isDir = m.Group(_isDirGroup).Equals(_isDirValue);

        if(_sizeGroup != -1) {
          String sbytes = m.Group(_sizeGroup);
          // Thousands separators are removed, so "1,234" gives 1234.
          if (sbytes != null && sbytes.Length > 0)
            fileSize = Int64.Parse(ipw81en.Replace(sbytes,",",""));
        }
        if(_timeGroup != -1) dateTime = m.Group(_timeGroup);
        if(_nameGroup != -1) fileName = m.Group(_nameGroup);

      } else if (_dirEntryFormat != null ) {
        _dirEntryFormat.Match(lFormat);
        isDir     = _dirEntryFormat.IsDir();
        fileSize  = _dirEntryFormat.Size();
        dateTime  = _dirEntryFormat.Time();
        fileName  = _dirEntryFormat.Name();
      } else if ((m = _regEntrySameLinePattern.Match(lFormat)).Success()){
        // Only the type letter "d" marks a directory, so links count as files.
        isDir    = ipw81gf.EqualsIgnoreCase(m.Group(1), "d");
        fileSize = Int64.Parse(m.Group(2));
        dateTime = m.Group(3);
        fileName = m.Group(4);
      } else if ((m = _regEntrySameLineRightAlignedC2Pattern.Match(lFormat)).Success()){
        dateTime = m.Group(1);
        isDir    = ipw81gf.EqualsIgnoreCase(m.Group(2), "<DIR>");
        // <DIR> entries keep size 0.
        if(!isDir)
          fileSize = Int64.Parse(ipw81en.Replace(m.Group(2),",",""));
        fileName = m.Group(3);
      }

      // A line that no pattern matches still produces an entry, with an empty name and time.
      OnDirList(lFormat, fileName, isDir, fileSize, dateTime);
    }
    catch (Exception)
    {
      // A parse failure, such as a size too large for Int64, reports the raw line as the name with
      // size 0.
      OnDirList(lFormat, lFormat, false, 0, "");
    }
  }

  public override void OnConnectionStatus(String connectionEvent, int statusCode, String description, String unused) {
    if (_owner != null)
      _owner.FireConnectionStatus(connectionEvent, statusCode, description);
  }

  public override void OnStartTransfer(int direction) {
    // Off the owner thread with SynchronizeDIEvents on, the event is queued and this thread blocks
    // until the queue drains; otherwise it fires directly.
    if (_autoSync && ownerThread != null && ipw81d2.CurrentThread() != ownerThread) {
      _eventQueue.QueueStartTransfer(direction);
      _waitForEvents();
    } else if (_owner != null) {
      _owner.FireStartTransfer(direction);
    }
  }

  public override void OnTransfer(int direction, long bytesTransferred, byte[] text) {
    if (_autoSync && ownerThread != null && ipw81d2.CurrentThread() != ownerThread) {
      _eventQueue.QueueTransfer(direction, bytesTransferred, text);
      _waitForEvents();
    } else if (_owner != null) {
      // The percentage comes from the per-direction totals set in Do_Execute, or is 0 when
      // CalculatePercentDone is off.
      _owner.FireTransfer(direction, bytesTransferred, _calculatePercent ? transfers[direction].PercentDone(bytesTransferred) : 0, text);
    }
  }

  public override void OnEndTransfer(int direction) {
    if (_autoSync && ownerThread != null && ipw81d2.CurrentThread() != ownerThread) {
      _eventQueue.QueueEndTransfer(direction);
      _waitForEvents();
    } else if (_owner != null) {
      _owner.FireEndTransfer(direction);
    }
  }

  public override void OnError(int errorCode, String description) {
    if (_owner != null)
      _owner.FireError(errorCode, description);
  }

  public override void OnPITrail(int direction, String message) {
    if (_owner != null)
      _owner.FirePITrail(direction, message);
  }

  public virtual void OnDirList(String dirEntry, String fileName, bool isDir, long fileSize, String fileTime) {
    if (_autoSync && ownerThread != null && ipw81d2.CurrentThread() != ownerThread) {
      _eventQueue.QueueDirList(dirEntry, fileName, isDir, fileSize, fileTime);
      _waitForEvents();
    } else {
      // Storing is limited by MaxDirEntries, but the event still fires. With a cap of 2, for
      // example, the third and later entries raise DirList without being stored.
      if (_maxDirEntries == -1 || (_maxDirEntries > 0 && _dirEntries.Count() < _maxDirEntries)) {
        ipw81fm fileI = new ipw81fm(dirEntry, fileName, isDir, fileSize, fileTime);
        _dirEntries.Add(fileI);
      }
      if (_owner != null)
        _owner.FireDirList(dirEntry, fileName, isDir, fileSize, fileTime);
    }
  }
}
}
