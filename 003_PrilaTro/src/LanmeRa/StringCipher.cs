using System;
using System.Security.Cryptography;
using System.Text;

namespace LanmeRa
{
    /// <summary>
    /// Encrypts the values stored in the online tables (AES, key and IV made from the passphrase),
    /// as Base64 text. The same text and passphrase always give the same result, so an encrypted
    /// player id can be used as a table key.
    /// </summary>
    public static class StringCipher
    {
        static readonly byte[] Salt = Encoding.UTF8.GetBytes("LanmeRa.StringCipher");
        const int Iterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            using (Aes aes = CreateAes(passPhrase))
            {
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(aes.EncryptCbc(plain, aes.IV));
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            using (Aes aes = CreateAes(passPhrase))
            {
                byte[] plain = aes.DecryptCbc(Convert.FromBase64String(cipherText), aes.IV);
                return Encoding.UTF8.GetString(plain);
            }
        }

        static Aes CreateAes(string passPhrase)
        {
            // 32 bytes of key and 16 of IV, both from the passphrase.
            byte[] keyAndIV = Rfc2898DeriveBytes.Pbkdf2(passPhrase, Salt, Iterations, HashAlgorithmName.SHA256, 48);
            Aes aes = Aes.Create();
            aes.Key = keyAndIV[..32];
            aes.IV = keyAndIV[32..];
            return aes;
        }
    }
}
