/*
 * Carries one flat stock row per year, store, product, size and color: commercial and available
 * quantities, their values with and without VAT, classification texts and season. It has no
 * navigation properties.
 */
using System;

namespace Entities.Entities;

public partial class StockView
{
    public short Year { get; set; }

    public int StoreId { get; set; }

    public string Store { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public string ProductType { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public int StyleId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    /// <summary>
    /// Stock values are held as int? while quantities are decimal?, so a value such as 12.75 cannot
    /// be held in these members, only whole amounts.
    /// </summary>
    public int? CommercialStockValueVatExcluded { get; set; }

    public int? CommercialStockValueVatIncluded { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public int? AvailableStockValueVatExcluded { get; set; }

    public int? AvailableStockValueVatIncluded { get; set; }

    /// <summary>
    /// Here Attribute, Subfamily, Family, Line and Producer are required strings, while the stock
    /// analysis report views declare them nullable.
    /// </summary>
    public string Attribute { get; set; } = null!;

    public string Subfamily { get; set; } = null!;

    public string Family { get; set; } = null!;

    public string Line { get; set; } = null!;

    public string Producer { get; set; } = null!;

    public string Size { get; set; } = null!;

    /// <summary>
    /// SizeIndex is a string, so sorting by it is textual: "10" comes before "9".
    /// </summary>
    public string SizeIndex { get; set; } = null!;

    public string Color { get; set; } = null!;

    public int SeasonId { get; set; }

    public string SeasonCode { get; set; } = null!;

    public string SeasonName { get; set; } = null!;
}
