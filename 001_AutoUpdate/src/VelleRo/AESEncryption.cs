/*
 * Converts text to AES cipher bytes and back, both through one Transform method. Encryption
 * encodes the text as UTF-8 first, while decryption returns the raw bytes and leaves decoding to
 * the caller. Mode and padding are left at the defaults of Aes.Create.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VelleRo
{
    /// <summary>
    /// AES with the key text (UTF-8, 16, 24 or 32 bytes) as key and its first 16 bytes as IV.
    /// </summary>
    public class AESEncryption
    {
        public static byte[] AESEncrypt(string plainText, string key)
        {
            return Transform(Encoding.UTF8.GetBytes(plainText), key, true);
        }

        public static byte[] AESDecrypt(byte[] cipher, string key)
        {
            return Transform(cipher, key, false);
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                // The key must encode to 16, 24 or 32 bytes, or setting Key throws.
                byte[] keyBytes = Encoding.UTF8.GetBytes(key);
                byte[] iv = new byte[16];
                // The IV comes from the key bytes, so decrypting needs the same key text that was
                // used to encrypt.
                Array.Copy(keyBytes, iv, 16);
                aes.Key = keyBytes;
                aes.IV = iv;
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }
}
