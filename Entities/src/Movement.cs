/*
 * Describes one movement: a quantity of a style at a store and register, tagged with a cause,
 * prices and VAT. It also carries optional links to receipts, orders, deliveries, inventories,
 * promotions and parties. Most id properties sit beside a navigation property of the same stem,
 * and their nullability matches. The two collections hold child discount and Sn rows that point
 * back through their MovementId. No logic runs here, so any agreement between the overlapping
 * price, date and link fields depends on the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Movement : IModifyTime
{
    public Guid MovementId { get; set; }

    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so register numbers must fall in 0 to 255; a wider int needs an explicit cast, which
    /// wraps instead of failing in an unchecked context.
    /// </summary>
    public byte CashRegister { get; set; }

    /// <summary>
    /// A short, the same type as MovementAggregate.Year, so the two compare without conversion.
    /// </summary>
    public short Year { get; set; }

    /// <summary>
    /// MovementTime, MovementDateIso and MovementDate hold the moment in three forms (DateTime,
    /// string and DateOnly); nothing here keeps them in step, so code that changes one has to
    /// update the others.
    /// </summary>
    public DateTime MovementTime { get; set; }

    public string? MovementDateIso { get; set; }

    public int CauseId { get; set; }

    public int StyleId { get; set; }

    /// <summary>
    /// Non-nullable, but the null! initialiser only silences the compiler warning: the value stays
    /// null until something assigns it.
    /// </summary>
    public string Cso { get; set; } = null!;

    public Guid? RelatedClientId { get; set; }

    public int? RelatedSupplierId { get; set; }

    public int? RelatedStoreId { get; set; }

    /// <summary>
    /// Nullable, unlike Quantity, which always has a value and reads zero when never set.
    /// </summary>
    public decimal? TheoreticalQuantity { get; set; }

    public decimal Quantity { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// A float while every amount is decimal; C# has no implicit conversion between the two, so
    /// arithmetic needs an explicit cast, and float cannot hold fractions such as 0.1 exactly.
    /// </summary>
    public float? VatRate { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    public string? CurrencyId { get; set; }

    public decimal? TransactionUnitValue { get; set; }

    public string? TransactionCurrencyId { get; set; }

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

    public string? InvoiceCheckState { get; set; }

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

    /// <summary>
    /// PurchaseOrderStyleId (int?) and PurchaseOrderStyleGuid (Guid?) both sit beside the single
    /// PurchaseOrderStyle navigation; this class does not say which of them backs it.
    /// </summary>
    public int? PurchaseOrderStyleId { get; set; }

    public decimal? NetUnitCostVatExcluded { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public int? OriginalVatId { get; set; }

    public float? OriginalVatRate { get; set; }

    /// <summary>
    /// Has no matching navigation here, as with B2binvoiceId, so the bare id is the only link.
    /// </summary>
    public Guid? OrderDetailId { get; set; }

    public DateTime? DownloadEnableTime { get; set; }

    public decimal? NetRowCostVatExcluded { get; set; }

    public Guid? DeliveryDocumentDetailsId { get; set; }

    public Guid? EntranceGoodsDeliveryDetailId { get; set; }

    public Guid? EntranceGoodsOrderDetailId { get; set; }

    public Guid? StoreOrderDetailId { get; set; }

    public Guid? B2binvoiceId { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    /// <summary>
    /// Three-state: null is distinct from false, so a test must compare with true or use ?? rather
    /// than a plain if.
    /// </summary>
    public bool? MedicalDevice { get; set; }

    public Guid? InventoryId { get; set; }

    public Guid? PurchaseOrderStyleGuid { get; set; }

    public decimal? RowDiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public int? CreateStoreId { get; set; }

    public DateTime? ModifyTime { get; set; }

    /// <summary>
    /// Several navigations share a type: three Store, and two each of Currency, Company, Vat,
    /// DeliveryDocumentDetail and SecuritySystemUser. The id property beside each one, not its
    /// type, shows which row it refers to.
    /// </summary>
    public virtual SecuritySystemUser? CashierUser { get; set; }

    /// <summary>
    /// Cause, Store and Style are declared non-null, yet each stays null until loaded or assigned,
    /// because null! only hides the warning.
    /// </summary>
    public virtual Cause Cause { get; set; } = null!;

    public virtual Store? CreateStore { get; set; }

    public virtual Currency? Currency { get; set; }

    public virtual DeliveryDocumentDetail? DeliveryDocumentDetails { get; set; }

    public virtual DeliveryDocumentDetail? EntranceGoodsDeliveryDetail { get; set; }

    public virtual EntranceGoodsOrderDetail? EntranceGoodsOrderDetail { get; set; }

    /// <summary>
    /// Starts as an empty List, not null, so callers can add entries right away; each entry refers
    /// back through MovementDiscount.MovementId.
    /// </summary>
    public virtual ICollection<MovementDiscount> MovementDiscounts { get; set; } = new List<MovementDiscount>();

    public virtual ICollection<MovementSn> MovementSns { get; set; } = new List<MovementSn>();

    public virtual FidelityCard? FidelityCard { get; set; }

    public virtual FiscalExpenseType? FiscalExpenseType { get; set; }

    public virtual Inventory? Inventory { get; set; }

    public virtual Vat? OriginalVat { get; set; }

    public virtual Promotion? Promotion { get; set; }

    public virtual PurchaseOrderStyle? PurchaseOrderStyle { get; set; }

    public virtual Receipt? Receipt { get; set; }

    public virtual Contact? RelatedClient { get; set; }

    public virtual Company? RelatedCompany { get; set; }

    public virtual Store? RelatedStore { get; set; }

    /// <summary>
    /// Typed Company and backed by RelatedSupplierId, so suppliers are the same kind of row as
    /// RelatedCompany.
    /// </summary>
    public virtual Company? RelatedSupplier { get; set; }

    public virtual ReturnProductReason? ReturnProductReason { get; set; }

    public virtual SecuritySystemUser? SalesmanUser { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual StoreOrderDetail? StoreOrderDetail { get; set; }

    public virtual Style Style { get; set; } = null!;

    public virtual Currency? TransactionCurrency { get; set; }

    public virtual Vat? Vat { get; set; }
}
