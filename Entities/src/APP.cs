/*
 * Declares four flat sales records that carry only scalar values and no references to other
 * objects: hourly store totals with Previous and Target copies of the figures, day totals per
 * product grouping, day totals per single product, and a detailed per-movement row with product
 * and store descriptors. Almost every figure is nullable, so callers must decide how a null
 * combines with numbers. The classes only hold data and need no call order.
 */
using System;

namespace Entities.Entities;

public partial class SalesPerHour
{
    /// <summary>
    /// StoreId is the only member of this class that cannot be null, and a new object starts with 0
    /// here until it is set.
    /// </summary>
    public int StoreId { get; set; }

    public DateTime? DateHour { get; set; }

    public int? ReceiptCount { get; set; }

    public decimal? ProductQuantity { get; set; }

    public int? ProductUnits { get; set; }

    public decimal? ReturnProductQuantity { get; set; }

    /// <summary>
    /// Lifted decimal arithmetic yields null when either side is null, so a
    /// TotalGrossValueVatIncluded of 120m minus a null TotalDiscountValue gives null rather than
    /// 120m; apply ?? 0 first when a missing figure should count as zero.
    /// </summary>
    public decimal? TotalGrossValueVatIncluded { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    public decimal? TotalNetValueVatIncluded { get; set; }

    public decimal? TotalNetValueVatExcluded { get; set; }

    public decimal? TotalNetCostValueVatIncluded { get; set; }

    public decimal? TotalNetCostValueVatExcluded { get; set; }

    public int? FidelityCount { get; set; }

    /// <summary>
    /// A short holds −32768 to 32767, so a count above 32767 cannot be stored here, and
    /// PreviousCountIn has the same range.
    /// </summary>
    public short? CountIn { get; set; }

    /// <summary>
    /// The five Target members use the same types as the matching measures of SaleTarget, except
    /// that this net value is nullable while SaleTarget's NetValueVatIncluded is not.
    /// </summary>
    public decimal? TargetNetValueVatIncluded { get; set; }

    public decimal? TargetQuantity { get; set; }

    public int? TargetUnits { get; set; }

    public int? TargetReceipts { get; set; }

    public int? TargetVisitors { get; set; }

    /// <summary>
    /// Each of the twelve Previous members matches a current member of the same name and type, so
    /// comparisons can pair them by name; a null on either side makes the difference null.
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

    public decimal? PreviousTotalNetCostValueVatExcluded { get; set; }

    public int? PreviousFidelityCount { get; set; }

    public short? PreviousCountIn { get; set; }

    public decimal? FinancialVouchersSoldValue { get; set; }

    public decimal? FinancialVouchersUsedValue { get; set; }
}

public partial class SalesPerProductDay
{
    public DateOnly? MovementDate { get; set; }

    public int StoreId { get; set; }

    public string StoreCode { get; set; }

    public string FamilyCode { get; set; }

    public string Family { get; set; }

    public string SubfamilyCode { get; set; }

    public string Subfamily { get; set; }

    public string ProducerCode { get; set; }

    public string Producer { get; set; }

    public string ProducerLineCode { get; set; }

    public string ProducerLine { get; set; }

    public string SeasonCode { get; set; }

    /// <summary>
    /// Quantity is int? here but decimal? in SalesPerSingleProductDay, so copying 2.5m into this
    /// field needs an explicit cast, which truncates the value to 2.
    /// </summary>
    public int? Quantity { get; set; }

    public decimal? SaleNetValueVatIncluded { get; set; }

    public decimal? SaleNetValueVatExcluded { get; set; }

    public decimal? CostValueVatExcluded { get; set; }
}

public partial class SalesPerSingleProductDay
{
    public DateOnly? Day { get; set; }

    public int StoreId { get; set; }

    public string ProductId { get; set; }

    public decimal? Quantity { get; set; }

    public decimal? GrossValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public decimal? NetRowValueVatExcluded { get; set; }

    public decimal? NetRowCostVatExcluded { get; set; }
}

public partial class SalesView
{
    public DateTime MovementTime { get; set; }

    /// <summary>
    /// Year, Month and Day are stored apart from MovementTime, and nothing in this class keeps them
    /// in step, so grouping code should take its date parts from one source.
    /// </summary>
    public int? Year { get; set; }

    public int? Month { get; set; }

    public int? Day { get; set; }

    public string Season { get; set; }

    public decimal Quantity { get; set; }

    public decimal? TotalGrossUnitValueVatIncluded { get; set; }

    public decimal? TotalNetUnitValueVatIncluded { get; set; }

    public string Product { get; set; }

    public string ProductId { get; set; }

    public string ProductGroup { get; set; }

    public string Size { get; set; }

    public string Color { get; set; }

    public string Cause { get; set; }

    public string Store { get; set; }

    public int StoreId { get; set; }

    public string Company { get; set; }

    public string SubFamily { get; set; }

    public string Family { get; set; }

    public string Line { get; set; }

    public string Producer { get; set; }

    public string Attribute { get; set; }

    public string ProductType { get; set; }

    public string Linkage { get; set; }

    public string Composition { get; set; }

    public string CustomsCode { get; set; }

    public string Contact { get; set; }

    /// <summary>
    /// The three flags are non-nullable and start as false on a new object.
    /// </summary>
    public bool IsReplenishable { get; set; }

    public bool IsReorderable { get; set; }

    public bool IsSensitive { get; set; }
}
