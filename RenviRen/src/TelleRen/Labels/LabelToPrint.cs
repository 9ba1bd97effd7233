using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelleRen.Labels
{
    public class LabelToPrint
    {
        #region Common Properties:

        /// <summary>
        /// The ZPL code of the printed data ...
        /// </summary>
        public String FormDefinition { get; set; }

        private String formName
        {
            get
            {
                try
                {
                    var formnamePlusPart = FormDefinition.Substring(FormDefinition.IndexOf("FS\"") + 3);
                    return formnamePlusPart.Substring(0, formnamePlusPart.IndexOf("\""));
                }
                catch
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// The number of labels
        /// </summary>
        public int LabelCount { get; set; }

        #endregion

        #region Product Label Properties:

        #region Public Helper Methods:
        /// <summary>
        /// Remove accents
        /// UTF-8 Encoding doesn't support accent print in Zebra
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string RemoveAccent(string txt)
        {
            byte[] bytes = System.Text.Encoding.GetEncoding("Cyrillic").GetBytes(txt);

            return System.Text.Encoding.ASCII.GetString(bytes);
        }

        /// <summary>
        /// Split longer string to smaller substring
        /// </summary>
        /// <param name="input"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static IEnumerable<string> SplitStringToLines(string input, int maxLength)
        {
            int i = 0;
            while (i + maxLength < input.Length)
            {
                int index = input.LastIndexOf(' ', i + maxLength);
                if (index <= i)
                {
                    yield return input.Substring(i, maxLength);
                    i += maxLength;
                    continue;
                }

                yield return input.Substring(i, index - i);
                i = index + 1;
            }
            yield return input.Substring(i);
        }
        #endregion

        #region Product Label Property:

        /// <summary>
        /// The product composition, split into printable lines
        /// </summary>
        /// <returns></returns>
        public List<String> CompositionExtended { get; set; }

        /// <summary>
        /// The printed weight of the product, e.g. 100 g
        /// </summary>
        public string Weight { get; set; }

        public string WeightInGrams { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// The product name
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// The product family name
        /// </summary>
        public string ProductFamilyName { get; set; }

        /// <summary>
        /// ProductAttribute0 =      Citrus
        /// </summary>
        /// 
        public string ProductAttribute0 { get; set; } = null;
        public string ProductAttribute1 { get; set; } = null;
        public string ProductAttribute2 { get; set; } = null;
        public string ProductAttribute3 { get; set; } = null;
        public string ProductAttribute4 { get; set; } = null;
        public string ProductAttribute5 { get; set; } = null;
        public string ProductAttribute6 { get; set; } = null;
        public string ProductAttribute7 { get; set; } = null;
        public string ProductAttribute8 { get; set; } = null;
        public string ProductAttribute9 { get; set; } = null;

        /// <summary>
        /// The usage instructions, split into printable lines
        /// </summary>
        public List<String> UsageInstructions { get; set; }

        /// <summary>
        /// Usage by dd/mm/yyyy    22/07/2017 
        /// </summary>
        public String LotEndDate { get; set; }

        /// <summary>
        /// JulyP03L
        /// </summary>
        public String LotName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public int ValidityDays { get; set; }

        #endregion

        #endregion

        #region Standard Label Properties:
        public int VariablesCount { get; set; }
        public Dictionary<string, string> VariablesList { get; set; }
        #endregion
    }

}
