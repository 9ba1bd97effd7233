/*
 * Holds one order header: id, number, barcode, creation and lifecycle times, delivery date, value
 * totals, advance amounts, currency, states, VAT id, contact details and creating store. Each
 * member is an independent auto-property, and no totals are derived or validated here.
 */
using System;

namespace Dtos;

public class WorkOrdersViewDto
{
    public Guid OrderId { get; set; }

    public int OrderNumber { get; set; }

    public string Barcode { get; set; } = null!;

    public Guid? CreateContactId { get; set; }

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// DeliveryDate is a DateOnly with no time part, while the lifecycle members beside it are
    /// DateTime values.
    /// </summary>
    public DateOnly? DeliveryDate { get; set; }

    public int? OrderTypeId { get; set; }

    public DateTime? CertifyTime { get; set; }

    /// <summary>
    /// Notes is declared non-nullable but starts as null through `null!`, unlike the nullable
    /// strings elsewhere in this class.
    /// </summary>
    public string Notes { get; set; } = null!;

    public DateTime? CloseTime { get; set; }

    public DateTime? ExpireTime { get; set; }

    public DateTime? CancelTime { get; set; }

    public decimal? VoucherValue { get; set; }

    /// <summary>
    /// Net, gross and discount totals are stored separately, and nothing here computes one from the
    /// others.
    /// </summary>
    public decimal? NetValueVatIncluded { get; set; }

    public string? TrackingNumber { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? AdvanceRequiredValue { get; set; }

    public decimal? AdvancePayedValue { get; set; }

    public string CurrencyId { get; set; } = null!;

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
