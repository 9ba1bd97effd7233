/*
 * Describes a payment type by name, optional code and installment settings, plus six collections
 * of related DTOs, each initialized empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class PaymentTypeDto
{
    public int PaymentTypeId { get; set; }

    public string? Code { get; set; }

    /// <summary>
    /// Declared non-nullable but initialized with null!, so a fresh instance holds null here until
    /// a caller assigns a name.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// The installment fields are nullable shorts, so null means unset; no default or range check
    /// is applied here.
    /// </summary>
    public short? Installments { get; set; }

    public short? DaysBetweenInstallments { get; set; }

    public string? Type { get; set; }

    public string? ExpiryType { get; set; }

    public short? FirstPaymentDays { get; set; }

    public string? Eicode { get; set; }

    public string? EipaymentReconciliationCode { get; set; }

    public List<BuyerPlanDto> BuyerPlans { get; set; } = new List<BuyerPlanDto>();

    public List<CompanyDto> Companies { get; set; } = new List<CompanyDto>();

    public List<ContactDto> Contacts { get; set; } = new List<ContactDto>();

    public List<InvoiceDto> Invoices { get; set; } = new List<InvoiceDto>();

    public List<OrderDto> Orders { get; set; } = new List<OrderDto>();

    public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new List<PurchaseOrderDto>();
}
