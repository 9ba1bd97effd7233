/*
 * Holds one size as plain data: a key, a required name, an optional code, weight and order, and
 * the size class it belongs to, held both as SizeClassId and as the SizeClass reference.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Size
{
    public int SizeId { get; set; }

    public string Name { get; set; } = null!;

    public int SizeClassId { get; set; }

    public string? Code { get; set; }

    public float? Weight { get; set; }

    /// <summary>
    /// Indica il prezzo delle taglie del SizeRange:
    /// 1 = low
    /// 2 = medium
    /// 3 = high
    /// </summary>
    public byte SizeRangePrice { get; set; }

    public short? SizeOrder { get; set; }

    /// <summary>
    /// Related collections start as empty lists, so a new Size can be iterated or added to without
    /// a null check.
    /// </summary>
    public virtual ICollection<BoxDetail> BoxDetails { get; set; } = new List<BoxDetail>();

    public virtual ICollection<BuyerPlanSize> BuyerPlanSizes { get; set; } = new List<BuyerPlanSize>();

    public virtual SizeClass SizeClass { get; set; } = null!;

    public virtual ICollection<Style> Styles { get; set; } = new List<Style>();
}
