/*
 * Assigns a price list to a store between StartDate and EndDate, with both the store and the price
 * list required.
 */
using System;

namespace Entities.Entities;

public partial class B2cpriceList
{
    public int B2cpriceListId { get; set; }

    public int StoreId { get; set; }

    public int PriceListId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    public string? Notes { get; set; }

    public virtual PriceList PriceList { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
