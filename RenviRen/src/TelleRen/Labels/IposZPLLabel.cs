/*
 * Fills a standard label's form definition: each {VarN} placeholder gets the stored value for key
 * VarN, and {LabelCount} gets the label count, giving the printer command text. labelToPrint and
 * LabelToPrint share one field, which must be set before Generate is called.
 */
using System;
using System.Text;

namespace TelleRen.Labels
{
    public class IposZPLLabel : ILabels
    {
        public LabelToPrint labelToPrint { get; set; }

        public LabelToPrint LabelToPrint { get => labelToPrint; set => labelToPrint = value; }

        public IposZPLLabel()
        {
        }

        /// <summary>
        /// Given the form and the specified variables, produce the complete form
        /// which is a valid label command to the printer.
        /// </summary>
        public string Generate()
        {
            if (labelToPrint == null)
                throw new Exception("No label to print found!");

            var sbLabel = new StringBuilder();

            sbLabel.Append(labelToPrint.FormDefinition);

            // When LabelCount is zero or below, no placeholder is replaced and the form is
            // returned exactly as stored.
            if (labelToPrint.LabelCount > 0)
            {
                for (int i = 0; i < labelToPrint.VariablesCount; i++)
                {
                    // Throws KeyNotFoundException if VariablesList lacks a key below
                    // VariablesCount. The closing brace keeps {Var1} from matching inside {Var10}.
                    var variableValue = labelToPrint.VariablesList[$"Var{i}"];
                    sbLabel = sbLabel.Replace("{Var" + i.ToString() + "}", variableValue);
                }

                sbLabel = sbLabel.Replace("{LabelCount}", labelToPrint.LabelCount.ToString());
            }

            return sbLabel.ToString();
        }

    }
}
