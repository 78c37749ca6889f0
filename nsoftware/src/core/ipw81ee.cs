/*
 * Hidden message window that forwards messages with id 52429 to the ipw81bf passed in through ll,
 * and passes all others to the base handler.
 */
namespace nsoftware.core {
using Microsoft.WindowsCE.Forms;

  internal class ipw81ee : MessageWindow {
    private ipw81bf control;

    internal ipw81ee(ipw81bf control) {
      this.control = control;
    }

    protected override void WndProc(ref Message m) {
      if (m.Msg == 52429) {          
        control.ll(m.Msg, (int)m.WParam, (int)m.LParam);
      }
      else {
        base.WndProc (ref m);
      }
    }

  }
}
