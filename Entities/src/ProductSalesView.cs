/*
 * Holds one sales row for reporting: a movement's date fields, product descriptors, store, receipt
 * and loyalty data, flags, and quantity and money values. The class has only get/set properties
 * and no navigation properties, so nothing loads related rows through it. Callers read product and
 * store details from the flattened string columns.
 */
namespace Entities.Entities;

public partial class ProductSalesView
{
    /// <summary>
    /// RequestId is nullable, so a row can exist without one.
    /// </summary>
    public int? RequestId { get; set; }

    /// <summary>
    /// MovementDate and the separate Year, Month, Day and Week columns are independent properties,
    /// and nothing in this class keeps them consistent with each other.
    /// </summary>
    public DateOnly? MovementDate { get; set; }

    public int? Year { get; set; }

    public int? Month { get; set; }

    public int? Day { get; set; }

    public int? Week { get; set; }

    public string? Season { get; set; }

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public string? ProductId { get; set; }

    public int? PromotionId { get; set; }

    public string? ProductGroup { get; set; }

    public string? VatName { get; set; }

    public string? Size { get; set; }

    public short? SizeOrder { get; set; }

    public string? Color { get; set; }

    public string? Attribute { get; set; }

    public string? Cause { get; set; }

    public string? Store { get; set; }

    public string? Family { get; set; }

    public string? SubFamily { get; set; }

    public string? Line { get; set; }

    public string? Producer { get; set; }

    public string? ProductType { get; set; }

    public string? Linkage { get; set; }

    public string? SizeClassName { get; set; }

    public string? Material { get; set; }

    public string? Theme { get; set; }

    public string? EventName { get; set; }

    public string? Seasonality { get; set; }

    public string? Composition { get; set; }

    /// <summary>
    /// Attribute0Name to Attribute9Name are ten fixed slots, so a new attribute needs a new
    /// property rather than a list entry.
    /// </summary>
    public string? Attribute0Name { get; set; }

    public string? Attribute1Name { get; set; }

    public string? Attribute2Name { get; set; }

    public string? Attribute3Name { get; set; }

    public string? Attribute4Name { get; set; }

    public string? Attribute5Name { get; set; }

    public string? Attribute6Name { get; set; }

    public string? Attribute7Name { get; set; }

    public string? Attribute8Name { get; set; }

    public string? Attribute9Name { get; set; }

    public int? ReceiptNumber { get; set; }

    public string? Fidelity { get; set; }

    public bool IsReplenishable { get; set; }

    public bool IsReorderable { get; set; }

    public bool IsSensitive { get; set; }

    /// <summary>
    /// Quantity is a non-nullable decimal and defaults to 0, unlike the nullable row value and cost
    /// amounts below.
    /// </summary>
    public decimal Quantity { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public decimal? GrossRowValueVatIncluded { get; set; }

    public decimal? NetRowCostVatIncluded { get; set; }

    public decimal? NetRowValueVatExcluded { get; set; }

    public decimal? NetRowCostVatExcluded { get; set; }

    /// <summary>
    /// These two totals are typed as int rather than decimal, so they can only hold whole numbers.
    /// </summary>
    public int TotalGrossUnitValueVatIncluded { get; set; }

    public int TotalNetRowValueVatIncluded { get; set; }

    public bool IsFreeOfCharge { get; set; }
}
