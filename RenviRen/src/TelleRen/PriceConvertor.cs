/*
 * Spells a decimal amount as Romanian words for lei and bani. Prep_number splits the amount's text
 * into integer and fraction, passes the integer to Con and words the fraction itself, and both use
 * Creare_grupa to spell a three-digit group. The digits travel between them through the static
 * cifre array, which Con allocates, so Con has to run before anything else writes or reads it.
 */
using System;

namespace TelleRen
{
    public static class PriceConvertor
    {
        /// <summary>
        /// Digit buffer with units at index 0, tens at 1 and so on; it is null until the first Con
        /// call.
        /// </summary>
        static int[] cifre;
        /// <summary>
        /// Returns "zero" for 0 and "Numar prea mare" for ten million or more. Otherwise it returns
        /// the integer part in lei, followed by " si " and the bani when the text has a fraction.
        /// </summary>
        public static string Prep_number(decimal number)
        {
            if (number == 0)
                return "zero";
            else
                if (number < 10000000)
            {

                // The decimal's text form follows the current culture, so both comma and dot split
                // it. nrs[1] keeps the fraction digits as written, trailing zeros included, e.g.
                // 12.50m gives "50".
                string[] nrs = number.ToString().Split
                         (new char[] { ',', '.' });
                string rez_ = number < 0 ? "minus " : "";
                // The sign goes into rez_, so the parsed integer part is made positive, e.g. "-12"
                // gives 12.
                int nr1 = Math.Abs(int.Parse(nrs[0]));
                int i;
                if (nrs.Length > 1 && int.TryParse(nrs[1], out i))
                {
                    int nr2 = int.Parse(nrs[1]);
                    rez_ += Con(nr1);
                    rez_ += " si ";
                    // Fractions "01" to "09" are single bani, e.g. 3.07 gives "sapte Bani".
                    if (nrs[1].Length == 2 && nr2 > 0 && nr2 < 10)
                        rez_ += new string[] { "un Ban", "doi Bani", "trei Bani", "patru Bani", "cinci Bani", "sase Bani", "sapte Bani", "opt Bani", "noua Bani" }[nr2 - 1];
                    else
                    switch (nr2)
                    {
                        // A one-digit fraction counts tenths, so ".5" is fifty bani.
                        case 1:
                            rez_ += "zece Bani";
                            break;
                        // Reached by fractions made only of zeros, such as the "00" of 12.00m.
                        case 0:
                            rez_ += "zero Bani";
                            break;
                        case 2:
                            rez_ += "douazeci Bani";
                            break;
                        case 3:
                            rez_ += "treizeci Bani";
                            break;
                        case 4:
                            rez_ += "patruzeci Bani";
                            break;
                        case 5:
                            rez_ += "cincizeci Bani";
                            break;
                        case 6:
                            rez_ += "saizeci Bani";
                            break;
                        case 7:
                            rez_ += "saptezeci Bani";
                            break;
                        case 8:
                            rez_ += "optzeci Bani";
                            break;
                        case 9:
                            rez_ += "nouazeci Bani";
                            break;

                        // Two-digit fractions from 10 up, and longer ones, land here. For "50",
                        // digits 5 and 0 fill cifre[1] and cifre[0], and Creare_grupa(0, 2) gives
                        // "cincizeci", then " Bani" is added.
                        default:
                            // Three digits are cut to the first two, e.g. "125" becomes 12,
                            // spelled "doisprezece".
                            if (nr2 >= 100)
                                nr2 = nr2 / 10;
                            int cnt, save;
                            // Clears digits left over from Con's integer part so that higher
                            // places read as zero.
                            for (int i2 = 0; i2 < 7; i2++)
                                cifre[i2] = 0;
                            cnt = nr2;
                            save = 0;
                            while (cnt != 0)
                            {
                                cifre[save] = cnt % 10;
                                cnt = cnt / 10;
                                save++;
                            }
                            rez_ += Creare_grupa(0, 2) + " Bani";
                            break;
                    }

                }
                else
                {
                    rez_ += Con(nr1);
                }

                return rez_;

            }
            else return "Numar prea mare";
        }

        /// <summary>
        /// Spells a non-negative integer as Romanian words ending in " Lei ". It works group by
        /// group (millions, thousands, then units), each read from cifre after the number is split
        /// into digits; 0 yields only " Lei ".
        /// </summary>
        static string Con(int number)
        {
            string st = "";
            cifre = new int[9];
            int help, can;
            for (int i = 0; i < 8; i++)
                cifre[i] = 0;
            help = number;
            can = 0;
            while (help != 0)
            {
                cifre[can] = help % 10;
                help = help / 10;
                can++;
            }
            switch (cifre[7] * 10 + cifre[6])
            {
                case 1:
                    st = st = " un milion ";
                    break;
                case 2:
                    st = st = " doua milioane ";
                    break;
                case 3:
                    st = st = " trei milioane ";
                    break;
                case 4:
                    st = st = " patru milioane ";
                    break;
                case 5:
                    st = st = " cinci milioane ";
                    break;
                case 6:
                    st = st = " sase milioane ";
                    break;
                case 7:
                    st = st = " sapte milioane ";
                    break;
                case 8:
                    st = st = " opt milioane ";
                    break;
                case 9:
                    st = st = " noua milioane ";
                    break;
            }
            // Thousands counts 1 to 9 take fixed feminine words such as "o mie"; larger counts use
            // the default case.
            switch ((cifre[5] * 10 + cifre[4]) * 10 + cifre[3])
            {
                case 1:
                    st += " o mie ";
                    break;
                case 2:
                    st += " doua mii ";
                    break;
                case 3:
                    st += " trei mii";
                    break;
                case 4:
                    st += " patru mii";
                    break;
                case 5:
                    st += " cinci mii";
                    break;
                case 6:
                    st += " sase mii";
                    break;
                case 7:
                    st += " sapte mii";
                    break;
                case 8:
                    st += " opt mii";
                    break;
                case 9:
                    st += " noua mii";
                    break;
                default:
                    if ((cifre[5] * 10 + cifre[4]) * 10 + cifre[3] > 0)
                    {
                        // Adds "de" when the group's last two digits are 00 or at least 20: 25000
                        // gives "douazeci si cinci de mii", while 12000 gives "doisprezece mii".
                        if (cifre[4] * 10 + cifre[3] >= 20 || cifre[4] * 10 + cifre[3] == 0)
                            st += Creare_grupa(3, 5) + " de mii ";
                        else
                            st += Creare_grupa(3, 5) + " mii ";
                    }
                    break;
            }
            // Units 1 to 9 are spelled here with masculine "unu" and "doi". For those values
            // Creare_grupa adds nothing, and for all other values this switch adds nothing.
            switch ((cifre[2] * 10 + cifre[1]) * 10 + cifre[0])
            {
                case 1:
                    st += " unu ";
                    break;
                case 2:
                    st += " doi ";
                    break;
                case 3:
                    st += " trei ";
                    break;
                case 4:
                    st += " patru ";
                    break;
                case 5:
                    st += " cinci ";
                    break;
                case 6:
                    st += " sase ";
                    break;
                case 7:
                    st += " sapte ";
                    break;
                case 8:
                    st += " opt ";
                    break;
                case 9:
                    st += " noua ";
                    break;
            }

            st += Creare_grupa(0, 2) + " Lei ";
            return st;
        }





        /// <summary>
        /// Spells the digits at cifre[end], cifre[end - 1] and cifre[end - 2] as hundreds, tens and
        /// units. Teens come from mat1, and tens come from mat2 joined by " si " to a unit. A lone
        /// unit is spelled only when the hundreds digit is non-zero: 105 gives "o suta cinci", but
        /// 5 gives an empty string.
        /// </summary>
        static string Creare_grupa(int start, int end)
        {
            string[] mat = { "o", "doua", "trei", "patru", "cinci", "sase", "sapte", "opt", "noua" };
            string[] mat1 = { "zece", "unsprezece", "doisprezece", "treisprezece", "paisprezece", "cincisprezece", "saisprezece", "saptesprezece", "optusprezece", "nouasprezece" };
            string[] mat2 = { "douazeci", "treizeci", "patruzeci", "cincizeci", "saizeci", "saptezeci", "optzeci", "nouazeci" };
            string[] mat3 = { "unu", "doi", "trei", "patru", "cinci", "sase", "sapte", "opt", "noua" };
            string gg = "";
            if (cifre[end] != 0)
            {
                gg = mat[cifre[end] - 1];
                if (cifre[end] == 1)
                    gg += " suta ";
                else
                    gg += " sute ";
            }
            end--;
            if (cifre[end] != 0)
            {
                // A tens digit of 1 makes a teen indexed by value minus 10, e.g. 17 picks
                // "saptesprezece".
                if (cifre[end] * 10 + cifre[end - 1] > 9 && cifre[end] * 10 + cifre[end - 1] < 20)
                {
                    gg += mat1[cifre[end] * 10 + cifre[end - 1] - 10];
                }
                else
                {
                    gg += mat2[cifre[end] - 2];
                    if (cifre[end - 1] != 0)
                        gg += " si ";
                    if (cifre[end - 1] != 0)
                    {
                        gg += mat3[cifre[end - 1] - 1];
                    }
                }
            }
            else if (cifre[end + 1] != 0 && cifre[end - 1] != 0)
                gg += mat3[cifre[end - 1] - 1];
            return gg;
        }



    }
}
