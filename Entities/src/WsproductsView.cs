/*
 * Store-scoped product row with code, name, icon, fiscal printer department, and VAT id, rate,
 * name and code. It also has unit of measure and decimal places, sale flags, and family,
 * subfamily, producer, size class and season names. It closes with creation and disable times,
 * sale price, sold quantity and a GrouppingKey string.
 */
using System;

namespace Entities.Entities;

public partial class WsproductsView
{
    public int StoreId { get; set; }

    public string ProductId { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    public byte[]? ImageIcon { get; set; }

    /// <summary>
    /// Nullable short, so the department may be missing.
    /// </summary>
    public short? FiscalPrinterDepartment { get; set; }

    public int? CountryVatId { get; set; }

    /// <summary>
    /// Decimal here, while WsmovementsView keeps VatRate as a float.
    /// </summary>
    public decimal? VatRate { get; set; }

    public string? UnitOfMeasure { get; set; }

    /// <summary>
    /// Required int, which is 0 when never set.
    /// </summary>
    public int DecimalPlaces { get; set; }

    public bool IsPriceChangeRequired { get; set; }

    public bool IsPosSaleEnabled { get; set; }

    public bool IsOutOfStockSaleEnabled { get; set; }

    public bool IsDiscountEnabled { get; set; }

    public bool MedicalDevice { get; set; }

    public string DefaultBarcode { get; set; } = null!;

    public int ProductFamilyId { get; set; }

    public string? ProductFamilyName { get; set; }

    public string? ProductFamilyCode { get; set; }

    public int ProductSubfamilyId { get; set; }

    public string? ProductSubfamilyName { get; set; }

    public string? ProductSubfamilyCode { get; set; }

    public int? ProducerId { get; set; }

    public string? ProducerName { get; set; }

    public int? ProducerLineId { get; set; }

    public string? ProducerLineName { get; set; }

    public int? SizeClassId { get; set; }

    public string? SizeClassName { get; set; }

    public int VatId { get; set; }

    public string VatName { get; set; } = null!;

    public string VatCode { get; set; } = null!;

    public int? SeasonId { get; set; }

    public string? SeasonName { get; set; }

    /// <summary>
    /// Required here, while WsProduct keeps CreateTime nullable; DisableTime remains optional.
    /// </summary>
    public DateTime CreateTime { get; set; }

    public DateTime? DisableTime { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? SoldQuantity { get; set; }

    public string? CompositionExtended { get; set; }

    /// <summary>
    /// Required and null until assigned; nothing in this class computes it.
    /// </summary>
    public string GrouppingKey { get; set; } = null!;
}
