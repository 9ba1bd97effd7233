/*
 * Holds one flattened report row that joins order header data (number, barcode, creation time,
 * store and user) with one parent/child detail pair, its quantities, values, row number, advance
 * amounts and return reason. There is no behaviour, so every value appears exactly as the producer
 * of the row set it.
 */
using System;

namespace Dtos;

public class WorkOrdersReportViewDto
{
    public Guid OrderId { get; set; }

    public int OrderNumber { get; set; }

    public string OrderBarcode { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public byte? SaleState { get; set; }

    public int StoreId { get; set; }

    public string StoreName { get; set; } = null!;

    public string? UserName { get; set; }

    public int? UserCode { get; set; }

    /// <summary>
    /// The parent detail id is nullable but the child id is not. A row without a parent keeps null
    /// here, while the child id defaults to Guid.Empty if never set.
    /// </summary>
    public Guid? OrderDetailIdParent { get; set; }

    public Guid OrderDetailIdChild { get; set; }

    public string? ParentRowType { get; set; }

    public string ParentName { get; set; } = null!;

    /// <summary>
    /// ChildBarcode, ParentName and ChildProductName use `null!`, so they are null until assigned
    /// despite their non-nullable type.
    /// </summary>
    public string ChildBarcode { get; set; } = null!;

    public string? ChildProductCode { get; set; }

    public string ChildProductName { get; set; } = null!;

    /// <summary>
    /// The explicit `= null` matches the default for a nullable string and changes nothing.
    /// </summary>
    public string? ChildRowType { get; set; } = null;

    public decimal OrderedQuantity { get; set; }

    public decimal? DeliveredQuantity { get; set; }

    public decimal? ReturnedQuantity { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public short? OrderDetailRowNumber { get; set; }

    /// <summary>
    /// Both advance amounts are nullable decimals, so a sum over rows must treat null separately
    /// from zero.
    /// </summary>
    public decimal? AdvancePayedValue { get; set; }

    public decimal? AdvanceRequiredValue { get; set; }

    public string? ReturnProductReason { get; set; }

    public string? ReturnProductReasonCode { get; set; }
}
