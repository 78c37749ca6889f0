/*
 * Wraps the stream e and, while reading, doubles each '.' (byte 46) that starts a line, that is,
 * first in the stream or after byte 10.
 */
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
internal class ipw81bc : nsoftware.core.j2cs.ipw81n {
internal nsoftware.core.j2cs.ipw81n e;
private byte[] data = new byte[0];
private int start = 0;
private int available = 0;
private bool atLineStart = true;
internal ipw81bc(nsoftware.core.j2cs.ipw81n source) {
e = source;
}
public override int ci() {
byte[] single = new byte[1];
return ck(single, 0, 1) == -1 ? -1 : single[0] & 255;
}
/// <summary>
/// When more is asked than is buffered, leftovers move to a buffer of the requested size and are
/// topped up from e; -1 comes only when e ends with nothing buffered.
/// </summary>
public override int ck(byte[] buffer, int offset, int length) {
if (length > available) {
byte[] previous = data;
data = new byte[length];
nsoftware.core.j2cs.ipw81l.a(previous, start, data, 0, available);
int read = e.ck(data, available, length - available);
if (read == -1) {
if (available == 0) return -1;
}
else {
available += read;
}
start = 0;
}
int written = 0;
int end = start + available;
while (written < length && start < end) {
// The extra dot consumes no input; clearing atLineStart lets the original dot be copied next.
if (data[start] == 46 && atLineStart) {
buffer[offset + written++] = 46;
atLineStart = false;
continue;
}
atLineStart = data[start] == 10;
buffer[offset + written++] = data[start++];
}
available = end - start;
return written;
}
public override void bb() {
e.bb();
}
}
}
