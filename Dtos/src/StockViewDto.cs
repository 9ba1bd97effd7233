/*
 * Flat view of one product's stock at one store, joining store, producer, line, family, product,
 * size, color and season descriptors with commercial and available stock quantities and values. It
 * only holds data, and every text field is nullable while StoreId, StyleId and SeasonId default to
 * zero when unset.
 */
using System;

namespace Dtos;

public class StockViewDto
{
    /// <summary>
    /// Temperada
    /// </summary>
    public short Year { get; set; }

    public string? Store { get; set; }

    public int StoreId { get; set; }

    public string? Producer { get; set; }

    public string? Line { get; set; }

    public string? Family { get; set; }

    public string? Subfamily { get; set; }

    public string? ProductId { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// número prenda
    /// </summary>
    public string? ProductType { get; set; }

    public string? ProductCode { get; set; }

    public string? Attribute { get; set; }

    public int StyleId { get; set; }

    public string? Size { get; set; }

    /// <summary>
    /// SizeIndex is text, not a number.
    /// </summary>
    public string? SizeIndex { get; set; }

    public string? Color { get; set; }

    public int SeasonId { get; set; }

    public string? SeasonCode { get; set; }

    public string? SeasonName { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    /// <summary>
    /// Quantities are decimal but these value properties are int, so a value with cents cannot be
    /// held here.
    /// </summary>
    public int? CommercialStockValueVatExcluded { get; set; }

    public int? CommercialStockValueVatIncluded { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public int? AvailableStockValueVatExcluded { get; set; }

    public int? AvailableStockValueVatIncluded { get; set; }
}
