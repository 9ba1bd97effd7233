/*
 * Records the closing of one month for a store, with certification, transfer and receipt times and
 * net sales figures.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreMonthClose
{
    public Guid StoreMonthCloseId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// As a byte the month can hold 0 to 255, and nothing in this class limits it to twelve values.
    /// </summary>
    public byte Month { get; set; }

    public Guid UserId { get; set; }

    public DateTime? CertifyTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public byte? CashRegister { get; set; }

    public DateTime? ModifyTime { get; set; }

    public int? NetSalesQuantity { get; set; }

    public decimal? NetSalesValue { get; set; }

    /// <summary>
    /// Declared as decimal? while NetSalesQuantity is int?, so moving values between the two needs
    /// a conversion.
    /// </summary>
    public decimal? NetSalesQuantityGrandTotal { get; set; }

    public decimal? NetSalesValueGrandTotal { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual SecuritySystemUser User { get; set; } = null!;
}
