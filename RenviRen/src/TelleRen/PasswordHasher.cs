/*
 * Creates and checks stored password strings. GeneratePassword draws a random 16-byte salt,
 * derives a 32-byte hash with PBKDF2 (Rfc2898DeriveBytes, 10000 iterations) and joins the Base64
 * salt and hash with '*'. ComparePassword splits such a string, re-derives the hash with the
 * stored salt and compares byte by byte. Both paths go through Hash, so changing Iterations makes
 * every earlier string fail to match, and changing HashSize makes the length check reject them.
 */
using System;
using System.Security.Cryptography;

namespace TelleRen
{
    /// <summary>
    /// Stored passwords (SecuritySystemUser.StoredPassword) are "salt*hash", both Base64, the
    /// hash being PBKDF2 of the password with that salt.
    /// </summary>
    public static class PasswordHasher
    {
        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int Iterations = 10000;
        /// <summary>
        /// '*' is not in the Base64 alphabet, so a string built here always splits into exactly two
        /// parts.
        /// </summary>
        private const char Separator = '*';

        public static string GeneratePassword(string password)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            // 16 salt bytes encode to 24 characters and 32 hash bytes to 44, so the stored string
            // is 69 characters long.
            return Convert.ToBase64String(salt) + Separator + Convert.ToBase64String(Hash(password, salt));
        }

        /// <summary>
        /// True when password hashes to storedPassword. An empty stored password matches only an
        /// empty password.
        /// </summary>
        public static bool ComparePassword(string storedPassword, string password)
        {
            // A null or empty stored value accepts either a null or an empty password.
            if (string.IsNullOrEmpty(storedPassword))
                return string.IsNullOrEmpty(password);

            string[] parts = storedPassword.Split(Separator);
            // Missing or extra separators reject the value instead of throwing.
            if (parts.Length != 2)
                return false;

            byte[] salt;
            byte[] expected;
            try
            {
                salt = Convert.FromBase64String(parts[0]);
                expected = Convert.FromBase64String(parts[1]);
            }
            catch (FormatException)
            {
                // Text that is not valid Base64 counts as a mismatch, not an error.
                return false;
            }

            byte[] actual = Hash(password, salt);
            if (actual.Length != expected.Length)
                return false;
            // XOR-accumulating over every byte does the same work wherever the first difference
            // lies. diff stays 0 only when all bytes are equal.
            int diff = 0;
            for (int i = 0; i < actual.Length; i++)
                diff |= actual[i] ^ expected[i];
            return diff == 0;
        }

        private static byte[] Hash(string password, byte[] salt)
        {
            // A null password is hashed as an empty string, so it matches a hash made from "".
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password ?? string.Empty, salt, Iterations))
            {
                return pbkdf2.GetBytes(HashSize);
            }
        }
    }
}
