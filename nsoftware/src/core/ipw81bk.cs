/*
 * Holds at most one deferred notification for a connection and delivers it later. e, c and d each
 * record a kind code with its arguments and overwrite anything recorded before; b sends the stored
 * item to the matching connection method.
 */
using nsoftware.core;
namespace nsoftware.core {
internal class ipw81bk {
  private ipw81eq connection;
  private int pendingKind;
  private ipw81ex pendingError;
  private string pendingText;
  internal ipw81bk(ipw81eq owner) {
    connection = owner;
  }
  internal void e(ipw81ex error) {
    pendingKind = 4;
    pendingError = error;
  }
  internal void c(string text, ipw81ex error) {
    pendingKind = 7;
    pendingText = text;
    pendingError = error;
  }
  internal void d(ipw81ex error) {
    pendingKind = 5;
    pendingError = error;
  }
  internal void b() {
    switch (pendingKind) {
      case 4:
        connection.dp(pendingError);
        break;
      case 7:
        connection.ci(pendingText, pendingError);
        break;
      case 5:
        connection.dm(pendingError);
        break;
    }
    // Resetting to zero makes a() report that nothing is pending, and a repeated b() call then
    // dispatches nothing.
    pendingKind = 0;
  }
  internal bool a() {
    return pendingKind == 0;
  }
}
}
