/*
 * Holds barcode helpers: a four-character encoding of a non-negative number, and the EAN-13 check
 * digit for a twelve- or thirteen-digit string.
 */
using System;

namespace TelleRen
{
    public abstract class ProductOperations
    {
        /// <summary>
        /// Has 36 symbols, with '-' where the letter O would stand, so the encoding base is 36.
        /// </summary>
        public const string CharSetCode = "0123456789ABCDEFGHIJKLMN-PQRSTUVWXYZ";

        public static string Base10ToBase36(long barCode)
        {
            if (barCode >= 0)
            {
                var retValue = string.Empty;
                int targetBase = CharSetCode.Length;

                do
                {
                    var position = Convert.ToInt32(barCode % targetBase);

                    retValue = CharSetCode.Substring(position, 1) + retValue;
                    barCode = barCode / targetBase;
                } while (barCode != 0);

                // Left-pads with zeros and keeps the last four characters, e.g. 36 gives "0010".
                // Values of 36^4 or more lose their leading digits.
                retValue = "0000" + retValue;
                return retValue.Substring(retValue.Length - 4, 4);
            }
            else
                return "-1";
        }

        public static int GetEan13Checkdigit(string data)
        {
            if ((data.Length != 12) && (data.Length != 13))
                throw new Exception("The barcode length is not valid for ean13");

            for (int i = 0; i < data.Length; i++)
            {
                if ((data[i] < '0') || (data[i] > '9'))
                    throw new Exception("The barcode must be numeric");
            }

            var sum = 0;

            // Weights the first twelve digits 1 and 3 from the left (even index gets weight 1),
            // ignoring a thirteenth digit. For example, "000000000001" sums to 3, giving check
            // digit 7.
            for (int i = 11; i >= 0; i--)
            {
                var digit = data[i] - 48;
                if (((i & 1) == 0))
                    sum += digit;
                else
                    sum += digit * 3;
            }
            int mod = sum % 10;
            if (mod == 0) return 0;
            else return 10 - mod;
        }
    }
}
