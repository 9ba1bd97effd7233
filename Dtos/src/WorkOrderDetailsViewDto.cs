/*
 * Holds one order detail row: keys for the row, its order and an optional parent row, product
 * identity, quantities, monetary values, approval, process and close times, states, notes and an
 * optional image. All members are plain auto-properties, so the class itself enforces no relation
 * between quantities and values.
 */
using System;

namespace Dtos;

public class WorkOrderDetailsViewDto
{
    public Guid OrderDetailId { get; set; }

    public Guid OrderId { get; set; }

    /// <summary>
    /// This is null when no parent Guid is assigned. Nothing here checks that it differs from
    /// OrderDetailId.
    /// </summary>
    public Guid? ParentOrderDetailId { get; set; }

    public short? OrderDetailRowNumber { get; set; }

    public string RowType { get; set; } = null!;

    public string? Barcode { get; set; }

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public int StyleId { get; set; }

    public decimal OrderedQuantity { get; set; }

    public string UnitOfMeasureName { get; set; } = null!;

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? DiscountValue { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public decimal? VatRate { get; set; }

    public decimal? VatValue { get; set; }

    public decimal? ApprovedQuantity { get; set; }

    /// <summary>
    /// ApprovedQuantity is decimal? while WorkApprovedQuantity is int?. Copying one into the other
    /// needs an explicit cast, and a cast from decimal to int drops the fractional part, for
    /// example 2.5 becomes 2.
    /// </summary>
    public int? WorkApprovedQuantity { get; set; }

    public DateTime? ApproveTime { get; set; }

    public DateTime? ProcessTime { get; set; }

    public DateTime? CloseTime { get; set; }

    public string? Sn { get; set; }

    public bool? IsOriginalPriceChanged { get; set; }

    public decimal? DeliveredQuantity { get; set; }

    public decimal? ReturnedQuantity { get; set; }

    /// <summary>
    /// Both states are nullable bytes, with values 0–255 or null. Their meaning is not defined in
    /// this class.
    /// </summary>
    public byte? SaleState { get; set; }

    public byte? PurchaseState { get; set; }

    public string? Notes { get; set; }

    public decimal? OriginalPrice { get; set; }

    /// <summary>
    /// Arrays are reference types, so assigning this property stores a reference to the caller's
    /// array rather than a copy.
    /// </summary>
    public byte[]? ProductImage { get; set; }

    public short? FiscalPrinterDepartment { get; set; }
}
