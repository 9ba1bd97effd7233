/*
 * Holds one hourly sales summary for a store: receipt, quantity, unit and value totals, CountIn,
 * targets, a matching set of Previous figures and voucher sold and used values. Every figure is
 * nullable, so absent data is null rather than zero.
 */
using System;

namespace Dtos;

public class WisalePerHourViewDto
{
    public string Name { get; set; }

    public int StoreId { get; set; }

    public string Code { get; set; } = null!;

    public DateTime? DateHour { get; set; }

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
    /// A nullable short, so it tops out at 32,767 and cannot hold a larger count.
    /// </summary>
    public short? CountIn { get; set; }

    public decimal? TargetNetValueVatIncluded { get; set; }

    public decimal? TargetQuantity { get; set; }

    public int? TargetUnits { get; set; }

    public int? TargetReceipts { get; set; }

    public int? TargetVisitors { get; set; }

    /// <summary>
    /// Each Previous property mirrors a current one with the same type, from PreviousReceiptCount
    /// to PreviousCountIn, so current and previous figures can be paired by name.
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
