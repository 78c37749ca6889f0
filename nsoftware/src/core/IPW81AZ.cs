/*
 * Holds an int value given at construction and a bool flag that starts false.
 */
using nsoftware.core.j2cs;

namespace nsoftware.core {
internal class ipw81az {
  internal int a;
  internal bool b = (false);
  
    internal ipw81az(int value) {
      a = value;
    }
}
}
