/*
 * Checks proposed passwords against a fixed rule set, builds random passwords meant to satisfy
 * those rules, and passes hashing on to PasswordHasher. ValidatePassword runs its checks in a set
 * order and stops at the first failure, returning that failure's resource message.
 * GenerateRandomPassword picks each character through NextIndex, which draws from a cryptographic
 * random generator. At length 8 or more, the generated layout contains each character class that
 * ValidatePassword requires.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TelleRen
{
    /// <summary>
    /// Holds a validation outcome: either isValid false with a resource warning message, or isValid
    /// true with a null message.
    /// </summary>
    public class ValidatePasswordResult
    {
        public bool isValid=false;
        public string warningMessage=null;
    }

    public static class PasswordHelper
    {
        /// <summary>
        /// The order of checks sets which message a caller sees. Blank comes first, then length
        /// under 8, then a match with the old password, then a missing digit, lower-case letter,
        /// upper-case letter and special character.
        /// </summary>
        public static ValidatePasswordResult ValidatePassword(string oldPassword, string password)
        {
            if (String.IsNullOrWhiteSpace(password))
            {
                return new ValidatePasswordResult() {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess6
                };
            }
            if (password.Length < 8)
            {
                return new ValidatePasswordResult()
                {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess1
                };
            }
            // The old-password check is skipped when oldPassword is null, which is the case when
            // no previous password exists.
            if (oldPassword != null) if (PasswordHasher.ComparePassword(oldPassword, password))
                {
                    return new ValidatePasswordResult()
                    {
                        isValid = false,
                        warningMessage = Properties.Resources.PasswordHelperCannotInsertSamePassword
                    };
                }

            var hasNumber = new Regex(@"[0-9]+");
            var hasUpperChar = new Regex(@"[A-Z]+");
            var hasLowerChar = new Regex(@"[a-z]+");
            // A password passes this check if it contains at least one character from this set of
            // punctuation symbols.
            var hasMiniMaxChars = new Regex(@"[!@#$%^&*()_+=\[{\]};:<>|./?,-]");
            if (!hasNumber.IsMatch(password))
            {
                return new ValidatePasswordResult()
                {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess2
                };
            }
            else if (!hasLowerChar.IsMatch(password))
            {
                return new ValidatePasswordResult()
                {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess3
                };
            }
            else if (!hasUpperChar.IsMatch(password))
            {
                return new ValidatePasswordResult()
                {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess4
                };
            }
            else if (!hasMiniMaxChars.IsMatch(password))
            {
                return new ValidatePasswordResult()
                {
                    isValid = false,
                    warningMessage = Properties.Resources.PasswordHelperMess5
                };
            }
            else
                return new ValidatePasswordResult()
                {
                    isValid = true,
                    warningMessage = null
                };
        }

        public static string GenerateRandomPassword(int length)
        {
            try
            {
                // The digit goes at the position where the countdown equals half the length, and
                // the special character goes just after it. Trace for length 8: NumberCount is 4,
                // and the countdown runs 7 through 0. That gives upper, lower, upper, digit,
                // special, lower, upper, lower.
                int NumberCount = length / 2;

                StringBuilder password = new StringBuilder();

                string IDString = "";
                using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
                {
                    //Loop the number of times specified by [length] to generate a random password.
                    while (0 < length--)
                    {
                        //Insert a random digit or a random special character at fixed positions.
                        if (NumberCount == length)
                        {
                            IDString = "1234567890";
                            password.Append(IDString[NextIndex(rd, IDString.Length)]);
                        }
                        else if ((NumberCount - 1) == length)
                        {
                            IDString = "!@#$%^&*";
                            password.Append(IDString[NextIndex(rd, IDString.Length)]);
                        }
                        else
                        {
                            //Insert a random lower-case letter.
                            if (length % 2 == 0)
                            {
                                IDString = "abcdefghijklmnopqrstuvwxyz";
                                password.Append(IDString[NextIndex(rd, IDString.Length)]);
                            }
                            //Insert a random upper-case letter.
                            else
                            {
                                IDString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                                password.Append(IDString[NextIndex(rd, IDString.Length)]);
                            }
                        }
                    }
                }

                return password.ToString();
            }
            catch (Exception ex)
            {
                // On any exception the method returns an empty string, so callers must treat an
                // empty result as failure.
                ErrorHandling.HandleException(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads four random bytes as an unsigned integer and reduces it modulo max to get an index
        /// from 0 to max-1. A max of zero would throw when dividing by zero.
        /// </summary>
        private static int NextIndex(RandomNumberGenerator rng, int max)
        {
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }

        public static string EncriptPassword(string password)
        {
            // Hashing is delegated entirely to PasswordHasher.GeneratePassword.
            return PasswordHasher.GeneratePassword(password);
        }
    }
}
