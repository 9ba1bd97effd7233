/*
 * Holds a customs code, keyed by a string id separate from Code, with the products and buyer plan
 * products that refer to it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// Codici per Dichiarazione Bene di Valore
/// </summary>
public partial class CustomsCode
{
    public string CustomsCodeId { get; set; } = null!;

    public string? Name { get; set; }

    public string? Code { get; set; }

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();
}
