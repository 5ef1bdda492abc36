/*
 * Turns a string into Base64 text made of a fresh 16-byte AES IV followed by the cipher text, and
 * decodes such text back, using one key that is the same in every process.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Keeps the trial record unreadable in the registry: AES, with a fresh IV written in front of
    /// the cipher text, as Base64.
    /// </summary>
    internal static class EncryptionUtil
    {
        /// <summary>
        /// The 32-byte SHA-256 digest gives an AES-256 key that is identical on every run, so a
        /// value written by one process decrypts in the next.
        /// </summary>
        private static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(typeof(EncryptionUtil).FullName));

        internal static string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(key, aes.IV))
            {
                var plain = Encoding.UTF8.GetBytes(plainText);
                // The IV is emitted first because Decrypt reads it back from the front of the
                // data.
                return System.Convert.ToBase64String(aes.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray());
            }
        }

        internal static string Decrypt(string cipherText)
        {
            var data = System.Convert.FromBase64String(cipherText);
            using (var aes = Aes.Create())
            {
                // The first BlockSize / 8 bytes, which is 16 for AES, are the IV that Encrypt
                // prepended; the remaining bytes are cipher text.
                var iv = data.Take(aes.BlockSize / 8).ToArray();
                using (var decryptor = aes.CreateDecryptor(key, iv))
                {
                    // Nothing here catches errors: text that is not Base64, or bytes that do not
                    // decrypt to valid padding, surface as the framework's exceptions.
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }
    }
}
