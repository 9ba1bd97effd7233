/*
 * Wide, flat product description that repeats each related entity as an id together with its code
 * and/or name. One object therefore carries family, subfamily, producer, VAT, season, color, size,
 * supplier, customs, composition and origin, with no navigation properties. It also holds stock,
 * prices, physical measures and many sale flags. Family and subfamily ids are required ints, while
 * most other references are nullable.
 */
namespace Entities.Entities;

public partial class WsproductInfo
{
    /// <summary>
    /// ProductId, ProductCode, ProductName and both family and subfamily names use null!, so they
    /// are null on a freshly built object until assigned.
    /// </summary>
    public string ProductId { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    /// <summary>
    /// Required int, which is 0 when never set, as is ProductSubfamilyId.
    /// </summary>
    public int ProductFamilyId { get; set; }

    public string ProductFamilyName { get; set; } = null!;

    public int ProductSubfamilyId { get; set; }

    public string ProductSubfamilyName { get; set; } = null!;

    public int? ProducerId { get; set; }

    public string? ProducerCode { get; set; }

    public string? ProducerName { get; set; }

    public int? ProducerLineId { get; set; }

    public string? ProducerLineName { get; set; }

    public int? VatId { get; set; }

    public string? VatCode { get; set; }

    public string? VatName { get; set; }

    public int? SizeClassId { get; set; }

    public string? SizeClassName { get; set; }

    public int? MaterialId { get; set; }

    public string? MaterialName { get; set; }

    public int? ProductTypeId { get; set; }

    public string? ProductTypeName { get; set; }

    public int? ProductGroupId { get; set; }

    public string? ProductGroupName { get; set; }

    public int? SeasonId { get; set; }

    public string? SeasonCode { get; set; }

    public string? SeasonName { get; set; }

    public int? LinkageId { get; set; }

    public string? LinkageName { get; set; }

    public int? UnitOfMeasureId { get; set; }

    public string? UnitOfMeasureName { get; set; }

    public int? ThemeId { get; set; }

    public string? ThemeName { get; set; }

    public int? EventId { get; set; }

    public string? EventName { get; set; }

    /// <summary>
    /// The customs code key is a string, unlike the int ids around it.
    /// </summary>
    public string? CustomsCodeId { get; set; }

    public string? CustomCodeName { get; set; }

    public int? CompositionId { get; set; }

    public string? CompositionName { get; set; }

    public int? OriginCountryId { get; set; }

    public string? OriginCountryName { get; set; }

    /// <summary>
    /// Style, color, size and barcode members are all nullable, so an instance can have none of
    /// them set.
    /// </summary>
    public int? StyleId { get; set; }

    public int? ColorGroupId { get; set; }

    public string? ColorGroupName { get; set; }

    public int? ColorId { get; set; }

    public string? ColorCode { get; set; }

    public string? ColorName { get; set; }

    public int? SizeId { get; set; }

    public string? SizeCode { get; set; }

    public string? Barcode { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? AcquisitionPrice { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public string? Description { get; set; }

    /// <summary>
    /// Most flags are plain bool and default to false; IsManualVoucher and IsNickelFree are bool?
    /// and can also be null.
    /// </summary>
    public bool IsPriceChangeRequired { get; set; }

    public bool? IsManualVoucher { get; set; }

    public bool HasSerialNumber { get; set; }

    public bool MedicalDevice { get; set; }

    public bool IsSensitive { get; set; }

    public bool IsReplenishable { get; set; }

    public bool IsReorderable { get; set; }

    public bool? IsNickelFree { get; set; }

    public bool IsSyncEnabled { get; set; }

    public bool IsOutOfStockSaleEnabled { get; set; }

    public bool IsDiscountEnabled { get; set; }

    public bool IsPosSaleEnabled { get; set; }

    public bool IsWorkOrderSaleEnabled { get; set; }

    /// <summary>
    /// Volume and weight are float, not decimal like the prices and quantities.
    /// </summary>
    public float? VolumeInCm3 { get; set; }

    public float? WeightInGrams { get; set; }

    public decimal? MinReorderQty { get; set; }

    public int? SupplierId { get; set; }

    public string? SupplierName { get; set; }

    /// <summary>
    /// Ten numbered attribute slots, 0 through 9, each an optional id with a code and name. This
    /// class gives a slot no meaning beyond its index.
    /// </summary>
    public int? ProductAttribute0Id { get; set; }

    public string? Attribute0Code { get; set; }

    public string? Attribute0Name { get; set; }

    public int? ProductAttribute1Id { get; set; }

    public string? Attribute1Code { get; set; }

    public string? Attribute1Name { get; set; }

    public int? ProductAttribute2Id { get; set; }

    public string? Attribute2Code { get; set; }

    public string? Attribute2Name { get; set; }

    public int? ProductAttribute3Id { get; set; }

    public string? Attribute3Code { get; set; }

    public string? Attribute3Name { get; set; }

    public int? ProductAttribute4Id { get; set; }

    public string? Attribute4Code { get; set; }

    public string? Attribute4Name { get; set; }

    public int? ProductAttribute5Id { get; set; }

    public string? Attribute5Code { get; set; }

    public string? Attribute5Name { get; set; }

    public int? ProductAttribute6Id { get; set; }

    public string? Attribute6Code { get; set; }

    public string? Attribute6Name { get; set; }

    public int? ProductAttribute7Id { get; set; }

    public string? Attribute7Code { get; set; }

    public string? Attribute7Name { get; set; }

    public int? ProductAttribute8Id { get; set; }

    public string? Attribute8Code { get; set; }

    public string? Attribute8Name { get; set; }

    public int? ProductAttribute9Id { get; set; }

    public string? Attribute9Code { get; set; }

    public string? Attribute9Name { get; set; }

    /// <summary>
    /// Non-nullable int, which is 0 when never set.
    /// </summary>
    public int StoreId { get; set; }

    public string? CompositionExtended { get; set; }
}
