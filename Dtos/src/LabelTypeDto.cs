/*
 * Holds one label type as plain settable properties with no behaviour: identity and description,
 * two print flags, a code, a byte Vars, thirty string slots Var0 through Var29, form definition
 * and type, a per-page count, an enabled flag and the labels of that type.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class LabelTypeDto
    {
        public int IdLabelType { get; set; }

        public string Description { get; set; }

        public bool AutoPrintable { get; set; }

        public bool PrePrintable { get; set; }

        public string LabelTypeCode { get; set; }

        /// <summary>
        /// A byte, so it ranges from 0 to 255; nothing in this class ties its value to the Var0
        /// through Var29 slots.
        /// </summary>
        public byte Vars { get; set; }

        public string Var0 { get; set; }

        public string Var1 { get; set; }

        public string Var2 { get; set; }

        public string Var3 { get; set; }

        public string Var4 { get; set; }

        public string Var5 { get; set; }

        public string Var6 { get; set; }

        public string Var7 { get; set; }

        public string Var8 { get; set; }

        public string Var9 { get; set; }

        public string Var10 { get; set; }

        public string Var11 { get; set; }

        public string Var12 { get; set; }

        public string Var13 { get; set; }

        public string Var14 { get; set; }

        public string Var15 { get; set; }

        public string Var16 { get; set; }

        public string Var17 { get; set; }

        public string Var18 { get; set; }

        public string Var19 { get; set; }

        public string Var20 { get; set; }

        public string Var21 { get; set; }

        public string Var22 { get; set; }

        public string Var23 { get; set; }

        public string Var24 { get; set; }

        public string Var25 { get; set; }

        public string Var26 { get; set; }

        public string Var27 { get; set; }

        public string Var28 { get; set; }

        public string Var29 { get; set; }

        public string FormDefinition { get; set; }

        public string FormType { get; set; }

        /// <summary>
        /// Nullable, so an unset page count stays null rather than reading as 0.
        /// </summary>
        public int? LabelsOnPage { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>
        /// Starts as a new empty list for each instance, so a freshly built object reports zero
        /// labels instead of null.
        /// </summary>
        public List<LabelDto> Labels { get; set; } = [];
    }
}
