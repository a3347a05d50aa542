using System;
using System.Security.Cryptography;
using System.Text;

namespace VELVATO
{
    /// <summary>
    /// DES encryption of the card data kept in tblCards (card number, security code): the text is
    /// encrypted to Base64 and back. Decrypting text that was never encrypted throws, and the
    /// callers then show the stored text as it is.
    /// </summary>
    static class Encryption
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("HLCardK1");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("HLCardV1");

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
