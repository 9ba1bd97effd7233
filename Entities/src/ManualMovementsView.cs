/*
 * Flat record of one movement line with its store, cause, product, optional related client,
 * supplier or store, quantity, prices, document and entrance references, user, receipt and season.
 * Values are held as given; nothing here derives the net prices from gross and discount.
 */
using System;

namespace Entities.Entities;

public partial class ManualMovementsView
{
    public Guid MovementId { get; set; }

    public int MovementNumber { get; set; }

    public int StoreId { get; set; }

    public string Store { get; set; } = null!;

    public byte CashRegister { get; set; }

    /// <summary>
    /// A short held apart from MovementTime, so this class does not keep the two in step.
    /// </summary>
    public short Year { get; set; }

    public DateTime MovementTime { get; set; }

    /// <summary>
    /// A nullable DateOnly stored next to the non-null MovementTime. Both are stored, so they are
    /// not derived from each other here.
    /// </summary>
    public DateOnly? MovementDate { get; set; }

    public int CauseId { get; set; }

    public string Cause { get; set; } = null!;

    public string? ProductId { get; set; }

    public string ProductCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string? ProductSufamily { get; set; }

    public string? ProductFamily { get; set; }

    public string? ProducerLine { get; set; }

    public string? Size { get; set; }

    public short? SizeOrder { get; set; }

    public string? Color { get; set; }

    public string? Attribute { get; set; }

    /// <summary>
    /// Three optional related-party keys with different types (Guid, int, int); any combination of
    /// them may be null.
    /// </summary>
    public Guid? RelatedClientId { get; set; }

    public int? RelatedSupplierId { get; set; }

    public int? RelatedStoreId { get; set; }

    /// <summary>
    /// A decimal, so fractional quantities such as 0.5 can be held.
    /// </summary>
    public decimal Quantity { get; set; }

    public decimal? GrossUnitValueVatIncluded { get; set; }

    public decimal? TotalDiscountValue { get; set; }

    public decimal? NetUnitValueVatIncluded { get; set; }

    public decimal? NetUnitValueVatExcluded { get; set; }

    /// <summary>
    /// A string rather than a number, so it must be parsed before it can be used in arithmetic.
    /// </summary>
    public string Vat { get; set; } = null!;

    public string? EntranceNumber { get; set; }

    public DateOnly? EntranceDate { get; set; }

    public string DocumentNumber { get; set; } = null!;

    public DateOnly? DocumentDate { get; set; }

    public string? UserName { get; set; }

    public int? ReceiptNumber { get; set; }

    public string MovementType { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? Notes { get; set; }

    public int? SeasonId { get; set; }

    public string? SeasonCode { get; set; }
}
