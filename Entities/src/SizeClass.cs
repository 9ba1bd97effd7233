/*
 * Groups sizes into a class with a key, a required name and an optional code, and exposes
 * everything that refers to the class as related collections.
 */
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// Identifica l'insieme delle taglie e il grid da utilizzare
/// </summary>
public partial class SizeClass
{
    public int SizeClassId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public virtual ICollection<Box> Boxes { get; set; } = new List<Box>();

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<ProductFamily> ProductFamilies { get; set; } = new List<ProductFamily>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    /// <summary>
    /// Holds the sizes whose SizeClassId matches this class. Like the other collections, it starts
    /// as an empty list rather than null.
    /// </summary>
    public virtual ICollection<Size> Sizes { get; set; } = new List<Size>();
}
