/*
 * Describes a color by code and by local and English names, optionally in a ColorGroup, and lists
 * the buyer plans, purchase plan details and styles that use it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Color
{
    public int ColorId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? EnglishName { get; set; }

    public int? ColorGroupId { get; set; }

    public virtual ICollection<BuyerPlanColor> BuyerPlanColors { get; set; } = new List<BuyerPlanColor>();

    public virtual ColorGroup? ColorGroup { get; set; }

    public virtual ICollection<PurchasePlanDetail> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetail>();

    public virtual ICollection<Style> Styles { get; set; } = new List<Style>();
}
