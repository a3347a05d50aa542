/*
 * Produces a one-way digest rather than reversible ciphertext: the pass phrase is appended to the
 * data, the ASCII bytes are hashed with SHA-1, and the 20 hash bytes are remapped so the returned
 * 20-character string holds only digits 1 to 9 and ASCII letters.
 */
using System.Security.Cryptography;
using System.Text;

namespace MiveTor
{
    static class Encryption
    {
        internal static string Encrypt(string passPhrase, string data)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            data = data + passPhrase;
            byte[] encodedBytes = encoding.GetBytes(data);
            SHA1Managed sha1 = new SHA1Managed();
            byte[] hash = sha1.ComputeHash(encodedBytes);

            // Example: byte 200 becomes 66 ('B'); byte 10 becomes 59, then 69 ('E').
            for (int i = 0; i < hash.Length; i++)
            {
                if (hash[i] > 122) { hash[i] = (byte)(hash[i] / 3); }
                if (hash[i] < 49) { hash[i] = (byte)(hash[i] + 49); }
                if ((hash[i] > 57) && (hash[i] < 65)) { hash[i] = (byte)(hash[i] + 10); }
                else if ((hash[i] > 90) && (hash[i] < 97)) { hash[i] = (byte)(hash[i] + 10); }
                else if (hash[i] == 79 && hash[i] == 111) { hash[i] = (byte)(hash[i] + 1); }
            }

            return encoding.GetString(hash);
        }
    }
}
