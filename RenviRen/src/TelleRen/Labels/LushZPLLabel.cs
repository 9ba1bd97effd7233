/*
 * Renders a product label. Each named placeholder in the form definition is replaced with the
 * matching LabelToPrint value, then the indexed {InstructionN} and {CompositionN} placeholders get
 * the wrapped text lines, and finally {Count} gets the label count. FormDefinition,
 * UsageInstructions and CompositionExtended must be non-null.
 */
using System;
using System.Text;

namespace TelleRen.Labels
{
    public class LushZPLLabel : ILabels
    {
        public LabelToPrint labelToPrint { get; set; }

        public LabelToPrint LabelToPrint { get => labelToPrint; set => labelToPrint = value; }

        public LushZPLLabel()
        {
        }

        /// <summary>
        ///  Given the form and the specified variables, produce the complete form
        ///  which is a valid label command to the printer.
        /// </summary>
        /// <returns></returns>
        public string Generate()
        {
            StringBuilder sbLabel = new StringBuilder();
            var labelDefinition = labelToPrint.FormDefinition;

            // string.Replace with a null value removes the placeholder, so a null attribute or lot
            // value prints nothing.
            labelDefinition = labelDefinition.Replace("{Description}", labelToPrint.ProductName);
            labelDefinition = labelDefinition.Replace("{ProductCode}", labelToPrint.ProductCode);
            labelDefinition = labelDefinition.Replace("{Lot}", labelToPrint.LotName);
            // {Quantity} takes Weight, the printed text such as "250 g", not the raw quantity.
            labelDefinition = labelDefinition.Replace("{Quantity}", labelToPrint.Weight);
            labelDefinition = labelDefinition.Replace("{ProductFamily}", labelToPrint.ProductFamilyName);


            labelDefinition = labelDefinition.Replace("{ProductAttribute0}", labelToPrint.ProductAttribute0);
            labelDefinition = labelDefinition.Replace("{ProductAttribute1}", labelToPrint.ProductAttribute1);
            labelDefinition = labelDefinition.Replace("{ProductAttribute2}", labelToPrint.ProductAttribute2);
            labelDefinition = labelDefinition.Replace("{ProductAttribute3}", labelToPrint.ProductAttribute3);
            labelDefinition = labelDefinition.Replace("{ProductAttribute4}", labelToPrint.ProductAttribute4);
            labelDefinition = labelDefinition.Replace("{ProductAttribute5}", labelToPrint.ProductAttribute5);
            labelDefinition = labelDefinition.Replace("{ProductAttribute6}", labelToPrint.ProductAttribute6);
            labelDefinition = labelDefinition.Replace("{ProductAttribute7}", labelToPrint.ProductAttribute7);
            labelDefinition = labelDefinition.Replace("{ProductAttribute8}", labelToPrint.ProductAttribute8);
            labelDefinition = labelDefinition.Replace("{ProductAttribute9}", labelToPrint.ProductAttribute9);

            // Only as many placeholders are replaced as there are lines: with two instruction
            // lines, {Instruction2} would stay in the output.
            for (int i = 0; i < labelToPrint.UsageInstructions.Count; i++)
            {
                var variable = "Instruction" + i.ToString();
                labelDefinition = labelDefinition.Replace("{" + variable + "}", labelToPrint.UsageInstructions[i].ToString());
            }

            labelDefinition = labelDefinition.Replace("{EndDate}", labelToPrint.LotEndDate);

            // The closing brace in each placeholder stops {Composition1} from matching inside
            // {Composition10}.
            for (int i = 0; i < labelToPrint.CompositionExtended.Count; i++)
            {
                var variable = "Composition" + i.ToString();

                labelDefinition = labelDefinition.Replace("{" + variable + "}", labelToPrint.CompositionExtended[i].ToString());

            }

            // This form uses {Count}, whereas the standard label form uses {LabelCount}.
            labelDefinition = labelDefinition.Replace("{Count}", labelToPrint.LabelCount.ToString());

            sbLabel.Append(labelDefinition);

            return sbLabel.ToString();
        }


    }

}
