/*
 * One label row for a store and a label type. It holds a count, an optional printed flag, thirty
 * text slots Var0 to Var29, an ordering criteria string, an optional style and an optional
 * labels-on-page setting.
 */
namespace Entities.Entities;

public class Label
{
    public int IdLabel { get; set; }
    public int IdLabelType { get; set; }
    /// <summary>
    /// Store is a bare id; the Store entity is reached through StoreNavigation.
    /// </summary>
    public int Store { get; set; }
    public bool? Printed { get; set; }
    /// <summary>
    /// A short, so the count tops out at 32767.
    /// </summary>
    public short LabelCount { get; set; }
    /// <summary>
    /// The thirty slots are untyped strings, and this class gives no meaning to any of them.
    /// </summary>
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
    public string OrderCriteria { get; set; }
    public int? StyleId { get; set; }
    public int? LabelsOnPage { get; set; }

    public virtual LabelType IdLabelTypeNavigation { get; set; }
    public virtual Store StoreNavigation { get; set; }
}
