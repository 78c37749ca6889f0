/*
 * Arguments for OnMessageIn, holding the sender address, schedule and validity strings and message
 * text that FireMessageIn passes through unchanged. Only that sink method sets the internal
 * fields.
 */
namespace nsoftware.BribeNex {
  using System;

  public class SmppMessageInEventArgs : System.EventArgs {
    public string SourceAddress { get { return _SourceAddress; } }
    public string ScheduleDeliveryTime { get { return _ScheduleDeliveryTime; } }
    public string ValidityPeriod { get { return _ValidityPeriod; } }
    public string Message { get { return _Message; } }
    internal string _SourceAddress = null;
    internal string _ScheduleDeliveryTime = null;
    internal string _ValidityPeriod = null;
    internal string _Message = null;
    public SmppMessageInEventArgs() { }
  }
}
