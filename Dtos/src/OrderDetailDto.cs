/*
 * Carries one order line with product, quantity, price, VAT, state and supplier fields as plain
 * get/set properties and no logic. Related data hangs off it: an optional glasses block in
 * OrderDetailGlass, nested lines of the same type, linked order actions, customizations and
 * discounts. All four lists start empty, so a new object can be filled without null checks, while
 * OrderDetailGlass stays null until assigned. Row values such as NetRowValueVatIncluded are
 * stored, not computed, so nothing here recalculates them when quantity, price or discount change.
 */
namespace Dtos;

public partial class OrderDetailDto
{
    public Guid OrderDetailId { get; set; }

    public Guid OrderId { get; set; }

    public Guid? ParentOrderDetailId { get; set; }

    public int? ItemTemplateId { get; set; }

    public short? OrderDetailRowNumber { get; set; }

    public string? RowType { get; set; }

    public string? PrintType { get; set; }

    public string? OperationType { get; set; }

    public string? Barcode { get; set; }

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public int StyleId { get; set; }

    public decimal OrderedQuantity { get; set; }

    public string? UnitOfMeasureName { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// VatRate is decimal here but float in MovementDto, so copying between the two needs an
    /// explicit cast.
    /// </summary>
    public decimal? VatRate { get; set; }

    public decimal? VatValue { get; set; }

    public short? ActionIndex { get; set; }

    public short? ActionIndexRowNumber { get; set; }

    /// <summary>
    /// ApprovedQuantity is decimal but WorkApprovedQuantity is int, so 1.5 fits only the first;
    /// casting it to int truncates it to 1.
    /// </summary>
    public decimal? ApprovedQuantity { get; set; }

    public int? WorkApprovedQuantity { get; set; }

    public DateTime? ApproveTime { get; set; }

    public DateTime? ProcessTime { get; set; }

    public DateTime? CloseTime { get; set; }

    public string? PacontestCode { get; set; }

    public string? PaprojectCode { get; set; }

    public string? PadocumentCode { get; set; }

    public DateOnly? PadocumentDate { get; set; }

    public string? Patype { get; set; }

    public string? Sn { get; set; }

    public string? Attribute1 { get; set; }

    public string? Attribute2 { get; set; }

    public string? Attribute3 { get; set; }

    public string? Attribute4 { get; set; }

    public string? Attribute5 { get; set; }

    public bool? IsOriginalPriceChanged { get; set; }

    public decimal? DeliveredQuantity { get; set; }

    public decimal? ReturnedQuantity { get; set; }

    public byte? SaleState { get; set; }

    public byte? ProductionState { get; set; }

    public byte? PurchaseState { get; set; }

    public string? Notes { get; set; }

    public decimal? OriginalPrice { get; set; }

    public int? TransactionId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public Guid? ModifyUserId { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? FirstTransferTime { get; set; }

    public int? SupplierId { get; set; }

    /// <summary>
    /// When the object is serialised this array goes with it, e.g. as base64 text in JSON, so a
    /// large image enlarges every line that carries one.
    /// </summary>
    public byte[]? ProductImage { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public bool? MedicalDevice { get; set; }

    public string? SupplierOrderNumber { get; set; }

    public int? ReturnProductReasonId { get; set; }

    public string? ReturnAuthorizationNumber { get; set; }

    public bool ApplyPromoEngine { get; set; }

    public int? ChangeStyleId { get; set; }

    public decimal? ChangePrice { get; set; }

    public string? LensTypeCode { get; set; }

    public string? GlassesProductionType { get; set; }

    public int? ProductionStoreId { get; set; }

    public decimal? PackUnits { get; set; }

    /// <summary>
    /// Stays null until assigned, so readers must check for null before using it.
    /// </summary>
    public OrderDetailGlassDto? OrderDetailGlass { get; set; }

    // Self-referencing navigation
    public List<OrderDetailDto> InverseParentOrderDetail { get; set; } = new();

    /// <summary>
    /// Starts empty; the same OrderActionDetailDto type is also listed under
    /// OrderActionDto.OrderActionDetails.
    /// </summary>
    public List<OrderActionDetailDto> OrderActionDetails { get; set; } = new();

    public List<OrderDetailCustomizationDto> OrderDetailCustomizations { get; set; } = new();

    public List<OrderDetailDiscountDto> OrderDetailDiscounts { get; set; } = new();
}
