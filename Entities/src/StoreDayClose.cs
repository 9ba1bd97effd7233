/*
 * Records the closing of one store's business day. It holds certification, transfer and receipt
 * times, net sales totals, a cash difference, an optional attached document, and collections of
 * the registrations, money movements, receipts and VAT rows that belong to that close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreDayClose
{
    public Guid StoreDayCloseId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// DateOnly has no time part, so two closes on the same calendar day carry equal Day values
    /// whatever time they were made.
    /// </summary>
    public DateOnly Day { get; set; }

    public Guid UserId { get; set; }

    public DateTime? CertifyTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? RegistrationTime { get; set; }

    /// <summary>
    /// As a byte this can only hold values from 0 to 255.
    /// </summary>
    public byte? CashRegister { get; set; }

    /// <summary>
    /// Raw bytes with no type or name stored next to them in this class.
    /// </summary>
    public byte[]? Document { get; set; }

    public decimal? CashDifferenceValue { get; set; }

    public int? RegistrationNumber { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public int? NetSalesQuantity { get; set; }

    public decimal? NetSalesValue { get; set; }

    /// <summary>
    /// The grand total is int? like NetSalesQuantity here, while StoreMonthClose and StoreYearClose
    /// store their grand totals as decimal?.
    /// </summary>
    public int? NetSalesQuantityGrandTotal { get; set; }

    public decimal? NetSalesValueGrandTotal { get; set; }

    public DateTime? OpenDayTime { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so a newly built close can be added to without a
    /// null check.
    /// </summary>
    public virtual ICollection<AccountantRegistration> AccountantRegistrations { get; set; } = new List<AccountantRegistration>();

    public virtual ICollection<MoneyMovement> MoneyMovements { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<Receipt> Receipts { get; set; } = new List<Receipt>();

    public virtual ICollection<StoreDayCloseVat> StoreDayCloseVats { get; set; } = new List<StoreDayCloseVat>();

    public virtual Store Store { get; set; } = null!;

    public virtual SecuritySystemUser User { get; set; } = null!;
}
