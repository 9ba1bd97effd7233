/*
 * Carries one flat row of a stock analysis report: request and year, store, product and style,
 * descriptive product attributes and two flags. For each stock state (commercial, available,
 * defective, reserved, transit and not available) it holds a quantity, a B2B value excluding VAT
 * and a B2C value including VAT. It has the same members as StockAnalysisReportView, except that
 * it has a string SizeIndex where that class has a nullable SizeOrder.
 */
using System;

namespace Entities.Entities;

public partial class StockAnalisysReportView
{
    /// <summary>
    /// The row keeps only this id for its report request. No other data about the request is held
    /// here.
    /// </summary>
    public int RequestId { get; set; }

    public short Year { get; set; }

    public int StoreId { get; set; }

    public string Store { get; set; } = null!;

    public string StoreName { get; set; } = null!;

    /// <summary>
    /// ProductId is nullable while ProductCode and Name are required, so code that matches rows on
    /// ProductId must handle a missing value.
    /// </summary>
    public string? ProductId { get; set; }

    public string ProductCode { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int StyleId { get; set; }

    /// <summary>
    /// Every stock figure is a nullable decimal, so a missing amount arrives as null rather than
    /// zero. Summing with lifted operators spreads the null: 5 + null gives null, not 5.
    /// </summary>
    public decimal? CommercialStockQuantity { get; set; }

    public decimal? B2bcommercialStockValueVatExcluded { get; set; }

    public decimal? B2ccommercialStockValueVatIncluded { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? B2bavailableStockValueVatExcluded { get; set; }

    public decimal? B2cavailableStockValueVatIncluded { get; set; }

    public string? Subfamily { get; set; }

    public string? Family { get; set; }

    public string? Line { get; set; }

    public string? Producer { get; set; }

    public string ProductType { get; set; } = null!;

    public string Size { get; set; } = null!;

    public string Color { get; set; } = null!;

    public string? SeasonCode { get; set; }

    public string SeasonName { get; set; } = null!;

    /// <summary>
    /// SizeIndex is a required string, so ordering by it follows text order: "10" sorts before "9".
    /// </summary>
    public string SizeIndex { get; set; } = null!;

    public string? ProductGroup { get; set; }

    public string? Attribute { get; set; }

    public string? Linkage { get; set; }

    public string SizeClassName { get; set; } = null!;

    public string? Material { get; set; }

    public string? Theme { get; set; }

    public string? EventName { get; set; }

    public string? Seasonality { get; set; }

    public string? Composition { get; set; }

    /// <summary>
    /// Attribute0Name through Attribute9Name are ten optional text slots. This class gives none of
    /// them a fixed meaning.
    /// </summary>
    public string? Attribute0Name { get; set; }

    public string? Attribute1Name { get; set; }

    public string? Attribute2Name { get; set; }

    public string? Attribute3Name { get; set; }

    public string? Attribute4Name { get; set; }

    public string? Attribute5Name { get; set; }

    public string? Attribute6Name { get; set; }

    public string? Attribute7Name { get; set; }

    public string? Attribute8Name { get; set; }

    public string? Attribute9Name { get; set; }

    /// <summary>
    /// IsReplenishable and IsReorderable are plain bools, so they cannot be null and are false when
    /// not set.
    /// </summary>
    public bool IsReplenishable { get; set; }

    public bool IsReorderable { get; set; }

    public decimal? DefectiveStockQuantity { get; set; }

    public decimal? B2bdefectiveStockValueVatExcluded { get; set; }

    public decimal? B2cdefectiveStockValueVatIncluded { get; set; }

    public decimal? ReservedStockQuantity { get; set; }

    public decimal? B2breservedStockValueVatExcluded { get; set; }

    public decimal? B2creservedStockValueVatIncluded { get; set; }

    public decimal? TransitStockQuantity { get; set; }

    public decimal? B2btransitStockValueVatExcluded { get; set; }

    public decimal? B2ctransitStockValueVatIncluded { get; set; }

    public decimal? NotAvailableStockQuantity { get; set; }

    public decimal? B2bnotAvailableStockValueVatExcluded { get; set; }

    public decimal? B2cnotAvailableStockValueVatIncluded { get; set; }
}
