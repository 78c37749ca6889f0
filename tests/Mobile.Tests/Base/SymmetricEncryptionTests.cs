using System;
using System.Security.Cryptography;
using System.Text;
using Base.Common;
using Xunit;

namespace Mobile.Tests.Base
{
    public class SymmetricEncryptionTests
    {
        [Fact]
        public void EncryptGivesBase64ThatDecryptReverses()
        {
            string cipher = SymmetricEncryption.Encrypt("ftp-pass");

            // FTPControl takes a password ending in "==" as already encrypted.
            Assert.EndsWith("==", cipher);
            Assert.NotEqual("ftp-pass", cipher);
            Assert.Equal("ftp-pass", SymmetricEncryption.Decrypt(cipher));
        }

        [Fact]
        public void TextEncryptedUnderAnotherKeyIsRefused()
        {
            string foreign;
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.ASCII.GetBytes("AnotherKey123456");
                aes.IV = new byte[16];
                byte[] plain = Encoding.UTF8.GetBytes("ftp-pass");
                foreign = Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }

            Assert.ThrowsAny<CryptographicException>(() => SymmetricEncryption.Decrypt(foreign));
        }
    }
}
