/*
 * Describes one order header: who created it and where, where it goes, its supplier, payment, VAT,
 * currency and totals, and timestamps for its stages. OrderDetails carries the lines, OrderActions
 * the steps taken on the order, and StoreOrderDetails further linked rows. Nothing here calculates
 * totals or checks that the stage timestamps come in a sensible order; they are only as consistent
 * as the code that writes them.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class Order : IModifyTime
{
    public Guid OrderId { get; set; }

    public int OrderNumber { get; set; }

    public string? Name { get; set; }

    public string? ExternalCode { get; set; }

    public string? Barcode { get; set; }

    public int? CreateStoreId { get; set; }

    public int? CreateCompanyId { get; set; }

    public Guid? CreateContactId { get; set; }

    public int? AlternativeAddressId { get; set; }

    public int? DestinationStoreId { get; set; }

    public int? DeliveryStoreId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateOnly? DeliveryDate { get; set; }

    public int? OrderTypeId { get; set; }

    public int? PaymentTypeId { get; set; }

    public DateTime? CertifyTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? CloseTime { get; set; }

    public int? SupplierCompanyId { get; set; }

    public DateTime? ExpireTime { get; set; }

    public bool? IsInvoiceMandatory { get; set; }

    public bool? PrintInvoice { get; set; }

    public DateTime? CancelTime { get; set; }

    public decimal? VoucherValue { get; set; }

    public decimal? NetValueVatIncluded { get; set; }

    /// <summary>
    /// An int, while ActionIndex on OrderAction and OrderDetail is a short, so copying it there
    /// needs an explicit cast, and values above 32767 do not fit.
    /// </summary>
    public int? LastActionIndex { get; set; }

    public decimal? TotalGrossValueVatExcluded { get; set; }

    public string? TrackingNumber { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? AdvanceRequiredValue { get; set; }

    public decimal? AdvancePayedValue { get; set; }

    public string? CurrencyId { get; set; }

    /// <summary>
    /// A nullable byte from 0 to 255, like ReceivedState; this class does not define their codes.
    /// </summary>
    public byte? SaleState { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public byte? ReceivedState { get; set; }

    public int? VatId { get; set; }

    public string? SessionId { get; set; }

    public int? CancelReasonId { get; set; }

    /// <summary>
    /// The four PosAllow flags are three-state: null is neither true nor false, so a check such as
    /// == true treats an unset flag as not allowed.
    /// </summary>
    public bool? PosAllowModifyContact { get; set; }

    public bool? PosAllowAddProducts { get; set; }

    public bool? PosAllowChangePrices { get; set; }

    public bool? PosAllowApplyPromotions { get; set; }

    public string? VoucherCode { get; set; }

    public string? VoucherUnlockCode { get; set; }

    public int? CarrierId { get; set; }

    public virtual AlternativeAddress? AlternativeAddress { get; set; }

    /// <summary>
    /// Typed ReturnProductReason and backed by CancelReasonId, so cancel reasons share the type
    /// used by Movement.ReturnProductReason.
    /// </summary>
    public virtual ReturnProductReason? CancelReason { get; set; }

    public virtual Carrier? Carrier { get; set; }

    public virtual Company? CreateCompany { get; set; }

    public virtual Contact? CreateContact { get; set; }

    public virtual Store? CreateStore { get; set; }

    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual Currency? Currency { get; set; }

    public virtual Store? DeliveryStore { get; set; }

    public virtual Store? DestinationStore { get; set; }

    public virtual ICollection<OrderAction> OrderActions { get; set; } = new List<OrderAction>();

    public virtual ICollection<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();

    public virtual OrderType? OrderType { get; set; }

    public virtual PaymentType? PaymentType { get; set; }

    public virtual Company? SupplierCompany { get; set; }

    public virtual ICollection<StoreOrderDetail> StoreOrderDetails { get; set; } = new List<StoreOrderDetail>();

    public virtual Vat? Vat { get; set; }
}
