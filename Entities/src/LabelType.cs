/*
 * Describes one kind of label: its code and description, form definition and form type, print
 * flags, thirty variable slots Var0 to Var29, and the Label objects linked to it. Every member is
 * a plain auto-property with no checks, so any rule between fields is kept only by the code that
 * fills them.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class LabelType
{
    public int IdLabelType { get; set; }

    public string Description { get; set; } = null!;

    public string LabelTypeCode { get; set; } = null!;

    /// <summary>
    /// Declared non-nullable but initialised with null!, so a new instance holds null here until it
    /// is assigned. The same applies to every string below that is marked this way.
    /// </summary>
    public string FormDefinition { get; set; } = null!;

    public bool AutoPrintable { get; set; }

    public bool PrePrintable { get; set; }

    /// <summary>
    /// A byte, so it holds only 0 to 255. Nothing in this class ties its value to how many of Var0
    /// to Var29 are filled.
    /// </summary>
    public byte Vars { get; set; }

    public string Var0 { get; set; } = null!;

    public string Var1 { get; set; } = null!;

    public string Var2 { get; set; } = null!;

    public string Var3 { get; set; } = null!;

    public string Var4 { get; set; } = null!;

    public string Var5 { get; set; } = null!;

    public string Var6 { get; set; } = null!;

    public string Var7 { get; set; } = null!;

    public string Var8 { get; set; } = null!;

    public string Var9 { get; set; } = null!;

    public string Var10 { get; set; } = null!;

    public string Var11 { get; set; } = null!;

    public string Var12 { get; set; } = null!;

    public string Var13 { get; set; } = null!;

    public string Var14 { get; set; } = null!;

    public string Var15 { get; set; } = null!;

    public string Var16 { get; set; } = null!;

    public string Var17 { get; set; } = null!;

    public string Var18 { get; set; } = null!;

    public string Var19 { get; set; } = null!;

    public string Var20 { get; set; } = null!;

    public string Var21 { get; set; } = null!;

    public string Var22 { get; set; } = null!;

    public string Var23 { get; set; } = null!;

    public string Var24 { get; set; } = null!;

    public string Var25 { get; set; } = null!;

    public string Var26 { get; set; } = null!;

    public string Var27 { get; set; } = null!;

    public string Var28 { get; set; } = null!;

    public string Var29 { get; set; } = null!;

    public string FormType { get; set; } = null!;

    /// <summary>
    /// Nullable, so an unset count (null) stays distinct from 0.
    /// </summary>
    public int? LabelsOnPage { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Starts as an empty list on each new instance, so it can be enumerated without a null check
    /// unless a caller assigns null.
    /// </summary>
    public virtual ICollection<Label> Labels { get; set; } = new List<Label>();
}
