/*
 * A flat product row: identity and names, hierarchy and classification text, physical data, sale
 * and stock flags, ten attribute strings, a price and a discount, a StoreId, and create, modify
 * and disable times.
 */
namespace Entities.Entities;

public partial class WiproductsView
{
    public string ProductId { get; set; } = null!;

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? ProducerLine { get; set; }

    public string? Producer { get; set; }

    public string? ProductSubfamily { get; set; }

    public string? ProductFamily { get; set; }

    public string? Season { get; set; }

    public string? SeasonCode { get; set; }

    /// <summary>
    /// ImageIcon holds raw image bytes and can be null.
    /// </summary>
    public byte[]? ImageIcon { get; set; }

    public string? EnglishName { get; set; }

    public string? LabelName { get; set; }

    public string? ProductType { get; set; }

    /// <summary>
    /// VatId is a number and Vat is text; the same split between a code and its text appears in
    /// SeasonCode and Season and in LinkageCode and Linkage.
    /// </summary>
    public int? VatId { get; set; }

    public string? Vat { get; set; }

    public string? SizeClass { get; set; }

    public string? LinkageCode { get; set; }

    public string? Linkage { get; set; }

    public string? UnitOfMeasure { get; set; }

    public string? ProductGroup { get; set; }

    public string? Material { get; set; }

    public string? Theme { get; set; }

    public string? Event { get; set; }

    public string? Seasonality { get; set; }

    /// <summary>
    /// WeightInGrams and VolumeInCm3 are floats, unlike the decimal price fields, so they hold
    /// approximate values.
    /// </summary>
    public float? WeightInGrams { get; set; }

    public float? VolumeInCm3 { get; set; }

    public string? Composition { get; set; }

    public string? OriginCountry { get; set; }

    public string? CustomCode { get; set; }

    /// <summary>
    /// Flags typed bool always have a value, while those typed bool?, such as IsNickelFree, can
    /// also be null.
    /// </summary>
    public bool IsReorderable { get; set; }

    public bool IsSensitive { get; set; }

    public bool? IsNickelFree { get; set; }

    public bool IsReplenishable { get; set; }

    public decimal? MinReorderQty { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? DisableTime { get; set; }

    public string? Description { get; set; }

    /// <summary>
    /// Attribute0 to Attribute9 are plain attribute strings, whereas the sales view uses
    /// AttributeNName columns.
    /// </summary>
    public string? Attribute0 { get; set; }

    public string? Attribute1 { get; set; }

    public string? Attribute2 { get; set; }

    public string? Attribute3 { get; set; }

    public string? Attribute4 { get; set; }

    public string? Attribute5 { get; set; }

    public string? Attribute6 { get; set; }

    public string? Attribute7 { get; set; }

    public string? Attribute8 { get; set; }

    public string? Attribute9 { get; set; }

    public bool? IsVoucher { get; set; }

    public bool? IsGiftCard { get; set; }

    public bool HasSerialNumber { get; set; }

    public bool IsPosSaleEnabled { get; set; }

    public bool IsWorkOrderSaleEnabled { get; set; }

    public bool IsOutOfStockSaleEnabled { get; set; }

    public bool IsDiscountEnabled { get; set; }

    public bool MedicalDevice { get; set; }

    public bool? IsManualVoucher { get; set; }

    public int? DefaultSupplierId { get; set; }

    /// <summary>
    /// SalePrice and Discount are nullable, so a row can have no price.
    /// </summary>
    public decimal? SalePrice { get; set; }

    public decimal? Discount { get; set; }

    public int StoreId { get; set; }

    public bool IsPriceChangeRequired { get; set; }

    public int? ReorderLotSizeMultiplier { get; set; }

    public bool? IsEcommerceEnabled { get; set; }

    public string? CompositionExtended { get; set; }

    public string? UsageInstructions { get; set; }
}
