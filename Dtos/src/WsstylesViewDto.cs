/*
 * Holds one style row for a store: barcode, color and color group, size, available and in-transit
 * stock, price, discount, one style attribute and composition text, tied to its product by
 * ProductId. StyleId and StoreId are non-nullable ints.
 */
namespace Dtos;
public class WsstylesViewDto
{
    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public string Barcode { get; set; }

    public int? ColorId { get; set; }

    public string ColorName { get; set; }

    public int? ColorGroupId { get; set; }

    public string ColorGroupName { get; set; }

    public int? SizeId { get; set; }

    public string SizeCode { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? TransitStockQuantity { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? Discount { get; set; }

    public int? StyleAttributeId { get; set; }

    public string StyleAttributeName { get; set; }

    public string CompositionExtended { get; set; }

    public string ProductId { get; set; } = null!;
}
