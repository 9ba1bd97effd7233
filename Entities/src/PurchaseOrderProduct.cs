/*
 * Purchase order line with a required product, optional box and store cluster, nullable prices,
 * discounts and quantity, and a delivery date. Its split by style is in PurchaseOrderStyles.
 */
namespace Entities.Entities;

public partial class PurchaseOrderProduct
{
    public int PurchaseOrderProductId { get; set; }

    /// <summary>
    /// The order can be linked by the nullable int PurchaseOrderId or by the nullable
    /// PurchaseOrderGuid; nothing here keeps the two consistent.
    /// </summary>
    public int? PurchaseOrderId { get; set; }

    public string ProductId { get; set; } = null!;

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal? Discount1 { get; set; }

    public decimal? Discount2 { get; set; }

    public decimal? Discount3 { get; set; }

    public int? ProductBoxId { get; set; }

    public int? StoreClusterId { get; set; }

    public decimal? Quantity { get; set; }

    public DateOnly? DeliveryDate { get; set; }

    public Guid? OrderId { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    public decimal? PriceListDiscount { get; set; }

    public Guid? PurchaseOrderGuid { get; set; }

    public Guid PurchaseOrderProductGuid { get; set; }

    public decimal? B2bnetValueVatExcluded { get; set; }

    /// <summary>
    /// Non-nullable, so a new line starts with IsCancelled false.
    /// </summary>
    public bool IsCancelled { get; set; }

    public virtual Product Product { get; set; } = null!;

    public virtual ProductBox? ProductBox { get; set; }

    public virtual PurchaseOrder? PurchaseOrder { get; set; }

    public virtual StoreCluster? StoreCluster { get; set; }

    public virtual ICollection<PurchaseOrderStyle> PurchaseOrderStyles { get; set; } = new List<PurchaseOrderStyle>();
}
