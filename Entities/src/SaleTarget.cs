/*
 * Holds one store's targets for a single day and is linked to its Store through StoreId; only the
 * net value is required and defaults to 0, while the other measures may be null.
 */
using System;

namespace Entities.Entities;

public partial class SaleTarget
{
    public int SaleTargetsId { get; set; }

    public int StoreId { get; set; }

    public DateOnly Day { get; set; }

    public decimal NetValueVatIncluded { get; set; }

    public int? Receipts { get; set; }

    public decimal? Quantity { get; set; }

    public int? Units { get; set; }

    public int? Visitors { get; set; }

    public decimal? ForecastNetValueVatIncluded { get; set; }

    public virtual Store Store { get; set; }
}
