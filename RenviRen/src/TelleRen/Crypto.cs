using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TelleRen
{
    /// <summary>
    /// Encrypts log lines when LogHandling.EnableLogEncryption is on. The result is Base64 of
    /// salt (16 bytes), IV (16 bytes) and the AES-CBC cipher text; the key is derived from the
    /// salt and the library's pass phrase with PBKDF2.
    /// </summary>
    public static class Crypto
    {
        private const string PassPhrase = "TelleRen.LogHandling";
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static string EncryptStringAES(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return plainText;

            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }

            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(PassPhrase, salt, Iterations))
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.GetBytes(32);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(salt, 0, salt.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }
}
