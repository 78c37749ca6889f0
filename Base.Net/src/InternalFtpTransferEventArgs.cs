/*
 * Carries one transfer progress report as values that are fixed once built: byte count, direction,
 * percent done and text as a string and as bytes. FtpClient fills it from its component's event.
 */
using System;

namespace Base.Net
{
    public class InternalFtpTransferEventArgs : EventArgs
    {

        public InternalFtpTransferEventArgs(long pBytesTransferred, int pDirection, int pPercentDone, string pText, byte[] pTextB)
        {
            this.BytesTransferred = pBytesTransferred;
            this.Direction = pDirection;
            this.PercentDone = pPercentDone;
            this.Text = pText;
            this.TextB = pTextB;
        }

        public long BytesTransferred { get; private set; }
        public int Direction { get; private set; }
        public int PercentDone { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Holds the same array reference that was passed in.
        /// </summary>
        public byte[] TextB { get; private set; }
    }
}
