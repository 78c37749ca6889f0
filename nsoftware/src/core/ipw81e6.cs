/*
 * Turns a done count into a whole percent of ala, e.g. 250 of 1000 gives 25; the value stays -1
 * until it is first computed.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81e6 {
  internal int a(long done) {
    if (ala > 0L && done > 0L) {
      percent = (int) (100L * done / ala);
    }
    return percent;
  }
  internal long ala = 0L;
  private int percent = -1;
}
}
