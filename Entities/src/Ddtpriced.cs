/*
 * Flat priced row of a document line: source store and company, destination company and store,
 * document number and date, product, colour, subfamily, barcode, quantity, pricing figures, price
 * list, style and composition.
 */
using System;

namespace Entities.Entities;

public partial class Ddtpriced
{
    public string StoreCode { get; set; } = null!;

    public int SourceCompanyId { get; set; }

    public string StoreName { get; set; } = null!;

    public int DestinationCompanyId { get; set; }

    public string DestinationStoreName { get; set; } = null!;

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public string ProductCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string? Color { get; set; }

    public string? ProductSubfamily { get; set; }

    public string? Barcode { get; set; }

    /// <summary>
    /// Quantity is required while every price figure is nullable, so totals must handle missing
    /// prices.
    /// </summary>
    public decimal Quantity { get; set; }

    public decimal? Price { get; set; }

    public decimal? Discount { get; set; }

    public decimal? NetUnitPrice { get; set; }

    public decimal? NetRowValue { get; set; }

    public decimal? PublicSaleRowValue { get; set; }

    public int? PriceListId { get; set; }

    public int? StyleId { get; set; }

    public string? CompositionName { get; set; }

    public bool? IsNickelFree { get; set; }
}
