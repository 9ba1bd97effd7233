/*
 * Builds one LabelToPrint through chained calls, each filling part of it and returning the same
 * builder. The form definition is set first. A standard label then takes numbered variables from a
 * DataRow, while a product label takes product info, usage instructions, composition and lot.
 * AddProductInfo must come before AddLot, because AddLot reads the validity days that
 * AddProductInfo stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RenviRen;

namespace TelleRen.Labels
{
    public class LabelBuilder
    {
        /// <summary>
        /// Set once in the constructor, so every method writes into the same object that Label
        /// returns.
        /// </summary>
        private LabelToPrint _label { get; }
        public LabelToPrint Label { get => _label; }
        public LabelBuilder()
        {
            _label = new LabelToPrint();
        }
        public LabelBuilder AddFormDefinitionAndLabelCount(String formDefinition, int? labelCount = null)
        {
            _label.FormDefinition = formDefinition;

            // A null count leaves LabelCount unchanged, so AddProductInfo can set it later.
            if (labelCount != null)
                _label.LabelCount = labelCount.Value;

            return this;
        }

        #region Standard Label Variables:

        public LabelBuilder AddVariables(DataRow labelRow)
        {
            // Vars gives how many columns to read: Vars = 2 stores Var0 and Var1. A missing column
            // makes the DataRow indexer throw.
            var variableNumber = Convert.ToInt32(labelRow["Vars"]);

            var variablesList = new Dictionary<string, string>();

            for (int i = 0; i < variableNumber; i++)
            {
                string variableValue = labelRow["Var" + i.ToString()].ToString();

                variablesList.Add("Var" + i.ToString(), variableValue);
            }

            _label.VariablesList = variablesList;

            _label.VariablesCount = variableNumber;

            return this;
        }
        #endregion

        #region Product Label Builder Methods

        /// <summary>
        ///  Splits the product composition into lines of at most 100 characters,
        ///  padded to at least 7 lines.
        /// </summary>
        public LabelBuilder AddCompositionExtended(string compositionExtended)
        {
            List<String> compositionExtendedList = new List<string>();
            // A null composition gives an empty list, with no padding.
            if (compositionExtended != null)
            {
                compositionExtended = LabelToPrint.RemoveAccent(compositionExtended);
                // Lines break at the last space within 100 characters, or are cut at 100 when
                // there is no space. With width 5, "aaa bbb ccc" gives "aaa", "bbb" and "ccc", and
                // the spaces are dropped.
                var lines = LabelToPrint.SplitStringToLines(compositionExtended, 100);

                foreach (var line in lines)
                {
                    compositionExtendedList.Add(line);
                }

                // Padding makes sure Composition0 to Composition6 are all replaced, blank when
                // unused; longer text keeps every line.
                while (compositionExtendedList.Count < 7)
                    compositionExtendedList.Add("");
            }

            _label.CompositionExtended = compositionExtendedList;

            return this;
        }


        /// <summary>
        ///   Splits the usage instructions into lines of at most 75 characters,
        ///   padded to at least 2 lines.
        /// </summary>
        /// <param name="usageInstructions"></param>
        /// <returns></returns>
        public LabelBuilder AddUsageInstructions(string usageInstructions)
        {
            List<string> usageInstructionsList = new List<string>();

            if (usageInstructions != null)
            {
                usageInstructions = LabelToPrint.RemoveAccent(usageInstructions);
                var lines = LabelToPrint.SplitStringToLines(usageInstructions, 75);

                foreach (var line in lines)
                {
                    usageInstructionsList.Add(line);
                }
            }

            // Padding runs even for null text, so Instruction0 and Instruction1 are always
            // replaced.
            while (usageInstructionsList.Count < 2)
                usageInstructionsList.Add("");

            _label.UsageInstructions = usageInstructionsList;

            return this;
        }


        /// <summary>
        ///  Sets name, code, family, attributes, weight and label count of the product.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public LabelBuilder AddProductInfo(Products product, decimal quantity)
        {
            _label.ProductName = (product.Name == null) ? "" : LabelToPrint.RemoveAccent(product.Name);

            _label.ProductCode = product.Code;

            // The subfamily, family and family name must all be non-null, because RemoveAccent
            // passes the text to Encoding.GetBytes, which throws on null.
            _label.ProductFamilyName = LabelToPrint.RemoveAccent(product.ProductSubfamilyId.ProductFamilyId.Name);

            _label.ProductAttribute0 = product.Attribute0Id?.Name;

            _label.ProductAttribute1 = product.Attribute1Id?.Name;

            _label.ProductAttribute2 = product.Attribute2Id?.Name;

            _label.ProductAttribute3 = product.Attribute3Id?.Name;

            _label.ProductAttribute4 = product.Attribute4Id?.Name;

            _label.ProductAttribute5 = product.Attribute5Id?.Name;

            _label.ProductAttribute6 = product.Attribute6Id?.Name;

            _label.ProductAttribute7 = product.Attribute7Id?.Name;

            _label.ProductAttribute8 = product.Attribute8Id?.Name;

            _label.ProductAttribute9 = product.Attribute9Id?.Name;

            _label.WeightInGrams = product.WeightInGrams == 0 ? "" : product.WeightInGrams.ToString() + " g";

            _label.ValidityDays = product.ValidityDays;

            String weight;
            String labelCount;

            // A unit with decimal places means quantity is a fractional amount printed on one
            // label; otherwise quantity is the number of labels.
            if (product.UnitOfMeasureId.DecimalPlaces > 0)
            {
                // Quantity is scaled by 10 to the unit's decimal places and shown without decimals
                // in the current culture: 0.25 with 3 places gives 250 g.
                weight = (quantity * Convert.ToDecimal(Math.Pow(10, product.UnitOfMeasureId.DecimalPlaces))).ToString("N0") + " g";
                labelCount = "1";
            }
            else
            {
                labelCount = quantity.ToString();
                weight = product.WeightInGrams == 0 ? "" : product.WeightInGrams.ToString() + " g";
            }

            // The cast truncates, so a quantity of 3.7 prints 3 labels.
            _label.LabelCount = product.UnitOfMeasureId.DecimalPlaces > 0 ? 1 : (int)quantity;

            _label.Weight = weight;

            return this;
        }

        /// <summary>
        /// Usage by dd/mm/yyyy    22/07/2017
        /// JulyP03L (Lot Number Insert)
        /// </summary>
        /// <param name="season"></param>
        /// <returns></returns>
        public LabelBuilder AddLot(Seasons season)
        {
            _label.LotName = season.Name == null ? "-" : season.Name;

            // Without an end date, StartDate plus ValidityDays is used, or plus 180 days when
            // ValidityDays is 0. StartDate must have a value, and the computed date is written
            // back onto the season object.
            if (season.EndDate == null)
            {
                var validityDays = (_label.ValidityDays == 0) ? 180 : _label.ValidityDays;
                season.EndDate = season.StartDate.Value.AddDays(validityDays);
            }

            // ToShortDateString follows the current culture's order of day, month and year.
            _label.LotEndDate = season.EndDate.Value.ToShortDateString();

            return this;
        }

        #endregion

    }
}
