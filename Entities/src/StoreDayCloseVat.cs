/*
 * Holds one VAT breakdown row of a day close: the rate, the VAT amount, the values excluding and
 * including VAT, and a required document type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreDayCloseVat
{
    public Guid StoreDayCloseVatId { get; set; }

    public Guid StoreDayCloseId { get; set; }

    public int VatId { get; set; }

    /// <summary>
    /// A float rate cannot be combined with the decimal values without an explicit cast, because C#
    /// has no implicit conversion between float and decimal.
    /// </summary>
    public float VatRate { get; set; }

    public decimal VatValue { get; set; }

    public decimal ValueVatExcluded { get; set; }

    public decimal ValueVatIncluded { get; set; }

    public string DocumentType { get; set; } = null!;

    public decimal? PcvalueVatIncluded { get; set; }

    public decimal? FpvalueVatIncluded { get; set; }

    public string? SaleType { get; set; }
}
