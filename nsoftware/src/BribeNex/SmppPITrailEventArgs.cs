/*
 * Arguments for OnPITrail, describing one PDU exchanged with the gateway: direction, raw bytes,
 * command length, ID, description, status and sequence number, all copied in by FirePITrail.
 */
namespace nsoftware.BribeNex {
  using System;
  using nsoftware.core.j2cs;

  public class SmppPITrailEventArgs : System.EventArgs {
    public int    Direction { get { return _Direction; } }
    public byte[] PDUB { get { return _PDUB; } }
    /// <summary>
    /// Converts the stored bytes to a string on each read, while PDUB returns the same array the
    /// event was raised with.
    /// </summary>
    public string PDU { get { return ByteStrings.FromBytes(_PDUB); } }
    public int    CommandLength { get { return _CommandLength; } }
    public int    CommandId { get { return _CommandId; } }
    public string CommandDescription { get { return _CommandDescription; } }
    public string CommandStatus { get { return _CommandStatus; } }
    public int    SequenceNumber { get { return _SequenceNumber; } }
    internal int    _Direction = 0;
    internal byte[] _PDUB = null;
    internal int    _CommandLength = 0;
    internal int    _CommandId = 0;
    internal string _CommandDescription = null;
    internal string _CommandStatus = null;
    internal int    _SequenceNumber = 0;
    public SmppPITrailEventArgs() { }
  }
}
