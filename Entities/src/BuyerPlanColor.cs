/*
 * Stores one colour option of a single BuyerPlanProduct, optionally tied to a catalogue Color, and
 * BuyerPlanStyle rows pair it with a size.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlanColor
{
    public int BuyerPlanColorId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public int? ColorId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    /// <summary>
    /// Kept as a short, so the weight ranges from -32768 to 32767, like the weights on
    /// BuyerPlanSize and BuyerPlanStore.
    /// </summary>
    public short WeightRatio { get; set; }

    public string? SupplierColorCode { get; set; }

    public virtual BuyerPlanProduct BuyerPlanProduct { get; set; } = null!;

    public virtual Color? Color { get; set; }

    public virtual ICollection<BuyerPlanStyle> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyle>();
}
