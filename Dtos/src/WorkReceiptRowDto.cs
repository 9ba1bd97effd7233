/*
 * Holds one receipt row: store, cash register and row index, product style, salesman, quantity and
 * prices, return-product details, original price and promotion data, VAT ids and rates, order
 * links, lot, warehouse and table ids. There is no computation, so values such as
 * NetRowValueVatExcluded are stored as given rather than derived from quantity and price.
 */
using System;

namespace Dtos;

public class WorkReceiptRowDto
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    /// <summary>
    /// RowIndex is a short, limited to -32768 through 32767.
    /// </summary>
    public short RowIndex { get; set; }

    public int RowTypeId { get; set; }

    public int StyleId { get; set; }

    public Guid SalesmanId { get; set; }

    public decimal Quantity { get; set; }

    public decimal GrossUnitValueVatIncluded { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    /// <summary>
    /// The ReturnProduct members are all nullable and stay null on rows with no return data.
    /// </summary>
    public byte? ReturnProductCashRegister { get; set; }

    public int? ReturnProductReceiptNumber { get; set; }

    public DateOnly? ReturnProductReceiptDate { get; set; }

    public int? ReturnProductReasonId { get; set; }

    public decimal? OriginalPrice { get; set; }

    public decimal? OriginalDiscountPercentage { get; set; }

    public decimal? OriginalPromoPrice { get; set; }

    public decimal? OriginalPromoDiscountPercentage { get; set; }

    public int? PromotionId { get; set; }

    public bool IsRowPrinted { get; set; }

    public string? VoucherCode { get; set; }

    public string? ReturnProductBarcode { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Sn is the only string here initialised with `null!`, so it is null until assigned even
    /// though its type is non-nullable.
    /// </summary>
    public string Sn { get; set; } = null!;

    public string? Barcode { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// VAT rates are float here but decimal in some other classes. Copying between them needs an
    /// explicit cast and may show binary rounding, for example 22.0 is exact but 0.1 is not.
    /// </summary>
    public float? VatRate { get; set; }

    public int? OriginalVatId { get; set; }

    public float? OriginalVatRate { get; set; }

    /// <summary>
    /// OrderId is an int here, while the order classes above use a Guid OrderId, so the two cannot
    /// be assigned to each other directly.
    /// </summary>
    public int? OrderId { get; set; }

    public int? OrderActionId { get; set; }

    public Guid? ReturnProductMovementId { get; set; }

    public Guid? OrderDetailId { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public bool? MedicalDevice { get; set; }

    public int? LotId { get; set; }

    public decimal? NetRowValueVatExcluded { get; set; }

    public Guid? ReceiptId { get; set; }

    public decimal? RowDiscountValue { get; set; }

    public int? WarehouseTypeId { get; set; }

    public int? DiningTableId { get; set; }
}
