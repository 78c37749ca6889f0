/*
 * Checks FtpFactory.CreateFtpClient: the plain client call throws a BribeNexFtpException naming
 * the runtime license, while the call with a port and a final true returns a SecureFtpClient.
 */
using System;
using Base.Common;
using Base.Net;
using nsoftware.BribeNex;
using Xunit;

namespace Mobile.Tests.Net
{
    public class FtpClientTests
    {
        [Fact]
        public void FtpFactoryClientRefusesThePlaceholderLicence()
        {
            // FTPControl's upload thread: an encrypted password, passive mode, 30 s timeout.
            string password = SymmetricEncryption.Encrypt("ftp-pass");

            var e = Assert.Throws<BribeNexFtpException>(() => FtpFactory.CreateFtpClient("127.0.0.1", "scanner", password, true, 30));
            Assert.Contains("runtime license", e.Message);
        }

        [Fact]
        public void FtpFactoryGivesTheSecureClientWhenAsked()
        {
            // Unlike the first test, the password is passed unencrypted and port 22 and true are
            // added, and the factory then returns without throwing.
            Assert.IsType<SecureFtpClient>(FtpFactory.CreateFtpClient("127.0.0.1", "scanner", "ftp-pass", true, 30, 22, true));
        }
    }
}
