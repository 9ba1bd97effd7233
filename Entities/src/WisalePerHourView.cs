/*
 * Declares plain data classes that hold only auto-properties and no methods: flat view shapes for
 * sales, stock, orders, documents and barcodes, and work-table shapes for receipts, payments,
 * discounts, imports and filters. No member here checks, converts or computes anything, so every
 * rule about ranges or consistency lives in whatever code fills and reads these objects. Only
 * WorkBofilterRequest and its filtered product and style rows form a linked group, through
 * navigation properties that point both ways. Most numeric fields are nullable, so C# lifted
 * arithmetic on them returns null whenever any operand is null.
 */
namespace Entities.Entities;

public class WisalePerHourView
{
    /// <summary>
    /// Code is a non-nullable string with no initializer, so a newly constructed instance holds
    /// null here until it is set, despite the declared type.
    /// </summary>
    public string Code { get; set; }
    public string? Name { get; set; }
    public int StoreId { get; set; }
    /// <summary>
    /// DateHour is a nullable DateTime, so a row may carry no time value at all; nothing in this
    /// class rounds it to an hour.
    /// </summary>
    public DateTime? DateHour { get; set; }
    /// <summary>
    /// These measures are nullable, and C# arithmetic on nullables is lifted: with ReceiptCount 10
    /// and PreviousReceiptCount null, ReceiptCount - PreviousReceiptCount is null, not 10, so
    /// comparisons need explicit null handling.
    /// </summary>
    public int? ReceiptCount { get; set; }
    public decimal? ProductQuantity { get; set; }
    public int? ProductUnits { get; set; }
    public decimal? ReturnProductQuantity { get; set; }
    public decimal? TotalGrossValueVatIncluded { get; set; }
    public decimal? TotalDiscountValue { get; set; }
    public decimal? TotalNetValueVatIncluded { get; set; }
    public decimal? TotalNetValueVatExcluded { get; set; }
    public decimal? TotalNetCostValueVatIncluded { get; set; }
    public int? FidelityCount { get; set; }
    /// <summary>
    /// CountIn is a short, so it holds at most 32767; assigning a larger int needs an explicit
    /// cast.
    /// </summary>
    public short? CountIn { get; set; }
    /// <summary>
    /// The Target fields cover net value, quantity, units, receipts and visitors, each with the
    /// same type as the measure it sits beside.
    /// </summary>
    public decimal? TargetNetValueVatIncluded { get; set; }
    public decimal? TargetQuantity { get; set; }
    public int? TargetUnits { get; set; }
    public int? TargetReceipts { get; set; }
    public int? TargetVisitors { get; set; }
    /// <summary>
    /// Each Previous field matches a field above by name and type, from ReceiptCount through
    /// CountIn, so the two sets can be subtracted member by member.
    /// </summary>
    public int? PreviousReceiptCount { get; set; }
    public decimal? PreviousProductQuantity { get; set; }
    public int? PreviousProductUnits { get; set; }
    public decimal? PreviousReturnProductQuantity { get; set; }
    public decimal? PreviousTotalGrossValueVatIncluded { get; set; }
    public decimal? PreviousTotalDiscountValue { get; set; }
    public decimal? PreviousTotalNetValueVatIncluded { get; set; }
    public decimal? PreviousTotalNetValueVatExcluded { get; set; }
    public decimal? PreviousTotalNetCostValueVatIncluded { get; set; }
    public int? PreviousFidelityCount { get; set; }
    public short? PreviousCountIn { get; set; }
    public decimal? FinancialVouchersSoldValue { get; set; }
    public decimal? FinancialVouchersUsedValue { get; set; }
}

public class WistockView
{
    /// <summary>
    /// Year is a short, unlike the int store identifier beside it.
    /// </summary>
    public short Year { get; set; }
    public int StoreId { get; set; }
    public string? StoreCode { get; set; }
    public string? StoreName { get; set; }
    public string? ProductId { get; set; }
    public string? ProductCode { get; set; }
    public string? Product { get; set; }
    /// <summary>
    /// Quantity fields are decimal?, so fractional stock amounts fit; only physical and available
    /// stock also have a matching Value field.
    /// </summary>
    public decimal? PhisicalStockQuantity { get; set; }
    public decimal? AvailableStockQuantity { get; set; }
    public decimal? DefectiveStockQuantity { get; set; }
    public decimal? ReservedStockQuantity { get; set; }
    public decimal? TransitStockQuantity { get; set; }
    public decimal? NotAvailableStockQuantity { get; set; }
    public decimal? PhisicalStockValue { get; set; }
    public decimal? AvailableStockValue { get; set; }
    public string? Subfamily { get; set; }
    public string? Family { get; set; }
    public string? Line { get; set; }
    public string? Brand { get; set; }
    public string? SeasonName { get; set; }
    public string? ProductGroup { get; set; }
    public string? Linkage { get; set; }
    public string? Material { get; set; }
    /// <summary>
    /// Ten attribute name slots, numbered 0 to 9, each nullable; a product may fill any subset of
    /// them.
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
    public decimal? CompanyAverageCost { get; set; }
}

/// <summary>
/// One filtered product per row, tied to a WorkBofilterRequest by RequestId, with navigation
/// properties that reach the product and the request.
/// </summary>
public class WorkBofilteredProduct
{
    public int WorkBofilteredProductId { get; set; }
    public int RequestId { get; set; }
    /// <summary>
    /// ProductId and the Product navigation are both nullable, so a row can exist with no product
    /// attached.
    /// </summary>
    public string? ProductId { get; set; }

    public virtual Product? Product { get; set; }
    /// <summary>
    /// Request is declared non-nullable but initialized with null!, which only silences the
    /// compiler warning; the property is null until something assigns it.
    /// </summary>
    public virtual WorkBofilterRequest Request { get; set; } = null!;
}

/// <summary>
/// Holds RequestId only as a plain number; this class declares no Request navigation, and
/// WorkBofilterRequest declares no collection of these rows.
/// </summary>
public class WorkBofilteredStore
{
    public int WorkBofilteredStoreId { get; set; }
    public int RequestId { get; set; }
    public int StoreId { get; set; }

    /// <summary>
    /// Store is non-nullable and starts as null!, so it is null on a fresh instance until assigned.
    /// </summary>
    public virtual Store Store { get; set; } = null!;
}

/// <summary>
/// Mirrors WorkBofilteredProduct for styles, but both navigations here are non-nullable, so each
/// row is declared to have a request and a style.
/// </summary>
public class WorkBoFilteredStyle
{
    public int WorkBoFilteredStyleId { get; set; }
    public int RequestId { get; set; }
    public int StyleId { get; set; }

    public virtual WorkBofilterRequest Request { get; set; } = null!;
    public virtual Style Style { get; set; } = null!;
}

/// <summary>
/// Parent of the filtered product and style rows; each child's RequestId corresponds to this
/// RequestId, and its Request property points back here.
/// </summary>
public class WorkBofilterRequest
{
    public int RequestId { get; set; }
    public int SessionId { get; set; }
    /// <summary>
    /// FormName is required by its type and starts as null!, so callers must set it before the
    /// value can be relied on.
    /// </summary>
    public string FormName { get; set; } = null!;
    public DateTime RequestTime { get; set; }
    
    /// <summary>
    /// Each collection starts as an empty List, so code can call Add on a new request without a
    /// null check.
    /// </summary>
    public virtual ICollection<ReportSubscription> ReportSubscriptions { get; set; } = new List<ReportSubscription>();
    /// <summary>
    /// Session is a required navigation; SessionId holds the matching key value.
    /// </summary>
    public virtual Session Session { get; set; } = null!;
    public virtual ICollection<WorkBoFilteredStyle> WorkBoFilteredStyles { get; set; } = new List<WorkBoFilteredStyle>();
    public virtual ICollection<WorkBofilteredProduct> WorkBofilteredProducts { get; set; } = new List<WorkBofilteredProduct>();
}

/// <summary>
/// A flat record of points used and gained, held per store and cash register, with an optional
/// receipt reference.
/// </summary>
public class WorkFidelityPoint
{
    public int StoreId { get; set; }
    /// <summary>
    /// CashRegister is an int here, while the receipt, payment and discount work classes store it
    /// as a byte, which holds only 0 to 255; copying this value into those classes needs an
    /// explicit cast.
    /// </summary>
    public int CashRegister { get; set; }
    public int? UsedPoints { get; set; }
    public int? GainedPoints { get; set; }
    /// <summary>
    /// ReceiptId is nullable, so a points row may carry no receipt reference.
    /// </summary>
    public Guid? ReceiptId { get; set; }
}

public class WorkFilteredContact
{
    public Guid ContactId { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? FiscalCode { get; set; }
    public string? Address { get; set; }
    public string? PostalCode { get; set; }
    public string? City { get; set; }
    public string? RegionCode { get; set; }
    public string? Country { get; set; }
    /// <summary>
    /// BirthDate uses DateOnly, so it holds no time-of-day part.
    /// </summary>
    public DateOnly? BirthDate { get; set; }
    public string? Gender { get; set; }
    public string? FidelityCard { get; set; }
    public Guid? FidelityCardId { get; set; }
    /// <summary>
    /// FidelityDiscount is a decimal? separate from FidelityCard and FidelityCardId; nothing here
    /// checks that they describe the same card.
    /// </summary>
    public decimal? FidelityDiscount { get; set; }
}

public class WorkFilteredProduct
{
    /// <summary>
    /// ProductId and Code are required by type and start as null!, so they stay null until set.
    /// </summary>
    public string ProductId { get; set; } = null!;
    public string Code { get; set; } = null!;
    public string? Name { get; set; }
    public string? ProducerLine { get; set; }
    public string? ProductSubfamily { get; set; }
    public string? Season { get; set; }
    /// <summary>
    /// Photo holds raw image bytes and may be null when a product has none.
    /// </summary>
    public byte[]? Photo { get; set; }
    /// <summary>
    /// IsVoucher and IsGiftCard are plain bools, so they default to false rather than null when not
    /// set.
    /// </summary>
    public bool IsVoucher { get; set; }
    public bool IsGiftCard { get; set; }
    public decimal? ProductPrice { get; set; }
}

/// <summary>
/// An import row in which almost every column is text; values that read like numbers or flags must
/// be parsed before use as such.
/// </summary>
public class WorkImportProduct
{
    /// <summary>
    /// WorkImportProductId is an int key for the row itself, separate from the text ProductId.
    /// </summary>
    public int WorkImportProductId { get; set; }
    public string? ProductId { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public string? ProductEnglishName { get; set; }
    public string? ProductLabelName { get; set; }
    public string? ProductImagePath { get; set; }
    /// <summary>
    /// IsNickelFreeProduct and MinimumReorderQuantity are strings, so a value such as "12" must be
    /// parsed into 12 before it can be compared numerically.
    /// </summary>
    public string? IsNickelFreeProduct { get; set; }
    public string? MinimumReorderQuantity { get; set; }
    public string? ProducerCode { get; set; }
    public string? ProducerName { get; set; }
    public string? ProducerLineName { get; set; }
    public string? SupplierName { get; set; }
    public string? SupplierProductCode { get; set; }
    public string? Seasonality { get; set; }
    public string? SeasonCode { get; set; }
    public string? SeasonName { get; set; }
    public string? ProductGroupName { get; set; }
    public string? ProductFamilyName { get; set; }
    public string? ProductSubfamilyName { get; set; }
    public string? CompositionName { get; set; }
    public string? CompositionEnglishName { get; set; }
    public string? ProductTypeName { get; set; }
    public string? ThemeName { get; set; }
    public string? MaterialName { get; set; }
    public string? ColorGroupName { get; set; }
    public string? ColorCode { get; set; }
    public string? ColorName { get; set; }
    public string? ColorEnglishName { get; set; }
    public string? SizeClassName { get; set; }
    public string? SizeCode { get; set; }
    /// <summary>
    /// StyleId is one of the few typed columns, and it is nullable, so an import row may name no
    /// style.
    /// </summary>
    public int? StyleId { get; set; }
    public string? EventName { get; set; }
    public string? OriginCountryName { get; set; }
    public string? LinkageName { get; set; }
    public string? CustomsCode { get; set; }
    public string? VatCode { get; set; }
    /// <summary>
    /// Attributes come in ten numbered name and code pairs, from 0 to 9.
    /// </summary>
    public string? Attribute0Name { get; set; }
    public string? Attribute0Code { get; set; }
    public string? Attribute1Name { get; set; }
    public string? Attribute1Code { get; set; }
    public string? Attribute2Name { get; set; }
    public string? Attribute2Code { get; set; }
    public string? Attribute3Name { get; set; }
    public string? Attribute3Code { get; set; }
    public string? Attribute4Name { get; set; }
    public string? Attribute4Code { get; set; }
    public string? Attribute5Name { get; set; }
    public string? Attribute5Code { get; set; }
    public string? Attribute6Name { get; set; }
    public string? Attribute6Code { get; set; }
    public string? Attribute7Name { get; set; }
    public string? Attribute7Code { get; set; }
    public string? Attribute8Name { get; set; }
    public string? Attribute8Code { get; set; }
    public string? Attribute9Name { get; set; }
    public string? Attribute9Code { get; set; }
    public string? Barcode { get; set; }
    /// <summary>
    /// Five price slots, each a PriceNList string next to a decimal? PriceN amount, so a price can
    /// be present without a list name, or the reverse.
    /// </summary>
    public string? Price1List { get; set; }
    public decimal? Price1 { get; set; }
    public string? Price2List { get; set; }
    public decimal? Price2 { get; set; }
    public string? Price3List { get; set; }
    public decimal? Price3 { get; set; }
    public string? Price4List { get; set; }
    public decimal? Price4 { get; set; }
    public string? Price5List { get; set; }
    public decimal? Price5 { get; set; }
    public string? StyleAttributeName { get; set; }
    /// <summary>
    /// IsEcommerceEnabled is a bool?, so it has three states: true, false and not given.
    /// </summary>
    public bool? IsEcommerceEnabled { get; set; }
    /// <summary>
    /// Ten feature slots follow, each a Name and a Value string, numbered 1 to 10 rather than from
    /// 0 as the attributes are.
    /// </summary>
    public string? Feature1Name { get; set; }
    public string? Feature1Value { get; set; }
    public string? Feature2Name { get; set; }
    public string? Feature2Value { get; set; }
    public string? Feature3Name { get; set; }
    public string? Feature3Value { get; set; }
    public string? Feature4Name { get; set; }
    public string? Feature4Value { get; set; }
    public string? Feature5Name { get; set; }
    public string? Feature5Value { get; set; }
    public string? Feature6Name { get; set; }
    public string? Feature6Value { get; set; }
    public string? Feature7Name { get; set; }
    public string? Feature7Value { get; set; }
    public string? Feature8Name { get; set; }
    public string? Feature8Value { get; set; }
    public string? Feature9Name { get; set; }
    public string? Feature9Value { get; set; }
    public string? Feature10Name { get; set; }
    public string? Feature10Value { get; set; }
    public string? ProductDescription { get; set; }
}

public class WorkOrderDetailsView
{
    public Guid OrderDetailId { get; set; }
    public Guid OrderId { get; set; }
    /// <summary>
    /// ParentOrderDetailId has the same Guid type as OrderDetailId and is nullable, so a detail row
    /// can point at another row or at none.
    /// </summary>
    public Guid? ParentOrderDetailId { get; set; }
    public short? OrderDetailRowNumber { get; set; }
    public string? RowType { get; set; }
    public string? Barcode { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public int StyleId { get; set; }
    /// <summary>
    /// OrderedQuantity is a non-nullable decimal, so it reads 0 rather than null when never set.
    /// </summary>
    public decimal OrderedQuantity { get; set; }
    public string? UnitOfMeasureName { get; set; }
    public decimal? GrossUnitValueVatIncluded { get; set; }
    public decimal? DiscountValue { get; set; }
    public decimal? NetRowValueVatIncluded { get; set; }
    public decimal? VatRate { get; set; }
    public decimal? VatValue { get; set; }
    public decimal? ApprovedQuantity { get; set; }
    /// <summary>
    /// WorkApprovedQuantity is an int? while ApprovedQuantity is a decimal?; an explicit cast from
    /// the decimal truncates toward zero, so 2.5 becomes 2.
    /// </summary>
    public int? WorkApprovedQuantity { get; set; }
    public DateTime? ApproveTime { get; set; }
    public DateTime? ProcessTime { get; set; }
    public DateTime? CloseTime { get; set; }
    /// <summary>
    /// Sn is kept as a string, as it stands.
    /// </summary>
    public string? Sn { get; set; }
    public bool? IsOriginalPriceChanged { get; set; }
    public decimal? DeliveredQuantity { get; set; }
    public decimal? ReturnedQuantity { get; set; }
    /// <summary>
    /// SaleState and PurchaseState are nullable bytes, so each holds 0 to 255 or null.
    /// </summary>
    public byte? SaleState { get; set; }
    public byte? PurchaseState { get; set; }
    public string? Notes { get; set; }
    public decimal? OriginalPrice { get; set; }
    /// <summary>
    /// ProductImage holds raw bytes and is null when absent.
    /// </summary>
    public byte[]? ProductImage { get; set; }
    public short? FiscalPrinterDepartment { get; set; }
}

public class WorkOrdersReportView
{
    /// <summary>
    /// Flattens an order with one of its detail rows, so one order appears as several rows that
    /// repeat the same header fields.
    /// </summary>
    public Guid OrderId { get; set; }
    public int OrderNumber { get; set; }
    public string? OrderBarcode { get; set; }
    public DateTime CreateTime { get; set; }
    public byte? SaleState { get; set; }
    public int StoreId { get; set; }
    public string? StoreName { get; set; }
    public string? UserName { get; set; }
    public int? UserCode { get; set; }
    /// <summary>
    /// The parent detail id is optional while the child id is required, so every row names a child
    /// detail and only some name a parent.
    /// </summary>
    public Guid? OrderDetailIdParent { get; set; }
    public Guid OrderDetailIdChild { get; set; }
    public string? ParentRowType { get; set; }
    public string? ParentName { get; set; }
    public string? ChildRowType { get; set; }
    public string? ChildBarcode { get; set; }
    public string? ChildProductCode { get; set; }
    public string? ChildProductName { get; set; }
    public decimal OrderedQuantity { get; set; }
    public decimal? DeliveredQuantity { get; set; }
    public decimal? ReturnedQuantity { get; set; }
    public decimal? GrossUnitValueVatIncluded { get; set; }
    public decimal? DiscountValue { get; set; }
    public decimal? NetRowValueVatIncluded { get; set; }
    public short? OrderDetailRowNumber { get; set; }
    /// <summary>
    /// Advance payment fields repeat the order-level values on each flattened row, so summing them
    /// across an order's rows would count them more than once.
    /// </summary>
    public decimal? AdvancePayedValue { get; set; }
    public decimal? AdvanceRequiredValue { get; set; }
    public string? ReturnProductReason { get; set; }
    public string? ReturnProductReasonCode { get; set; }
}

public class WorkOrdersView
{
    /// <summary>
    /// Order header shape with contact fields flattened into it; OrderId is a Guid.
    /// </summary>
    public Guid OrderId { get; set; }
    public int OrderNumber { get; set; }
    public string? Barcode { get; set; }
    public Guid? CreateContactId { get; set; }
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// DeliveryDate is a DateOnly, while the other times in this class are DateTime values with a
    /// time part.
    /// </summary>
    public DateOnly? DeliveryDate { get; set; }
    public int? OrderTypeId { get; set; }
    public DateTime? CertifyTime { get; set; }
    public string? Notes { get; set; }
    public DateTime? CloseTime { get; set; }
    public DateTime? ExpireTime { get; set; }
    public DateTime? CancelTime { get; set; }
    public decimal? VoucherValue { get; set; }
    /// <summary>
    /// Value fields are all decimal?, so a missing total reads as null rather than 0.
    /// </summary>
    public decimal? NetValueVatIncluded { get; set; }
    public string? TrackingNumber { get; set; }
    public decimal? GrossValueVatIncluded { get; set; }
    public decimal? DiscountValue { get; set; }
    public decimal? AdvanceRequiredValue { get; set; }
    public decimal? AdvancePayedValue { get; set; }
    public string? CurrencyId { get; set; }
    public byte? SaleState { get; set; }
    public int? VatId { get; set; }
    public string? ContactFirstName { get; set; }
    public string? ContactLastName { get; set; }
    public string? ContactFiscalCode { get; set; }
    public string? ContactMobile { get; set; }
    public string? ContactEmail { get; set; }
    public byte? PurchaseState { get; set; }
    public int? CreateStoreId { get; set; }
}

/// <summary>
/// Payment work row keyed by store and a byte cash register, with card, voucher and contact details
/// all optional.
/// </summary>
public class WorkPaymentDetail
{
    public int StoreId { get; set; }
    public byte CashRegister { get; set; }
    public string? PosPaymentTypeCode { get; set; }
    public string? PosPaymentTypeName { get; set; }
    /// <summary>
    /// Amount is non-nullable, so it defaults to 0 when unset.
    /// </summary>
    public decimal Amount { get; set; }
    public string? TerminalId { get; set; }
    /// <summary>
    /// IsTransactionOk is a bool?, so it separates success, failure and an unknown outcome.
    /// </summary>
    public bool? IsTransactionOk { get; set; }
    /// <summary>
    /// Stan, Pan and the other text fields are stored as they come, with no format checks here.
    /// </summary>
    public string? Stan { get; set; }
    public string? Pan { get; set; }
    public string? CardType { get; set; }
    public string? Ticket { get; set; }
    public int? PosPaymentTypeId { get; set; }
    public string? VoucherCode { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? IdentityCard { get; set; }
    public string? TransactionCode { get; set; }
    public int? VoucherGeneratorId { get; set; }
    public string? LoanNo { get; set; }
    public string? AcceptanceNo { get; set; }
    public string? EmissionMunicipality { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? CheckNo { get; set; }
    public string? RegionCode { get; set; }
    public string? PostalCode { get; set; }
    public string? Phone { get; set; }
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    public string? FiscalCode { get; set; }
    public string? AcquirerId { get; set; }
    /// <summary>
    /// Installments is a string, so any count in it must be parsed before arithmetic.
    /// </summary>
    public string? Installments { get; set; }
    public Guid? ReceiptId { get; set; }
}

/// <summary>
/// Receipt-level discount row; DiscountValue is required while DiscountPercentage is optional, so a
/// discount may be known only by its amount.
/// </summary>
public class WorkReceiptDiscount
{
    public int StoreId { get; set; }
    public byte CashRegister { get; set; }
    public int DiscountCauseId { get; set; }
    public string? DiscountCauseName { get; set; }
    public decimal DiscountValue { get; set; }
    public decimal? DiscountPercentage { get; set; }
    /// <summary>
    /// PointsUsed, VoucherCode and FidelityCardId are nullable, so a discount may carry any subset
    /// of them.
    /// </summary>
    public int? PointsUsed { get; set; }
    public string? VoucherCode { get; set; }
    public Guid? FidelityCardId { get; set; }
    public Guid? ReceiptId { get; set; }
}

/// <summary>
/// One receipt line, placed by StoreId, CashRegister and RowIndex, with a nullable ReceiptId.
/// </summary>
public class WorkReceiptRow
{
    public int StoreId { get; set; }
    public byte CashRegister { get; set; }
    /// <summary>
    /// RowIndex is a short, so it holds at most 32767.
    /// </summary>
    public short RowIndex { get; set; }
    public int RowTypeId { get; set; }
    public int StyleId { get; set; }
    public Guid SalesmanId { get; set; }
    /// <summary>
    /// Quantity and GrossUnitValueVatIncluded are non-nullable decimals, so they read 0 when never
    /// set.
    /// </summary>
    public decimal Quantity { get; set; }
    public decimal GrossUnitValueVatIncluded { get; set; }
    public decimal? TotalDiscountValue { get; set; }
    /// <summary>
    /// Return fields identify a source receipt by register, number and date, plus an optional
    /// reason and barcode; all are nullable, so ordinary sale rows leave them empty.
    /// </summary>
    public byte? ReturnProductCashRegister { get; set; }
    public int? ReturnProductReceiptNumber { get; set; }
    public DateOnly? ReturnProductReceiptDate { get; set; }
    public int? ReturnProductReasonId { get; set; }
    public decimal? OriginalPrice { get; set; }
    public decimal? OriginalDiscountPercentage { get; set; }
    public decimal? OriginalPromoPrice { get; set; }
    public decimal? OriginalPromoDiscountPercentage { get; set; }
    public int? PromotionId { get; set; }
    public bool IsRowPrinted { get; set; }
    public string? VoucherCode { get; set; }
    public string? ReturnProductBarcode { get; set; }
    public string? Notes { get; set; }
    public string? Sn { get; set; }
    public string? Barcode { get; set; }
    public int? VatId { get; set; }
    /// <summary>
    /// VatRate and OriginalVatRate are float? here, while other classes in this namespace store
    /// VatRate as decimal?; converting float to decimal needs an explicit cast.
    /// </summary>
    public float? VatRate { get; set; }
    public int? OriginalVatId { get; set; }
    public float? OriginalVatRate { get; set; }
    public int? OrderId { get; set; }
    public int? OrderActionId { get; set; }
    public Guid? ReturnProductMovementId { get; set; }
    /// <summary>
    /// OrderDetailId is a Guid?, the same type as WorkOrderDetailsView.OrderDetailId, so the two
    /// can be compared directly.
    /// </summary>
    public Guid? OrderDetailId { get; set; }
    public int? FiscalExpenseTypeId { get; set; }
    public bool? MedicalDevice { get; set; }
    public int? LotId { get; set; }
    public decimal? NetRowValueVatExcluded { get; set; }
    public Guid? ReceiptId { get; set; }
    public decimal? RowDiscountValue { get; set; }
}

/// <summary>
/// Per-row discount shape carrying the same StoreId, CashRegister and RowIndex fields, with the
/// same types, as WorkReceiptRow.
/// </summary>
public class WorkReceiptRowsDiscount
{
    public int StoreId { get; set; }
    public byte CashRegister { get; set; }
    public short RowIndex { get; set; }
    /// <summary>
    /// DiscountCauseId is nullable here but required in WorkReceiptDiscount.
    /// </summary>
    public int? DiscountCauseId { get; set; }
    public decimal DiscountValue { get; set; }
    public decimal? DiscountPercentage { get; set; }
    public int? PointsUsed { get; set; }
    public string? VoucherCode { get; set; }
    public Guid? FidelityCardId { get; set; }
    /// <summary>
    /// PromotionId is nullable, so a row discount need not come from a promotion.
    /// </summary>
    public int? PromotionId { get; set; }
    public Guid? ReceiptId { get; set; }
}

/// <summary>
/// Barcode lookup shape joining product, price, stock, tax and family data into one flat row per
/// store and barcode.
/// </summary>
public class WsbarcodeInfo
{
    public int StoreId { get; set; }
    public string? ProductId { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public string? Barcode { get; set; }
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
    /// WovatId and WovatRate are a second id and rate pair beside VatId and VatRate, with the same
    /// types.
    /// </summary>
    public int? WovatId { get; set; }
    public decimal? WovatRate { get; set; }
    public string? UnitOfMeasure { get; set; }
    /// <summary>
    /// DecimalPlaces is a non-nullable int, so it reads 0 when never set.
    /// </summary>
    public int DecimalPlaces { get; set; }
    /// <summary>
    /// These flags are plain bools and default to false, so an unset flag reads as disabled.
    /// </summary>
    public bool IsPriceChangeRequired { get; set; }
    public bool IsPosSaleEnabled { get; set; }
    public bool IsOutOfStockSaleEnabled { get; set; }
    public bool IsWorkOrderSaleEnabled { get; set; }
    public bool IsDiscountEnabled { get; set; }
    public bool MedicalDevice { get; set; }
    public bool HasSerialNumber { get; set; }
    public bool HasLotNumber { get; set; }
    public int? FiscalExpenseTypeId { get; set; }
    public string? FiscalExpenseTypeCode { get; set; }
    /// <summary>
    /// Family and subfamily ids are non-nullable ints, while their codes and names are nullable.
    /// </summary>
    public int ProductFamilyId { get; set; }
    public string? ProductFamilyCode { get; set; }
    public string? ProductFamilyName { get; set; }
    public int ProductSubfamilyId { get; set; }
    public string? ProductSubfamilyCode { get; set; }
    public string? ProductSubfamilyName { get; set; }
    public string? UsageInstructions { get; set; }
    public string? CompositionExtended { get; set; }
    /// <summary>
    /// WeightInGrams is a float?, so it is binary floating point rather than decimal.
    /// </summary>
    public float? WeightInGrams { get; set; }
}

public class WscommissionsView
{
    public int StoreId { get; set; }
    /// <summary>
    /// Day is a DateOnly?, so totals are held per store and per date with no time part.
    /// </summary>
    public DateOnly? Day { get; set; }
    /// <summary>
    /// Both amounts are non-nullable decimals, so a day with no value reads 0.
    /// </summary>
    public decimal OrdersAmount { get; set; }
    public decimal SalesAmount { get; set; }
}

public class WscontactBestsellersView
{
    /// <summary>
    /// Per contact and product family totals; Quantity and SalesNetValue may be null.
    /// </summary>
    public Guid ContactId { get; set; }
    public string? ProductFamilyName { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? SalesNetValue { get; set; }
    public int ProductFamilyId { get; set; }
}

public class WsdocumentsView
{
    public string? Name { get; set; }
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// ContactId is a string here, unlike the Guid contact ids elsewhere, so comparing it with them
    /// needs parsing, for example with Guid.Parse.
    /// </summary>
    public string ContactId { get; set; } = null!;
    public int DocumentType { get; set; }
    /// <summary>
    /// BinaryData holds the document bytes and may be null.
    /// </summary>
    public byte[]? BinaryData { get; set; }
    /// <summary>
    /// DocumentId and InvoiceNumber are required by type and start as null!.
    /// </summary>
    public string DocumentId { get; set; } = null!;
    public string InvoiceNumber { get; set; } = null!;
    public string? DocumentTypeName { get; set; }
    public int? LayoutId { get; set; }
    public string? LayoutType { get; set; }
}

public class WsentranceGoodsDetailsView
{
    public Guid EntranceGoodsId { get; set; }
    public int? StyleId { get; set; }
    /// <summary>
    /// Quantity is required while StyleId is nullable, so a detail line can carry a quantity with
    /// no style.
    /// </summary>
    public decimal Quantity { get; set; }
}

public class WsfamilySalesView
{
    public int ProductFamilyId { get; set; }
    public string? ProductFamilyName { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? SalesNetValue { get; set; }
    /// <summary>
    /// CreateTime is an int? here, not a date type, so date and time methods do not apply to it
    /// directly.
    /// </summary>
    public int? CreateTime { get; set; }
    public int StoreId { get; set; }
}

/// <summary>
/// ParentId and KeyId are both nullable ints, and Name is required and starts as null!.
/// </summary>
public class WsframesProducerLinesView
{
    public int? ParentId { get; set; }
    public int? KeyId { get; set; }
    public string Name { get; set; } = null!;
}

/// <summary>
/// Same three members, with the same types, as WsframesProducerLinesView, so values map between the
/// two shapes field by field.
/// </summary>
public class WslensProducerLinesView
{
    public int? ParentId { get; set; }
    public int? KeyId { get; set; }
    public string Name { get; set; } = null!;
}
