using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Base.Common
{
    /// <summary>
    /// Encrypts short secrets (the FTP passwords) with one key the terminal and the back end
    /// share, as Base64 text. A password of up to 15 bytes gives one block, so its text ends in
    /// "==", which is how the callers tell an encrypted password from a plain one.
    /// </summary>
    public static class SymmetricEncryption
    {
        private static readonly byte[] Key = {
            0x42, 0x61, 0x73, 0x65, 0x2E, 0x43, 0x6F, 0x6D, 0x6D, 0x6F, 0x6E, 0x2E, 0x4B, 0x65, 0x79, 0x31 };
        private static readonly byte[] IV = {
            0x53, 0x79, 0x6D, 0x6D, 0x65, 0x74, 0x72, 0x69, 0x63, 0x45, 0x6E, 0x63, 0x72, 0x79, 0x70, 0x74 };

        public static string Encrypt(string text)
        {
            using (var aes = Create())
            using (var enc = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Text encrypted under another key fails on its padding or its UTF-8 and throws a
        /// CryptographicException.
        /// </summary>
        public static string Decrypt(string text)
        {
            using (var aes = Create())
            using (var dec = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                byte[] plain = dec.TransformFinalBlock(cipher, 0, cipher.Length);
                try
                {
                    return new UTF8Encoding(false, true).GetString(plain);
                }
                catch (ArgumentException ex)
                {
                    throw new CryptographicException("Decrypt: wrong key", ex);
                }
            }
        }

        private static Aes Create()
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Key;
            aes.IV = IV;
            return aes;
        }
    }
}
