/*
 * Joins one colour and one size of a BuyerPlanProduct into a single style, with an optional link
 * to a catalogue Style and a barcode. BuyerPlanDetail rows hang off each style to give quantities
 * per store.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlanStyle
{
    public int BuyerPlanStyleId { get; set; }

    /// <summary>
    /// Product, size and colour ids are all required; nothing in this file checks that the size and
    /// colour belong to this same product.
    /// </summary>
    public int BuyerPlanProductId { get; set; }

    public int BuyerPlanSizeId { get; set; }

    public int BuyerPlanColorId { get; set; }

    public int BuyerPlanAttributeId { get; set; }

    public int? StyleId { get; set; }

    /// <summary>
    /// Nullable, so a style can exist before a barcode is assigned.
    /// </summary>
    public string? Barcode { get; set; }

    public virtual ICollection<BuyerPlanDetail> BuyerPlanDetails { get; set; } = new List<BuyerPlanDetail>();

    public virtual BuyerPlanColor BuyerPlanColor { get; set; } = null!;

    public virtual BuyerPlanProduct BuyerPlanProduct { get; set; } = null!;

    public virtual BuyerPlanSize BuyerPlanSize { get; set; } = null!;

    public virtual Style? Style { get; set; }
}
