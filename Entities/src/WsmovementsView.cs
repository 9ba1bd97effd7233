/*
 * Row shape for one movement line. It records the store, cash register, style and barcode, and the
 * quantity. It carries unit and row values with and without VAT and the discount total. It has
 * optional links to a receipt, fidelity card and contact, plus season data.
 */
using System;

namespace Entities.Entities;

public partial class WsmovementsView
{
    public Guid MovementId { get; set; }

    /// <summary>
    /// Date-only value kept apart from the required MovementTime, so the date alone may be absent.
    /// </summary>
    public DateOnly? MovementDate { get; set; }

    public DateTime MovementTime { get; set; }

    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so register numbers range from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public int StyleId { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? NetRowValueVatIncluded { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    public decimal Quantity { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    public int? VatId { get; set; }

    /// <summary>
    /// Held as float, unlike the decimal money fields, so it is subject to binary rounding.
    /// </summary>
    public float? VatRate { get; set; }

    public string? CurrencyId { get; set; }

    public Guid? FidelityCardId { get; set; }

    public Guid? ReceiptId { get; set; }

    public int? ReceiptNumber { get; set; }

    public Guid? ContactId { get; set; }

    public int ProductFamilyId { get; set; }

    public string Barcode { get; set; } = null!;

    public bool? MedicalDevice { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public int? SeasonId { get; set; }

    public string? SeasonName { get; set; }
}
