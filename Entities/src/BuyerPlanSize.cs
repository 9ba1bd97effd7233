/*
 * Stores one size option of a single BuyerPlanProduct, tied to a required Size with a short
 * weight, and BuyerPlanStyle rows pair it with a colour.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlanSize
{
    public int BuyerPlanSizeId { get; set; }

    public int BuyerPlanProductId { get; set; }

    public int SizeId { get; set; }

    public short WeightRatio { get; set; }

    public virtual BuyerPlanProduct BuyerPlanProduct { get; set; } = null!;

    /// <summary>
    /// Both parent references use null! and read null on a new instance until set or loaded.
    /// </summary>
    public virtual Size Size { get; set; } = null!;

    public virtual ICollection<BuyerPlanStyle> BuyerPlanStyles { get; set; } = new List<BuyerPlanStyle>();
}
