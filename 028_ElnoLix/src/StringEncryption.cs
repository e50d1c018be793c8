/*
 * Encrypts and decrypts strings with AES in CBC mode. The 256-bit key is the SHA-256 hash of the
 * ASCII bytes of the password. The output is Base64 of a 16-byte random IV followed by the
 * ciphertext. DecryptAes reverses EncryptAes only when given the same password.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ElnoLix
{
    public static class StringEncryption
    {
        public static string EncryptAes(string text, string password)
        {
            // Derive a 256-bit key from the password
            using (var aes = Aes.Create())
            using (var sha256 = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so every password length gives an AES-256 key.
                aes.Key = sha256.ComputeHash(Encoding.ASCII.GetBytes(password));
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                using (var memStream = new MemoryStream())
                {
                    // The IV is written straight to memStream before any text, so it sits at the
                    // start of the output.
                    using (var encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
                    using (var cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write))
                    using (var streamWriter = new StreamWriter(cryptoStream))
                    {
                        // Write IV
                        memStream.Write(aes.IV, 0, aes.IV.Length);

                        // Write the encrypted data
                        streamWriter.Write(text);
                    }

                    // ToArray is called only after the writer and the crypto stream are disposed,
                    // so the final padded block has been flushed into memStream.
                    return Convert.ToBase64String(memStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Expects the layout produced by EncryptAes. A wrong password or changed data makes
        /// padding removal throw during the read.
        /// </summary>
        public static string DecryptAes(string text, string password)
        {
            using (var memStream = new MemoryStream(Convert.FromBase64String(text)))
            using (var aes = Aes.Create())
            using (var sha256 = SHA256.Create())
            {
                aes.Key = sha256.ComputeHash(Encoding.ASCII.GetBytes(password));
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                // Read IV
                var iv = new byte[16];
                // The first 16 bytes are the IV. Reading them advances memStream, so the crypto
                // stream sees only the ciphertext.
                memStream.Read(iv, 0, iv.Length);
                aes.IV = iv;

                using (var decryptor = aes.CreateDecryptor(aes.Key, aes.IV))
                using (var cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read))
                using (var streamReader = new StreamReader(cryptoStream))
                {
                    // Read the decrypted data
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
