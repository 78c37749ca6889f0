/*
 * Accepts a file only when its name ends with ".queued", judged by the name alone.
 */
using System;

namespace nsoftware.core
{
  internal class ipw81ga: nsoftware.core.j2cs.ipw81f
  {
    public bool cv(nsoftware.core.j2cs.ipw81e dir, string fname)
    {
      return fname.EndsWith(".queued");
    }
  }
}
