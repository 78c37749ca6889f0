/*
 * A hosted control implements this contract: it takes parameters and scan codes, raises Send with
 * text, and can be shown, closed or exited.
 */
using System;

namespace BRINENOR.NET
{
  interface IControl
  {
    event SendEventHandler Send;
    void setParas(String[] paras);
    void Show();
    void Close();
    void ScanCodeReceived(string scanCode);
    void OnFButtonClick(object sender);
    bool CanType { get; set; }
    void ExitForRestart();
  }

  public delegate void SendEventHandler(object sender, string text);
}
