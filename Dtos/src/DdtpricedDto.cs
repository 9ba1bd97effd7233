/*
 * One priced row of a document going from a source company and store to a destination company and
 * store. It holds the document number and date, barcode, quantity, price, discount, net values and
 * product descriptors.
 */
using System;

namespace Dtos;

public class DdtpricedDto
{
    public int SourceCompanyId { get; set; }

    public string? StoreName { get; set; }

    public string? StoreCode { get; set; }

    public int DestinationCompanyId { get; set; }

    public string? DestinationStoreName { get; set; }

    public string? DocumentNumber { get; set; }

    public DateOnly? DocumentDate { get; set; }

    public string? Barcode { get; set; }

    /// <summary>
    /// Quantity is the only required amount; price, discount and the net and public-sale values are
    /// nullable, so a row can hold a quantity with no totals.
    /// </summary>
    public decimal Quantity { get; set; }

    public decimal? Price { get; set; }

    public decimal? Discount { get; set; }

    public decimal? NetUnitPrice { get; set; }

    public decimal? NetRowValue { get; set; }

    public decimal? PublicSaleRowValue { get; set; }

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public string? Color { get; set; }

    public string? ProductSubfamily { get; set; }

    public string? CompositionName { get; set; }

    public int? PriceListId { get; set; }

    public int? StyleId { get; set; }

    /// <summary>
    /// Nullable bool, so null stays distinct from false.
    /// </summary>
    public bool? IsNickelFree { get; set; }
}
