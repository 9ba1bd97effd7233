/*
 * One combination of decimal Sphere, Cylinder and Add values, tied to a product through ProductId
 * and Product.
 */
namespace Entities.Entities;

public partial class LensStockCombination
{
    public int LensStockCombinationId { get; set; }

    public string ProductId { get; set; } = null!;

    public decimal Sphere { get; set; }

    public decimal Cylinder { get; set; }

    public decimal Add { get; set; }

    public virtual Product Product { get; set; } = null!;
}
