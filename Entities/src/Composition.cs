/*
 * Entity for a composition with optional code and names, linked to products and buyer plan
 * products.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Composition
{
    public int CompositionId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? EnglishName { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so they are not null on a new instance.
    /// </summary>
    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();
}
