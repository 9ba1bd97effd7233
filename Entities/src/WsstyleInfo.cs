/*
 * Per-store sale record for one style. It holds product id, code and name, barcode, color and
 * size, and an icon. It carries price, discount, stock, two VAT id and rate pairs, unit and
 * decimal places, and sale and tracking flags. It also has fiscal expense type, family, subfamily,
 * usage instructions, composition and weight.
 */
namespace Entities.Entities;

public partial class WsstyleInfo
{
    public int StoreId { get; set; }

    public string ProductId { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    /// <summary>
    /// Required and null until assigned, like ProductId, Code, Name and ProductFamilyCode.
    /// </summary>
    public string Barcode { get; set; } = null!;

    public string? Product { get; set; }

    public byte[]? ImageIcon { get; set; }

    public int StyleId { get; set; }

    public string? ColorName { get; set; }

    public string? SizeCode { get; set; }

    public decimal? SalePrice { get; set; }

    public decimal? Discount { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public short? FiscalPrinterDepartment { get; set; }

    public int? VatId { get; set; }

    public decimal? VatRate { get; set; }

    /// <summary>
    /// A second VAT id and rate pair, separate from VatId and VatRate and equally optional.
    /// </summary>
    public int? WovatId { get; set; }

    public decimal? WovatRate { get; set; }

    public string? UnitOfMeasure { get; set; }

    /// <summary>
    /// Required int, which is 0 when never set.
    /// </summary>
    public int DecimalPlaces { get; set; }

    public bool IsPriceChangeRequired { get; set; }

    public bool IsPosSaleEnabled { get; set; }

    public bool IsOutOfStockSaleEnabled { get; set; }

    public bool IsWorkOrderSaleEnabled { get; set; }

    public bool IsDiscountEnabled { get; set; }

    /// <summary>
    /// Plain bool, so it is false unless set.
    /// </summary>
    public bool IsDefault { get; set; }

    public bool MedicalDevice { get; set; }

    public bool HasSerialNumber { get; set; }

    public bool HasLotNumber { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public string? FiscalExpenseTypeCode { get; set; }

    public int ProductFamilyId { get; set; }

    public string ProductFamilyCode { get; set; } = null!;

    public string? ProductFamilyName { get; set; }

    public int ProductSubfamilyId { get; set; }

    public string? ProductSubfamilyCode { get; set; }

    public string? ProductSubfamilyName { get; set; }

    public string? UsageInstructions { get; set; }

    public string? CompositionExtended { get; set; }

    /// <summary>
    /// Float, unlike the decimal price and quantity fields.
    /// </summary>
    public float? WeightInGrams { get; set; }
}
