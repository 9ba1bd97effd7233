/*
 * Per-store row for one style, with barcode, color and color group, size, stock, price, discount
 * and an optional style attribute.
 */
namespace Entities.Entities;

public partial class WsstylesView
{
    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public string Barcode { get; set; } = null!;

    /// <summary>
    /// Nullable here, unlike in WsstyleInfo, so a row can lack its product id.
    /// </summary>
    public string? ProductId { get; set; }

    public int? ColorId { get; set; }

    public string? ColorName { get; set; }

    public int? ColorGroupId { get; set; }

    public string? ColorGroupName { get; set; }

    public int? SizeId { get; set; }

    public string? SizeCode { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? Discount { get; set; }

    public int? StyleAttributeId { get; set; }

    public string? StyleAttributeName { get; set; }

    public string? CompositionExtended { get; set; }
}
