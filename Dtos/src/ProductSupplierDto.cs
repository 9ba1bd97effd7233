/*
 * Links a product string id to a supplier id and that supplier's own product code, under a
 * separate ProductSupplierId key.
 */
namespace Dtos;

public partial class ProductSupplierDto
{
    public int SupplierId { get; set; }

    public int ProductSupplierId { get; set; }

    public string ProductId { get; set; } = null!;

    public string SupplierProductCode { get; set; } = null!;
}
