using System;
using System.Security.Cryptography;
using System.Text;

namespace VELVATO
{
    /// <summary>
    /// Encryption of the card data kept in tblCards (card number, security code): Encrypt stores the
    /// text AES-256 encrypted, marked and in Base64; Decrypt reads that and, unmarked, data stored
    /// DES encrypted before. Decrypting text that was never encrypted throws, and the callers then
    /// show the stored text as it is.
    /// </summary>
    static class Encryption
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("HLCardK1");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("HLCardV1");
        private static readonly byte[] AesKey = Convert.FromBase64String("mDP5AD+ySNxYL+U6oA+WEh9ddITtye+I/se9vwvy9W4=");
        private static readonly byte[] IVKey = Convert.FromBase64String("WJ58aeRklV83X7qPCqvxKQ2fRSxPbj0rtDqyiH3pHc4=");
        private const string AesMark = "AES:";

        /// <summary>The IV is an HMAC of the text, so the same card data is always stored the same.</summary>
        internal static string Encrypt(string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            byte[] stored = new byte[16];
            using (HMACSHA256 hmac = new HMACSHA256(IVKey))
                Array.Copy(hmac.ComputeHash(bytes), stored, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(AesKey, stored))
            {
                byte[] cipher = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
                Array.Resize(ref stored, 16 + cipher.Length);
                cipher.CopyTo(stored, 16);
                return AesMark + Convert.ToBase64String(stored);
            }
        }

        internal static string Decrypt(string data)
        {
            if (!data.StartsWith(AesMark, StringComparison.Ordinal))
                return DESDecrypt(data);
            byte[] stored = Convert.FromBase64String(data.Substring(AesMark.Length));
            byte[] iv = new byte[16];
            Array.Copy(stored, iv, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(AesKey, iv))
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(stored, 16, stored.Length - 16));
        }

        internal static string DESEncrypt(string data)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(Key, IV))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        internal static string DESDecrypt(string data)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(Key, IV))
            {
                byte[] bytes = Convert.FromBase64String(data);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
