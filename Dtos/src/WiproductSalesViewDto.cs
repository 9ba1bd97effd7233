/*
 * Holds one sales line with product, store, family and classification text, ten attribute names
 * and quantity, value and cost figures with and without VAT. Only ReceiptNumber and the decimal
 * figures are nullable in type; every string is declared non-nullable.
 */
using System;

namespace Dtos;

public class WiproductSalesViewDto
{
    public int StoreId { get; set; }

    public string Season { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public DateTime MovementTime { get; set; }

    public int? ReceiptNumber { get; set; }

    public string Family { get; set; } = null!;

    public string SubFamily { get; set; } = null!;

    /// <summary>
    /// Like the null! ones above, this string and the others without an initializer hold null on a
    /// new instance until assigned.
    /// </summary>
    public string Promotion { get; set; }

    public string Cause { get; set; }

    public string Fidelity { get; set; } = null!;

    public string Store { get; set; }

    public string Line { get; set; }

    public string Brand { get; set; }

    public string ProductGroup { get; set; }

    public string ProductType { get; set; }

    public string Linkage { get; set; }

    public string Material { get; set; }

    public string Composition { get; set; }

    public string Attribute0Name { get; set; }

    public string Attribute1Name { get; set; }

    public string Attribute2Name { get; set; }

    public string Attribute3Name { get; set; }

    public string Attribute4Name { get; set; }

    public string Attribute5Name { get; set; }

    public string Attribute6Name { get; set; }

    public string Attribute7Name { get; set; }

    public string Attribute8Name { get; set; }

    public string Attribute9Name { get; set; }

    public decimal? Quantity { get; set; }

    /// <summary>
    /// Values and costs come in VAT-included and VAT-excluded pairs, except
    /// GrossRowValueVatIncluded, which has no excluded counterpart here.
    /// </summary>
    public decimal? NetRowValueVatIncluded { get; set; }

    public decimal? GrossRowValueVatIncluded { get; set; }

    public decimal? NetRowCostVatIncluded { get; set; }

    public decimal? NetRowValueVatExcluded { get; set; }

    public decimal? NetRowCostVatExcluded { get; set; }
}
