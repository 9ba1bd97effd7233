/*
 * Flat price row for a product. It covers a source company and an optional destination company or
 * contact over a date range. It carries gross, discount and net unit values plus the price list id
 * and adjustment rate.
 */
using System;

namespace Entities.Entities;

public partial class B2bproductPricesView
{
    public string ProductId { get; set; } = null!;

    public byte SizeRangePrice { get; set; }

    public int? DestinationCompanyId { get; set; }

    public Guid? DestinationContactId { get; set; }

    public int SourceCompanyId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    public decimal AdjustmentRate { get; set; }

    /// <summary>
    /// IsVatIncluded travels with the row, while the net unit value comes in both VAT-excluded and
    /// VAT-included forms.
    /// </summary>
    public bool IsVatIncluded { get; set; }

    public int PriceListId { get; set; }

    public decimal? B2bgrossUnitValueVatExcluded { get; set; }

    public decimal? B2bdiscount { get; set; }

    public decimal? B2bnetUnitValueVatExcluded { get; set; }

    public decimal? B2bnetUnitValueVatIncluded { get; set; }
}
