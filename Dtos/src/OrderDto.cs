/*
 * Holds one order header with parties, stores, dates, totals, advance amounts, voucher data and
 * POS permission flags as plain properties with no logic. Its lines, actions and store order
 * details hang off three lists that start empty. Totals such as GrossValueVatIncluded,
 * DiscountValue and NetValueVatIncluded are separate stored fields, so nothing recomputes them
 * from OrderDetails when lines change.
 */
namespace Dtos;

public partial class OrderDto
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

    public int? LastActionIndex { get; set; }

    public decimal? TotalGrossValueVatExcluded { get; set; }

    public string? TrackingNumber { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? AdvanceRequiredValue { get; set; }

    public decimal? AdvancePayedValue { get; set; }

    public string? CurrencyId { get; set; }

    /// <summary>
    /// SaleState and ReceivedState are bytes, so codes are limited to 0 through 255; no meaning is
    /// attached to them here.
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
    /// These flags are nullable, so null is a third state apart from false: a check written as ==
    /// true treats null as not allowed, while != false treats it as allowed.
    /// </summary>
    public bool? PosAllowModifyContact { get; set; }

    public bool? PosAllowAddProducts { get; set; }

    public bool? PosAllowChangePrices { get; set; }

    public bool? PosAllowApplyPromotions { get; set; }

    public string? VoucherCode { get; set; }

    public string? VoucherUnlockCode { get; set; }

    public int? CarrierId { get; set; }

    public List<OrderActionDto> OrderActions { get; set; } = new();

    public List<OrderDetailDto> OrderDetails { get; set; } = new();

    public List<StoreOrderDetailDto> StoreOrderDetails { get; set; } = new();
}
