/*
 * Picks the IFtpClient implementation for a connection: a true secure flag gives SecureFtpClient,
 * otherwise FtpClient, with every other setting passed through unchanged.
 */
using System;
using nsoftware.BribeNex;

namespace Base.Net
{
    public static class FtpFactory
    {
        public static IFtpClient CreateFtpClient(string host, string user, string pw, bool passive, int FtpTimeout,int FtpPort, bool bSecure)
        {
            if (bSecure)
            {
                return new SecureFtpClient(host, user, pw, passive, FtpTimeout, FtpPort);
            }
            else
            {
                return new FtpClient(host, user, pw, passive, FtpTimeout, FtpPort);
            }
        }

        /// <summary>
        /// Kept for older callers; it always builds the plain client and fixes the port at 21.
        /// </summary>
        [Obsolete]
        public static IFtpClient CreateFtpClient(string host, string user, string pw, bool passive,int FtpTimeout)
        {
            return new FtpClient(host, user, pw, passive, FtpTimeout, 21);
        }
    }
}
