/*
 * Links one Product, by its string ProductId, to one supplier Company through SupplierId, and
 * stores that supplier's own code for the product in SupplierProductCode.
 */
namespace Entities.Entities;

public partial class ProductSupplier
{
    public string ProductId { get; set; } = null!;

    public int SupplierId { get; set; }

    public string SupplierProductCode { get; set; } = null!;

    public int ProductSupplierId { get; set; }

    public virtual Product Product { get; set; } = null!;

    public virtual Company Supplier { get; set; } = null!;
}
