/*
 * Carries one stock movement record as plain get/set properties with no logic, so any check or
 * calculation happens in the code that fills or reads it. The class is partial, so more members
 * can be declared elsewhere in the same namespace. Unit and row values come in VAT-included and
 * VAT-excluded forms side by side, and nothing here keeps them consistent with each other. Two
 * child lists hold the movement's discounts and serial numbers, and both start empty rather than
 * null.
 */
namespace Dtos;

public partial class MovementDto
{
    /// <summary>
    /// Defaults to Guid.Empty when not set, so a new object has no distinct identity until a caller
    /// assigns one.
    /// </summary>
    public Guid MovementId { get; set; }

    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte holds only 0 through 255, so a larger int needs an explicit cast and wraps in an
    /// unchecked context, e.g. (byte)300 gives 44.
    /// </summary>
    public byte CashRegister { get; set; }

    /// <summary>
    /// Stored as short, so an int year needs an explicit cast, and the range ends at 32767.
    /// </summary>
    public short Year { get; set; }

    public DateTime MovementTime { get; set; }

    /// <summary>
    /// Non-nullable, yet initialised with null!, so it stays null until a caller sets it; the
    /// annotation alone does not guarantee a value.
    /// </summary>
    public string MovementDateIso { get; set; } = null!;

    public string? Cso { get; set; } = null!;

    public int CauseId { get; set; }

    public int StyleId { get; set; }

    public Guid? RelatedClientId { get; set; }

    public int? RelatedSupplierId { get; set; }

    public int? RelatedStoreId { get; set; }

    public decimal? TheoreticalQuantity { get; set; }

    public decimal Quantity { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// VatRate is float while the money fields are decimal, and C# has no implicit conversion
    /// between the two, so arithmetic such as NetUnitValueVatExcluded * VatRate needs an explicit
    /// cast.
    /// </summary>
    public float? VatRate { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    public decimal? TransactionUnitValue { get; set; }

    public string? TransactionCurrencyId { get; set; } = null!;

    public decimal? ExchangeRate { get; set; }

    public string? EntranceNumber { get; set; }

    public DateOnly? EntranceDate { get; set; }

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public string? InvoiceNumber { get; set; }

    public DateOnly? InvoiceDate { get; set; }

    public int? PromotionId { get; set; }

    public Guid? CashierUserId { get; set; }

    public Guid? SalesmanUserId { get; set; }

    public Guid? FidelityCardId { get; set; }

    public Guid? ReceiptId { get; set; }

    public int? ReceiptNumber { get; set; }

    public short? ReceiptRowIndex { get; set; }

    public decimal? OriginalProductPrice { get; set; }

    public decimal? OriginalProductDiscount { get; set; }

    public decimal? OriginalPromoPrice { get; set; }

    public decimal? OriginalPromoDiscount { get; set; }

    public bool IsConnectedToRegister { get; set; }

    public string? CurrencyId { get; set; } = null!;

    public string? InvoiceCheckState { get; set; } = null!;

    public Guid? ReturnProductMovementId { get; set; }

    public int? ReturnProductReasonId { get; set; }

    public string? ReturnProductBarcode { get; set; }

    public DateTime SystemTime { get; set; }

    public DateTime? TransferredTime { get; set; }

    public DateTime? ProcessedTime { get; set; }

    public string? MovementType { get; set; }

    public string? Notes { get; set; }

    public DateOnly? MovementDate { get; set; }

    public decimal? B2bgrossUnitValue { get; set; }

    public decimal? B2bdiscount { get; set; }

    public int? SeasonId { get; set; }

    public string? Barcode { get; set; }

    public int? RelatedCompanyId { get; set; }

    public int? PurchaseOrderStyleId { get; set; }

    public decimal? NetUnitCostVatExcluded { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public int? OriginalVatId { get; set; }

    public float? OriginalVatRate { get; set; }

    public Guid? OrderDetailId { get; set; }

    public DateTime? DownloadEnableTime { get; set; }

    public decimal? NetRowCostVatExcluded { get; set; }

    public Guid? DeliveryDocumentDetailsId { get; set; }

    public Guid? EntranceGoodsDeliveryDetailId { get; set; }

    public Guid? EntranceGoodsOrderDetailId { get; set; }

    public Guid? StoreOrderDetailId { get; set; }

    public Guid? B2binvoiceId { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public bool? MedicalDevice { get; set; }

    public Guid? InventoryId { get; set; }

    public Guid? PurchaseOrderStyleGuid { get; set; }

    public decimal? RowDiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public int? CreateStoreId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public int? WarehouseTypeId { get; set; }

    /// <summary>
    /// Starts as an empty list, so discounts can be added straight away; it becomes null only if a
    /// caller assigns null through the setter.
    /// </summary>
    public List<MovementDiscountDto> MovementDiscounts { get; set; } = new();

    /// <summary>
    /// Also starts empty, for the same reason.
    /// </summary>
    public List<MovementSnDto> MovementSns { get; set; } = new();
}
