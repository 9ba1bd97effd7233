/*
 * Box belonging to a size class, with a required Type and an optional name. Its box details give
 * quantities per size, and purchase plan details can refer to it. Both collections start empty.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Box
{
    public int BoxId { get; set; }

    public int SizeClassId { get; set; }

    public string? Name { get; set; }

    public string Type { get; set; } = null!;

    public virtual SizeClass SizeClass { get; set; } = null!;

    public virtual ICollection<BoxDetail> BoxDetails { get; set; } = new List<BoxDetail>();

    public virtual ICollection<PurchasePlanDetail> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetail>();
}
