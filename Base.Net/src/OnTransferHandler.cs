/*
 * Delegate type for FtpClient's OnTransfer progress event.
 */
using nsoftware.BribeNex;

namespace Base.Net
{
    public delegate void OnTransferHandler(object sender, InternalFtpTransferEventArgs args);
}
